/*
 * Tests for the 紫微盤 form and the 紫微命盤 rule functions. The form is driven only through controls
 * found by name. 排盤 fills in the birth inputs and clicks the chart button, and 宮 reads a palace
 * cell's text back. Two tests check a full chart and a blank-time rejection, and a third checks
 * the rule functions directly with known inputs.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class 紫微盤Tests
    {
        internal static Form 排盤(Form 盤, string 生日, string 時間, int 性別)
        {
            // Properties.Settings.Default is a shared singleton, so this value stays set for every
            // later test in the same process.
            Properties.Settings.Default.TWCN = true;
            盤.Show();
            // The true flag searches nested controls too, and [0] throws if no control has this
            // name.
            盤.Controls.Find("TextBox生日", true)[0].Text = 生日;
            盤.Controls.Find("TextBox時間", true)[0].Text = 時間;
            ((ComboBox)盤.Controls.Find("ComboBox性別", true)[0]).SelectedIndex = 性別;
            ((Button)盤.Controls.Find("Button排盤", true)[0]).PerformClick();
            // The same form is returned, so the caller can read its cells and must close it.
            return 盤;
        }

        /// <summary>
        /// Cells are named by prefix plus earthly branch, so "寅" reads the control "宮格寅".
        /// </summary>
        internal static string 宮(Form 盤, string 支) { return 盤.Controls.Find("宮格" + 支, true)[0].Text; }

        [Fact]
        public void 排盤_閏五月生的陽女_十二宮逆行大限與中宮()
        {
            Form 盤 = 排盤(new 紫微盤(), "1990/07/01", "08:00", 1);
            Assert.Equal("戊寅　命宮\r\n紫微　天府\r\n大限 5－14", 宮(盤, "寅"));
            Assert.Equal("丁亥　子女\r\n太陽化祿\r\n大限 35－44", 宮(盤, "亥"));
            Assert.Equal("丙戌　財帛（身宮）\r\n武曲化權\r\n大限 45－54", 宮(盤, "戌"));
            Assert.Contains("庚午年 閏5月9日 辰時", 盤.Controls.Find("Label中宮", true)[0].Text);
            盤.Close();
        }

        [Fact]
        public void 排盤_時間空白_提示而不排()
        {
            Form 盤 = new 紫微盤();
            // The helper collects the messages shown while the action runs; exactly one error
            // message is expected.
            Assert.Equal(new[] { "輸入錯誤" }, 測試輔助.回應訊息(() => 排盤(盤, "1990/05/17", "", 0)));
            // The cell still holds only its branch label, showing that no chart was drawn.
            Assert.Equal("寅", 宮(盤, "寅"));
            盤.Close();
        }

        [Fact]
        public void 規則_命宮身宮_五行局_紫微各局_天府對映()
        {
            // The branch results count from 子 = 0, so 寅 = 2 and 戌 = 10.
            Assert.Equal(10, 紫微命盤.命宮位(4, 7)); // 四月未時：命戌身子
            Assert.Equal(0, 紫微命盤.身宮位(4, 7));
            Assert.Equal(2, 紫微命盤.命宮位(1, 0)); // 正月子時：命身同在寅
            Assert.Equal(2, 紫微命盤.身宮位(1, 0));
            // 甲子金、丙寅火、戊辰木、庚午土、丙子水
            Assert.Equal(new[] { 4, 6, 3, 5, 2 }, new[] { 紫微命盤.五行局(0, 0), 紫微命盤.五行局(2, 2), 紫微命盤.五行局(4, 4), 紫微命盤.五行局(6, 6), 紫微命盤.五行局(2, 0) });
            // {局, 日, 紫微所在}
            int[,] 例 = { { 2, 1, 1 }, { 2, 30, 4 }, { 3, 1, 4 }, { 3, 2, 1 }, { 4, 1, 11 }, { 4, 29, 6 }, { 5, 1, 6 }, { 5, 23, 8 }, { 6, 1, 9 }, { 6, 30, 6 } };
            // Each table row is written {局, 日, result}, but 紫微位 takes day first and 局 second.
            for (int i = 0; i < 例.GetLength(0); i++) Assert.Equal(例[i, 2], 紫微命盤.紫微位(例[i, 1], 例[i, 0]));
            // 紫微子→天府辰、寅→寅、卯→丑、午→戌、申→申、亥→巳
            Assert.Equal(new[] { 4, 2, 1, 10, 8, 5 }, new[] { 0, 2, 3, 6, 8, 11 }.Select(紫微命盤.天府位));
        }
    }
}
