using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class HomeTests
    {
        static Home 開啟Home(string 會員伺服器)
        {
            測試輔助.指向(會員伺服器, "127.0.0.1:1");
            Home home = new Home();
            return home;
        }

        [Fact]
        public void 啟動_版本相符_無名冊時伺服器異常後遊客身份_暫時開放的系列可用()
        {
            Properties.Settings.Default.TWCN = true;
            string 主機 = 測試輔助.啟動伺服器(測試輔助.暫存資料夾("privaza/Post.txt", System.IO.File.ReadAllText(System.IO.Path.Combine(測試輔助.替身資料夾, "privaza", "Post.txt"))));
            Home home = 開啟Home(主機);
            var 標題 = 測試輔助.回應訊息(() => home.Show());
            Assert.Equal(new[] { "伺服器異常", "遊客身份" }, 標題);
            Button 技術分析 = (Button)home.Controls.Find("Button_技術分析", true)[0];
            Assert.True(技術分析.Enabled);
            Assert.True(((Button)home.Controls.Find("Button_TX程式碼", true)[0]).Enabled);
            Assert.False(((Button)home.Controls.Find("Button_股東", true)[0]).Enabled);
            Assert.False(((Button)home.Controls.Find("Button_紫微盤", true)[0]).Enabled);
            Assert.False(((Button)home.Controls.Find("Button_盤後解析", true)[0]).Enabled);
            Assert.Equal("", Properties.Settings.Default.權限);
            home.Close();
        }
    }
}
