/*
 * Exercises Tools_江恩幾何工具 through its private fields and handlers by reflection, and also tests the
 * static triangle helpers on Tool. Clicks are simulated by moving the real cursor and raising
 * MouseClick, so the form reads positions from the screen. The test relies on PrintBase's top-left
 * corner sitting at screen (50,0). System dialogs opened by the form are closed by 確定對話框, and
 * MessageTW titles are captured with 測試輔助.回應訊息.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class 江恩幾何工具Tests
    {
        const BindingFlags 私有 = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a private instance field declared on the object's own type; a wrong name makes
        /// GetField return null, and GetValue then throws.
        /// </summary>
        static T 欄位<T>(object o, string 名) => (T)o.GetType().GetField(名, 私有).GetValue(o);

        /// <summary>
        /// 執行動作；其間出現的系統對話框（開檔、存檔、選色）顯示一秒後按下其確定鈕
        /// （Mono 的檔案對話框在縮圖尚未做完時關閉會卡住）。
        /// </summary>
        static void 確定對話框(Action 動作)
        {
            var 出現 = new System.Collections.Generic.Dictionary<Form, DateTime>();
            // A Windows Forms timer ticks on the UI thread, so it keeps running while a modal
            // dialog's message loop is active inside 動作.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    IButtonControl 鈕 = f.AcceptButton ?? 確定鈕(f);
                    // Only visible forms from the System.Windows.Forms namespace that have an
                    // accept button or an OK button are handled; forms from other namespaces are
                    // left alone.
                    if (!f.Visible || f.GetType().Namespace != "System.Windows.Forms" || 鈕 == null) continue;
                    // The first tick only records when the dialog was seen. The click comes on a
                    // later tick once more than one second has passed, and the entry is removed so
                    // that a dialog shown again is timed afresh.
                    if (!出現.ContainsKey(f)) 出現[f] = DateTime.Now;
                    else if (DateTime.Now - 出現[f] > TimeSpan.FromSeconds(1)) { 出現.Remove(f); 鈕.PerformClick(); }
                }
            };
            t.Start();
            try { 動作(); }
            finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>
        /// Depth-first search for a Button whose text is exactly OK; returns null when none exists.
        /// </summary>
        static Button 確定鈕(Control c) =>
            c.Controls.Cast<Control>().Select(x => x is Button && x.Text == "OK" ? (Button)x : 確定鈕(x)).FirstOrDefault(b => b != null);

        /// <summary>
        /// 指標移到畫面 (x, y) 後在 PrintBase 上點一下（經由事件，故掛上的處理常式都會執行）。
        /// </summary>
        static void 點(Control PrintBase, int x, int y)
        {
            // The event args carry (0,0), so the form's handler is expected to take the position
            // from Cursor.Position.
            Cursor.Position = new Point(x, y);
            typeof(Control).GetMethod("OnMouseClick", 私有).Invoke(PrintBase, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        [Fact]
        public void 開圖兩次後逐點點選_點依X排序_工具逐步啟用_存圖與禁用色()
        {
            Properties.Settings.Default.TWCN = true;
            string 圖 = Path.Combine(測試輔助.暫存資料夾(), "圖.png");
            using (Bitmap b = new Bitmap(400, 300)) b.Save(圖);
            Tools_江恩幾何工具 form = new Tools_江恩幾何工具();
            欄位<OpenFileDialog>(form, "OpenFileDialog").FileName = 圖;
            確定對話框(() => { form.Show(); 欄位<Button>(form, "ButtonOpen").PerformClick(); });
            PictureBox PrintBase = 欄位<PictureBox>(form, "PrintBase");
            // The 50-pixel offset explains the click math: screen (350,100) becomes point
            // (300,100).
            Assert.Equal(new Point(50, 0), PrintBase.PointToScreen(Point.Empty));

            // After one click only Points1 is set; Points2.X stays at -1.
            點(PrintBase, 350, 100);
            Assert.Equal(new Point(300, 100), 欄位<Point>(form, "Points1"));
            Assert.Equal(-1, 欄位<Point>(form, "Points2").X);
            點(PrintBase, 150, 200);
            點(PrintBase, 250, 250);
            // Clicks at X 300, 100 and 200 are stored ordered by X: (100,200), (200,250),
            // (300,100).
            Assert.Equal(new[] { new Point(100, 200), new Point(200, 250), new Point(300, 100) },
                new[] { 欄位<Point>(form, "Points1"), 欄位<Point>(form, "Points2"), 欄位<Point>(form, "Points3") });
            Assert.False(欄位<Button>(form, "Button價格比例圖").Enabled);
            Assert.True(欄位<Button>(form, "Button旁心").Enabled);
            // A fourth click at (150,50) slots in second by X and changes which buttons are
            // enabled: 旁心 turns off and 面積延展觀測 turns on.
            點(PrintBase, 200, 50);
            Assert.Equal(new Point(150, 50), 欄位<Point>(form, "Points2"));
            Assert.False(欄位<Button>(form, "Button旁心").Enabled);
            Assert.True(欄位<Button>(form, "Button面積延展觀測").Enabled);

            // 放大鏡在畫面角落不出錯；存圖為 PrintBase 的畫面。
            Cursor.Position = new Point(0, 0);
            // Picks the parameterless overload of PrintBase_MouseMove; with the cursor at (0,0),
            // outside PrintBase, the call must not throw.
            typeof(Tools_江恩幾何工具).GetMethod("PrintBase_MouseMove", 私有, null, new Type[0], null).Invoke(form, null);
            string 存 = Path.Combine(Path.GetDirectoryName(圖), "存.png");
            欄位<SaveFileDialog>(form, "SaveFileDialog").FileName = 存;
            確定對話框(() => 欄位<Button>(form, "ButtonSave").PerformClick());
            // The saved image must have the same size as PrintBase.
            using (Image 存圖 = Image.FromFile(存)) Assert.Equal(PrintBase.Size, 存圖.Size);

            PictureBox PP1 = 欄位<PictureBox>(form, "PP1");
            Color 原色 = PP1.BackColor;
            欄位<ColorDialog>(form, "ColorDialog").Color = Color.Fuchsia;
            // PP_Click opens the colour dialog and 確定對話框 accepts Fuchsia; the form then answers
            // with a Wrong Color message and keeps PP1's colour.
            var 標題 = 測試輔助.回應訊息(() => 確定對話框(() => typeof(Tools_江恩幾何工具).GetMethod("PP_Click", 私有).Invoke(form, new object[] { PP1, EventArgs.Empty })));
            Assert.Equal(new[] { "Wrong Color" }, 標題);
            Assert.Equal(原色, PP1.BackColor);

            // 同 X 的點依點選先後排列；自選比例不是數值、幾何比例為負時，工具不畫也不出錯。
            欄位<Button>(form, "ButtonClear").PerformClick();
            點(PrintBase, 350, 100);
            點(PrintBase, 350, 200);
            // Equal X values keep click order: (300,100) comes before (300,200).
            Assert.Equal(new[] { new Point(300, 100), new Point(300, 200) }, new[] { 欄位<Point>(form, "Points1"), 欄位<Point>(form, "Points2") });
            欄位<TextBox>(form, "TextBox1").Text = ".";
            // These clicks have no asserts; the test passes as long as neither one throws.
            欄位<Button>(form, "Button價格比例圖").PerformClick();
            欄位<TextBox>(form, "TextBox1").Text = "-0.5";
            欄位<Button>(form, "Button價格幾何比例圖").PerformClick();
            欄位<Button>(form, "ButtonClear").PerformClick();
            點(PrintBase, 350, 100);
            點(PrintBase, 150, 200);
            點(PrintBase, 150, 50);
            // (100,200) stays ahead of (100,50) because it was clicked first.
            Assert.Equal(new[] { new Point(100, 200), new Point(100, 50), new Point(300, 100) },
                new[] { 欄位<Point>(form, "Points1"), 欄位<Point>(form, "Points2"), 欄位<Point>(form, "Points3") });
            form.Close();
        }

        [Fact]
        public void 三角形各心_面積_角度()
        {
            // 直角三角形 A(100,50)、B(118,50)、C(100,74)：三邊 18、24、30。
            Point A = new Point(100, 50), B = new Point(118, 50), C = new Point(100, 74);
            // Expected values: (106,56) is 6 from both legs, the inradius (18+24-30)/2; (109,62)
            // is the midpoint of the hypotenuse; (106,58) is the mean of the three vertices; and
            // (136,86) is 36 from the lines of both legs, which is 216/(36-30).
            Assert.Equal(new Point(106, 56), Tool.TriangleA(A, B, C));
            Assert.Equal(new Point(109, 62), Tool.TriangleB(A, B, C));
            Assert.Equal(new Point(106, 58), Tool.TriangleC(A, B, C));
            Assert.Equal(new Point(136, 86), Tool.TriangleE(A, B, C));
            // 216 is 18*24/2.
            Assert.Equal(216, Tool.AreaN(A, B, C));
            // The first argument is the vertex. At A the legs meet at 90 degrees, at B the angle
            // has tangent 24/18, and a zero-length side gives 0.
            Assert.Equal(90, Tool.Angle(A, B, C), 6);
            Assert.Equal(Math.Atan2(24, 18) * 180 / Math.PI, Tool.Angle(B, A, C), 6);
            Assert.Equal(0, Tool.Angle(A, A, C));
        }
    }
}
