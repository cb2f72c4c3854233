/*
 * Tests the 八字盤 form and the static 排四柱 and 八字專用 helpers. 列 and 格 read cells named 格{行}_{列} after
 * 排盤 is clicked. Several expected strings are computed by calling the same 八字專用 methods with the
 * chart's values, so those rows check wiring rather than the numbers themselves. A theory pins the
 * boundary times at which the year, month and day pillars change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class 八字盤Tests
    {
        /// <summary>
        /// Joins columns 1 to 4 of one row with spaces; empty cells leave double spaces, as in row
        /// 5.
        /// </summary>
        static string 列(Form f, int 行) => string.Join(" ", Enumerable.Range(1, 4).Select(i => f.Controls.Find("格" + 行 + "_" + i, true)[0].Text));

        static string 格(Form f, int 行, int 列) => f.Controls.Find("格" + 行 + "_" + 列, true)[0].Text;

        [Fact]
        public void 排盤_2000年1月1日12時男_四柱與八字專用各項_讀不出或超出範圍的日期為通知()
        {
            Properties.Settings.Default.TWCN = true;
            八字盤 f = new 八字盤();
            f.Show();
            TextBox 日期 = (TextBox)f.Controls.Find("TextBox日期", true)[0];
            Button 排盤 = (Button)f.Controls.Find("Button排盤", true)[0];
            日期.Text = "2000/01/01";
            f.Controls.Find("TextBox時間", true)[0].Text = "12:00";
            f.Controls.Find("TextBox流年", true)[0].Text = "2026";
            排盤.PerformClick();
            Assert.Equal("己 丙 戊 戊", 列(f, 2));
            Assert.Equal("卯 子 午 午", 列(f, 3));
            Assert.Equal("劫財 偏印 日主 比肩", 列(f, 1));
            Assert.Equal("沐浴 胎 帝旺 帝旺", 列(f, 4));
            Assert.Equal(" 空亡  ", 列(f, 5));
            Assert.Equal(八字專用.先天強弱("", "卯", "丙", "子", "", "午", "", "午").ToString("0.00"), 格(f, 6, 2));
            Assert.Equal("癸 命宮 戌", 格(f, 7, 1) + " " + 格(f, 7, 2) + " " + 格(f, 7, 3));
            Assert.Equal("8.2歲 乙亥 78.2歲 戊辰", 格(f, 8, 1) + " " + 格(f, 9, 1) + " " + 格(f, 8, 8) + " " + 格(f, 9, 8));
            Assert.Equal(八字專用.大運強弱("乙", "亥", "", "卯", "", "子", "戊", "午", "", "午").ToString("0.00"), 格(f, 10, 1));
            Assert.Equal("2026 丙午 大運甲戌", 格(f, 11, 1) + " " + 格(f, 11, 2));
            Assert.Equal(八字專用.流年強弱("丙", "午", "甲", "戌", "", "卯", "", "子", "戊", "午", "", "午").ToString("0.00"), 格(f, 11, 4));

            var 標題 = 測試輔助.回應訊息(() =>
            {
                // Five inputs give four titles. Empty text and 2001/02/30 fail to parse,
                // 1924/01/20 and 2052/01/20 are out of range, and 2052/01/19 is accepted without a
                // message.
                foreach (string d in new[] { "", "2001/02/30", "1924/01/20", "2052/01/20", "2052/01/19" }) { 日期.Text = d; 排盤.PerformClick(); }
            });
            Assert.Equal(new[] { "輸入錯誤", "輸入錯誤", "超出範圍", "超出範圍" }, 標題);
            f.Close();
        }

        [Theory]
        [InlineData("2024-02-04 15:00", "癸卯 乙丑 戊戌 庚申")]
        [InlineData("2024-02-04 18:00", "甲辰 丙寅 戊戌 辛酉")]
        [InlineData("2024-03-05 09:00", "甲辰 丙寅 戊辰 丁巳")]
        [InlineData("2024-03-05 12:00", "甲辰 丁卯 戊辰 戊午")]
        [InlineData("2000-01-01 22:59", "己卯 丙子 戊午 癸亥")]
        [InlineData("2000-01-01 23:00", "己卯 丙子 己未 甲子")]
        public void 四柱_立春換年_驚蟄換月_子時自23時起(string 時刻, string 四柱)
        {
            // 柱 holds four index pairs: even slots index the ten-character string and odd slots
            // the twelve-character one. Between 22:59 and 23:00 on 2000-01-01, the day pair moves
            // from 戊午 to 己未 and the hour pair to 甲子.
            int[] 柱 = 八字盤.排四柱(DateTime.Parse(時刻));
            Assert.Equal(四柱, string.Join(" ", Enumerable.Range(0, 4).Select(i => "甲乙丙丁戊己庚辛壬癸"[柱[2 * i]] + "" + "子丑寅卯辰巳午未申酉戌亥"[柱[2 * i + 1]])));
        }

        [Fact]
        public void 八字專用_寅月司令依各年立春日_命宮節氣依大寒與冬至日()
        {
            // The same month 寅 on the same day gives 戊 in 2024 and 丙 in 2025, so the answer
            // depends on the year's date string, not only on the month and day.
            Assert.Equal("戊", 八字專用.當令節氣("20240209", "寅", 2, 9));
            Assert.Equal("丙", 八字專用.當令節氣("20250209", "寅", 2, 9));
            Assert.Equal("戊", 八字專用.當令節氣("19800210", "寅", 2, 10));
            // 20030120 through 19870120 map to 1, while 19591222 maps to 12 and the day before it
            // to 11.
            Assert.Equal(new[] { 1, 1, 1, 1, 12, 11 }, new[] { 20030120, 20190120, 20200120, 19870120, 19591222, 19591221 }.Select(八字專用.命宮節氣));
        }
    }
}
