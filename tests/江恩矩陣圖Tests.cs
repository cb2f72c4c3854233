/*
 * Walks Tools_江恩矩陣圖 through its whole cycle in one test. ButtonRun lays out 961 buttons in PanelD,
 * starting at the value in TextBox1 and stepping by the value in TextBox2. Clicking a button
 * highlights it and shows ButtonBack. Private handlers are invoked by reflection for key filtering
 * and dragging, and a rerun replaces the old buttons.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class 江恩矩陣圖Tests
    {
        [Fact]
        public void 排列961格_點選上色_返回取消_拒絕字母_非數值不排列_重排釋放舊格_拖曳上方列()
        {
            Properties.Settings.Default.TWCN = true;
            Tools_江恩矩陣圖 圖 = new Tools_江恩矩陣圖();
            圖.Show();
            TextBox 中心 = (TextBox)圖.Controls.Find("TextBox1", true)[0];
            TextBox 增減 = (TextBox)圖.Controls.Find("TextBox2", true)[0];
            中心.Text = "100";
            增減.Text = "0.5";
            ((Button)圖.Controls.Find("ButtonRun", true)[0]).PerformClick();
            Panel 格 = (Panel)圖.Controls.Find("PanelD", true)[0];
            // With 100 and 0.5, buttons1 is 100 and buttons2 is 100.5; 961 distinct locations mean
            // no two buttons share a position.
            Assert.Equal(961, 格.Controls.Count);
            Button 第1格 = (Button)格.Controls.Find("buttons1", false)[0];
            Button 第2格 = (Button)格.Controls.Find("buttons2", false)[0];
            Assert.Equal("100", 第1格.Text);
            Assert.Equal("100.5", 第2格.Text);
            Assert.Equal(1, 格.Controls.Cast<Control>().Select(c => c.Location).Distinct().Count() == 961 ? 1 : 0);

            第2格.PerformClick();
            Label 顯示 = (Label)圖.Controls.Find("LabelShow", true)[0];
            Assert.Equal("點選數值：100.5", 顯示.Text);
            // CadetBlue marks the selection; ButtonBack reverts it to Transparent and hides
            // itself.
            Assert.Equal(Color.CadetBlue, 第2格.BackColor);
            Button 返回 = (Button)圖.Controls.Find("ButtonBack", true)[0];
            Assert.True(返回.Visible);
            返回.PerformClick();
            Assert.Equal(Color.Transparent, 第2格.BackColor);
            Assert.False(返回.Visible);

            MethodInfo 按鍵 = typeof(Tools_江恩矩陣圖).GetMethod("TextBox_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            KeyPressEventArgs 字母 = new KeyPressEventArgs('a'), 數字 = new KeyPressEventArgs('7');
            // A letter is marked Handled and so is rejected; a digit passes through.
            按鍵.Invoke(圖, new object[] { 中心, 字母 });
            按鍵.Invoke(圖, new object[] { 中心, 數字 });
            Assert.True(字母.Handled);
            Assert.False(數字.Handled);

            // 只有負號（按鍵允許的字元）不是數值：不排列，原矩陣留著；重新排列時舊的格子釋放。
            Button 執行 = (Button)圖.Controls.Find("ButtonRun", true)[0];
            中心.Text = "-";
            // '-' passes the key filter but is not a number, so the run is skipped and buttons1
            // keeps 100.
            執行.PerformClick();
            Assert.Equal("100", 第1格.Text);
            中心.Text = "50";
            執行.PerformClick();
            // A valid rerun disposes the old buttons, and buttons1 now starts at 50.
            Assert.True(第1格.IsDisposed);
            Assert.Equal("50", 格.Controls.Find("buttons1", false)[0].Text);

            Panel 上方列 = (Panel)圖.Controls.Find("PanelT", true)[0];
            int 左 = 圖.Left, 上 = 圖.Top;
            System.Action<string, int, int> 滑鼠 = (事件, x, y) => typeof(Tools_江恩矩陣圖).GetMethod(事件, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(圖, new object[] { 上方列, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            // Down at (10,10) and then a move to (40,25) shifts the form by (30,15).
            滑鼠("PanelT_MouseDown", 10, 10);
            滑鼠("PanelT_MouseMove", 40, 25);
            滑鼠("PanelT_MouseUp", 40, 25);
            Assert.Equal(左 + 30, 圖.Left);
            Assert.Equal(上 + 15, 圖.Top);
            圖.Close();
        }
    }
}
