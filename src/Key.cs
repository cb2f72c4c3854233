using System;
using System.Management;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 金鑰：顯示本電腦編碼（與 Home 登入時相同：ProcessorId + "*" + 最後一顆磁碟的 Model），供學員交給學院註冊。
    /// </summary>
    public partial class Key : Form
    {
        /// <summary>
        /// Only the layout is built here; the code text is filled in when the form loads.
        /// </summary>
        public Key()
        {
            InitializeComponent();
        }

        private void Key_Load(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.TWCN)
            {
                LabelTitle.Text = Tool.ToSimplified(LabelTitle.Text);
                LabelText.Text = Tool.ToSimplified(LabelText.Text);
                Button_Close.Text = Tool.ToSimplified(Button_Close.Text);
            }
            String 編碼 = "";
            String 編碼2 = "";
            // Only the first processor's ProcessorId is used; the loop stops after one instance.
            foreach (ManagementObject mo in new ManagementClass("Win32_Processor").GetInstances())
            {
                編碼 = mo.Properties["ProcessorId"].Value.ToString();
                break;
            }
            // Each disk overwrites the previous Model, so the last disk listed wins; with no disks
            // nothing follows the "*".
            foreach (ManagementObject mo1 in new ManagementClass("Win32_DiskDrive").GetInstances())
            {
                編碼2 = (string)mo1.Properties["Model"].Value;
            }
            TextBox_編碼.Text = 編碼 + "*" + 編碼2;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
