/*
 * Shows the signed-in member's details in a borderless form. On load, when the TWCN setting is
 * false, it converts every top-level caption except the Text_ labels to simplified script. It then
 * copies six values from the application settings into the Text_ labels.
 */
using System;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 我的資訊：顯示登入時由會員名冊填入 Settings 的學員資料。
    /// </summary>
    public partial class UserData : Form
    {
        public UserData()
        {
            InitializeComponent();
        }

        private void UserData_Load(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.TWCN)
            {
                foreach (Control 控制項 in Controls)
                {
                    if (!控制項.Name.StartsWith("Text_")) 控制項.Text = Tool.ToSimplified(控制項.Text);
                }
            }
            // These assignments run after the conversion loop, so the settings values are shown
            // exactly as stored, never converted.
            Text_姓名.Text = Properties.Settings.Default.姓名;
            Text_帳號.Text = Properties.Settings.Default.帳號;
            Text_電話.Text = Properties.Settings.Default.電話;
            Text_代購額度.Text = Properties.Settings.Default.代購額度;
            Text_權限.Text = Properties.Settings.Default.權限;
            Text_推廣員.Text = Properties.Settings.Default.推廣員;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
