/*
 * Tests the 影片目錄表 course menu and the Video player it opens. 開選單 stores the series choice in
 * settings before constructing the menu. 播放中 reads the address handed to the single open Video
 * form and then closes it, so each click must open exactly one player. Server-hosted series are
 * served from stubs/www through python http.server; when the video host is unreachable, those
 * menus are expected to be empty without errors.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class 影片Tests
    {
        /// <summary>
        /// 以設定的系列直接開啟選單（伺服器系列在購買檢查之後），傳回選單上的課程按鈕。
        /// </summary>
        static Button[] 開選單(string 選擇, out 影片目錄表 選單)
        {
            Properties.Settings.Default.影片系列選擇 = 選擇;
            選單 = new 影片目錄表();
            選單.Show();
            // The course buttons are the direct children of the control named Panel; a non-Button
            // child would make Cast throw.
            return 選單.Controls.Find("Panel", true)[0].Controls.Cast<Button>().ToArray();
        }

        static string 播放中()
        {
            // Single throws if no Video form is open or if more than one is.
            Video 影片 = Application.OpenForms.OfType<Video>().Single();
            string 位址 = 影片.Controls.Find("播放器", true)[0].Text;
            影片.Close();
            return 位址;
        }

        [Fact]
        public void 技術分析第3課播放_伺服器系列的位址取自VideoPath()
        {
            Properties.Settings.Default.TWCN = true;
            string 主機 = 測試輔助.啟動伺服器(測試輔助.替身資料夾);
            測試輔助.指向(主機, 主機);
            Home home = new Home();
            測試輔助.回應訊息(() => home.Show());
            ((Button)home.Controls.Find("Button_技術分析", true)[0]).PerformClick();
            影片目錄表 選單 = (影片目錄表)home.Controls.Find("影片目錄表", true)[0];
            Control.ControlCollection 課程 = 選單.Controls.Find("Panel", true)[0].Controls;
            // Index 2 of the 20 buttons is the third lesson, so the expected file is 技術分析第3課.mp4;
            // the menu is expected to be disposed after the click.
            Assert.Equal(20, 課程.Count);
            ((Button)課程[2]).PerformClick();
            Assert.True(選單.IsDisposed);
            Assert.Equal("Http://" + 主機 + "/privaza/技術分析/技術分析第3課.mp4", 播放中());
            home.Close();

            Button[] 盤後 = 開選單("Button_盤後解析", out 選單);
            Assert.Equal(136, 盤後.Length);
            // Index 4 plays 第5課, found under 全系列/盤後解析 on the video host.
            盤後[4].PerformClick();
            Assert.Equal("Http://" + 主機 + "/privaza/全系列/盤後解析/盤後解析第5課.mp4", 播放中());

            Button[] 紫微 = 開選單("Button_紫微斗數", out 選單);
            // For 紫微斗數 the button texts are lesson titles, and the file name is the title itself,
            // as 安命身宮.mp4 shows.
            Assert.Equal(new[] { "紫微斗數入門", "安命身宮", "十四主星", "四化與宮位" }, 紫微.Select(b => b.Text));
            紫微[1].PerformClick();
            Assert.Equal("Http://" + 主機 + "/privaza/命理/紫微斗數/安命身宮.mp4", 播放中());

            Button[] 紫微飛星 = 開選單("Button_紫微飛星", out 選單);
            紫微飛星[1].PerformClick();
            Assert.Equal("Http://" + 主機 + "/privaza/命理/紫微飛星/飛星四化.mp4", 播放中());
        }

        [Fact]
        public void 伺服器系列連開數次_每次都有按鈕()
        {
            string 主機 = 測試輔助.啟動伺服器(測試輔助.替身資料夾);
            測試輔助.指向(主機, 主機);
            // Reopening the same series four times must list 136 buttons each time.
            for (int i = 0; i < 4; i++)
            {
                影片目錄表 選單;
                Assert.Equal(136, 開選單("Button_盤後解析", out 選單).Length);
                選單.Close();
            }
        }

        [Fact]
        public void 影片主機不通_伺服器系列沒有按鈕也不出錯()
        {
            測試輔助.指向("127.0.0.1:1", "127.0.0.1:1");
            foreach (string 選擇 in new[] { "Button_盤後解析", "Button_紫微斗數", "Button_易卦占卜" })
            {
                影片目錄表 選單;
                Assert.Empty(開選單(選擇, out 選單));
                選單.Close();
            }
        }

        [Fact]
        public void 退出選單_清除選擇並關閉()
        {
            // Videopath is set first so the test can see that closing clears it along with 影片系列選擇.
            Properties.Settings.Default.Videopath = "x";
            影片目錄表 選單;
            開選單("Button_技術分析", out 選單);
            ((Button)選單.Controls.Find("Button_Close", true)[0]).PerformClick();
            Assert.Equal("", Properties.Settings.Default.影片系列選擇);
            Assert.Equal("", Properties.Settings.Default.Videopath);
            Assert.True(選單.IsDisposed);
        }
    }
}
