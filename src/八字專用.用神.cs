/*
 * Maps heavenly stems and earthly branches to fixed labels through hard-coded lookup chains. 用神
 * takes a day stem and another stem and returns one of ten relation names. 運神 takes a stem and a
 * branch and returns one of twelve stage names. 空亡 reports whether a branch falls in the
 * two-branch gap of the ten-pair run that holds a given stem-branch pair. The methods are static
 * and share no state, so they can be called in any order.
 */
using System;
using System.Windows.Forms;

namespace privaza
{
    partial class 八字專用
    {
        /// <summary>
        /// Selects the block for 日干, then walks the else-if chain for 他干. Each label comes as a
        /// pair: 比肩/劫財 for 日干's own stem pair, then 食神/傷官, 偏財/正財, 七殺/正官 and 偏印/正印 for each
        /// following stem pair, wrapping from 癸 back to 甲. Within a label pair, the stem with the
        /// same yin or yang as 日干 gets the first label.
        /// </summary>
        public static string 用神(string 日干,string 他干)
        {
            // Stays empty when either argument is not one of the ten stems, including null. String
            // == compares by value and returns false against null, so callers get an empty string
            // rather than an exception.
            string str用神 = "";
            if (日干 == "甲")
            {
                if (他干 == "甲") str用神 = "比肩"; else
                if (他干 == "乙") str用神 = "劫財"; else
                if (他干 == "丙") str用神 = "食神"; else
                if (他干 == "丁") str用神 = "傷官"; else
                if (他干 == "戊") str用神 = "偏財"; else
                if (他干 == "己") str用神 = "正財"; else
                if (他干 == "庚") str用神 = "七殺"; else
                if (他干 == "辛") str用神 = "正官"; else
                if (他干 == "壬") str用神 = "偏印"; else
                if (他干 == "癸") str用神 = "正印";
            }
            else if (日干 == "乙")
            {
                // This yin row lists the same stems as the 甲 row but swaps each pair. So 乙 itself
                // is 比肩 and 甲 is 劫財.
                if (他干 == "乙") str用神 = "比肩"; else
                if (他干 == "甲") str用神 = "劫財"; else
                if (他干 == "丁") str用神 = "食神"; else
                if (他干 == "丙") str用神 = "傷官"; else
                if (他干 == "己") str用神 = "偏財"; else
                if (他干 == "戊") str用神 = "正財"; else
                if (他干 == "辛") str用神 = "七殺"; else
                if (他干 == "庚") str用神 = "正官"; else
                if (他干 == "癸") str用神 = "偏印"; else
                if (他干 == "壬") str用神 = "正印";

            }
            else if (日干 == "丙")
            {
                // Example: with 丙 as 日干, 庚辛 is two stem pairs past 丙丁, which selects 偏財/正財. 庚 is
                // yang like 丙, so 他干 庚 gets 偏財.
                if (他干 == "丙") str用神 = "比肩"; else
                if (他干 == "丁") str用神 = "劫財"; else
                if (他干 == "戊") str用神 = "食神"; else
                if (他干 == "己") str用神 = "傷官"; else
                if (他干 == "庚") str用神 = "偏財"; else
                if (他干 == "辛") str用神 = "正財"; else
                if (他干 == "壬") str用神 = "七殺"; else
                if (他干 == "癸") str用神 = "正官"; else
                if (他干 == "甲") str用神 = "偏印"; else
                if (他干 == "乙") str用神 = "正印";

            }
            else if (日干 == "丁")
            {
                if (他干 == "丁") str用神 = "比肩"; else
                if (他干 == "丙") str用神 = "劫財"; else
                if (他干 == "己") str用神 = "食神"; else
                if (他干 == "戊") str用神 = "傷官"; else
                if (他干 == "辛") str用神 = "偏財"; else
                if (他干 == "庚") str用神 = "正財"; else
                if (他干 == "癸") str用神 = "七殺"; else
                if (他干 == "壬") str用神 = "正官"; else
                if (他干 == "乙") str用神 = "偏印"; else
                if (他干 == "甲") str用神 = "正印";

            }
            else if (日干 == "戊")
            {
                if (他干 == "戊") str用神 = "比肩"; else
                if (他干 == "己") str用神 = "劫財"; else
                if (他干 == "庚") str用神 = "食神"; else
                if (他干 == "辛") str用神 = "傷官"; else
                if (他干 == "壬") str用神 = "偏財"; else
                if (他干 == "癸") str用神 = "正財"; else
                if (他干 == "甲") str用神 = "七殺"; else
                if (他干 == "乙") str用神 = "正官"; else
                if (他干 == "丙") str用神 = "偏印"; else
                if (他干 == "丁") str用神 = "正印";
            }
            else if (日干 == "己")
            {
                if (他干 == "己") str用神 = "比肩"; else
                if (他干 == "戊") str用神 = "劫財"; else
                if (他干 == "辛") str用神 = "食神"; else
                if (他干 == "庚") str用神 = "傷官"; else
                if (他干 == "癸") str用神 = "偏財"; else
                if (他干 == "壬") str用神 = "正財"; else
                if (他干 == "乙") str用神 = "七殺"; else
                if (他干 == "甲") str用神 = "正官"; else
                if (他干 == "丁") str用神 = "偏印"; else
                if (他干 == "丙") str用神 = "正印";

            }
            else if (日干 == "庚")
            {
                if (他干 == "庚") str用神 = "比肩"; else
                if (他干 == "辛") str用神 = "劫財"; else
                if (他干 == "壬") str用神 = "食神"; else
                if (他干 == "癸") str用神 = "傷官"; else
                if (他干 == "甲") str用神 = "偏財"; else
                if (他干 == "乙") str用神 = "正財"; else
                if (他干 == "丙") str用神 = "七殺"; else
                if (他干 == "丁") str用神 = "正官"; else
                if (他干 == "戊") str用神 = "偏印"; else
                if (他干 == "己") str用神 = "正印";

            }
            else if (日干 == "辛")
            {
                if (他干 == "辛") str用神 = "比肩"; else
                if (他干 == "庚") str用神 = "劫財"; else
                if (他干 == "癸") str用神 = "食神"; else
                if (他干 == "壬") str用神 = "傷官"; else
                if (他干 == "乙") str用神 = "偏財"; else
                if (他干 == "甲") str用神 = "正財"; else
                if (他干 == "丁") str用神 = "七殺"; else
                if (他干 == "丙") str用神 = "正官"; else
                if (他干 == "己") str用神 = "偏印"; else
                if (他干 == "戊") str用神 = "正印";
            }
            else if (日干 == "壬")
            {
                if (他干 == "壬") str用神 = "比肩"; else
                if (他干 == "癸") str用神 = "劫財"; else
                if (他干 == "甲") str用神 = "食神"; else
                if (他干 == "乙") str用神 = "傷官"; else
                if (他干 == "丙") str用神 = "偏財"; else
                if (他干 == "丁") str用神 = "正財"; else
                if (他干 == "戊") str用神 = "七殺"; else
                if (他干 == "己") str用神 = "正官"; else
                if (他干 == "庚") str用神 = "偏印"; else
                if (他干 == "辛") str用神 = "正印";

            }

            else if (日干 == "癸")
            {
                // The wrap shows here: after 癸's own pair 壬癸, the next pair is 甲乙. So 乙, which is
                // yin like 癸, is 食神, and 甲 is 傷官.
                if (他干 == "癸") str用神 = "比肩"; else
                if (他干 == "壬") str用神 = "劫財"; else
                if (他干 == "乙") str用神 = "食神"; else
                if (他干 == "甲") str用神 = "傷官"; else
                if (他干 == "丁") str用神 = "偏財"; else
                if (他干 == "丙") str用神 = "正財"; else
                if (他干 == "己") str用神 = "七殺"; else
                if (他干 == "戊") str用神 = "正官"; else
                if (他干 == "辛") str用神 = "偏印"; else
                if (他干 == "庚") str用神 = "正印";

            }


            // At most one assignment runs, because each inner chain is else-linked and the outer
            // branches exclude each other.
            return str用神;
        }

        /// <summary>
        /// Selects the row for 天干, then the stage for 地支. Every row covers all twelve branches from
        /// 子 to 亥, so any listed stem with any listed branch gives a non-empty result.
        /// </summary>
        public static string 運神(string 天干,string 地支)
        {
            // Left empty for a stem or branch that is not listed, including null.
            string str運神 = "";

            // The yang stems 甲, 丙, 戊, 庚 and 壬 step forward through 子 to 亥. The yin stems step backward.
            // For example, 甲 reaches 長生 at 亥 and 帝旺 at 卯, while 乙 reaches 長生 at 午 and 帝旺 at 寅.
            if (天干== "甲")
            {
                if (地支 == "子") str運神 = "沐浴"; else
                if (地支 == "丑") str運神 = "冠帶"; else
                if (地支 == "寅") str運神 = "臨官"; else
                if (地支 == "卯") str運神 = "帝旺"; else
                if (地支 == "辰") str運神 = "衰"; else
                if (地支 == "巳") str運神 = "病"; else
                if (地支 == "午") str運神 = "死"; else
                if (地支 == "未") str運神 = "墓"; else
                if (地支 == "申") str運神 = "絕"; else
                if (地支 == "酉") str運神 = "胎"; else
                if (地支 == "戌") str運神 = "養"; else
                if (地支 == "亥") str運神 = "長生";

            }
            else if (天干 == "乙")
            {
                if (地支 == "子") str運神 = "病"; else
                if (地支 == "丑") str運神 = "衰"; else
                if (地支 == "寅") str運神 = "帝旺"; else
                if (地支 == "卯") str運神 = "臨官"; else
                if (地支 == "辰") str運神 = "冠帶"; else
                if (地支 == "巳") str運神 = "沐浴"; else
                if (地支 == "午") str運神 = "長生"; else
                if (地支 == "未") str運神 = "養"; else
                if (地支 == "申") str運神 = "胎"; else
                if (地支 == "酉") str運神 = "絕"; else
                if (地支 == "戌") str運神 = "墓"; else
                if (地支 == "亥") str運神 = "死";

            }
            else if (天干 == "丙" | 天干== "戊")
            {
                // 丙 and 戊 share this row, and 丁 and 己 share the next, so each of these two stem
                // pairs always gets identical stages. Here 長生 is at 寅, and the stages step forward
                // one per branch: 卯 沐浴, 辰 冠帶, and so on to 絕 at 亥.
                if (地支 == "子") str運神 = "胎"; else
                if (地支 == "丑") str運神 = "養"; else
                if (地支 == "寅") str運神 = "長生"; else
                if (地支 == "卯") str運神 = "沐浴"; else
                if (地支 == "辰") str運神 = "冠帶"; else
                if (地支 == "巳") str運神 = "臨官"; else
                if (地支 == "午") str運神 = "帝旺"; else
                if (地支 == "未") str運神 = "衰"; else
                if (地支 == "申") str運神 = "病"; else
                if (地支 == "酉") str運神 = "死"; else
                if (地支 == "戌") str運神 = "墓"; else
                if (地支 == "亥") str運神 = "絕";

            }
            else if (天干 == "丁" | 天干 == "己")
            {
                // Runs backward from 長生 at 酉: 申 沐浴, 未 冠帶, 午 臨官, 巳 帝旺. It continues back through 子
                // 絕 and 亥 胎 to 養 at 戌.
                if (地支 == "子") str運神 = "絕"; else
                if (地支 == "丑") str運神 = "墓"; else
                if (地支 == "寅") str運神 = "死"; else
                if (地支 == "卯") str運神 = "病"; else
                if (地支 == "辰") str運神 = "衰"; else
                if (地支 == "巳") str運神 = "帝旺"; else
                if (地支 == "午") str運神 = "臨官"; else
                if (地支 == "未") str運神 = "冠帶"; else
                if (地支 == "申") str運神 = "沐浴"; else
                if (地支 == "酉") str運神 = "長生"; else
                if (地支 == "戌") str運神 = "養"; else
                if (地支 == "亥") str運神 = "胎";

            }
            else if (天干 == "庚")
            {
                // 長生 is at 巳 and the stages run forward to 帝旺 at 酉. They wrap past 亥 to 死 at 子 and
                // 墓 at 丑.
                if (地支 == "子") str運神 = "死"; else
                if (地支 == "丑") str運神 = "墓"; else
                if (地支 == "寅") str運神 = "絕"; else
                if (地支 == "卯") str運神 = "胎"; else
                if (地支 == "辰") str運神 = "養"; else
                if (地支 == "巳") str運神 = "長生"; else
                if (地支 == "午") str運神 = "沐浴"; else
                if (地支 == "未") str運神 = "冠帶"; else
                if (地支 == "申") str運神 = "臨官"; else
                if (地支 == "酉") str運神 = "帝旺"; else
                if (地支 == "戌") str運神 = "衰"; else
                if (地支 == "亥") str運神 = "病";

            }
            else if (天干 == "辛")
            {
                // 長生 is at 子 and the stages run backward: 亥 沐浴, 戌 冠帶, 酉 臨官, 申 帝旺.
                if (地支 == "子") str運神 = "長生"; else
                if (地支 == "丑") str運神 = "養"; else
                if (地支 == "寅") str運神 = "胎"; else
                if (地支 == "卯") str運神 = "絕"; else
                if (地支 == "辰") str運神 = "墓"; else
                if (地支 == "巳") str運神 = "死"; else
                if (地支 == "午") str運神 = "病"; else
                if (地支 == "未") str運神 = "衰"; else
                if (地支 == "申") str運神 = "帝旺"; else
                if (地支 == "酉") str運神 = "臨官"; else
                if (地支 == "戌") str運神 = "冠帶"; else
                if (地支 == "亥") str運神 = "沐浴";

            }
            else if (天干 == "壬")
            {
                // 長生 is at 申 and the stages run forward, reaching 帝旺 at 子 after wrapping past 亥.
                if (地支 == "子") str運神 = "帝旺"; else
                if (地支 == "丑") str運神 = "衰"; else
                if (地支 == "寅") str運神 = "病"; else
                if (地支 == "卯") str運神 = "死"; else
                if (地支 == "辰") str運神 = "墓"; else
                if (地支 == "巳") str運神 = "絕"; else
                if (地支 == "午") str運神 = "胎"; else
                if (地支 == "未") str運神 = "養"; else
                if (地支 == "申") str運神 = "長生"; else
                if (地支 == "酉") str運神 = "沐浴"; else
                if (地支 == "戌") str運神 = "冠帶"; else
                if (地支 == "亥") str運神 = "臨官";

            }
            else if (天干 == "癸")
            {
                // 長生 is at 卯 and the stages run backward, so 寅 is 沐浴 and 子 is 臨官.
                if (地支 == "子") str運神 = "臨官"; else
                if (地支 == "丑") str運神 = "冠帶"; else
                if (地支 == "寅") str運神 = "沐浴"; else
                if (地支 == "卯") str運神 = "長生"; else
                if (地支 == "辰") str運神 = "養"; else
                if (地支 == "巳") str運神 = "胎"; else
                if (地支 == "午") str運神 = "絕"; else
                if (地支 == "未") str運神 = "墓"; else
                if (地支 == "申") str運神 = "死"; else
                if (地支 == "酉") str運神 = "病"; else
                if (地支 == "戌") str運神 = "衰"; else
                if (地支 == "亥") str運神 = "帝旺";

            }
            return str運神;
        }

        /// <summary>
        /// 納音 is expected to be a two-character stem-branch pair. Each of the six strings below
        /// lists one run of ten consecutive pairs starting at a 甲 stem. The two branches tested
        /// with it are the two that run never reaches. Example: 丙寅 is in the first run, which stops
        /// at 酉, so 地支 戌 or 亥 gives true and 子 gives false.
        /// </summary>
        public static bool 空亡(string 納音, string 地支)
        {
            // Starts false and is only ever set to true. So a pair found in no run, or a branch
            // outside the gap of the run it is found in, returns false.
            bool flag空亡 = false;
            // Matching is by IndexOf substring search rather than by splitting on the dots, and &
            // evaluates both sides. A null 納音 or 地支 makes IndexOf throw ArgumentNullException.
            if ("甲子.乙丑.丙寅.丁卯.戊辰.己巳.庚午.辛未.壬申.癸酉".IndexOf(納音) > -1 & "戌亥".IndexOf(地支) > -1) flag空亡 = true;
            // This run, 甲戌 to 癸未, already covers 戌 and 亥 but ends at 未, which leaves 申 and 酉 as
            // its gap.
            if ("甲戌.乙亥.丙子.丁丑.戊寅.己卯.庚辰.辛巳.壬午.癸未".IndexOf(納音) > -1 & "申酉".IndexOf(地支) > -1) flag空亡 = true;
            if ("甲申.乙酉.丙戌.丁亥.戊子.己丑.庚寅.辛卯.壬辰.癸巳".IndexOf(納音) > -1 & "午未".IndexOf(地支) > -1) flag空亡 = true;
            if ("甲午.乙未.丙申.丁酉.戊戌.己亥.庚子.辛丑.壬寅.癸卯".IndexOf(納音) > -1 & "辰巳".IndexOf(地支) > -1) flag空亡 = true;
            if ("甲辰.乙巳.丙午.丁未.戊申.己酉.庚戌.辛亥.壬子.癸丑".IndexOf(納音) > -1 & "寅卯".IndexOf(地支) > -1) flag空亡 = true;
            // Each run starts two branches earlier than the one before it, so its gap also moves
            // back by two. This last run ends at 亥, which leaves 子 and 丑.
            if ("甲寅.乙卯.丙辰.丁巳.戊午.己未.庚申.辛酉.壬戌.癸亥".IndexOf(納音) > -1 & "子丑".IndexOf(地支) > -1) flag空亡 = true;
            // The six runs together list all sixty pairs once each. So for a full pair at most one
            // test can match, and the tests need no else between them.
            return flag空亡;

            
        }
    }
}
