// 替身：Windows Media Player 控制項（AxWMPLib）在此機器上不存在。只有 Video 所用的 URL；不播放，只在黑底上顯示交給它播放的位址。
using System.Drawing;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Label
    {
        public AxWindowsMediaPlayer()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 要播放的位址；顯示於控制項上。
        /// </summary>
        public string URL
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
