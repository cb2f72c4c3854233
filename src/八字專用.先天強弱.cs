/*
 * Computes an innate strength score for four pillars of stems and branches. 先天強弱 takes the first
 * non-empty stem in year, month, day, hour order and maps it to an element with 天干五行. It then sums
 * 地支五行值 over all four branches, with position weights chosen by which stem was used. 地支五行值 splits
 * each branch into hidden-stem shares from two parallel tables and scores each share by how its
 * element relates to the chosen stem.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace privaza
{
    partial class 八字專用
    {
        /// <summary>
        /// The order fixes the row index for both hidden-stem tables. Each row of ratios sums to
        /// 1.0 and must have as many entries as its row of elements.
        /// </summary>
        private static readonly string[] 地支表 = { "子", "丑", "寅", "卯", "辰", "巳", "午", "未", "申", "酉", "戌", "亥" };

        // 各地支藏干所佔比例
        private static readonly double[][] 藏干比例表 =
        {
            new[] { 0.67, 0.33 },
            new[] { 0.6, 0.1, 0.3 },
            new[] { 0.54, 0.23, 0.23 },
            new[] { 0.67, 0.33 },
            new[] { 0.6, 0.1, 0.3 },
            new[] { 0.54, 0.3, 0.16 },
            new[] { 0.37, 0.3, 0.33 },
            new[] { 0.6, 0.1, 0.3 },
            new[] { 0.57, 0.1, 0.23, 0.1 },
            new[] { 0.67, 0.33 },
            new[] { 0.6, 0.1, 0.3 },
            new[] { 0.6, 0.17, 0.23 }
        };

        // 各地支藏干五行：0木 1火 2土 3金 4水
        private static readonly int[][] 藏干五行表 =
        {
            new[] { 4, 4 },
            new[] { 2, 3, 4 },
            new[] { 0, 1, 2 },
            new[] { 0, 0 },
            new[] { 2, 4, 0 },
            new[] { 1, 3, 2 },
            new[] { 1, 2, 1 },
            new[] { 2, 0, 1 },
            new[] { 3, 4, 2, 2 },
            new[] { 3, 3 },
            new[] { 2, 1, 3 },
            new[] { 4, 0, 2 }
        };

        /// <summary> 以干支求先天強弱 </summary>
        /// <returns> 先天強弱最終值 </returns>
        public static double 先天強弱(string 年干, string 年支, string 月干, string 月支, string 日干, string 日支, string 時干, string 時支)
        {
            double 先天強弱最終值 = 0.0;
            //排除錯誤輸入
            if (年干 != "")
            {
                // A non-empty but unrecognized stem gives element -1, so every term is 0 and later
                // pillars are not tried.
                int 五行 = 天干五行(年干);
                // Each set of four weights sums to 1.0, so together with the ratio rows the total
                // stays between 0 and 100.
                先天強弱最終值 += 地支五行值(五行, 年支, 0.3571);
                先天強弱最終值 += 地支五行值(五行, 月支, 0.2857);
                先天強弱最終值 += 地支五行值(五行, 日支, 0.2143);
                先天強弱最終值 += 地支五行值(五行, 時支, 0.1429);
            }
            //排除錯誤輸入
            else if (月干 != "")
            {
                int 五行 = 天干五行(月干);
                先天強弱最終值 += 地支五行值(五行, 月支, 0.3125);
                先天強弱最終值 += 地支五行值(五行, 年支, 0.25);
                先天強弱最終值 += 地支五行值(五行, 日支, 0.25);
                先天強弱最終值 += 地支五行值(五行, 時支, 0.1875);
            }
            //排除錯誤輸入
            else if (日干 != "")
            {
                int 五行 = 天干五行(日干);
                先天強弱最終值 += 地支五行值(五行, 月支, 0.35);
                先天強弱最終值 += 地支五行值(五行, 日支, 0.2708);
                先天強弱最終值 += 地支五行值(五行, 時支, 0.2167);
                先天強弱最終值 += 地支五行值(五行, 年支, 0.1625);
            }
            //排除錯誤輸入
            else if (時干 != "")
            {
                int 五行 = 天干五行(時干);
                先天強弱最終值 += 地支五行值(五行, 時支, 0.3571);
                先天強弱最終值 += 地支五行值(五行, 日支, 0.2857);
                先天強弱最終值 += 地支五行值(五行, 月支, 0.2143);
                先天強弱最終值 += 地支五行值(五行, 年支, 0.1429);
            }

            // Returns 0.0 when all four stems are empty.
            return 先天強弱最終值;
        }

        /// <summary> 天干所屬五行：0木 1火 2土 3金 4水，無效時為 -1 </summary>
        private static int 天干五行(string 天干)
        {
            switch (天干)
            {
                case "甲":
                case "乙":
                    return 0;
                case "丙":
                case "丁":
                    return 1;
                case "戊":
                case "己":
                    return 2;
                case "庚":
                case "辛":
                    return 3;
                case "壬":
                case "癸":
                    return 4;
                default:
                    return -1;
            }
        }

        /// <summary> 依地支藏干與旺相休囚死求該柱五行值 </summary>
        private static double 地支五行值(int 日元五行, string 地支, double 權重)
        {
            double 四柱 = 100.0;
            double 次數旺 = 1.0;
            double 次數相 = 0.75;
            double 次數休 = 0.5;
            double 次數囚 = 0.25;
            double 次數死 = 0.0;
            // 依藏干五行與天干五行的關係：同、我生、我剋、剋我、生我
            double[] 次數表 = { 次數旺, 次數休, 次數囚, 次數死, 次數相 };

            int 位置 = Array.IndexOf(地支表, 地支);
            // An unknown stem, or a branch not in 地支表 such as null, contributes nothing.
            if (日元五行 < 0 || 位置 < 0)
            {
                return 0.0;
            }

            double 五行值 = 0.0;
            for (int n = 0; n < 藏干比例表[位置].Length; n++)
            {
                // Turns the forward step from the chosen element to the hidden element, along the
                // 0 to 4 cycle, into an index into 次數表. The +5 keeps the value non-negative before
                // the modulo. Example: stem 甲 (0) with 子's water (4) gives (4-0+5)%5 = 4, factor
                // 0.75.
                int 關係 = (藏干五行表[位置][n] - 日元五行 + 5) % 5;
                // For 甲 with 年支 子 at weight 0.3571, this gives 100*0.3571*0.67*0.75 +
                // 100*0.3571*0.33*0.75 = 26.7825.
                五行值 += 四柱 * 權重 * 藏干比例表[位置][n] * 次數表[關係];
            }
            return 五行值;
        }
    }
}
