/*
 * Checks Tools_技術分析指標說明. Picking an entry in ListBox指標 fills the read-only TextBox說明 with that
 * entry's text. With TWCN false, the title is simplified and the same entry's text equals
 * Tool.ToSimplified of the 繁體 text captured earlier. The finally block restores TWCN so later
 * tests start in 繁體 even when an assertion fails.
 */
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class 技術分析指標說明Tests
    {
        [Fact]
        public void 點選兩個指標_顯示其說明_簡體時說明為簡體()
        {
            Properties.Settings.Default.TWCN = true;
            Tools_技術分析指標說明 form = new Tools_技術分析指標說明();
            form.Show();
            ListBox 清單 = (ListBox)form.Controls.Find("ListBox指標", true)[0];
            TextBox 說明 = (TextBox)form.Controls.Find("TextBox說明", true)[0];
            Assert.True(說明.ReadOnly);
            // Selecting by item text keeps the test independent of list order; IndexOf returns -1
            // for a missing item, and a SelectedIndex of -1 clears the selection.
            清單.SelectedIndex = 清單.Items.IndexOf("KD");
            Assert.StartsWith("KD 隨機指標", 說明.Text);
            清單.SelectedIndex = 清單.Items.IndexOf("布林通道");
            Assert.StartsWith("布林通道", 說明.Text);
            // Kept so the simplified run can be compared with the converted text.
            string 繁體 = 說明.Text;
            form.Close();

            Properties.Settings.Default.TWCN = false;
            try
            {
                form = new Tools_技術分析指標說明();
                form.Show();
                清單 = (ListBox)form.Controls.Find("ListBox指標", true)[0];
                說明 = (TextBox)form.Controls.Find("TextBox說明", true)[0];
                Assert.Equal("技术分析指标说明", form.Controls.Find("LabelTitle", true)[0].Text);
                清單.SelectedIndex = 清單.Items.IndexOf("布林通道");
                Assert.Equal(Tool.ToSimplified(繁體), 說明.Text);
                Assert.Contains("标准差", 說明.Text);
                form.Close();
            }
            finally { Properties.Settings.Default.TWCN = true; }
        }
    }
}
