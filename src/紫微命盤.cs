using System;
using System.Collections.Generic;
using System.Globalization;

namespace privaza
{
    /// <summary>
    /// 紫微斗數命盤（通行規則）：紫微盤與飛星盤共用。宮位以地支 0（子）至 11（亥）表示。
    /// </summary>
    public class 紫微命盤
    {
        public const string 天干 = "甲乙丙丁戊己庚辛壬癸", 地支 = "子丑寅卯辰巳午未申酉戌亥", 四化名 = "祿權科忌";
        public static readonly string[] 宮名 = { "命宮", "兄弟", "夫妻", "子女", "財帛", "疾厄", "遷移", "交友", "官祿", "田宅", "福德", "父母" };
        // 六十甲子每兩組的納音五行；局數：水二、木三、金四、土五、火六。
        const string 納音 = "金火木土金火水土金木水土火木水金火木土金火水土金木水土火木水";
        // 年干（甲至癸）的化祿、化權、化科、化忌，每星兩字。
        static readonly string[] 四化表 = { "廉貞破軍武曲太陽", "天機天梁紫微太陰", "天同天機文昌廉貞", "太陰天同天機巨門", "貪狼太陰右弼天機",
            "武曲貪狼天梁文曲", "太陽武曲太陰天同", "巨門太陽文曲文昌", "天梁紫微左輔武曲", "破軍巨門太陰貪狼" };

        public readonly DateTime 陽曆;
        public readonly bool 男, 閏月;
        public readonly int 月, 日, 年干, 年支, 時支, 命宮, 身宮, 局;
        public readonly int[] 宮干 = new int[12], 大限起 = new int[12];
        public readonly List<string>[] 星 = new List<string>[12];
        readonly Dictionary<string, int> 星位 = new Dictionary<string, int>();

        public 紫微命盤(DateTime 生時, bool 男)
        {
            ChineseLunisolarCalendar 農曆 = new ChineseLunisolarCalendar();
            陽曆 = 生時;
            this.男 = 男;
            int 年 = 農曆.GetYear(生時), 閏 = 農曆.GetLeapMonth(年), 序 = 農曆.GetSexagenaryYear(生時);
            月 = 農曆.GetMonth(生時);
            閏月 = 月 == 閏;
            if (閏 > 0 && 月 >= 閏) 月--;
            日 = 農曆.GetDayOfMonth(生時);
            年干 = 農曆.GetCelestialStem(序) - 1;
            年支 = 農曆.GetTerrestrialBranch(序) - 1;
            時支 = (生時.Hour + 1) / 2 % 12;
            命宮 = 命宮位(月, 時支);
            身宮 = 身宮位(月, 時支);
            for (int 支 = 0; 支 < 12; 支++)
            {
                宮干[支] = (年干 % 5 * 2 + 2 + (支 + 10) % 12) % 10; // 五虎遁：寅宮起
                星[支] = new List<string>();
            }
            局 = 五行局(宮干[命宮], 命宮);
            int 紫微 = 紫微位(日, 局), 天府 = 天府位(紫微);
            安星("紫微", 紫微); 安星("天機", 紫微 - 1); 安星("太陽", 紫微 - 3); 安星("武曲", 紫微 - 4); 安星("天同", 紫微 - 5); 安星("廉貞", 紫微 - 8);
            安星("天府", 天府); 安星("太陰", 天府 + 1); 安星("貪狼", 天府 + 2); 安星("巨門", 天府 + 3); 安星("天相", 天府 + 4);
            安星("天梁", 天府 + 5); 安星("七殺", 天府 + 6); 安星("破軍", 天府 + 10);
            安星("文昌", 10 - 時支); 安星("文曲", 4 + 時支); 安星("左輔", 3 + 月); 安星("右弼", 11 - 月);
            int 方向 = 男 == (年干 % 2 == 0) ? 1 : -1; // 陽男陰女順行，陰男陽女逆行
            for (int i = 0; i < 12; i++) 大限起[(命宮 + 方向 * i + 12) % 12] = 局 + 10 * i;
        }

        void 安星(string 名, int 支)
        {
            支 = (支 % 12 + 12) % 12;
            星[支].Add(名);
            星位[名] = 支;
        }

        public static int 命宮位(int 月, int 時支) { return (2 + 月 - 1 - 時支 + 12) % 12; }
        public static int 身宮位(int 月, int 時支) { return (2 + 月 - 1 + 時支) % 12; }

        /// <summary>
        /// 干支的納音定局數（2 至 6）。
        /// </summary>
        public static int 五行局(int 干, int 支)
        {
            return "水木金土火".IndexOf(納音[(6 * 干 - 5 * 支 + 60) % 60 / 2]) + 2;
        }

        /// <summary>
        /// 農曆日補到局數的倍數：商數從寅起數，補數為奇則逆回、為偶則順進。
        /// </summary>
        public static int 紫微位(int 日, int 局)
        {
            int 補 = (局 - 日 % 局) % 局, 商 = (日 + 補) / 局;
            return ((2 + 商 - 1 + (補 % 2 == 1 ? -補 : 補)) % 12 + 12) % 12;
        }

        public static int 天府位(int 紫微) { return (4 - 紫微 + 12) % 12; }

        public string 宮名於(int 支) { return 宮名[(命宮 - 支 + 12) % 12]; }

        /// <summary>
        /// 年干四化中此星所化（祿、權、科、忌），沒有則為空字串。
        /// </summary>
        public string 生年四化(string 星名)
        {
            int i = 四化表[年干].IndexOf(星名);
            return i < 0 ? "" : 四化名[i / 2].ToString();
        }

        /// <summary>
        /// 此宮宮干的祿、權、科、忌各飛入的宮位。
        /// </summary>
        public int[] 飛化(int 支)
        {
            int[] 入 = new int[4];
            for (int i = 0; i < 4; i++) 入[i] = 星位[四化表[宮干[支]].Substring(i * 2, 2)];
            return 入;
        }

        public static string 四化星(int 干, int i) { return 四化表[干].Substring(i * 2, 2); }
    }
}
