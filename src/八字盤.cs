using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 四柱八字命盤：由出生時刻（東八區）排出四柱，再以 八字專用 求十神、十二運、空亡、人元司令、命宮、
    /// 先天強弱、大運與流年強弱。
    /// </summary>
    public partial class 八字盤 : Form
    {
        const string 天干 = 紫微命盤.天干;
        const string 地支 = 紫微命盤.地支;

        public 八字盤()
        {
            InitializeComponent();
        }

        private void 八字盤_Load(object sender, EventArgs e)
        {
            TextBox流年.Text = DateTime.Now.Year.ToString();
            if (!Properties.Settings.Default.TWCN)
                foreach (Control c in new Control[] { LabelTitle, Button_Close, Label日期, Label時間, Label流年, Button排盤 })
                    c.Text = Tool.ToSimplified(c.Text);
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 太陽視黃經（度），低精度公式，誤差在十幾分鐘內。時刻為東八區時間。
        /// </summary>
        internal static double 太陽黃經(DateTime 時刻)
        {
            double n = (時刻.AddHours(-8) - new DateTime(2000, 1, 1, 12, 0, 0)).TotalDays;
            double g = (357.528 + 0.9856003 * n) * Math.PI / 180;
            return ((280.460 + 0.9856474 * n + 1.915 * Math.Sin(g) + 0.020 * Math.Sin(2 * g)) % 360 + 360) % 360;
        }

        /// <summary>
        /// 離時刻最近（前後半年內）太陽到達黃經「度」的時刻。
        /// </summary>
        internal static DateTime 節氣時刻(double 度, DateTime 時刻)
        {
            for (int i = 0; i < 5; i++)
                時刻 = 時刻.AddDays((((度 - 太陽黃經(時刻)) % 360 + 540) % 360 - 180) / 0.9856);
            return 時刻;
        }

        /// <summary>
        /// 四柱的干支序號（甲、子為 0）：年干 年支 月干 月支 日干 日支 時干 時支。年以立春為界，月以十二節為界、
        /// 月干依五虎遁；日以 2000-01-01 為戊午；子時自 23:00 起（日亦自此換），時干依五鼠遁。
        /// </summary>
        internal static int[] 排四柱(DateTime 時刻)
        {
            int 月 = (int)((太陽黃經(時刻) + 45) % 360 / 30);
            int 年 = 時刻.Year - (時刻.Month <= 2 && 月 >= 10 ? 1 : 0);
            int 年干 = (年 + 6) % 10;
            DateTime 子初 = 時刻.AddHours(1);
            int 日 = (((子初.Date - new DateTime(2000, 1, 1)).Days + 54) % 60 + 60) % 60;
            int 時支 = 子初.Hour / 2;
            return new[] { 年干, (年 + 8) % 12, (年干 % 5 * 2 + 2 + 月) % 10, (月 + 2) % 12, 日 % 10, 日 % 12, (日 % 10 % 5 * 2 + 時支) % 10, 時支 };
        }

        private void Button排盤_Click(object sender, EventArgs e)
        {
            DateTime 時刻;
            int 流年;
            if (!DateTime.TryParseExact(TextBox日期.Text.Trim() + " " + TextBox時間.Text.Trim(), new[] { "yyyy/M/d H:m", "yyyy-M-d H:m" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out 時刻) || !int.TryParse(TextBox流年.Text.Trim(), out 流年) || 流年 < 1 || 流年 > 9999)
                通知("輸入錯誤", "請輸入出生日期、時間與流年\r\n\r\n例如 2000/01/01、12:00、2025");
            else if (時刻.Date < new DateTime(1924, 1, 21) || 時刻.Date > new DateTime(2052, 1, 19))
                通知("超出範圍", "出生日期須在\r\n\r\n1924/01/21 至 2052/01/19 之間");
            else
                排盤(時刻, RadioButton男.Checked, 流年);
        }

        private void 通知(string 標題, string 內容)
        {
            string 文 = 標題 + "|" + 內容 + "|確定";
            Properties.Settings.Default.MessageTW = "1|" + (Properties.Settings.Default.TWCN ? 文 : Tool.ToSimplified(文)) + "||訊息告知";
            new MessageTW().ShowDialog();
        }

        private void 排盤(DateTime 時刻, bool 男, int 流年)
        {
            int[] 柱 = 排四柱(時刻);
            string[] 干 = new string[4], 支 = new string[4];
            for (int i = 0; i < 4; i++) { 干[i] = 天干[柱[2 * i]].ToString(); 支[i] = 地支[柱[2 * i + 1]].ToString(); }
            string 日干 = 干[2];
            while (Panel盤.Controls.Count > 0) Panel盤.Controls[0].Dispose();

            string[] 行名 = { "", "十神", "天干", "地支", "十二運", "空亡", "先天強弱", "人元司令", "大運", "", "大運強弱", "流年" };
            for (int r = 0; r < 行名.Length; r++) 格(r, 0, 行名[r]);
            string[] 柱名 = { "年柱", "月柱", "日柱", "時柱" };
            for (int i = 0; i < 4; i++)
            {
                string[] 單干 = { "", "", "", "" };
                單干[i] = 干[i];
                格(0, i + 1, 柱名[i]);
                格(1, i + 1, i == 2 ? "日主" : 八字專用.用神(日干, 干[i]));
                格(2, i + 1, 干[i]);
                格(3, i + 1, 支[i]);
                格(4, i + 1, 八字專用.運神(日干, 支[i]));
                格(5, i + 1, 八字專用.空亡(日干 + 支[2], 支[i]) ? "空亡" : "");
                格(6, i + 1, 八字專用.先天強弱(單干[0], 支[0], 單干[1], 支[1], 單干[2], 支[2], 單干[3], 支[3]).ToString("0.00"));
            }
            格(7, 1, 八字專用.當令節氣(時刻.ToString("yyyyMMdd"), 支[1], 時刻.Month, 時刻.Day));
            // 命宮：子上起一月（命宮節氣之月）逆數至生月，於其上起生時，順數至卯。
            int 宮月 = 八字專用.命宮節氣(int.Parse(時刻.ToString("yyyyMMdd")));
            格(7, 2, "命宮");
            格(7, 3, 地支[((4 - 宮月 - 柱[7]) % 12 + 24) % 12].ToString());

            // 大運：陽年男、陰年女順行，餘逆行；起運歲數為出生至下一節（逆行為上一節）的日數，三日一歲。
            bool 順 = (柱[0] % 2 == 0) == 男;
            int 月 = (柱[3] + 10) % 12;
            double 起運 = Math.Abs((節氣時刻(315 + 30 * (順 ? 月 + 1 : 月), 時刻) - 時刻).TotalDays) / 3;
            int 年齡 = 流年 - 時刻.Year;
            string 運干 = "", 運支 = "";
            for (int k = 1; k <= 8; k++)
            {
                int 步 = 順 ? k : -k;
                string g = 天干[(柱[2] + 步 + 10) % 10].ToString(), z = 地支[(柱[3] + 步 + 12) % 12].ToString();
                double 歲 = 起運 + 10 * (k - 1);
                格(8, k, 歲.ToString("0.0") + "歲");
                格(9, k, g + z);
                格(10, k, 八字專用.大運強弱(g, z, "", 支[0], "", 支[1], 日干, 支[2], "", 支[3]).ToString("0.00"));
                if (年齡 >= 歲 && 年齡 < 歲 + 10) { 運干 = g; 運支 = z; }
            }
            string 流干 = 天干[(流年 + 6) % 10].ToString(), 流支 = 地支[(流年 + 8) % 12].ToString();
            格(11, 1, 流年 + " " + 流干 + 流支);
            格(11, 2, "大運" + 運干 + 運支);
            格(11, 3, "流年強弱");
            格(11, 4, 八字專用.流年強弱(流干, 流支, 運干, 運支, "", 支[0], "", 支[1], 日干, 支[2], "", 支[3]).ToString("0.00"));
        }

        private void 格(int 行, int 列, string 文字)
        {
            Panel盤.Controls.Add(new Label
            {
                Name = "格" + 行 + "_" + 列,
                Text = Properties.Settings.Default.TWCN ? 文字 : Tool.ToSimplified(文字),
                ForeColor = 行 == 0 || 列 == 0 ? Color.LightSteelBlue : Color.White,
                Font = new Font("微軟正黑體", 11),
                TextAlign = ContentAlignment.MiddleCenter,
                Bounds = new Rectangle(10 + 82 * 列, 30 * 行, 82, 30)
            });
        }
    }
}
