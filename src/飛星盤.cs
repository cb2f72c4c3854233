using System;
using System.Drawing;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 飛星盤：紫微盤的命盤，加上各宮宮干四化飛入的宮位；點選一宮標出其四化所入。
    /// </summary>
    public partial class 飛星盤 : 紫微盤
    {
        public 飛星盤()
        {
            InitializeComponent();
            foreach (Label 格 in 宮格) 格.Click += 宮格_Click;
        }

        protected override string 宮格文字(int 支)
        {
            int[] 入 = 命盤.飛化(支);
            string 文字 = base.宮格文字(支);
            for (int i = 0; i < 4; i++)
                文字 += (i % 2 == 0 ? "\r\n" : "　") + 紫微命盤.四化星(命盤.宮干[支], i) + 紫微命盤.四化名[i] + (入[i] == 支 ? "自化" : "→" + 命盤.宮名於(入[i]));
            return 文字;
        }

        private void 宮格_Click(object sender, EventArgs e)
        {
            if (命盤 == null) return;
            顯示();
            int 支 = Array.IndexOf(宮格, sender);
            int[] 入 = 命盤.飛化(支);
            string[] 所入 = new string[12];
            for (int i = 0; i < 4; i++) 所入[入[i]] += 紫微命盤.四化名[i];
            宮格[支].BackColor = Color.LightSteelBlue;
            for (int k = 0; k < 12; k++)
            {
                if (所入[k] == null) continue;
                宮格[k].BackColor = Color.MistyRose;
                宮格[k].Text += 轉("\r\n◆" + 命盤.宮名於(支) + (k == 支 ? "自化" : "飛入") + 所入[k]);
            }
        }
    }
}
