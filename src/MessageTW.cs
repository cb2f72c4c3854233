using System;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 系統訊息視窗：讀取 Settings.MessageTW「種類|標題|內容|按鈕1|按鈕2|動作」。
    /// </summary>
    public partial class MessageTW : Form
    {
        /// <summary>
        /// 切換繁簡體後重啟程式的方式。
        /// </summary>
        internal static Action 重啟 = Application.Restart;
        /// <summary>
        /// 關閉系統的方式。
        /// </summary>
        internal static Action 結束 = Application.Exit;

        /// <summary>
        /// Stays empty unless field 5 is given; an unknown action only closes the window.
        /// </summary>
        private string 動作 = "";

        public MessageTW()
        {
            InitializeComponent();
        }

        private void MessageTW_Load(object sender, EventArgs e)
        {
            // 獨立視窗置中；嵌入首頁時留在呼叫者給的位置。
            if (TopLevel) CenterToScreen();
            // Field 0 (kind) is not read here. Any missing field becomes an empty string, so a
            // setting without '|' shows a blank window.
            string[] 訊息 = Properties.Settings.Default.MessageTW.Split('|');
            LabelTitle.Text = 訊息.Length > 1 ? 訊息[1] : "";
            LabelText.Text = 訊息.Length > 2 ? 訊息[2] : "";
            Button1.Text = 訊息.Length > 3 ? 訊息[3] : "";
            Button2.Text = 訊息.Length > 4 ? 訊息[4] : "";
            動作 = 訊息.Length > 5 ? 訊息[5] : "";
            // With no second button label, Button1 is centred across the form width.
            if (Button2.Text == "")
            {
                Button2.Visible = false;
                Button1.Left = (Width - Button1.Width) / 2;
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Action names must match exactly.
            if (動作 == "切換繁簡體")
            {
                // The flag is saved before the restart so the new language survives it.
                Properties.Settings.Default.TWCN = !Properties.Settings.Default.TWCN;
                Properties.Settings.Default.Save();
                Close();
                重啟();
            }
            else if (動作 == "關閉系統")
            {
                Close();
                結束();
            }
            else
            {
                Close();
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
