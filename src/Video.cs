/*
 * Plays the video at the Videopath setting in a borderless form. When the TWCN setting is false,
 * it converts the title and close-button captions to simplified script.
 */
using System;
using System.Windows.Forms;
using privaza.Properties;

namespace privaza
{
    /// <summary>
    /// 影片播放：播放 Settings.Videopath。
    /// </summary>
    public partial class Video : Form
    {
        public Video()
        {
            InitializeComponent();
        }

        private void Video_Load(object sender, EventArgs e)
        {
            if (!Settings.Default.TWCN)
            {
                LabelTitle.Text = Tool.ToSimplified(LabelTitle.Text);
                Button_Close.Text = Tool.ToSimplified(Button_Close.Text);
            }
            // Assigning URL makes the embedded Windows Media Player control open this path.
            播放器.URL = Settings.Default.Videopath;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
