using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class HomeTests
    {
        /// <summary>
        /// Serving this text unchanged gives a start-up without the 版本異常 message, as the first test
        /// expects.
        /// </summary>
        static string 版本檔 { get { return File.ReadAllText(Path.Combine(測試輔助.替身資料夾, "privaza", "Post.txt")); } }

        /// <summary>
        /// Searches the whole control tree below 上層 and takes the first match; a missing name
        /// throws IndexOutOfRangeException, and a control of another type throws
        /// InvalidCastException.
        /// </summary>
        static T 控制項<T>(Control 上層, string 名稱) where T : Control
        {
            return (T)上層.Controls.Find(名稱, true)[0];
        }

        /// <summary>
        /// 以只有 Post.txt（沒有會員名冊）的伺服器啟動 Home，回答所有訊息。
        /// </summary>
        static Home 啟動(bool TWCN, string 版本, out System.Collections.Generic.List<string> 標題)
        {
            // Set before Home is constructed; the second test shows that the titles and button
            // text then come out simplified.
            Properties.Settings.Default.TWCN = TWCN;
            測試輔助.指向(測試輔助.啟動伺服器(測試輔助.暫存資料夾("privaza/Post.txt", 版本)), "127.0.0.1:1");
            Home home = new Home();
            // Messages raised while Show runs are answered with button 1, and their titles are
            // returned in the order they appeared.
            標題 = 測試輔助.回應訊息(() => home.Show());
            return home;
        }

        [Fact]
        public void 啟動_版本相符_無名冊時伺服器異常後遊客身份_暫時開放的系列可用()
        {
            System.Collections.Generic.List<string> 標題;
            Home home = 啟動(true, 版本檔, out 標題);
            // With no 會員名冊 on the server, the expected sequence is 伺服器異常 then 遊客身份, and 權限 stays
            // empty.
            Assert.Equal(new[] { "伺服器異常", "遊客身份" }, 標題);
            Assert.Equal("技術\r\n分析", 控制項<Button>(home, "Button_技術分析").Text);
            Assert.True(控制項<Button>(home, "Button_技術分析").Enabled);
            Assert.True(控制項<Button>(home, "Button_TX程式碼").Enabled);
            Assert.False(控制項<Button>(home, "Button_股東").Enabled);
            Assert.False(控制項<Button>(home, "Button_紫微盤").Enabled);
            Assert.False(控制項<Button>(home, "Button_盤後解析").Enabled);
            Assert.Equal("", Properties.Settings.Default.權限);
            home.Close();
        }

        [Fact]
        public void 啟動_簡體且版本不同_版本异常與簡體標題()
        {
            System.Collections.Generic.List<string> 標題;
            Home home = 啟動(false, "privaza: 9.9.9.9\r\n", out 標題);
            Assert.Equal(new[] { "版本异常", "伺服器异常", "游客身份" }, 標題);
            Assert.Equal("技术\r\n分析", 控制項<Button>(home, "Button_技術分析").Text);
            home.Close();
            // Restores the shared setting for the tests that follow.
            Properties.Settings.Default.TWCN = true;
        }

        [Fact]
        public void 繁簡_訊息在首頁內_確定切換翻轉TWCN並重啟_取消不變()
        {
            System.Collections.Generic.List<string> 標題;
            Home home = 啟動(true, 版本檔, out 標題);
            Panel panel3 = 控制項<Panel>(home, "panel3");

            // The first click places a MessageTW inside panel3 as a child control rather than as
            // its own window, hence TopLevel is false.
            控制項<Button>(home, "Button_繁簡").PerformClick();
            MessageTW 訊息 = panel3.Controls.OfType<MessageTW>().Single();
            Assert.False(訊息.TopLevel);
            Assert.Equal("切換簡體", 控制項<Label>(訊息, "LabelTitle").Text);
            // Button2 declines, so TWCN stays true.
            控制項<Button>(訊息, "Button2").PerformClick();
            Assert.True(Properties.Settings.Default.TWCN);

            int 重啟 = 測試輔助.重啟次數;
            控制項<Button>(home, "Button_繁簡").PerformClick();
            // The earlier message can still sit in panel3, so the visible one is picked.
            訊息 = panel3.Controls.OfType<MessageTW>().Last(m => m.Visible);
            // Button1 accepts: TWCN flips to false and MessageTW.重啟, replaced in 測試輔助 by a
            // counter, fires once.
            控制項<Button>(訊息, "Button1").PerformClick();
            Assert.False(Properties.Settings.Default.TWCN);
            Assert.Equal(重啟 + 1, 測試輔助.重啟次數);
            // Reloading from storage shows the false value was saved, not only set in memory.
            Properties.Settings.Default.Reload();
            Assert.False(Properties.Settings.Default.TWCN);
            // Restores and saves true so later tests and runs start in 繁體.
            Properties.Settings.Default.TWCN = true;
            Properties.Settings.Default.Save();
            home.Close();
        }

        [Fact]
        public void 隱藏系統縮小_關閉系統確認後才結束()
        {
            System.Collections.Generic.List<string> 標題;
            Home home = 啟動(true, 版本檔, out 標題);
            控制項<Button>(home, "Button_隱藏系統").PerformClick();
            // Pumps messages for 300 ms so the minimise takes effect before WindowState is read.
            測試輔助.等待();
            Assert.Equal(FormWindowState.Minimized, home.WindowState);

            int 結束 = 測試輔助.結束次數;
            // Answering 執行確認 with button 2 cancels, so 結束次數 must not change; answering with button
            // 1 then confirms, and the count rises by one.
            Assert.Equal(new[] { "執行確認" }, 測試輔助.回應訊息(() => 控制項<Button>(home, "Button_關閉系統").PerformClick(), t => 2));
            Assert.Equal(結束, 測試輔助.結束次數);
            測試輔助.回應訊息(() => 控制項<Button>(home, "Button_關閉系統").PerformClick(), t => 1);
            Assert.Equal(結束 + 1, 測試輔助.結束次數);
            home.Close();
        }

        [Fact]
        public void 拖曳上方列移動視窗()
        {
            System.Collections.Generic.List<string> 標題;
            Home home = 啟動(true, 版本檔, out 標題);
            Panel panel1 = 控制項<Panel>(home, "panel1");
            int 左 = home.Left, 上 = home.Top;
            // Calls Home's private mouse handlers by name with panel1 as sender, so no real mouse
            // input is needed.
            Action<string, int, int> 滑鼠 = (事件, x, y) => typeof(Home).GetMethod(事件, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(home, new object[] { panel1, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            // Down at (10,10) and a move to (40,25) is a shift of (30,15), so the form is expected
            // to move by exactly that much.
            滑鼠("panelMouseDown", 10, 10);
            滑鼠("panelMouseMove", 40, 25);
            滑鼠("panelMouseUp", 40, 25);
            Assert.Equal(左 + 30, home.Left);
            Assert.Equal(上 + 15, home.Top);
            home.Close();
        }
    }
}
