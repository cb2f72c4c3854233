using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 股東專區：下載會員伺服器上的營收報告 privaza/Revenue.txt（UTF-8）並唯讀顯示。
    /// </summary>
    public partial class Revenue : Form
    {
        public Revenue()
        {
            InitializeComponent();
        }

        private void Revenue_Load(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.TWCN)
            {
                LabelTitle.Text = Tool.ToSimplified(LabelTitle.Text);
                Button_Close.Text = Tool.ToSimplified(Button_Close.Text);
            }
            try
            {
                WebClient client = new WebClient();
                client.Encoding = Encoding.UTF8;
                // Line endings are first reduced to \n and then expanded to \r\n, so LF and CRLF
                // files both show as separate lines with no doubled \r.
                TextBox_報告.Text = client.DownloadString("Http://" + Properties.Settings.Default.會員伺服器 + "/privaza/Revenue.txt").Replace("\r\n", "\n").Replace("\n", "\r\n");
            }
            catch
            {
                // Any failure shows the shared message window. Field 4 is empty, so there is one
                // centred button, and "訊息告知" is not a handled action, so the button only closes
                // it.
                if (Properties.Settings.Default.TWCN) Properties.Settings.Default.MessageTW = "1|伺服器異常|目前系統無法連接遠端伺服器\r\n\r\n請通知學院管理員\r\n\r\n跳過此訊息\r\n\r\n仍可以遊客身份執行功能|確定||訊息告知";
                else Properties.Settings.Default.MessageTW = "1|伺服器异常|目前系统无法连接远端伺服器\r\n\r\n请通知学院管理员\r\n\r\n跳过此讯息\r\n\r\n仍可以游客身份执行功能|确定||讯息告知";
                Form MessageTW_Form = new MessageTW();
                MessageTW_Form.ShowDialog();
            }
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
