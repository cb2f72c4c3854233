using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 紫微斗數命盤：輸入出生日期、時間與性別，排出十二宮。
    /// </summary>
    public partial class 紫微盤 : Form
    {
        /// <summary>
        /// 十二宮格，依地支子至亥；外圈由左上巳宮順時針排列。
        /// </summary>
        protected readonly Label[] 宮格 = new Label[12];
        protected 紫微命盤 命盤;

        public 紫微盤()
        {
            InitializeComponent();
            for (int 支 = 0; 支 < 12; 支++)
            {
                宮格[支] = new Label
                {
                    Name = "宮格" + 紫微命盤.地支[支],
                    BackColor = Color.White,
                    BorderStyle = BorderStyle.FixedSingle,
                    Font = new Font("微軟正黑體", 9F),
                    Location = new Point(("210000123333"[支] - '0') * 210, ("333210000123"[支] - '0') * 160),
                    Size = new Size(210, 160),
                    Text = 紫微命盤.地支[支].ToString()
                };
                PanelD.Controls.Add(宮格[支]);
            }
        }

        private void 紫微盤_Load(object sender, EventArgs e)
        {
            LabelTitle.Text = 轉(Text);
            Label生日.Text = 轉(Label生日.Text);
            Label時間.Text = 轉(Label時間.Text);
            Button排盤.Text = 轉(Button排盤.Text);
        }

        /// <summary>
        /// 依 TWCN 設定給出繁體或簡體。
        /// </summary>
        protected static string 轉(string 文字)
        {
            return Properties.Settings.Default.TWCN ? 文字 : Tool.ToSimplified(文字);
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Button排盤_Click(object sender, EventArgs e)
        {
            DateTime 生時;
            紫微命盤 盤 = null;
            if (ComboBox性別.SelectedIndex >= 0 && DateTime.TryParseExact(TextBox生日.Text.Trim() + " " + TextBox時間.Text.Trim(),
                new[] { "yyyy/M/d H:m", "yyyy-M-d H:m" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out 生時))
            {
                try { 盤 = new 紫微命盤(生時, ComboBox性別.SelectedIndex == 0); }
                catch (ArgumentOutOfRangeException) { } // 農曆範圍外
            }
            if (盤 == null)
            {
                Properties.Settings.Default.MessageTW = "1|" + 轉("輸入錯誤|請輸入出生日期、時間並選擇性別\r\n\r\n日期如 1990/05/17\r\n（1901/02/19 至 2101/01/28）\r\n\r\n時間如 14:30|確定") + "||訊息告知";
                new MessageTW().ShowDialog();
                return;
            }
            命盤 = 盤;
            顯示();
        }

        /// <summary>
        /// 依命盤填寫十二宮格與中宮。
        /// </summary>
        protected void 顯示()
        {
            紫微命盤 盤 = 命盤;
            for (int 支 = 0; 支 < 12; 支++)
            {
                宮格[支].BackColor = Color.White;
                宮格[支].Text = 轉(宮格文字(支));
            }
            Label中宮.Text = 轉("陽曆 " + 盤.陽曆.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture)
                + "\r\n農曆 " + 紫微命盤.天干[盤.年干] + 紫微命盤.地支[盤.年支] + "年 " + (盤.閏月 ? "閏" : "") + 盤.月 + "月" + 盤.日 + "日 " + 紫微命盤.地支[盤.時支] + "時"
                + "\r\n" + (盤.男 ? "男" : "女") + "（" + (盤.年干 % 2 == 0 ? "陽" : "陰") + (盤.男 ? "男" : "女") + "）"
                + "\r\n" + "水木金土火"[盤.局 - 2] + "二三四五六"[盤.局 - 2] + "局"
                + "\r\n命宮在" + 紫微命盤.地支[盤.命宮] + "　身宮在" + 紫微命盤.地支[盤.身宮]);
        }

        /// <summary>
        /// 一宮的干支、宮名、星曜（附生年四化）與大限。
        /// </summary>
        protected virtual string 宮格文字(int 支)
        {
            紫微命盤 盤 = 命盤;
            List<string> 星 = 盤.星[支].Select(s => s + (盤.生年四化(s) == "" ? "" : "化" + 盤.生年四化(s))).ToList();
            string 文字 = 紫微命盤.天干[盤.宮干[支]].ToString() + 紫微命盤.地支[支] + "　" + 盤.宮名於(支) + (支 == 盤.身宮 ? "（身宮）" : "") + "\r\n";
            for (int i = 0; i < 星.Count; i += 2) 文字 += string.Join("　", 星.Skip(i).Take(2)) + "\r\n";
            return 文字 + "大限 " + 盤.大限起[支] + "－" + (盤.大限起[支] + 9);
        }
    }
}
