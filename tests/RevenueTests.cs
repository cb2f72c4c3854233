using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class RevenueTests
    {
        [Fact]
        public void 顯示報告各行()
        {
            Properties.Settings.Default.TWCN = true;
            測試輔助.指向(測試輔助.啟動伺服器(測試輔助.暫存資料夾("privaza/Revenue.txt", "營收報告\n2026-01　100\n")), "127.0.0.1:1");
            Revenue 表 = new Revenue();
            // No message may appear while the report loads.
            Assert.Empty(測試輔助.回應訊息(() => 表.Show()));
            TextBox 報告 = (TextBox)表.Controls.Find("TextBox_報告", true)[0];
            Assert.Equal("營收報告", 報告.Lines[0]);
            Assert.Equal("2026-01　100", 報告.Lines[1]);
            Assert.True(報告.ReadOnly);
            表.Close();
        }

        [Fact]
        public void 伺服器連不上_顯示伺服器異常()
        {
            Properties.Settings.Default.TWCN = true;
            測試輔助.指向("127.0.0.1:1", "127.0.0.1:1");
            Revenue 表 = new Revenue();
            Assert.Equal(new[] { "伺服器異常" }, 測試輔助.回應訊息(() => 表.Show()));
            表.Close();
        }
    }
}
