/*
 * Shows a borderless window that lays out 961 numbered buttons as a clockwise square spiral around
 * a centre cell. Each button is labelled with a start value plus a step times its spiral position.
 * Load sizes the window and panels from the screen height, then clicks the run button so the grid
 * is built once on open; the run handler rebuilds it whenever both text boxes hold numbers.
 * Clicking a grid button highlights it and appends its index to the history string Txtnum, which
 * the back button pops one entry at a time. The top panel takes the place of a title bar: its
 * mouse handlers drag the window, and its save button writes the window's screen area to an image
 * file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
namespace privaza
{
    /// <summary>
    /// Holds the window's controls together with the spiral button array and the drag state.
    /// InitializeComponent wires every handler, so the constructor must run it before Load fires.
    /// </summary>
    public class Tools_江恩矩陣圖: Form
    {
        /// <summary>
        /// Selection history as '|'-separated button indices in click order, e.g. '|5|12' after
        /// clicking button 5 and then 12. An empty string means nothing is selected, and the back
        /// button is then hidden.
        /// </summary>
        private string Txtnum;
        /// <summary>
        /// Square host for the grid; Load sizes it Width by Width so that Width / 2 is its centre
        /// on both axes.
        /// </summary>
        private Panel PanelD;
        /// <summary>
        /// Top bar holding the inputs and action buttons; with no window border, it is the only
        /// place the window can be dragged from.
        /// </summary>
        private Panel PanelT;
        /// <summary>
        /// Step added per spiral position; the designer default of 1 gives consecutive values.
        /// </summary>
        private TextBox TextBox2;
        /// <summary>
        /// Value shown on the centre cell, button 1.
        /// </summary>
        private TextBox TextBox1;
        private Label LabelTitle;
        private Button ButtonClose;
        private Button ButtonRun;
        /// <summary>
        /// Shows the value of the most recent click, or the 'none' caption after a rebuild or an
        /// undo.
        /// </summary>
        private Label LabelShow;
        /// <summary>
        /// Undo button; visible only while Txtnum holds at least one entry.
        /// </summary>
        private Button ButtonBack;
        private Button ButtonSave;
        private SaveFileDialog SaveFileDialog;
        /// <summary>
        /// True between a left press on the top bar in normal window state and the release; it
        /// gates MouseMove so plain hovering never moves the window.
        /// </summary>
        private bool MoveFlag;
        /// <summary>
        /// Press point within PanelT, captured on MouseDown; each move shifts the window by the
        /// pointer's offset from this point.
        /// </summary>
        private int x, y;
        public Tools_江恩矩陣圖() { InitializeComponent(); }
        /// <summary>
        /// Indexed 1..961 by spiral position, so with start 1 and step 1 each index equals the
        /// number shown; slot 0 is never used, hence the size 962.
        /// </summary>
        private readonly Button[] buttons = new Button[962];
        private IContainer components = null;
        private void Tools_江恩矩陣圖_Load(object sender, System.EventArgs e)
        {
            // Example: on a screen 1080 pixels tall the window becomes 980 wide and 1030 tall.
            Size = new Size(Screen.PrimaryScreen.Bounds.Height - 100, Screen.PrimaryScreen.Bounds.Height - 50);
            StartPosition = FormStartPosition.CenterScreen;
            // PanelT is 50 px tall, so PanelD starts at y 50 and is made square; the centre
            // arithmetic in ButtonRun_Click relies on PanelD's height equalling Width.
            PanelT.SetBounds(0, 0, Width, 50);
            PanelD.SetBounds(0, 50, Width, Width);
            // LabelTitle spans x 50 to 379, using full-width spaces between its two captions, so
            // it overlaps the text boxes; raising them keeps them drawn above the label and
            // clickable.
            TextBox1.BringToFront();
            TextBox2.BringToFront();
            // When the TWCN setting is false, the title goes through Tool.ToSimplified and the
            // other captions and dialog texts take their alternate-script wording; otherwise the
            // designer's text stays.
            if (!privaza.Properties.Settings.Default.TWCN)
            {
                LabelTitle.Text = Tool.ToSimplified(LabelTitle.Text);
                LabelShow.Text = "点选数值：无";
                SaveFileDialog.Title = "矩阵图储存";
                SaveFileDialog.FileName = "我的矩阵图";
            }
            // The designer placed these buttons for a 1080-wide bar; anchoring them to
            // PanelT.Width keeps close at the right edge and save 40 px to its left after the
            // resize.
            ButtonClose.Location = new Point(PanelT.Width - 40, 10);
            ButtonSave.Location = new Point(ButtonClose.Location.X - 40, 10);
            // Builds the grid from the text boxes' defaults, so the window opens with buttons 1 to
            // 961 showing their own numbers.
            ButtonRun.PerformClick();
        }
        /// <summary>
        /// Shared by both text boxes. It lets through digits, '.', '-' and Backspace and swallows
        /// every other typed key. It judges single keys only, so text such as '1..2' or '5-' can
        /// still be typed, and pasted text is not filtered; the TryParse check in ButtonRun_Click
        /// is what finally accepts or rejects the value.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' & e.KeyChar <= '9') | (e.KeyChar == '.' | e.KeyChar == '-' | e.KeyChar == (char)Keys.Back))
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Starts a drag only for the left button and only in normal window state, recording where
        /// in PanelT the press landed.
        /// </summary>
        private void PanelT_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left & WindowState == FormWindowState.Normal)
            {
                MoveFlag = true;
                x = e.X;
                y = e.Y;
            }
        }
        /// <summary>
        /// PanelT moves with the form, so e.X - x is the pointer's movement since the last shift,
        /// and adding it keeps the press point under the pointer. Example: a press at (100, 20)
        /// followed by a move reported at (110, 25) moves the window 10 px right and 5 px down.
        /// </summary>
        private void PanelT_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && MoveFlag)
            {
                Left += e.X - x;
                Top += e.Y - y;
            }
        }
        /// <summary>
        /// Clears the flag, so a later move drags only after a fresh press.
        /// </summary>
        private void PanelT_MouseUp(object sender, MouseEventArgs e) { MoveFlag = false; }
        private void ButtonClose_Click(object sender, System.EventArgs e) { Close(); }
        /// <summary>
        /// Rebuilds the whole grid: it removes and disposes the previous buttons, creates 961 new
        /// ones, then places them with row passes that set only Y, followed by column passes that
        /// set only X. Cells are 34 px and neighbours are 34 px apart, so the grid is 31 × 34 =
        /// 1054 px across, centred on Width / 2 − 17 in PanelD.
        /// </summary>
        private void ButtonRun_Click(object sender, System.EventArgs e)
        {
            // Both parses run because & does not short-circuit. If either text is not a number
            // nothing changes, and the old grid, highlights and history stay.
            if (double.TryParse(TextBox1.Text, out _) & double.TryParse(TextBox2.Text, out _))
            {
                // Old indices would point at fresh, unhighlighted buttons, so the history is
                // emptied and the undo button hidden.
                Txtnum = "";
                ButtonBack.Visible = false;
                PanelD.Controls.Clear();
                // Controls.Clear only detaches the buttons, so each button and the Font it was
                // given at creation are disposed here; on the first run every slot is still null
                // and is skipped.
                for (int i = 1; i <= 961; i++)
                    if (buttons[i] != null) { buttons[i].Font.Dispose(); buttons[i].Dispose(); }
                if (privaza.Properties.Settings.Default.TWCN)
                    LabelShow.Text = "點選數值：無";
                else
                    LabelShow.Text = "点选数值：无";
                for (int i = 1; i <= 961; i++)
                {
                    // Each button gets its own Font instance, which is why the rebuild disposes
                    // fonts one by one. The Name carries the index that Buttons_Click reads back.
                    buttons[i] = new Button()
                    {
                        Name = "buttons" + i.ToString(),
                        BackColor = System.Drawing.Color.Transparent,
                        Font = new System.Drawing.Font("微軟正黑體", 6F),
                        Text = (Convert.ToDouble(TextBox1.Text) + Convert.ToDouble(TextBox2.Text) * (i - 1)).ToString(),
                        Size = new Size(34, 34),
                        FlatStyle = System.Windows.Forms.FlatStyle.Flat
                    };
                    // The back colour is transparent, so this 1 px SteelBlue flat border is what
                    // draws the cell lines.
                    buttons[i].FlatAppearance.BorderSize = 1;
                    buttons[i].FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
                    buttons[i].Click += Buttons_Click;
                    // New buttons sit at (0, 0) until the passes below move them into their cells.
                    PanelD.Controls.Add(buttons[i]);
                }
                string txt;
                // Centre row: every button listed here gets Y = Width / 2 − 17, which puts the 34
                // px cell centred on the panel's middle. Button 1 is in this list, and every later
                // row pass reads buttons[1].Location.Y, so this list must run first and must keep
                // 1.
                StringReader rt = new StringReader("1\r\n2\r\n6\r\n11\r\n19\r\n28\r\n40\r\n53\r\n69\r\n86\r\n106\r\n127\r\n151\r\n176\r\n204\r\n233\r\n265\r\n298\r\n334\r\n371\r\n411\r\n452\r\n496\r\n541\r\n589\r\n638\r\n690\r\n743\r\n799\r\n856\r\n916");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, Width / 2 - 17);
                // Row passes move outward one 34 px row at a time. Ring k of the spiral holds (2k
                // − 1)² + 1 to (2k + 1)², and its top edge is a run of consecutive numbers, here 3
                // to 5 for ring 1. The list that follows adds the cells of outer rings' side
                // columns that fall in the same row, such as 12 and 18.
                for (int i = 3; i <= 5; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 34);
                rt = new StringReader("12\r\n18\r\n29\r\n39\r\n54\r\n68\r\n87\r\n105\r\n128\r\n150\r\n177\r\n203\r\n234\r\n264\r\n299\r\n333\r\n372\r\n410\r\n453\r\n495\r\n542\r\n588\r\n639\r\n689\r\n744\r\n798\r\n857\r\n915");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 34);
                // Ring 2's top edge runs from corner 13 to corner 17, two rows up; in general ring
                // k's top edge runs from (2k − 1)² + 2k to (2k − 1)² + 4k.
                for (int i = 13; i <= 17; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 68);
                rt = new StringReader("30\r\n38\r\n55\r\n67\r\n88\r\n104\r\n129\r\n149\r\n178\r\n202\r\n235\r\n263\r\n300\r\n332\r\n373\r\n409\r\n454\r\n494\r\n543\r\n587\r\n640\r\n688\r\n745\r\n797\r\n858\r\n914");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 68);
                for (int i = 31; i <= 37; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 102);
                rt = new StringReader("56\r\n66\r\n89\r\n103\r\n130\r\n148\r\n179\r\n201\r\n236\r\n262\r\n301\r\n331\r\n374\r\n408\r\n455\r\n493\r\n544\r\n586\r\n641\r\n687\r\n746\r\n796\r\n859\r\n913");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 102);
                for (int i = 57; i <= 65; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 136);
                rt = new StringReader("90\r\n102\r\n131\r\n147\r\n180\r\n200\r\n237\r\n261\r\n302\r\n330\r\n375\r\n407\r\n456\r\n492\r\n545\r\n585\r\n642\r\n686\r\n747\r\n795\r\n860\r\n912");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 136);
                for (int i = 91; i <= 101; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 170);
                rt = new StringReader("132\r\n146\r\n181\r\n199\r\n238\r\n260\r\n303\r\n329\r\n376\r\n406\r\n457\r\n491\r\n546\r\n584\r\n643\r\n685\r\n748\r\n794\r\n861\r\n911");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 170);
                for (int i = 133; i <= 145; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 204);
                rt = new StringReader("182\r\n198\r\n239\r\n259\r\n304\r\n328\r\n377\r\n405\r\n458\r\n490\r\n547\r\n583\r\n644\r\n684\r\n749\r\n793\r\n862\r\n910");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 204);
                for (int i = 183; i <= 197; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 238);
                rt = new StringReader("240\r\n258\r\n305\r\n327\r\n378\r\n404\r\n459\r\n489\r\n548\r\n582\r\n645\r\n683\r\n750\r\n792\r\n863\r\n909");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 238);
                for (int i = 241; i <= 257; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 272);
                rt = new StringReader("306\r\n326\r\n379\r\n403\r\n460\r\n488\r\n549\r\n581\r\n646\r\n682\r\n751\r\n791\r\n864\r\n908");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 272);
                for (int i = 307; i <= 325; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 306);
                rt = new StringReader("380\r\n402\r\n461\r\n487\r\n550\r\n580\r\n647\r\n681\r\n752\r\n790\r\n865\r\n907");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 306);
                for (int i = 381; i <= 401; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 340);
                rt = new StringReader("462\r\n486\r\n551\r\n579\r\n648\r\n680\r\n753\r\n789\r\n866\r\n906");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 340);
                for (int i = 463; i <= 485; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 374);
                rt = new StringReader("552\r\n578\r\n649\r\n679\r\n754\r\n788\r\n867\r\n905");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 374);
                for (int i = 553; i <= 577; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 408);
                rt = new StringReader("650\r\n678\r\n755\r\n787\r\n868\r\n904");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 408);
                for (int i = 651; i <= 677; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 442);
                // Order inside a list does not matter, since each entry moves only its own button.
                rt = new StringReader("756\r\n869\r\n786\r\n903");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 442);
                for (int i = 757; i <= 785; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 476);
                rt = new StringReader("870\r\n902");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y - 476);
                // Top edge of the outermost ring 15: 841 + 30 = 871 to 841 + 60 = 901, fifteen
                // rows (510 px) above centre. No list follows, because no ring lies outside it.
                for (int i = 871; i <= 901; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y - 510);
                // Rows below centre: ring k's bottom edge runs from (2k − 1)² + 6k to (2k + 1)².
                // The loop also takes the first number of ring k + 1, which starts one row above
                // that ring's bottom-left corner; here that is 7, 8 and 9 of ring 1 plus 10.
                for (int i = 7; i <= 10; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 34);
                // Each below-centre list names outer rings' left-column cells first (27, 52, ...)
                // and then their right-column cells (20, 41, ...).
                rt = new StringReader("27\r\n52\r\n85\r\n126\r\n175\r\n232\r\n297\r\n370\r\n451\r\n540\r\n637\r\n742\r\n855\r\n20\r\n41\r\n70\r\n107\r\n152\r\n205\r\n266\r\n335\r\n412\r\n497\r\n590\r\n691\r\n800\r\n917");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 34);
                for (int i = 21; i <= 26; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 68);
                rt = new StringReader("51\r\n84\r\n125\r\n174\r\n231\r\n296\r\n369\r\n450\r\n539\r\n636\r\n741\r\n854\r\n42\r\n71\r\n108\r\n153\r\n206\r\n267\r\n336\r\n413\r\n498\r\n591\r\n692\r\n801\r\n918");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 68);
                for (int i = 43; i <= 50; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 102);
                rt = new StringReader("83\r\n124\r\n173\r\n230\r\n295\r\n368\r\n449\r\n538\r\n635\r\n740\r\n853\r\n72\r\n109\r\n154\r\n207\r\n268\r\n337\r\n414\r\n499\r\n592\r\n693\r\n802\r\n919");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 102);
                for (int i = 73; i <= 82; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 136);
                rt = new StringReader("123\r\n172\r\n229\r\n294\r\n367\r\n448\r\n537\r\n634\r\n739\r\n852\r\n110\r\n155\r\n208\r\n269\r\n338\r\n415\r\n500\r\n593\r\n694\r\n803\r\n920");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 136);
                for (int i = 111; i <= 122; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 170);
                rt = new StringReader("171\r\n228\r\n293\r\n366\r\n447\r\n536\r\n633\r\n738\r\n851\r\n156\r\n209\r\n270\r\n339\r\n416\r\n501\r\n594\r\n695\r\n804\r\n921");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 170);
                for (int i = 157; i <= 170; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 204);
                rt = new StringReader("227\r\n292\r\n365\r\n446\r\n535\r\n632\r\n737\r\n850\r\n210\r\n271\r\n340\r\n417\r\n502\r\n595\r\n696\r\n805\r\n922");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 204);
                for (int i = 211; i <= 226; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 238);
                rt = new StringReader("291\r\n364\r\n445\r\n534\r\n631\r\n736\r\n849\r\n272\r\n341\r\n418\r\n503\r\n596\r\n697\r\n806\r\n923");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 238);
                for (int i = 273; i <= 290; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 272);
                rt = new StringReader("363\r\n444\r\n533\r\n630\r\n735\r\n848\r\n342\r\n419\r\n504\r\n597\r\n698\r\n807\r\n924");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 272);
                for (int i = 343; i <= 362; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 306);
                rt = new StringReader("443\r\n532\r\n629\r\n734\r\n847\r\n420\r\n505\r\n598\r\n699\r\n808\r\n925");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 306);
                for (int i = 421; i <= 442; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 340);
                rt = new StringReader("531\r\n628\r\n733\r\n846\r\n506\r\n599\r\n700\r\n809\r\n926");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 340);
                for (int i = 507; i <= 530; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 374);
                rt = new StringReader("627\r\n732\r\n845\r\n600\r\n701\r\n810\r\n927");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 374);
                for (int i = 601; i <= 626; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 408);
                rt = new StringReader("731\r\n844\r\n702\r\n811\r\n928");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 408);
                for (int i = 703; i <= 730; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 442);
                rt = new StringReader("843\r\n812\r\n929");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[Convert.ToInt32(txt)].Location.X, buttons[1].Location.Y + 442);
                for (int i = 813; i <= 842; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 476);
                // 930 is the outermost ring's right-column cell just above its bottom-right corner
                // 931; it shares this row with 842, which the loop above places.
                buttons[930].Location = new Point(buttons[930].Location.X, buttons[1].Location.Y + 476);
                // Bottom edge of the outermost ring, 931 to 961; 961 = 31² is the last cell and
                // sits at the bottom-left corner.
                for (int i = 931; i <= 961; i++)
                    buttons[i].Location = new Point(buttons[i].Location.X, buttons[1].Location.Y + 510);
                // Column passes mirror the row passes but set only X. This centre-column list
                // includes 1, so buttons[1].Location.X becomes Width / 2 − 17 here, before any
                // later column pass reads it.
                rt = new StringReader("886\r\n771\r\n664\r\n565\r\n474\r\n391\r\n316\r\n249\r\n190\r\n139\r\n96\r\n61\r\n34\r\n15\r\n4\r\n1\r\n8\r\n23\r\n46\r\n77\r\n116\r\n163\r\n218\r\n281\r\n352\r\n431\r\n518\r\n613\r\n716\r\n827\r\n946");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(this.Width / 2 - 17, buttons[Convert.ToInt32(txt)].Location.Y);
                // Left of centre: ring k's left column runs from its first number (2k − 1)² + 1 up
                // to its top-left corner (2k − 1)² + 2k, here 2 and 3. The list then adds ring 1's
                // bottom-left corner 9 and the outer rings' cells in the same column.
                for (int i = 2; i <= 3; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 34, buttons[i].Location.Y);
                rt = new StringReader("885\r\n770\r\n663\r\n564\r\n473\r\n390\r\n315\r\n248\r\n189\r\n138\r\n95\r\n60\r\n33\r\n14\r\n9\r\n24\r\n47\r\n78\r\n117\r\n164\r\n219\r\n282\r\n353\r\n432\r\n519\r\n614\r\n717\r\n828\r\n947");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 34, buttons[Convert.ToInt32(txt)].Location.Y);
                // Worked example with Width 980: the centre is 490 − 17 = 473. The row pass for 13
                // to 17 put button 13 two rows up, and this loop puts it two columns left, so it
                // ends at (405, 405), the top-left corner of ring 2.
                for (int i = 10; i <= 13; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 68, buttons[i].Location.Y);
                rt = new StringReader("884\r\n769\r\n662\r\n563\r\n472\r\n389\r\n314\r\n247\r\n188\r\n137\r\n94\r\n59\r\n32\r\n25\r\n48\r\n79\r\n118\r\n165\r\n220\r\n283\r\n354\r\n433\r\n520\r\n615\r\n718\r\n829\r\n948");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 68, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 26; i <= 31; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 102, buttons[i].Location.Y);
                rt = new StringReader("883\r\n768\r\n661\r\n562\r\n471\r\n388\r\n313\r\n246\r\n187\r\n136\r\n93\r\n58\r\n49\r\n80\r\n119\r\n166\r\n221\r\n284\r\n355\r\n434\r\n521\r\n616\r\n719\r\n830\r\n949");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 102, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 50; i <= 57; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 136, buttons[i].Location.Y);
                rt = new StringReader("882\r\n767\r\n660\r\n561\r\n470\r\n387\r\n312\r\n245\r\n186\r\n135\r\n92\r\n81\r\n120\r\n167\r\n222\r\n285\r\n356\r\n435\r\n522\r\n617\r\n720\r\n831\r\n950");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 136, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 82; i <= 91; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 170, buttons[i].Location.Y);
                rt = new StringReader("881\r\n766\r\n659\r\n560\r\n469\r\n386\r\n311\r\n244\r\n185\r\n134\r\n121\r\n168\r\n223\r\n286\r\n357\r\n436\r\n523\r\n618\r\n721\r\n832\r\n951");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 170, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 122; i <= 133; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 204, buttons[i].Location.Y);
                rt = new StringReader("880\r\n765\r\n658\r\n559\r\n468\r\n385\r\n310\r\n243\r\n184\r\n169\r\n224\r\n287\r\n358\r\n437\r\n524\r\n619\r\n722\r\n833\r\n952");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 204, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 170; i <= 183; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 238, buttons[i].Location.Y);
                rt = new StringReader("879\r\n764\r\n657\r\n558\r\n467\r\n384\r\n309\r\n242\r\n225\r\n288\r\n359\r\n438\r\n525\r\n620\r\n723\r\n834\r\n953");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 238, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 226; i <= 241; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 272, buttons[i].Location.Y);
                rt = new StringReader("878\r\n763\r\n656\r\n557\r\n466\r\n383\r\n308\r\n289\r\n360\r\n439\r\n526\r\n621\r\n724\r\n835\r\n954");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 272, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 290; i <= 307; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 306, buttons[i].Location.Y);
                rt = new StringReader("877\r\n762\r\n655\r\n556\r\n465\r\n382\r\n361\r\n440\r\n527\r\n622\r\n725\r\n836\r\n955");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 306, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 362; i <= 381; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 340, buttons[i].Location.Y);
                rt = new StringReader("876\r\n761\r\n654\r\n555\r\n464\r\n441\r\n528\r\n623\r\n726\r\n837\r\n956");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 340, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 442; i <= 463; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 374, buttons[i].Location.Y);
                rt = new StringReader("875\r\n760\r\n653\r\n554\r\n529\r\n624\r\n727\r\n838\r\n957");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 374, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 530; i <= 553; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 408, buttons[i].Location.Y);
                rt = new StringReader("874\r\n759\r\n652\r\n625\r\n728\r\n839\r\n958");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 408, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 626; i <= 651; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 442, buttons[i].Location.Y);
                rt = new StringReader("873\r\n758\r\n729\r\n840\r\n959");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 442, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 730; i <= 757; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 476, buttons[i].Location.Y);
                rt = new StringReader("841\r\n960\r\n872");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X - 476, buttons[Convert.ToInt32(txt)].Location.Y);
                // Left column of the outermost ring, 842 to 871, 510 px left of centre; its
                // bottom-left corner 961 is set next.
                for (int i = 842; i <= 871; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X - 510, buttons[i].Location.Y);
                buttons[961].Location = new Point(buttons[1].Location.X - 510, buttons[961].Location.Y);
                // Right of centre: ring k's right column runs from its top-right corner (2k − 1)²
                // + 4k down to (2k − 1)² + 6k, here 5 to 7.
                for (int i = 5; i <= 7; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 34, buttons[i].Location.Y);
                rt = new StringReader("887\r\n772\r\n665\r\n566\r\n475\r\n392\r\n317\r\n250\r\n191\r\n140\r\n97\r\n62\r\n35\r\n16\r\n22\r\n45\r\n76\r\n115\r\n162\r\n217\r\n280\r\n351\r\n430\r\n517\r\n612\r\n715\r\n826\r\n945");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 34, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 17; i <= 21; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 68, buttons[i].Location.Y);
                rt = new StringReader("888\r\n773\r\n666\r\n567\r\n476\r\n393\r\n318\r\n251\r\n192\r\n141\r\n98\r\n63\r\n36\r\n44\r\n75\r\n114\r\n161\r\n216\r\n279\r\n350\r\n429\r\n516\r\n611\r\n714\r\n825\r\n944");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 68, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 37; i <= 43; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 102, buttons[i].Location.Y);
                rt = new StringReader("889\r\n774\r\n667\r\n568\r\n477\r\n394\r\n319\r\n252\r\n193\r\n142\r\n99\r\n64\r\n74\r\n113\r\n160\r\n215\r\n278\r\n349\r\n428\r\n515\r\n610\r\n713\r\n824\r\n943");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 102, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 65; i <= 73; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 136, buttons[i].Location.Y);
                rt = new StringReader("890\r\n775\r\n668\r\n569\r\n478\r\n395\r\n320\r\n253\r\n194\r\n143\r\n100\r\n112\r\n159\r\n214\r\n277\r\n348\r\n427\r\n514\r\n609\r\n712\r\n823\r\n942");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 136, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 101; i <= 111; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 170, buttons[i].Location.Y);
                rt = new StringReader("891\r\n776\r\n669\r\n570\r\n479\r\n396\r\n321\r\n254\r\n195\r\n144\r\n158\r\n213\r\n276\r\n347\r\n426\r\n513\r\n608\r\n711\r\n822\r\n941");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 170, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 145; i <= 157; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 204, buttons[i].Location.Y);
                rt = new StringReader("892\r\n777\r\n670\r\n571\r\n480\r\n397\r\n322\r\n255\r\n196\r\n212\r\n275\r\n346\r\n425\r\n512\r\n607\r\n710\r\n821\r\n940");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 204, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 197; i <= 211; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 238, buttons[i].Location.Y);
                rt = new StringReader("893\r\n778\r\n671\r\n572\r\n481\r\n398\r\n323\r\n256\r\n274\r\n345\r\n424\r\n511\r\n606\r\n709\r\n820\r\n939");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 238, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 257; i <= 273; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 272, buttons[i].Location.Y);
                rt = new StringReader("894\r\n779\r\n672\r\n573\r\n482\r\n399\r\n324\r\n344\r\n423\r\n510\r\n605\r\n708\r\n819\r\n938");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 272, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 325; i <= 343; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 306, buttons[i].Location.Y);
                rt = new StringReader("895\r\n780\r\n673\r\n574\r\n483\r\n400\r\n422\r\n509\r\n604\r\n707\r\n818\r\n937");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 306, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 401; i <= 421; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 340, buttons[i].Location.Y);
                rt = new StringReader("896\r\n781\r\n674\r\n575\r\n484\r\n508\r\n603\r\n706\r\n817\r\n936");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 340, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 485; i <= 507; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 374, buttons[i].Location.Y);
                rt = new StringReader("897\r\n782\r\n675\r\n576\r\n602\r\n705\r\n816\r\n935");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 374, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 577; i <= 601; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 408, buttons[i].Location.Y);
                rt = new StringReader("898\r\n783\r\n676\r\n704\r\n815\r\n934");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 408, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 677; i <= 703; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 442, buttons[i].Location.Y);
                rt = new StringReader("899\r\n784\r\n814\r\n933");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 442, buttons[Convert.ToInt32(txt)].Location.Y);
                for (int i = 785; i <= 813; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 476, buttons[i].Location.Y);
                rt = new StringReader("900\r\n932");
                while ((txt = rt.ReadLine()) != null)
                    buttons[Convert.ToInt32(txt)].Location = new Point(buttons[1].Location.X + 476, buttons[Convert.ToInt32(txt)].Location.Y);
                // Right column of the outermost ring, 901 to 931. An index left out of every row
                // pass or every column pass keeps 0 on that axis. An index listed in two passes of
                // the same kind takes the later position, so moving a cell means editing the list
                // it is already in.
                for (int i = 901; i <= 931; i++)
                    buttons[i].Location = new Point(buttons[1].Location.X + 510, buttons[i].Location.Y);
            }
        }
        /// <summary>
        /// Handles all 961 grid buttons, with sender being the clicked one. It shows the button's
        /// value, marks it CadetBlue and records its index by stripping the 'buttons' prefix from
        /// its Name, so 'buttons37' appends '|37'. Clicking an already highlighted button appends
        /// its index a second time; undoing either entry then resets its colour even though the
        /// other entry remains.
        /// </summary>
        protected void Buttons_Click(object sender, System.EventArgs e)
        {
            Button BT = (Button)sender;
            if (privaza.Properties.Settings.Default.TWCN)
                LabelShow.Text = "點選數值：" + BT.Text;
            else
                LabelShow.Text = "点选数值：" + BT.Text;
            BT.BackColor = System.Drawing.Color.CadetBlue;
            Txtnum = Txtnum + "|" + BT.Name.Replace("buttons", "");
            ButtonBack.Visible = true;
        }
        private void ButtonBack_Click(object sender, System.EventArgs e)
        {
            // Reads the text after the last '|', which is the most recent index. Example: '|5|12'
            // has its last '|' at 2, giving Substring(3, 2) = '12'. The button is only visible
            // while Txtnum is non-empty, so a '|' is always present here.
            int i = Convert.ToInt32(Txtnum.Substring(Txtnum.LastIndexOf("|") + 1, Txtnum.Length - Txtnum.LastIndexOf("|") - 1));
            buttons[i].BackColor = System.Drawing.Color.Transparent;
            // The label returns to the 'none' caption, not to the previous click's value.
            if (privaza.Properties.Settings.Default.TWCN)
                LabelShow.Text = "點選數值：無";
            else
                LabelShow.Text = "点选数值：无";
            // Drops the last entry: '|5|12' becomes '|5', and '|5' becomes '', which hides the
            // button.
            Txtnum = Txtnum.Substring(0, Txtnum.LastIndexOf("|"));
            if (Txtnum == "") ButtonBack.Visible = false;
        }
        /// <summary>
        /// Captures the window by copying screen pixels at the form's location, so anything lying
        /// over the window at that moment is captured as well. The copy is taken before the dialog
        /// opens, so the dialog itself is not in the picture.
        /// </summary>
        private void ButtonSave_Click(object sender, System.EventArgs e)
        {
            Image img = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(img);
            g.CopyFromScreen(Location, new Point(0, 0), Size);
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1-based, and the array follows the Filter order JPG, PNG, BMP,
                // GIF, so index 2 saves PNG. The format comes from the chosen filter, not from the
                // typed extension; cancelling saves nothing.
                img.Save(SaveFileDialog.FileName, new[] { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Bmp, ImageFormat.Gif }[SaveFileDialog.FilterIndex - 1]);
            }
            // Both objects are released whether or not the user saved.
            g.Dispose();
            img.Dispose();
        }
        /// <summary>
        /// Standard disposal; the base call also disposes the child controls, including the grid
        /// buttons held by PanelD.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the controls with designer values for a layout 1080 px square, which Load then
        /// resizes. Both text boxes start at '1' and share TextBox_KeyPress. The window has no
        /// border, so PanelT's mouse handlers are what move it. The save dialog's Filter order is
        /// the order ButtonSave_Click maps to image formats.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Tools_江恩矩陣圖));
            this.PanelD = new Panel();
            this.PanelT = new Panel();
            this.ButtonSave = new Button();
            this.ButtonRun = new Button();
            this.ButtonBack = new Button();
            this.LabelShow = new Label();
            this.ButtonClose = new Button();
            this.TextBox2 = new TextBox();
            this.LabelTitle = new Label();
            this.TextBox1 = new TextBox();
            this.SaveFileDialog = new SaveFileDialog();
            this.PanelT.SuspendLayout();
            this.SuspendLayout();
            this.PanelD.BackColor = System.Drawing.Color.Transparent;
            this.PanelD.Location = new Point(0, 50);
            this.PanelD.Name = "PanelD";
            this.PanelD.Size = new Size(1080, 1030);
            this.PanelD.TabIndex = 0;
            this.PanelT.BackColor = System.Drawing.Color.SteelBlue;
            this.PanelT.Controls.Add(this.ButtonSave);
            this.PanelT.Controls.Add(this.ButtonRun);
            this.PanelT.Controls.Add(this.ButtonBack);
            this.PanelT.Controls.Add(this.LabelShow);
            this.PanelT.Controls.Add(this.ButtonClose);
            this.PanelT.Controls.Add(this.TextBox2);
            this.PanelT.Controls.Add(this.LabelTitle);
            this.PanelT.Controls.Add(this.TextBox1);
            this.PanelT.Dock = DockStyle.Top;
            this.PanelT.Location = new Point(0, 0);
            this.PanelT.Name = "PanelT";
            this.PanelT.Size = new Size(1080, 50);
            this.PanelT.TabIndex = 1;
            this.PanelT.MouseDown += this.PanelT_MouseDown;
            this.PanelT.MouseMove += this.PanelT_MouseMove;
            this.PanelT.MouseUp += this.PanelT_MouseUp;

            this.ButtonSave.BackgroundImage = ((Image)(resources.GetObject("ButtonSave.BackgroundImage")));
            this.ButtonSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.ButtonSave.FlatAppearance.BorderSize = 0;
            this.ButtonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSave.Location = new Point(993, 10);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new Size(30, 30);
            this.ButtonSave.TabIndex = 7;
            this.ButtonSave.UseVisualStyleBackColor = true;
            this.ButtonSave.Click += this.ButtonSave_Click;

            this.ButtonRun.BackgroundImage = ((Image)(resources.GetObject("ButtonRun.BackgroundImage")));
            this.ButtonRun.BackgroundImageLayout = ImageLayout.Stretch;
            this.ButtonRun.FlatAppearance.BorderSize = 0;
            this.ButtonRun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRun.Location = new Point(10, 10);
            this.ButtonRun.Name = "ButtonRun";
            this.ButtonRun.Size = new Size(30, 30);
            this.ButtonRun.TabIndex = 4;
            this.ButtonRun.UseVisualStyleBackColor = true;
            this.ButtonRun.Click += this.ButtonRun_Click;

            this.ButtonBack.BackgroundImage = ((Image)(resources.GetObject("ButtonBack.BackgroundImage")));
            this.ButtonBack.BackgroundImageLayout = ImageLayout.Stretch;
            this.ButtonBack.FlatAppearance.BorderSize = 0;
            this.ButtonBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBack.Location = new Point(574, 11);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new Size(30, 30);
            this.ButtonBack.TabIndex = 6;
            this.ButtonBack.UseVisualStyleBackColor = true;
            this.ButtonBack.Visible = false;
            this.ButtonBack.Click += this.ButtonBack_Click;

            this.LabelShow.AutoSize = true;
            this.LabelShow.Font = new System.Drawing.Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.LabelShow.ForeColor = System.Drawing.Color.Transparent;
            this.LabelShow.Location = new Point(610, 17);
            this.LabelShow.Name = "LabelShow";
            this.LabelShow.Size = new Size(105, 20);
            this.LabelShow.TabIndex = 5;
            this.LabelShow.Text = "點選數值：無";

            this.ButtonClose.BackgroundImage = ((Image)(resources.GetObject("ButtonClose.BackgroundImage")));
            this.ButtonClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.ButtonClose.FlatAppearance.BorderSize = 0;
            this.ButtonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonClose.Location = new Point(1038, 10);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new Size(30, 30);
            this.ButtonClose.TabIndex = 3;
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += this.ButtonClose_Click;

            this.TextBox2.Font = new System.Drawing.Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.TextBox2.Location = new Point(385, 12);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new Size(144, 29);
            this.TextBox2.TabIndex = 2;
            this.TextBox2.Text = "1";
            this.TextBox2.KeyPress += this.TextBox_KeyPress;

            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.LabelTitle.ForeColor = System.Drawing.Color.Transparent;
            this.LabelTitle.Location = new Point(50, 17);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new Size(329, 20);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "中心數值\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000增減數值";
            this.TextBox1.Font = new System.Drawing.Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.TextBox1.Location = new Point(129, 12);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(144, 29);
            this.TextBox1.TabIndex = 1;
            this.TextBox1.Text = "1";
            this.TextBox1.KeyPress += this.TextBox_KeyPress;

            this.SaveFileDialog.DefaultExt = "jpg";
            this.SaveFileDialog.FileName = "我的矩陣圖";
            this.SaveFileDialog.Filter = "JPG|*.jpg|PNG|*.png|BMP|*.bmp|GIF|*.gif";
            this.SaveFileDialog.Title = "矩陣圖儲存";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new Size(1080, 1080);
            this.Controls.Add(this.PanelT);
            this.Controls.Add(this.PanelD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Tools_江恩矩陣圖";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tools_江恩矩陣圖";
            this.Load += this.Tools_江恩矩陣圖_Load;
            this.PanelT.ResumeLayout(false);
            this.PanelT.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
