/*
 * A Windows Forms tool window lets the user pick up to four points on the PrintBase picture with
 * the mouse, then draws marks for them. Each click on PrintBase fills the next empty slot among
 * Points1 to Points4 and re-sorts the picked points from left to right by X. It then redraws the
 * circles, connecting lines and A to D letters through the shared field g, and turns on the tool
 * buttons and inputs that suit the number of points now held. Moving the mouse over PrintBase
 * shows the cursor's screen position and a 44-pixel capture around it in PPP. PP1 and NumUpDown1
 * set the colour and size of every mark, and PP_Click refuses Fuchsia for either swatch.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


namespace privaza
{
    public partial class Tools_江恩幾何工具 : Form
    {
        /// <summary>
        /// PrintBase_MouseClick draws every mark through this field and never creates it, so it has
        /// to exist before the first click. PrintBase_MouseMove declares its own local g, which
        /// leaves this one untouched.
        /// </summary>
        Graphics g;
        /// <summary>
        /// These are the picked points: the cursor's screen position with X moved 50 to the left
        /// and Y unchanged. A negative X marks a slot as still empty, and the slots fill in order
        /// from 1 to 4. After each pick they are re-sorted so that Points1 is the leftmost and each
        /// next point lies at the same X or further right.
        /// </summary>
        Point Points1, Points2, Points3, Points4;

        private OpenFileDialog OpenFileDialog;
        private SaveFileDialog SaveFileDialog;
        private ColorDialog ColorDialog;
        private Panel PanelBase;
        /// <summary>
        /// Its value is both the pen width of the point marks and their scale. Each mark is a
        /// circle 8 times this value across, so a value of 2 draws a 16-pixel circle with a 2-pixel
        /// pen.
        /// </summary>
        private NumericUpDown NumUpDown1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        /// <summary>
        /// Shows the 44 by 44 screen capture around the cursor, replaced on every mouse move over
        /// PrintBase.
        /// </summary>
        private PictureBox PPP;
        private Button ButtonClear;
        /// <summary>
        /// Its BackColor is the colour of all the circles, lines and letters drawn in
        /// PrintBase_MouseClick. PP_Click is what changes it.
        /// </summary>
        private PictureBox PP1;
        private Label LabelColor;
        private Button ButtonSave;
        private Label LabelPoint;
        /// <summary>
        /// Clicks on this picture pick the points, and mouse moves over it refresh the capture in
        /// PPP.
        /// </summary>
        private PictureBox PrintBase;
        private Button Button外心;
        private Button Button內心;
        private Button Button垂心;
        private Button ButtonOpen;
        private NumericUpDown NumUpDown2;
        /// <summary>
        /// Second swatch, set by PP_Click. LabelColor lists it with NumUpDown2 under the
        /// computed-colour heading, beside the point colour and size.
        /// </summary>
        private PictureBox PP2;
        private Button Button價格距離幾何比例圖;
        private Button Button距離幾何比例圖;
        private Button Button價格幾何比例圖;
        private Button Button價格距離比例圖;
        private Button Button距離比例圖;
        private Button Button價格比例圖;
        private PictureBox pictureBox3;
        private CheckBox 距離Check6;
        private CheckBox 距離Check5;
        private CheckBox 距離Check4;
        private CheckBox 距離Check3;
        private CheckBox 距離Check2;
        private CheckBox 距離Check1;
        private TextBox TextBox2;
        private TextBox TextBox1;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox7;
        private Button Button角度差異;
        private Button Button平行線;
        private Button Button反射線;
        private PictureBox pictureBox8;
        private TextBox TextBox3;
        private Label Label角度差異;
        private Button Button相對角度;
        private Button Button絕對角度;
        private CheckBox 角度Check6;
        private CheckBox 角度Check5;
        private CheckBox 角度Check4;
        private CheckBox 角度Check3;
        private CheckBox 角度Check2;
        private CheckBox 角度Check1;
        private TextBox TextBox5;
        private TextBox TextBox4;
        private Button Button旁心;
        private Button Button重心;
        private Label Label距離幾何;
        private Label Label角度;
        private RadioButton Radio垂心;
        private RadioButton Radio旁心;
        private RadioButton Radio重心;
        private RadioButton Radio外心;
        private RadioButton Radio內心;
        private Button Button相連走勢比對;
        private Button Button歐拉線;
        private Button Button面積延展觀測;
        private Button Button面積計算;
        private PictureBox pictureBox9;
        private Button ButtonClose;
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗體設計工具產生的程式碼
        /// <summary>
        /// InitializeComponent builds all the controls declared above. Every handler here reads
        /// them, so it must run before anything else.
        /// </summary>
        public Tools_江恩幾何工具()
        {
            //
            // Windows 窗體設計工具支援的必要項
            //
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The captions are rewritten first, and then the Open button is clicked in code, so its
        /// handler runs once as soon as the form loads.
        /// </summary>
        private void Tools_江恩幾何工具_Load(object sender, EventArgs e)
        {
            // Only when TWCN is false are the captions replaced with simplified characters.
            // Otherwise the captions set in the designer stay as they are.
            if (Properties.Settings.Default.TWCN == false)
            {
                // The "\n\n" splits the label into two rows: point colour and size on top,
                // computed colour and size below.
                this.LabelColor.Text = "[点位色]　　　[Size]\n\n[运算色]　　　[Size]";
                this.Label角度差異.Text = "角度差异起算值";
                this.Label距離幾何.Text = "自选";
                this.Label角度.Text = "自选";
                this.Button價格比例圖.Text = "价格比例图";
                this.Button距離比例圖.Text = "距离比例图";
                this.Button價格距離比例圖.Text = "价格距离比例图";
                this.Button價格幾何比例圖.Text = "价格几何比例图";
                this.Button距離幾何比例圖.Text = "距离几何比例图";
                this.Button價格距離幾何比例圖.Text = "价格距离几何比例图";
                this.Button反射線.Text = "反射线";
                this.Button平行線.Text = "平行线";
                this.Button角度差異.Text = "角度差异";
                this.Button絕對角度.Text = "绝对角度";
                this.Button相對角度.Text = "相对角度";
                this.Button面積計算.Text = "面积计算";
                this.Button歐拉線.Text = "欧拉线";
                this.Button相連走勢比對.Text = "相连走势比对";
                this.Button面積延展觀測.Text = "面积延展观测";
            }

            // PerformClick raises the button's Click event as if the user had pressed it, after
            // the captions above are in place.
            this.ButtonOpen.PerformClick();
        }

        /// <summary>
        /// Both swatches share this handler. The sender's Name decides which one takes the colour,
        /// and any sender not named PP1 colours PP2. Cancelling the dialog changes nothing.
        /// </summary>
        private void PP_Click(object sender, EventArgs e)
        {
            var PP = (PictureBox)sender;
            if (this.ColorDialog.ShowDialog() == DialogResult.OK)
            {
                // Only a colour equal to Color.Fuchsia is refused. In that case neither swatch
                // changes, and the message below is shown instead.
                if (this.ColorDialog.Color != Color.Fuchsia)
                {
                    if (PP.Name == "PP1")
                    {
                        this.PP1.BackColor = this.ColorDialog.Color;
                    }
                    else
                    {
                        this.PP2.BackColor = this.ColorDialog.Color;
                    }
                }
                else
                {
                    // The message travels through the MessageTW setting, which is written before
                    // the MessageTW form is created. TWCN picks the traditional or simplified
                    // text, and the fields are separated by '|'.
                    if (Properties.Settings.Default.TWCN == true)
                        Properties.Settings.Default.MessageTW = "1|Wrong Color|Fuchsia系列色屬於非法定色\n\n請重新選定其它色彩|確定||訊息告知";
                    else
                        Properties.Settings.Default.MessageTW = "1|Wrong Color|Fuchsia系列色属于非法定色\n\n请重新选定其它色彩|确定||訊息告知";
                    Form F = new MessageTW();
                    // ShowDialog is modal, so this handler waits here until the message is closed.
                    F.ShowDialog();
                }
            }
        }

        /// <summary>
        /// This filters keys typed into the value text boxes. Only digits, backspace and
        /// '.' pass. TextBox3 also accepts '-' because the angle difference start value may be
        /// negative.
        /// </summary>
        private void TextShow_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The box is recognised by its Name, so TextBox3 gets the wider key set only while its
            // Name stays "TextBox3". Setting Handled to true drops the key before the box sees it.
            var textbox = (TextBox)sender;
            if (textbox.Name != "TextBox3")
            {
                // The keys are checked one at a time and never by position, so '.' can repeat, and
                // in TextBox3 '-' can be typed anywhere. The non-short-circuit & and | just run
                // every plain comparison.
                if ((e.KeyChar >= '0' & e.KeyChar <= '9') | e.KeyChar == (char)Keys.Back | e.KeyChar == '.')
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            else
            {
                if ((e.KeyChar >= '0' & e.KeyChar <= '9') | e.KeyChar == (char)Keys.Back | e.KeyChar == '.' | e.KeyChar == '-')
                    e.Handled = false;
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// A ratio or angle box can be drawn from when it is blank or holds a number. The filter
        /// above still lets text such as "." or "1.2.3" through, and a pasted ratio may be
        /// negative, which a tool that takes its square root cannot use.
        /// </summary>
        private bool 自選可用(TextBox textbox, bool 開根號)
        {
            double 值;
            // && binds tighter than ||, so a blank or whitespace-only box passes at once.
            // Otherwise the text must parse, and when 開根號 is true the value must not be negative.
            // For example, "-4" gives true when 開根號 is false but false when a square root will be
            // taken. "." fails to parse and gives false. TryParse reads the untrimmed text, and
            // its default style already allows surrounding spaces.
            return textbox.Text.Trim() == "" || double.TryParse(textbox.Text, out 值) && !(開根號 && 值 < 0);
        }

        private void ButtonClose_Click(object sender, EventArgs e) { Close(); }

        private void PrintBase_MouseMove(object sender, MouseEventArgs e)
        {
            // Forwards to the parameterless overload, which reads Cursor.Position rather than e.
            // The label therefore shows screen coordinates, not positions inside PrintBase.
            PrintBase_MouseMove();
        }

        /// <summary>
        /// Each call builds a fresh 44 by 44 bitmap from the screen square centred on the cursor
        /// and swaps it into PPP.
        /// </summary>
        private void PrintBase_MouseMove()
        {
            LabelPoint.Text = "[Mouse]：" +
                Cursor.Position.X.ToString() + "．" +
                Cursor.Position.Y.ToString();
            Image MyImage = new Bitmap(44, 44);
            // This local g hides the field g, so the capture never draws on the surface used for
            // the point marks.
            Graphics g = Graphics.FromImage(MyImage);
            // Near a screen edge only the part of the square on the screen is copied; the rest
            // stays blank.
            Point 游標 = Cursor.Position;
            Rectangle 方塊 = Rectangle.Intersect(new Rectangle(游標.X - 22, 游標.Y - 22, 44, 44), SystemInformation.VirtualScreen);
            if (!方塊.IsEmpty)
                g.CopyFromScreen(方塊.Location, new Point(方塊.X - 游標.X + 22, 方塊.Y - 游標.Y + 22), 方塊.Size);
            g.Dispose();
            // The square shown before is released once the new one has taken its place.
            Image 舊圖 = this.PPP.BackgroundImage;
            this.PPP.BackgroundImage = MyImage;
            if (舊圖 != null) 舊圖.Dispose();
        }

        /// <summary>
        /// Each click fills only the first empty slot, so one click adds one point. Once Points4
        /// holds a point, no branch matches and further clicks draw nothing. The stored position
        /// comes from the screen cursor, not from the click's coordinates on the control.
        /// </summary>
        private void PrintBase_MouseClick(object sender, MouseEventArgs e)
        {
            if (Points1.X < 0)
            {
                Points1 = new Point(Cursor.Position.X - 50, Cursor.Position.Y);
                // The circle is centred on the point. Its box starts 4 sizes up and left and is 8
                // sizes wide, so a size of 3 draws a 24-pixel circle whose box starts 12 pixels up
                // and left of the point.
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value),
                    Points1.X - (float)NumUpDown1.Value * 4,
                    Points1.Y - (float)NumUpDown1.Value * 4,
                    (float)NumUpDown1.Value * 8,
                    (float)NumUpDown1.Value * 8);
                // A is written 20 pixels left of its point and 10 above it, beside the circle.
                // PrintBase is not repainted for the first point, so this mark goes over whatever
                // the picture already shows.
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                    Points1.X - 20, Points1.Y - 10);
            }
            else if (Points2.X < 0)
            {
                // From the second pick on, PrintBase is repainted and every mark is drawn again
                // from the sorted points, because sorting can move the letters to different
                // points.
                this.PrintBase.Refresh();
                Points2 = new Point(Cursor.Position.X - 50, Cursor.Position.Y);
                // Between them, the two branches below cover the equal, smaller and larger cases,
                // so these zero defaults are always replaced.
                Point PTA = new Point(0, 0), PTB = new Point(0, 0);
                // The points are reordered by X so that A is always the leftmost. Every later line
                // and label depends on this left-to-right order. On equal X the first pick stays A.
                if (Points1.X <= Points2.X)
                {
                    PTA = Points1;
                    PTB = Points2;
                }
                else if (Points2.X < Points1.X)
                {
                    PTA = Points2;
                    PTB = Points1;
                }
                Points1 = PTA;
                Points2 = PTB;
                // DoEvents lets pending window messages be handled before the new marks are drawn.
                System.Windows.Forms.Application.DoEvents();
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value),
                    Points1.X - (float)NumUpDown1.Value * 4,
                    Points1.Y - (float)NumUpDown1.Value * 4,
                    (float)NumUpDown1.Value * 8,
                    (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value),
                    Points2.X - (float)NumUpDown1.Value * 4,
                    Points2.Y - (float)NumUpDown1.Value * 4,
                    (float)NumUpDown1.Value * 8,
                    (float)NumUpDown1.Value * 8);
                // Segment AB uses the same pen as the circles.
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                    Points1.X - 20, Points1.Y - 10);
                // B goes 25 pixels above its point when it is higher on screen than A (smaller Y),
                // and 10 below otherwise, so the letter sits away from segment AB. When the Y
                // values are equal, the letter goes below.
                if (Points2.Y < Points1.Y)
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points2.X - 5, Points2.Y - 25);
                else
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points2.X - 5, Points2.Y + 10);
                // With two points, these become usable: the six ratio buttons, the reflection line
                // and both angle buttons, the twelve check boxes, and the custom-value boxes
                // TextBox1, TextBox2, TextBox4 and TextBox5.
                this.Button價格比例圖.Enabled = true;
                this.Button距離比例圖.Enabled = true;
                this.Button價格距離比例圖.Enabled = true;
                this.Button價格幾何比例圖.Enabled = true;
                this.Button距離幾何比例圖.Enabled = true;
                this.Button價格距離幾何比例圖.Enabled = true;
                this.距離Check1.Enabled = true;
                this.距離Check2.Enabled = true;
                this.距離Check3.Enabled = true;
                this.距離Check4.Enabled = true;
                this.距離Check5.Enabled = true;
                this.距離Check6.Enabled = true;
                this.TextBox1.Enabled = true;
                this.TextBox2.Enabled = true;
                this.Button反射線.Enabled = true;
                this.Button絕對角度.Enabled = true;
                this.Button相對角度.Enabled = true;
                this.角度Check1.Enabled = true;
                this.角度Check2.Enabled = true;
                this.角度Check3.Enabled = true;
                this.角度Check4.Enabled = true;
                this.角度Check5.Enabled = true;
                this.角度Check6.Enabled = true;
                this.TextBox4.Enabled = true;
                this.TextBox5.Enabled = true;
            }
            else if (Points3.X < 0)
            {
                this.PrintBase.Refresh();
                Points3 = new Point(Cursor.Position.X - 50, Cursor.Position.Y);
                // Every ordering, ties included, satisfies one of the six conditions below, so
                // these zero defaults never survive.
                Point PTA = new Point(0, 0), PTB = new Point(0, 0), PTC = new Point(0, 0);
                // Each branch matches one of the six possible X orderings of three points. Of two
                // points with equal X, the one picked earlier comes first.
                if (Points1.X <= Points2.X & Points1.X <= Points3.X & Points2.X <= Points3.X)
                {
                    PTA = Points1;
                    PTB = Points2;
                    PTC = Points3;
                }
                else if (Points1.X <= Points3.X & Points1.X <= Points2.X & Points3.X < Points2.X)
                {
                    PTA = Points1;
                    PTB = Points3;
                    PTC = Points2;
                }
                else if (Points2.X < Points1.X & Points2.X <= Points3.X & Points1.X <= Points3.X)
                {
                    PTA = Points2;
                    PTB = Points1;
                    PTC = Points3;
                }
                else if (Points2.X <= Points3.X & Points2.X < Points1.X & Points3.X < Points1.X)
                {
                    PTA = Points2;
                    PTB = Points3;
                    PTC = Points1;
                }
                else if (Points3.X < Points1.X & Points3.X < Points2.X & Points1.X <= Points2.X)
                {
                    PTA = Points3;
                    PTB = Points1;
                    PTC = Points2;
                }
                else if (Points3.X < Points2.X & Points3.X < Points1.X & Points2.X < Points1.X)
                {
                    PTA = Points3;
                    PTB = Points2;
                    PTC = Points1;
                }
                Points1 = PTA;
                Points2 = PTB;
                Points3 = PTC;
                System.Windows.Forms.Application.DoEvents();
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value),
                    Points1.X - (float)NumUpDown1.Value * 4,
                    Points1.Y - (float)NumUpDown1.Value * 4,
                    (float)NumUpDown1.Value * 8,
                    (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value),
                    Points2.X - (float)NumUpDown1.Value * 4,
                    Points2.Y - (float)NumUpDown1.Value * 4,
                    (float)NumUpDown1.Value * 8,
                    (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value),
                    Points3.X - (float)NumUpDown1.Value * 4,
                    Points3.Y - (float)NumUpDown1.Value * 4,
                    (float)NumUpDown1.Value * 8,
                    (float)NumUpDown1.Value * 8);
                // Only A to B and B to C are joined; no line closes the path from C back to A.
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                    Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points2.X - 5, Points2.Y - 25);
                else
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points2.X - 5, Points2.Y + 10);
                // C is placed above or below by comparing it with B, not with A.
                if (Points3.Y < Points2.Y)
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points3.X - 5, Points3.Y - 25);
                else
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points3.X - 5, Points3.Y + 10);
                // A third point switches the form to the three-point tools. Every control enabled
                // at two points is turned off, and the four custom-value boxes are emptied, so
                // values typed for two points do not carry over. The eight triangle buttons,
                // including Button平行線 and Button面積計算, are then turned on.
                this.Button價格比例圖.Enabled = false;
                this.Button距離比例圖.Enabled = false;
                this.Button價格距離比例圖.Enabled = false;
                this.Button價格幾何比例圖.Enabled = false;
                this.Button距離幾何比例圖.Enabled = false;
                this.Button價格距離幾何比例圖.Enabled = false;
                this.距離Check1.Enabled = false;
                this.距離Check2.Enabled = false;
                this.距離Check3.Enabled = false;
                this.距離Check4.Enabled = false;
                this.距離Check5.Enabled = false;
                this.距離Check6.Enabled = false;
                this.TextBox1.Enabled = false;
                this.TextBox2.Enabled = false;
                this.Button反射線.Enabled = false;
                this.Button絕對角度.Enabled = false;
                this.Button相對角度.Enabled = false;
                this.角度Check1.Enabled = false;
                this.角度Check2.Enabled = false;
                this.角度Check3.Enabled = false;
                this.角度Check4.Enabled = false;
                this.角度Check5.Enabled = false;
                this.角度Check6.Enabled = false;
                this.TextBox4.Enabled = false;
                this.TextBox5.Enabled = false;
                this.TextBox1.Text = "";
                this.TextBox2.Text = "";
                this.TextBox4.Text = "";
                this.TextBox5.Text = "";
                this.Button內心.Enabled = true;
                this.Button外心.Enabled = true;
                this.Button重心.Enabled = true;
                this.Button垂心.Enabled = true;
                this.Button旁心.Enabled = true;
                this.Button平行線.Enabled = true;
                this.Button面積計算.Enabled = true;
                this.Button歐拉線.Enabled = true;
            }
            else if (Points4.X < 0)
            {
                this.PrintBase.Refresh();
                Points4 = new Point(Cursor.Position.X - 50, Cursor.Position.Y);
                Point PTA = new Point(0, 0);
                Point PTB = new Point(0, 0);
                Point PTC = new Point(0, 0);
                // Every slot is filled below, because one of the four X values always equals the
                // minimum, and then one of the remaining three does too.
                Point PTD = new Point(0, 0);
                // This finds the leftmost point with 各點X.Min(), then the leftmost of the three
                // left over, then orders the last two by comparing them directly. When X values
                // are equal, the first point tested that matches the minimum wins.
                int[] 各點X = new int[] { Points1.X, Points2.X, Points3.X, Points4.X };
                // For example, with X values 40, 10, 30 and 10, Points2 is the first to match the
                // minimum 10 and becomes A. From {40, 30, 10}, Points4 matches and becomes B.
                // Because 40 < 30 is false, Points3 becomes C and Points1 becomes D.
                if (Points1.X == 各點X.Min())
                {
                    PTA = Points1;
                    // 各點X is rebuilt without the point just taken, so the next Min() picks the
                    // second-leftmost point.
                    各點X = new int[] { Points2.X, Points3.X, Points4.X };
                    if (Points2.X == 各點X.Min())
                    {
                        PTB = Points2;
                        // The strict < means that when the last two have equal X, the point tested
                        // second comes third. For example, if Points3.X equals Points4.X, Points4
                        // becomes C.
                        if (Points3.X < Points4.X)
                        {
                            PTC = Points3;
                            PTD = Points4;
                        }
                        else
                        {
                            PTC = Points4;
                            PTD = Points3;
                        }
                    }
                    else if (Points3.X == 各點X.Min())
                    {
                        PTB = Points3;
                        if (Points2.X < Points4.X)
                        {
                            PTC = Points2;
                            PTD = Points4;
                        }
                        else
                        {
                            PTC = Points4;
                            PTD = Points2;
                        }
                    }
                    else if (Points4.X == 各點X.Min())
                    {
                        PTB = Points4;
                        if (Points2.X < Points3.X)
                        {
                            PTC = Points2;
                            PTD = Points3;
                        }
                        else
                        {
                            PTC = Points3;
                            PTD = Points2;
                        }
                    }
                }
                else if (Points2.X == 各點X.Min())
                {
                    PTA = Points2;
                    各點X = new int[] { Points1.X, Points3.X, Points4.X };
                    if (Points1.X == 各點X.Min())
                    {
                        PTB = Points1;
                        if (Points3.X < Points4.X)
                        {
                            PTC = Points3;
                            PTD = Points4;
                        }
                        else
                        {
                            PTC = Points4;
                            PTD = Points3;
                        }
                    }
                    else if (Points3.X == 各點X.Min())
                    {
                        PTB = Points3;
                        if (Points1.X < Points4.X)
                        {
                            PTC = Points1;
                            PTD = Points4;
                        }
                        else
                        {
                            PTC = Points4;
                            PTD = Points1;
                        }
                    }
                    else if (Points4.X == 各點X.Min())
                    {
                        PTB = Points4;
                        if (Points1.X < Points3.X)
                        {
                            PTC = Points1;
                            PTD = Points3;
                        }
                        else
                        {
                            PTC = Points3;
                            PTD = Points1;
                        }
                    }
                }
                else if (Points3.X == 各點X.Min())
                {
                    PTA = Points3;
                    各點X = new int[] { Points1.X, Points2.X, Points4.X };
                    if (Points1.X == 各點X.Min())
                    {
                        PTB = Points1;
                        if (Points2.X < Points4.X)
                        {
                            PTC = Points2;
                            PTD = Points4;
                        }
                        else
                        {
                            PTC = Points4;
                            PTD = Points2;
                        }
                    }
                    else if (Points2.X == 各點X.Min())
                    {
                        PTB = Points2;
                        if (Points1.X < Points4.X)
                        {
                            PTC = Points1;
                            PTD = Points4;
                        }
                        else
                        {
                            PTC = Points4;
                            PTD = Points1;
                        }
                    }
                    else if (Points4.X == 各點X.Min())
                    {
                        PTB = Points4;
                        if (Points1.X < Points2.X)
                        {
                            PTC = Points1;
                            PTD = Points2;
                        }
                        else
                        {
                            PTC = Points2;
                            PTD = Points1;
                        }
                    }
                }
                else if (Points4.X == 各點X.Min())
                {
                    PTA = Points4;
                    各點X = new int[] { Points1.X, Points2.X, Points3.X };
                    if (Points1.X == 各點X.Min())
                    {
                        PTB = Points1;
                        if (Points2.X < Points3.X)
                        {
                            PTC = Points2;
                            PTD = Points3;
                        }
                        else
                        {
                            PTC = Points3;
                            PTD = Points2;
                        }
                    }
                    else if (Points2.X == 各點X.Min())
                    {
                        PTB = Points2;
                        if (Points1.X < Points3.X)
                        {
                            PTC = Points1;
                            PTD = Points3;
                        }
                        else
                        {
                            PTC = Points3;
                            PTD = Points1;
                        }
                    }
                    else if (Points3.X == 各點X.Min())
                    {
                        PTB = Points3;
                        if (Points1.X < Points2.X)
                        {
                            PTC = Points1;
                            PTD = Points2;
                        }
                        else
                        {
                            PTC = Points2;
                            PTD = Points1;
                        }
                    }
                }
                Points1 = PTA;
                Points2 = PTB;
                Points3 = PTC;
                Points4 = PTD;
                System.Windows.Forms.Application.DoEvents();
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value),
                    Points1.X - (float)NumUpDown1.Value * 4,
                    Points1.Y - (float)NumUpDown1.Value * 4,
                    (float)NumUpDown1.Value * 8,
                    (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value),
                    Points2.X - (float)NumUpDown1.Value * 4,
                    Points2.Y - (float)NumUpDown1.Value * 4,
                    (float)NumUpDown1.Value * 8,
                    (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value),
                    Points3.X - (float)NumUpDown1.Value * 4,
                    Points3.Y - (float)NumUpDown1.Value * 4,
                    (float)NumUpDown1.Value * 8,
                    (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value),
                    Points4.X - (float)NumUpDown1.Value * 4,
                    Points4.Y - (float)NumUpDown1.Value * 4,
                    (float)NumUpDown1.Value * 8,
                    (float)NumUpDown1.Value * 8);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                // The four points are joined as an open path A-B-C-D, with no closing side.
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3, Points4);
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                    Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points2.X - 5, Points2.Y - 25);
                else
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points2.X - 5, Points2.Y + 10);
                if (Points3.Y < Points2.Y)
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points3.X - 5, Points3.Y - 25);
                else
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points3.X - 5, Points3.Y + 10);
                // D is placed above or below by comparing it with C.
                if (Points4.Y < Points3.Y)
                    g.DrawString("D", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points4.X - 5, Points4.Y - 25);
                else
                    g.DrawString("D", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor),
                        Points4.X - 5, Points4.Y + 10);
                // A fourth point turns off the three-point buttons. It turns on the four-point
                // tools, TextBox3 and the five radio buttons. The two-point controls were already
                // turned off at the third pick and stay off.
                this.Button內心.Enabled = false;
                this.Button外心.Enabled = false;
                this.Button重心.Enabled = false;
                this.Button垂心.Enabled = false;
                this.Button旁心.Enabled = false;
                this.Button平行線.Enabled = false;
                this.Button面積計算.Enabled = false;
                this.Button歐拉線.Enabled = false;
                this.Button角度差異.Enabled = true;
                this.TextBox3.Enabled = true;
                this.Button相連走勢比對.Enabled = true;
                this.Button面積延展觀測.Enabled = true;
                this.Radio內心.Enabled = true;
                this.Radio外心.Enabled = true;
                this.Radio重心.Enabled = true;
                this.Radio垂心.Enabled = true;
                this.Radio旁心.Enabled = true;
            }
        }
    }
}
