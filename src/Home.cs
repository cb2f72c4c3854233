/*
 * Runs the borderless main window. On load it clears the saved member profile and compares the
 * server's published version with this file's version. It then builds a machine ID from the
 * processor ID and disk model, looks that ID up in the downloaded member list, and enables buttons
 * according to the permission string it finds. Every button click goes through Control_Click,
 * which picks an action by the button's Name and opens a form inside panel3, opens a modal form,
 * or minimizes the window. Text for each MessageTW dialog is written to the MessageTW setting just
 * before the dialog is created.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net;
using System.Diagnostics;
using System.Linq;

namespace privaza
{
    public partial class Home : Form
    {
        /// <summary>
        /// True between a MouseDown and MouseUp on panel1; panelMouseMove only moves the window
        /// while it is set.
        /// </summary>
        private bool MoveFlag;
        /// <summary>
        /// Cursor position inside panel1 at the moment of MouseDown, used as the grab point while
        /// dragging.
        /// </summary>
        private int x, y;

        public Home()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the profile is cleared before the lookup so a failed lookup leaves
        /// the user as a guest, and the permission checks run only after the lookup has had its
        /// chance to fill 權限.
        /// </summary>
        private void Home_Load(object sender, EventArgs e)
        {
            // The form's BackColor is also CadetBlue, so any form area not covered by a panel is
            // drawn see-through.
            TransparencyKey = Color.CadetBlue;
            // Resets every member field and saves, so a profile from an earlier run cannot grant
            // buttons if this run's download or match fails.
            Properties.Settings.Default.姓名 = "";
            Properties.Settings.Default.帳號 = "";
            Properties.Settings.Default.電話 = "";
            Properties.Settings.Default.代購額度 = "";
            Properties.Settings.Default.權限 = "";
            Properties.Settings.Default.推廣員 = "";
            Properties.Settings.Default.Save();
            // TWCN false selects the simplified interface; the designer texts are traditional, so
            // only the buttons listed here are converted, and the text-only buttons such as 紫微盤 or
            // 解卦器 keep their designer text.
            if (!Properties.Settings.Default.TWCN)
            {
                Button_技術分析.Text = Tool.ToSimplified(Button_技術分析.Text);
                Button_選擇權.Text = Tool.ToSimplified(Button_選擇權.Text);
                Button_盤勢實戰.Text = Tool.ToSimplified(Button_盤勢實戰.Text);
                Button_函數指標.Text = Tool.ToSimplified(Button_函數指標.Text);
                Button_江恩理論.Text = Tool.ToSimplified(Button_江恩理論.Text);
                Button_波浪理論.Text = Tool.ToSimplified(Button_波浪理論.Text);
                Button_初階程式.Text = Tool.ToSimplified(Button_初階程式.Text);
                Button_進階程式.Text = Tool.ToSimplified(Button_進階程式.Text);
                Button_當沖訓練.Text = Tool.ToSimplified(Button_當沖訓練.Text);
                Button_TX程式碼.Text = Tool.ToSimplified(Button_TX程式碼.Text);
                Button_江恩圖像篇.Text = Tool.ToSimplified(Button_江恩圖像篇.Text);
                Button_江恩距離篇.Text = Tool.ToSimplified(Button_江恩距離篇.Text);
                Button_江恩角度篇.Text = Tool.ToSimplified(Button_江恩角度篇.Text);
                Button_江恩表象篇.Text = Tool.ToSimplified(Button_江恩表象篇.Text);
                Button_指標學.Text = Tool.ToSimplified(Button_指標學.Text);
                Button_盤後解析.Text = Tool.ToSimplified(Button_盤後解析.Text);
                Button_C語言.Text = Tool.ToSimplified(Button_C語言.Text);
                Button_直播課程.Text = Tool.ToSimplified(Button_直播課程.Text);
                Button_紫微斗數.Text = Tool.ToSimplified(Button_紫微斗數.Text);
                Button_飛星斗數.Text = Tool.ToSimplified(Button_飛星斗數.Text);
            }

            // When another process with this name is running, the first one whose Id differs from
            // this process is killed, so the newly started copy replaces an older one; with three
            // copies running, only one is killed.
            Process[] 同名程序 = Process.GetProcessesByName("privaza");
            if (同名程序.Length > 1)
            {
                同名程序.First(p => p.Id != Process.GetCurrentProcess().Id).Kill();
            }

            try
            {
                WebClient client = new WebClient();
                // Takes the 7 characters starting at index 9 of the downloaded text; a reply
                // shorter than 16 characters throws and ends up in the catch below, as does any
                // network failure.
                string 最新版本 = client.DownloadString("Http://" + Properties.Settings.Default.會員伺服器 + "/privaza/Post.txt").Substring(9, 7);
                // Any difference triggers the notice, whether the server's version is newer or
                // older; the program keeps running either way.
                if (最新版本 != FileVersionInfo.GetVersionInfo(typeof(Home).Assembly.Location).FileVersion)
                {
                    // The pipe-separated text is the only data handed to MessageTW, so it must be
                    // set before the form is constructed and shown.
                    if (Properties.Settings.Default.TWCN) Properties.Settings.Default.MessageTW = "1|版本異常|目前已有最新版本\r\n\r\n請洽您的推廣員索取最新版本\r\n\r\n軟件仍可繼續使用\r\n\r\n只是最新功能無法運行|確定||訊息告知";
                    else Properties.Settings.Default.MessageTW = "1|版本异常|目前已有最新版本\r\n\r\n请洽您的推广员索取最新版本\r\n\r\n软件仍可继续使用\r\n\r\n只是最新功能无法运行|确定||讯息告知";
                    Form MessageTW_Form = new MessageTW();
                    MessageTW_Form.ShowDialog();
                }
            }
            catch
            {
                // Any exception from the download, the substring or the version read lands here;
                // loading continues and the member lookup is still tried.
                if (Properties.Settings.Default.TWCN) Properties.Settings.Default.MessageTW = "1|伺服器異常|目前系統無法連接遠端伺服器\r\n\r\n請通知學院管理員\r\n\r\n跳過此訊息\r\n\r\n仍可以遊客身份執行功能|確定||訊息告知";
                else Properties.Settings.Default.MessageTW = "1|伺服器异常|目前系统无法连接远端伺服器\r\n\r\n请通知学院管理员\r\n\r\n跳过此讯息\r\n\r\n仍可以游客身份执行功能|确定||讯息告知";
                Form MessageTW_Form = new MessageTW();
                MessageTW_Form.ShowDialog();
            }
            try
            {
                String 編碼 = "";
                String 編碼2 = "";
                String FullMachinID = "";
                String temp22 = "";
                String Stringline = "";
                // Only the first processor's ProcessorId is taken; a null value would throw on
                // ToString and send control to the catch.
                ManagementClass mc = new ManagementClass("Win32_Processor");

                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc.Cast<ManagementObject>())
                {
                    編碼 = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }

                ManagementClass mcHHD = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection mocHDD = mcHHD.GetInstances();

                // The loop keeps overwriting, so the Model of the last disk listed wins; with no
                // disks the second part stays empty and the ID ends in "*".
                foreach (ManagementObject mo1 in mocHDD)
                {
                    編碼2 = (string)mo1.Properties["Model"].Value;
                }
                FullMachinID = 編碼 + "*" + 編碼2;

                //下載會員名冊
                WebClient myWebClient = new WebClient();
                // The member list is downloaded fresh on each start and decrypted from Base64 text
                // before parsing; a failure at either step shows the server-error dialog.
                string temp11 = myWebClient.DownloadString("Http://" + Properties.Settings.Default.會員伺服器 + "/privaza/會員名冊.txt");
                temp11 = Tool.StringEncrypt.AesDecryptBase64(temp11, "");

                StringReader Details_SR = new StringReader(temp11);

                // Each line holds fields wrapped between two copies of the same tag, and the value
                // is the text between the first and last copy; for "[帳號]abc[帳號]" the first tag is
                // at 0 and the last at 7, so Substring(4, 7 - 0 - 4) yields "abc".
                while ((Stringline = Details_SR.ReadLine()) != null)
                {
                    // If a line lacks the tag, IndexOf returns -1 and Substring receives a
                    // negative length, which throws and ends parsing of the whole list via the
                    // catch.
                    temp22 = Stringline.Substring(Stringline.IndexOf("[編碼]") + 4, Stringline.LastIndexOf("[編碼]") - Stringline.IndexOf("[編碼]") - 4);
                    // A substring test, so one 編碼 field may list several machine IDs; if several
                    // lines match, the last matching line's values remain.
                    if (temp22.IndexOf(FullMachinID) > -1)
                    {
                        Properties.Settings.Default.姓名 = Stringline.Substring(Stringline.IndexOf("[姓名]") + 4, Stringline.LastIndexOf("[姓名]") - Stringline.IndexOf("[姓名]") - 4);
                        Properties.Settings.Default.帳號 = Stringline.Substring(Stringline.IndexOf("[帳號]") + 4, Stringline.LastIndexOf("[帳號]") - Stringline.IndexOf("[帳號]") - 4);
                        Properties.Settings.Default.電話 = Stringline.Substring(Stringline.IndexOf("[電話]") + 4, Stringline.LastIndexOf("[電話]") - Stringline.IndexOf("[電話]") - 4);
                        // The offsets follow the tag length: "[代購額度]" is 6 characters and "[推廣員]"
                        // is 5, against 4 for the two-character tags.
                        Properties.Settings.Default.代購額度 = Stringline.Substring(Stringline.IndexOf("[代購額度]") + 6, Stringline.LastIndexOf("[代購額度]") - Stringline.IndexOf("[代購額度]") - 6);
                        Properties.Settings.Default.權限 = Stringline.Substring(Stringline.IndexOf("[權限]") + 4, Stringline.LastIndexOf("[權限]") - Stringline.IndexOf("[權限]") - 4);
                        Properties.Settings.Default.推廣員 = Stringline.Substring(Stringline.IndexOf("[推廣員]") + 5, Stringline.LastIndexOf("[推廣員]") - Stringline.IndexOf("[推廣員]") - 5);
                        Button_我的資訊.BackgroundImage = Properties.Resources.登入;
                    }
                }
            }
            catch
            {
                if (Properties.Settings.Default.TWCN) Properties.Settings.Default.MessageTW = "1|伺服器異常|目前系統無法連接遠端伺服器\r\n\r\n請通知學院管理員\r\n\r\n跳過此訊息\r\n\r\n仍可以遊客身份執行功能|確定||訊息告知";
                else Properties.Settings.Default.MessageTW = "1|伺服器异常|目前系统无法连接远端伺服器\r\n\r\n请通知学院管理员\r\n\r\n跳过此讯息\r\n\r\n仍可以游客身份执行功能|确定||讯息告知";
                Form MessageTW_Form = new MessageTW();
                MessageTW_Form.ShowDialog();
            }

            // Permissions are plain substring checks on one string, so a single 權限 value may grant
            // several groups at once.
            if (Properties.Settings.Default.權限 != "")
            {
                Button_我的資訊.BackgroundImage = Properties.Resources.登入;
                if (Properties.Settings.Default.權限.IndexOf("股東") > -1)
                {
                    Button_股東.Enabled = true;
                }
                // "全系列" enables the eighteen video-series buttons; each divination group below
                // enables its series button together with its matching chart button.
                if (Properties.Settings.Default.權限.IndexOf("全系列") > -1)
                {
                    Button_技術分析.Enabled = true;
                    Button_選擇權.Enabled = true;
                    Button_盤勢實戰.Enabled = true;
                    Button_函數指標.Enabled = true;
                    Button_江恩理論.Enabled = true;
                    Button_波浪理論.Enabled = true;
                    Button_初階程式.Enabled = true;
                    Button_進階程式.Enabled = true;
                    Button_當沖訓練.Enabled = true;
                    Button_TX程式碼.Enabled = true;
                    Button_江恩圖像篇.Enabled = true;
                    Button_江恩距離篇.Enabled = true;
                    Button_江恩角度篇.Enabled = true;
                    Button_江恩表象篇.Enabled = true;
                    Button_指標學.Enabled = true;
                    Button_盤後解析.Enabled = true;
                    Button_C語言.Enabled = true;
                    Button_直播課程.Enabled = true;
                }
                if (Properties.Settings.Default.權限.IndexOf("紫微斗數") > -1)
                {
                    Button_紫微斗數.Enabled = true;
                    Button_紫微盤.Enabled = true;
                }
                if (Properties.Settings.Default.權限.IndexOf("飛星斗數") > -1)
                {
                    Button_飛星斗數.Enabled = true;
                    Button_飛星盤.Enabled = true;
                }
                if (Properties.Settings.Default.權限.IndexOf("四柱八字") > -1)
                {
                    Button_四柱八字.Enabled = true;
                    Button_八字盤.Enabled = true;
                }
                if (Properties.Settings.Default.權限.IndexOf("易卦占卜") > -1)
                {
                    Button_易卦占卜.Enabled = true;
                    Button_解卦器.Enabled = true;
                }
            }

            // Also reached when the member list was unreachable, so after a server error the user
            // sees a second, guest-mode notice.
            if (Properties.Settings.Default.權限 == "")
            {
                if (Properties.Settings.Default.TWCN) Properties.Settings.Default.MessageTW = "1|遊客身份|您尚未登入學員系統\r\n\r\n有可能是因為您還未完成編碼設定\r\n\r\n有可能是因為您並非學院學員\r\n\r\n請盡快洽詢學院推廣員完成辦理|確定||訊息告知";
                else Properties.Settings.Default.MessageTW = "1|游客身份|您尚未登入学员系统\r\n\r\n有可能是因为您还未完成编码设定\r\n\r \n有可能是因为您并非学院学员\r\n\r\n请尽快洽询学院推广员完成办理|确定||讯息告知";
                Form MessageTW_Form = new MessageTW();
                MessageTW_Form.ShowDialog();
            }

            //暫時開放
            Button_技術分析.Enabled = true;
            // These ten series buttons end up enabled whatever 權限 contains, overriding the checks
            // above.
            Button_選擇權.Enabled = true;
            Button_盤勢實戰.Enabled = true;
            Button_函數指標.Enabled = true;
            Button_江恩理論.Enabled = true;
            Button_波浪理論.Enabled = true;
            Button_初階程式.Enabled = true;
            Button_進階程式.Enabled = true;
            Button_當沖訓練.Enabled = true;
            Button_TX程式碼.Enabled = true;
        }

        /// <summary>
        /// Shared by every button; the action is chosen by the button's Name, so renaming a button
        /// in the designer changes which branch runs.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            Button 按鈕 = (Button)sender;
            if (按鈕.Name == "Button_我的資訊")
            {
                // 權限 being non-empty is the only test for a logged-in member, the same test
                // Home_Load uses.
                if (Properties.Settings.Default.權限 != "")
                {
                    UserData UserData_Form = new UserData();
                    // TopLevel false lets the form be hosted as a child control of panel3, below
                    // the button area, rather than as a separate window.
                    UserData_Form.TopLevel = false;
                    UserData_Form.Location = new Point(100, 50);
                    panel3.Controls.Add(UserData_Form);
                    UserData_Form.Show();
                }
                else
                {
                    if (Properties.Settings.Default.TWCN) Properties.Settings.Default.MessageTW = "1|遊客身份|您尚未登入學員系統\r\n\r\n有可能是因為您還未完成編碼設定\r\n\r\n有可能是因為您並非學院學員\r\n\r\n請盡快洽詢學院推廣員完成辦理|確定||訊息告知";
                    else Properties.Settings.Default.MessageTW = "1|游客身份|您尚未登入学员系统\r\n\r\n有可能是因为您还未完成编码设定\r\n\r \n有可能是因为您并非学院学员\r\n\r\n请尽快洽询学院推广员完成办理|确定||讯息告知";
                    Form MessageTW_Form = new MessageTW();
                    MessageTW_Form.ShowDialog();
                }
            }
            else if (按鈕.Name == "Button_繁簡")
            {
                // The last field is the same in both language variants while the title and body
                // text differ.
                if (Properties.Settings.Default.TWCN) Properties.Settings.Default.MessageTW = "3|切換簡體|是否確定要切換簡體版？\r\n\r\n確定切換系統將會重啟！|確定切換|取消操作|切換繁簡體";
                else Properties.Settings.Default.MessageTW = "3|切换繁体|是否确定要切换繁体版？\r\n\r\n确定切换系统将会重启！|确定切换|取消操作|切換繁簡體";
                Form MessageTW_Form = new MessageTW();
                MessageTW_Form.TopLevel = false;
                MessageTW_Form.Location = new Point(242, 50);
                panel3.Controls.Add(MessageTW_Form);
                MessageTW_Form.Show();
            }
            else if (按鈕.Name == "Button_金鑰")
            {
                Key Form = new Key();
                Form.TopLevel = false;
                Form.Location = new Point(157, 50);
                panel3.Controls.Add(Form);
                Form.Show();
            }
            else if (按鈕.Name == "Button_股東")
            {
                Revenue Form = new Revenue();
                Form.ShowDialog();
            }
            else if (按鈕.Name == "Button_江恩矩陣圖")
            {
                Tools_江恩矩陣圖 Form = new Tools_江恩矩陣圖();
                Form.ShowDialog();
            }
            else if (按鈕.Name == "Button_江恩幾何工具")
            {
                Tools_江恩幾何工具 Form = new Tools_江恩幾何工具();
                Form.ShowDialog();
            }
            else if (按鈕.Name == "Button_技術分析指標說明")
            {
                Tools_技術分析指標說明 Form = new Tools_技術分析指標說明();
                Form.ShowDialog();
            }
            else if (按鈕.Name == "Button_紫微盤")
            {
                // The main window is minimized before the chart form opens modally, and is not
                // restored by this code when that form closes.
                this.WindowState = FormWindowState.Minimized;
                紫微盤 Form = new 紫微盤();
                Form.ShowDialog();
            }
            else if (按鈕.Name == "Button_飛星盤")
            {
                this.WindowState = FormWindowState.Minimized;
                飛星盤 Form = new 飛星盤();
                Form.ShowDialog();
            }
            else if (按鈕.Name == "Button_八字盤")
            {
                this.WindowState = FormWindowState.Minimized;
                八字盤 Form = new 八字盤();
                Form.ShowDialog();
            }
            else if (按鈕.Name == "Button_解卦器")
            {
                // This button returns without opening anything, even when the 易卦占卜 permission has
                // enabled it.
                return;
            }
            else if (按鈕.Name == "Button_隱藏系統")
            {
                this.WindowState = FormWindowState.Minimized;
            }
            else if (按鈕.Name == "Button_關閉系統")
            {
                // Only a confirmation is shown here; the window is not closed by this method
                // itself. The last field is identical in both language variants.
                if (Properties.Settings.Default.TWCN) Properties.Settings.Default.MessageTW = "3|執行確認|是否確定要關閉系統？|確定關閉|取消操作|關閉系統";
                else Properties.Settings.Default.MessageTW = "3|执行确认|是否确定要关闭系统？|确定关闭|取消操作|關閉系統";
                Form MessageTW_Form = new MessageTW();
                MessageTW_Form.ShowDialog();
            }
            else
            {
                // Every series button falls through to here; its Name is saved to the 影片系列選擇
                // setting so the video list form can tell which series was chosen.
                Properties.Settings.Default.影片系列選擇 = 按鈕.Name;
                Properties.Settings.Default.Save();
                影片目錄表 Form = new 影片目錄表();
                Form.TopLevel = false;
                Form.Location = new Point(0, 0);
                panel3.Controls.Add(Form);
                Form.Show();
            }
        }

        /// <summary>
        /// Only the icon buttons are wired to this handler in the designer; the tooltip text is set
        /// again on every hover, so it follows the current TWCN value.
        /// </summary>
        private void Control_MouseEnter(object sender, EventArgs e)
        {
            Button 按鈕 = (Button)sender;
            if (Properties.Settings.Default.TWCN) {
                if (按鈕.Name == "Button_我的資訊")
                    ToolTip.SetToolTip(Button_我的資訊, "我的資訊");
                else if (按鈕.Name == "Button_繁簡")
                    ToolTip.SetToolTip(Button_繁簡, "繁簡體切換");
                else if (按鈕.Name == "Button_金鑰")
                    ToolTip.SetToolTip(Button_金鑰, "顯示電腦編碼");
                else if (按鈕.Name == "Button_股東")
                    ToolTip.SetToolTip(Button_股東, "股東專區");
                else if (按鈕.Name == "Button_江恩矩陣圖")
                    ToolTip.SetToolTip(Button_江恩矩陣圖, "江恩矩陣圖");
                else if (按鈕.Name == "Button_江恩幾何工具")
                    ToolTip.SetToolTip(Button_江恩幾何工具, "江恩幾何工具");
                else if (按鈕.Name == "Button_技術分析指標說明")
                    ToolTip.SetToolTip(Button_技術分析指標說明, "技術分析指標說明");
                else if (按鈕.Name == "Button_隱藏系統")
                    ToolTip.SetToolTip(Button_隱藏系統, "隱藏系統");
                else if (按鈕.Name == "Button_關閉系統")
                    ToolTip.SetToolTip(Button_關閉系統, "關閉系統");
            }
            else
            {
                if (按鈕.Name == "Button_我的資訊")
                    ToolTip.SetToolTip(Button_我的資訊, "我的资讯");
                else if (按鈕.Name == "Button_繁簡")
                    ToolTip.SetToolTip(Button_繁簡, "繁简体切换");
                else if (按鈕.Name == "Button_金鑰")
                    ToolTip.SetToolTip(Button_金鑰, "显示电脑编码");
                else if (按鈕.Name == "Button_股東")
                    ToolTip.SetToolTip(Button_股東, "股东专区");
                else if (按鈕.Name == "Button_江恩矩陣圖")
                    ToolTip.SetToolTip(Button_江恩矩陣圖, "江恩矩阵图");
                else if (按鈕.Name == "Button_江恩幾何工具")
                    ToolTip.SetToolTip(Button_江恩幾何工具, "江恩几何工具");
                else if (按鈕.Name == "Button_技術分析指標說明")
                    ToolTip.SetToolTip(Button_技術分析指標說明, "技术分析指标说明");
                else if (按鈕.Name == "Button_隱藏系統")
                    ToolTip.SetToolTip(Button_隱藏系統, "隐藏系统");
                else if (按鈕.Name == "Button_關閉系統")
                    ToolTip.SetToolTip(Button_關閉系統, "关闭系统");
            }
        }

        /// <summary>
        /// e.X and e.Y are relative to panel1, which stands in for the title bar the borderless
        /// form lacks.
        /// </summary>
        private void panelMouseDown(object sender, MouseEventArgs e)
        {
            MoveFlag = true;
            x = e.X;
            y = e.Y;
        }

        /// <summary>
        /// Because panel1 moves with the form, adding the cursor's offset from the grab point keeps
        /// that point under the cursor: grabbing at (100, 20) and moving to (110, 25) adds 10 to
        /// Left and 5 to Top, after which the cursor is back at (100, 20) in panel coordinates.
        /// </summary>
        private void panelMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (MoveFlag)
                {
                    Left += e.X - x;
                    Top += e.Y - y;
                }
            }
        }

        /// <summary>
        /// Clearing the flag stops dragging even if a later MouseMove still reports the left button
        /// pressed.
        /// </summary>
        private void panelMouseUp(object sender, MouseEventArgs e)
        {
            MoveFlag = false;
        }
    }
}
