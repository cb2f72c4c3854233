using System;
using System.Windows.Forms;

namespace privaza
{
    /// <summary>
    /// 技術分析指標說明：左列指標，右側顯示所選指標的說明（唯讀）。
    /// </summary>
    public partial class Tools_技術分析指標說明 : Form
    {
        /// <summary>
        /// True only between a press and a release on PanelT.
        /// </summary>
        private bool MoveFlag;
        /// <summary>
        /// Press point in PanelT coordinates, used as the drag anchor.
        /// </summary>
        private int x, y;

        /// <summary>
        /// 各指標的說明，順序同 ListBox指標 的項目。
        /// </summary>
        private static readonly string[] 說明 =
        {
            "MA 移動平均線\r\n衡量：一段期間內價格的平均水準，看趨勢方向。\r\n計算：N 日 MA ＝ 最近 N 日收盤價總和 ÷ N，逐日移動重算。\r\n判讀：價在均線上且均線上揚偏多；短均線向上穿越長均線為黃金交叉，向下穿越為死亡交叉。",
            "MACD 指數平滑異同移動平均線\r\n衡量：快慢兩條指數移動平均的差距，看趨勢方向與動能。\r\n計算：DIF ＝ EMA(12) − EMA(26)；MACD ＝ DIF 的 9 日 EMA；柱狀體 ＝ DIF − MACD。\r\n判讀：DIF 向上穿越 MACD 偏多，向下穿越偏空；柱狀體由負轉正表示動能轉強；與價格背離時留意轉折。",
            "KD 隨機指標\r\n衡量：收盤價在近期最高與最低價區間中的相對位置。\r\n計算：RSV ＝ (收盤 − 9 日最低) ÷ (9 日最高 − 9 日最低) × 100；K ＝ 前日 K × 2/3 ＋ RSV × 1/3；D ＝ 前日 D × 2/3 ＋ K × 1/3。\r\n判讀：80 以上超買、20 以下超賣；K 向上穿越 D 偏多，向下穿越偏空。",
            "RSI 相對強弱指標\r\n衡量：一段期間內上漲力道佔漲跌總力道的比例。\r\n計算：RSI ＝ N 日平均漲幅 ÷ (N 日平均漲幅 ＋ N 日平均跌幅) × 100，常用 N ＝ 6、14。\r\n判讀：70 以上超買、30 以下超賣；短天期向上穿越長天期偏多；與價格背離為轉折訊號。",
            "BIAS 乖離率\r\n衡量：價格偏離移動平均線的程度。\r\n計算：BIAS ＝ (收盤價 − N 日 MA) ÷ N 日 MA × 100%。\r\n判讀：正乖離過大表示漲多易回檔，負乖離過大表示跌深易反彈；合理範圍依商品與天期而異。",
            "布林通道\r\n衡量：價格的波動範圍與相對高低。\r\n計算：中軌 ＝ 20 日 MA；上軌 ＝ 中軌 ＋ 2 倍 20 日標準差；下軌 ＝ 中軌 − 2 倍標準差。\r\n判讀：通道收窄表示波動變小，常醞釀大行情；沿上軌走為強勢，跌破中軌轉弱；觸及下軌偏弱或超跌。",
            "DMI 趨向指標\r\n衡量：趨勢的方向與強度。\r\n計算：由今昨高低價得 +DM、−DM，除以真實區間並平滑（常用 14 日）得 +DI、−DI；DX ＝ |+DI − −DI| ÷ (+DI ＋ −DI) × 100，ADX 為 DX 的平滑平均。\r\n判讀：+DI 在 −DI 之上偏多，反之偏空；ADX 上升表示趨勢加強，ADX 偏低表示盤整。",
            "OBV 能量潮\r\n衡量：成交量的累積流向，看量能是否支持價格。\r\n計算：收盤上漲則 OBV ＝ 前日 OBV ＋ 當日成交量，下跌則減去當日成交量，平盤不變。\r\n判讀：OBV 與價格同創新高為量價配合；價格創新高而 OBV 未跟上為背離，漲勢可能轉弱。",
            "威廉指標（%R）\r\n衡量：收盤價距離近期最高價的位置，判斷超買超賣。\r\n計算：%R ＝ (N 日最高 − 收盤) ÷ (N 日最高 − N 日最低) × 100，常用 N ＝ 14。\r\n判讀：數值愈小愈接近高點；20 以下超買、80 以上超賣（有的軟體以負值表示，方向相同）。",
            "TAPI 每一加權指數點成交值\r\n衡量：大盤每一點指數對應的成交金額，看量價是否配合。\r\n計算：TAPI ＝ 當日成交值 ÷ 當日加權指數。\r\n判讀：指數上漲而 TAPI 同步增加表示買氣支持；指數創高而 TAPI 下降為量價背離；TAPI 異常放大常見於高低轉折。",
            "周轉率\r\n衡量：股票換手的頻率，看交易熱度。\r\n計算：周轉率 ＝ 成交股數 ÷ 流通股數 × 100%。\r\n判讀：周轉率高表示交投熱絡、籌碼流動快；低檔放大常有資金進場，高檔持續偏高須留意出貨。",
            "真實區間（TR、ATR）\r\n衡量：每日價格實際的波動幅度。\r\n計算：TR ＝ 以下三者最大值：最高 − 最低、|最高 − 昨收|、|最低 − 昨收|；ATR 為 TR 的 N 日平均（常用 14 日）。\r\n判讀：ATR 升高表示波動加劇，降低表示趨於平靜；常用來設定停損距離與部位大小。",
            "相關係數\r\n衡量：兩組數列（如兩檔商品的價格）同步變動的程度。\r\n計算：r ＝ 兩者的共變異數 ÷ (兩者標準差的乘積)，介於 −1 與 ＋1 之間。\r\n判讀：接近 ＋1 為同向變動，接近 −1 為反向變動，接近 0 表示關係薄弱；用於配對、避險與確認趨勢。",
        };

        public Tools_技術分析指標說明()
        {
            InitializeComponent();
        }

        private void Tools_技術分析指標說明_Load(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.TWCN)
            {
                LabelTitle.Text = Tool.ToSimplified(LabelTitle.Text);
                // Items are replaced in place, so their order and the index mapping to 說明 are
                // kept.
                for (int i = 0; i < ListBox指標.Items.Count; i++)
                    ListBox指標.Items[i] = Tool.ToSimplified((string)ListBox指標.Items[i]);
            }
        }

        private void ListBox指標_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and indexing 說明 with it would throw.
            if (ListBox指標.SelectedIndex < 0) return;
            // 說明 is indexed by list position, so its entries must stay in the same order as the
            // ListBox指標 items and have one text per item; an extra item without a text throws
            // here.
            string 文字 = 說明[ListBox指標.SelectedIndex];
            // 說明 itself is never changed; conversion happens on every selection when TWCN is off.
            TextBox說明.Text = Properties.Settings.Default.TWCN ? 文字 : Tool.ToSimplified(文字);
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PanelT_MouseDown(object sender, MouseEventArgs e)
        {
            MoveFlag = true;
            x = e.X;
            y = e.Y;
        }

        private void PanelT_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button drag moves the form.
            if (e.Button == MouseButtons.Left && MoveFlag)
            {
                // PanelT moves with the form, so the anchor stays under the pointer. Pressed at x
                // = 10 and moved to x = 15, the form shifts 5 right and the pointer is back at 10.
                Left += e.X - x;
                Top += e.Y - y;
            }
        }

        private void PanelT_MouseUp(object sender, MouseEventArgs e)
        {
            MoveFlag = false;
        }
    }
}
