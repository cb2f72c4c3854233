/*
 * Handles every button on the form that draws geometry over a chart image: one button opens a
 * picture, one saves what is on screen, one resets the chosen points and options, and all the
 * others draw an overlay from the points held in Points1 to Points4, labelled A to D. Every
 * overlay is drawn through the shared Graphics g, which is created from PrintBase only when an
 * image is opened, so an image must be opened before any tool runs. Each drawing branch follows
 * the same order. It repaints PrintBase, resets g's transform, draws the point markers, the
 * joining segments and the letters in the PP1 colour at the NumUpDown1 width, and then draws its
 * own lines, circles or text in the PP2 colour. The distance checkboxes, the angle checkboxes and
 * the five text boxes choose which ratios and angles a tool uses, and the settings flag TWCN picks
 * the script of every message shown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using privaza.Properties;

namespace privaza
{
    public partial class Tools_江恩幾何工具 : Form
    {
        /// <summary>
        /// Single click handler for every button on the form; it branches on the button's Name, so
        /// renaming a button in the designer silently disconnects its branch.
        /// </summary>
        void ButtonS_Click(object sender, EventArgs e)
        {
            // Every control wired to this handler must be a Button, because sender is cast
            // directly. The Name read from it then selects exactly one branch of the chain that
            // follows, and the first match wins. So the empty validation branch, which sits before
            // the drawing branches, stops them whenever its test is true.
            Button button = (Button)sender;
            // Opening an image sets up the drawing surface; every drawing branch below relies on g
            // being created here first.
            if (button.Name == "ButtonOpen")
            {
                // Nothing changes unless the user confirms a file, so g stays unset until an image
                // has been opened once.
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Fuchsia becomes the form's transparency key, so any part of the form painted
                    // in exactly that colour lets whatever is behind the window show through. It
                    // is set each time an image is opened, not only the first time.
                    TransparencyKey = Color.Fuchsia;
                    // g is created from PrintBase before the image is assigned. Every drawing
                    // branch calls PrintBase.Refresh() first and then draws on g, so overlays are
                    // never repainted and disappear on the next repaint of the control. The one
                    // made for the image before is released first.
                    if (g != null) g.Dispose();
                    g = PrintBase.CreateGraphics();
                    // PanelBase is moved to the front of its container's z-order, so the picture
                    // area sits above its sibling controls once an image exists.
                    PanelBase.BringToFront();
                    string filename = OpenFileDialog.FileName;
                    // Image.FromFile keeps the file open for as long as the Image exists, so a copy
                    // is shown and the file is closed at once; the image shown before is released.
                    Image 舊圖 = PrintBase.BackgroundImage;
                    // new Bitmap(檔案圖) copies the pixels into a bitmap that has no link to the
                    // file, and the using block then disposes the loaded image, which releases the
                    // file. If the file is not a readable image, Image.FromFile throws here,
                    // before the old background has been replaced or disposed.
                    using (Image 檔案圖 = Image.FromFile(filename)) PrintBase.BackgroundImage = new Bitmap(檔案圖);
                    // The old image is disposed only after the new one has been assigned, so
                    // PrintBase never paints with a disposed image. On the first open there is no
                    // background yet, so nothing is released.
                    if (舊圖 != null) 舊圖.Dispose();

                    // TWCN true means the traditional-Chinese interface; otherwise the dialog
                    // texts are switched to simplified Chinese.
                    if (!Settings.Default.TWCN)
                    {
                        // These titles are set only inside this branch, after the open dialog has
                        // already been shown once. The simplified title therefore takes effect
                        // from the next time the dialog opens.
                        OpenFileDialog.Title = "请选择图片档案汇入";
                        SaveFileDialog.Title = "江恩几何图储存";
                        SaveFileDialog.FileName = "江恩几何图";
                    }

                    // Clearing here resets the four points, the tool buttons and the option boxes,
                    // so a new image always starts with no points chosen.
                    ButtonClear.PerformClick();
                    // DoEvents lets the clear and the refresh paint before the dock change resizes
                    // the control.
                    Application.DoEvents();
                    // Fill makes PrintBase cover the whole client area of its container. How the
                    // picture then fits inside it is left to the control's own background image
                    // layout.
                    PrintBase.Dock = DockStyle.Fill;
                    // The second DoEvents lets the resize caused by docking be processed before
                    // the click handler is attached below.
                    Application.DoEvents();

                    // Point clicks are handled only after an image has been loaded.
                    PrintBase.MouseClick -= PrintBase_MouseClick;
                    // The handler is removed before it is added, which keeps exactly one
                    // subscription. Opening several images in a row therefore never makes a single
                    // click run PrintBase_MouseClick twice.
                    PrintBase.MouseClick += PrintBase_MouseClick;
                }
            }
            else if (button.Name == "ButtonSave")
            {
                // The image is the picture area, PrintBase, as it stands on screen. It is copied
                // before the save dialog opens, so neither the dialog nor the repaint it causes
                // (which wipes the drawn overlays) gets into the image.
                Image image = new Bitmap(PrintBase.Width, PrintBase.Height);
                // This local g hides the form's field g inside this branch only, and it draws onto
                // the new bitmap, not onto the screen.
                Graphics g = Graphics.FromImage(image);
                // CopyFromScreen reads the pixels that are currently visible at PrintBase's
                // top-left corner on screen. The saved image is therefore exactly what the user
                // sees there, including the overlays drawn on the form's g, which never reach
                // PrintBase's background image.
                g.CopyFromScreen(PrintBase.PointToScreen(new Point(0, 0)), new Point(0, 0), PrintBase.Size);
                // Cancelling the dialog skips only the save. The bitmap and its Graphics are still
                // released below.
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The format comes from Image.Save's default for a path-only overload rather
                    // than from the chosen file extension.
                    image.Save(SaveFileDialog.FileName);
                }
                // The Graphics is released before the bitmap it draws on, in the reverse order of
                // their creation.
                g.Dispose();
                image.Dispose();
            }
            else if (button.Name == "ButtonClear")
            {
                // (-1,-1) marks a point as not yet chosen; PrintBase_MouseClick fills Points1 to
                // Points4 in order.
                Points1 = new Point(-1, -1);
                Points2 = new Point(-1, -1);
                Points3 = new Point(-1, -1);
                Points4 = new Point(-1, -1);
                // Every tool is disabled until enough points exist, because each one reads
                // Points2, Points3 or Points4 without checking for the (-1,-1) marker.
                Button價格比例圖.Enabled = false;
                Button距離比例圖.Enabled = false;
                Button價格距離比例圖.Enabled = false;
                Button價格幾何比例圖.Enabled = false;
                Button距離幾何比例圖.Enabled = false;
                Button價格距離幾何比例圖.Enabled = false;
                Button內心.Enabled = false;
                Button外心.Enabled = false;
                Button重心.Enabled = false;
                Button垂心.Enabled = false;
                Button旁心.Enabled = false;
                Button反射線.Enabled = false;
                Button平行線.Enabled = false;
                Button角度差異.Enabled = false;
                Button絕對角度.Enabled = false;
                Button相對角度.Enabled = false;
                Button面積計算.Enabled = false;
                Button歐拉線.Enabled = false;
                Button相連走勢比對.Enabled = false;
                Button面積延展觀測.Enabled = false;
                // Radio內心 is re-selected so 面積延展觀測 always has a centre type selected.
                Radio內心.Checked = true;
                Radio外心.Checked = false;
                Radio重心.Checked = false;
                Radio垂心.Checked = false;
                Radio旁心.Checked = false;
                // A disabled radio keeps its Checked state, so Radio內心 stays selected while the
                // whole group is greyed out.
                Radio內心.Enabled = false;
                Radio外心.Enabled = false;
                Radio重心.Enabled = false;
                Radio垂心.Enabled = false;
                Radio旁心.Enabled = false;
                // An empty text box means "no custom ratio or angle"; the drawing branches skip
                // empty and "0" entries.
                TextBox1.Text = "";
                TextBox2.Text = "";
                TextBox3.Text = "";
                TextBox4.Text = "";
                TextBox5.Text = "";
                // The boxes are disabled after they are emptied, so the empty value is what every
                // drawing branch reads until the boxes are enabled again.
                TextBox1.Enabled = false;
                TextBox2.Enabled = false;
                TextBox3.Enabled = false;
                TextBox4.Enabled = false;
                TextBox5.Enabled = false;
                // The default ratio set is the first three: 0.382, 0.5 and 0.618 for distances,
                // and the first three fixed angles for the fans.
                距離Check1.Checked = true;
                距離Check2.Checked = true;
                距離Check3.Checked = true;
                距離Check4.Checked = false;
                距離Check5.Checked = false;
                距離Check6.Checked = false;
                角度Check1.Checked = true;
                角度Check2.Checked = true;
                角度Check3.Checked = true;
                角度Check4.Checked = false;
                角度Check5.Checked = false;
                角度Check6.Checked = false;
                // Refresh repaints PrintBase from its background image, wiping all overlays drawn
                // on g.
                PrintBase.Refresh();
            }
            else if ((button.Name.EndsWith("比例圖") & (!自選可用(TextBox1, button.Name.Contains("幾何")) | !自選可用(TextBox2, button.Name.Contains("幾何"))))
                | (button.Name == "Button角度差異" & !自選可用(TextBox3, false))
                | ((button.Name == "Button絕對角度" | button.Name == "Button相對角度") & (!自選可用(TextBox4, false) | !自選可用(TextBox5, false))))
            {
                // A tool whose ratio or angle box holds what it cannot use is left undrawn.
            }
            else if (button.Name == "Button價格比例圖")
            {
                // Each tool starts from a fresh repaint so its overlay never mixes with the
                // previous tool's.
                PrintBase.Refresh();
                // Earlier tools leave a translate or rotate on g; the reset makes the coordinates
                // below plain PrintBase pixels.
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                // Like the marker for A, the box for B starts 4 × NumUpDown1 to the left of and
                // above the point and is 8 × NumUpDown1 across, so the circle's radius is four pen
                // widths. With a width of 2, the corner is at B − (8,8) and the circle is 16 px
                // wide.
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                // Screen Y grows downward, so B above A (smaller Y) gets its label above the
                // marker and otherwise below it.
                if (Points2.Y < Points1.Y)
                {
                    // Text is placed by its top-left corner. Y − 25 puts the 11-point letter above
                    // the marker and Y + 10 puts it below, while X − 5 shifts the single letter a
                    // little left of the point. The A label is always drawn 20 px left of A and 10
                    // px up.
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                //繪製各距離線
                if (距離Check1.Checked)
                {
                    // Horizontal level at a fraction of A–B's vertical span, measured back from B
                    // toward A. Example: A.Y=400, B.Y=200 gives span 200 and 0.382 × 200 = 76, so
                    // the line is at Y=276.
                    int aa1 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * 0.382);
                    // The line always lies between B and A: added to B when A is lower on screen,
                    // subtracted when A is higher.
                    if (Points1.Y > Points2.Y)
                    {
                        // The line spans from X=0 to the primary screen width, so it crosses the
                        // whole picture whatever the control width.
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        // When A and B share a Y the span is zero and neither branch draws, so
                        // equal heights produce no level lines.
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                }
                // Each checkbox is tested on its own, so any mix of levels can be drawn in one
                // click. The blocks differ only in the ratio they multiply the span by.
                if (距離Check2.Checked)
                {
                    // Convert.ToInt32 rounds halves to the even integer. A span of 201 at 0.5
                    // gives 100.5, which becomes 100, not 101.
                    int aa2 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * 0.5);
                    if (Points1.Y > Points2.Y)
                    {
                        // Every level line starts at X=0, whatever the horizontal positions of A
                        // and B, so it runs across both points and across the rest of the picture.
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa2), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa2));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa2), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa2));
                    }
                }
                if (距離Check3.Checked)
                {
                    // Span 200 at 0.618 gives 123.6, which rounds to 124. With B at Y=200 and A
                    // lower on screen, the level sits at Y=324.
                    int aa3 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * 0.618);
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa3), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa3));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa3), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa3));
                    }
                }
                if (距離Check4.Checked)
                {
                    // Span 200 at 0.786 gives 157.2, which rounds to 157, so the level lies 43 px
                    // short of A.
                    int aa4 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * 0.786);
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa4), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa4));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa4), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa4));
                    }
                }
                if (距離Check5.Checked)
                {
                    // Span 200 at 0.886 gives 177.2, which rounds to 177, leaving the level 23 px
                    // short of A.
                    int aa5 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * 0.886);
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa5), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa5));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa5), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa5));
                    }
                }
                if (距離Check6.Checked)
                {
                    // Ratio 1 puts the line exactly on A's height.
                    int aa6 = Math.Abs(Points1.Y - Points2.Y);
                    // No conversion is needed here, because the span is already an integer. The
                    // level therefore lands exactly on A's Y.
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa6), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa6));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa6), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa6));
                    }
                }
                if (TextBox1.Text.Trim() != "" & TextBox1.Text.Trim() != "0")
                {
                    // A negative ratio flips the level to the far side of B.
                    double aa7 = Math.Abs(Points1.Y - Points2.Y) * Convert.ToDouble(TextBox1.Text);
                    if (Points1.Y > Points2.Y)
                    {
                        // aa7 is converted once for each endpoint. Both conversions give the same
                        // integer, so the line stays horizontal.
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + Convert.ToInt32(aa7)), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + Convert.ToInt32(aa7)));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - Convert.ToInt32(aa7)), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - Convert.ToInt32(aa7)));
                    }
                }
                // TextBox2 is a second typed ratio, handled exactly like TextBox1, so two custom
                // levels can be shown alongside the checked ones.
                if (TextBox2.Text.Trim() != "" & TextBox2.Text.Trim() != "0")
                {
                    // Span 150 with 1.5 typed gives 225. The level is then drawn 225 px from B,
                    // past A by half the span.
                    double aa8 = Math.Abs(Points1.Y - Points2.Y) * Convert.ToDouble(TextBox2.Text);
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + Convert.ToInt32(aa8)), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + Convert.ToInt32(aa8)));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - Convert.ToInt32(aa8)), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - Convert.ToInt32(aa8)));
                    }
                }
            }
            else if (button.Name == "Button距離比例圖")
            {
                // This tool shares the marker, segment and label steps with the level tool. It
                // differs only in drawing a circle around B for each ratio instead of a horizontal
                // line.
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                // The markers and the A–B segment use PP1 and NumUpDown1, and everything the tool
                // itself adds uses PP2 and NumUpDown2. This keeps the two layers apart in colour
                // and width across every tool.
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                //繪製各距離線
                if (距離Check1.Checked)
                {
                    // Circles are centred on B, with a radius equal to a fraction of the straight
                    // A–B distance. For example, a distance of 100 px at 0.382 gives r=38.
                    int r = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * 0.382);
                    // DrawEllipse takes the bounding box, so the corner is B minus r and the side
                    // is 2r.
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - r, Points2.Y - r, r * 2, r * 2);
                }
                // If Tool.DistanceN gives 500 for A and B, the 0.5 circle has r=250. Its box
                // starts at B − (250,250) and is 500 px across.
                if (距離Check2.Checked)
                {
                    int r = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * 0.5);
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - r, Points2.Y - r, r * 2, r * 2);
                }
                if (距離Check3.Checked)
                {
                    // A distance of 500 px at 0.618 gives 309, so the circle's box is 618 px
                    // across.
                    int r = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * 0.618);
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - r, Points2.Y - r, r * 2, r * 2);
                }
                if (距離Check4.Checked)
                {
                    // Each radius is rounded before it is doubled, so the box side is always an
                    // even number of pixels and B stays at its exact centre.
                    int r = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * 0.786);
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - r, Points2.Y - r, r * 2, r * 2);
                }
                if (距離Check5.Checked)
                {
                    int r = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * 0.886);
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - r, Points2.Y - r, r * 2, r * 2);
                }
                if (距離Check6.Checked)
                {
                    // With ratio 1 the radius is the whole A–B distance, rounded, so the circle
                    // passes through A or within half a pixel of it.
                    int r = Convert.ToInt32(Tool.DistanceN(Points1, Points2));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - r, Points2.Y - r, r * 2, r * 2);
                }
                if (TextBox1.Text.Trim() != "" & TextBox1.Text.Trim() != "0")
                {
                    // The radius is rounded separately for the corner and for the size; both use
                    // the same rounded value, so the circle stays centred on B.
                    double r = Tool.DistanceN(Points1, Points2) * Convert.ToDouble(TextBox1.Text);
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - Convert.ToInt32(r), Points2.Y - Convert.ToInt32(r), Convert.ToInt32(r) * 2, Convert.ToInt32(r) * 2);
                }
                if (TextBox2.Text.Trim() != "" & TextBox2.Text.Trim() != "0")
                {
                    // TextBox2 gives a second custom circle, built the same way as the one from
                    // TextBox1.
                    double r = Tool.DistanceN(Points1, Points2) * Convert.ToDouble(TextBox2.Text);
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - Convert.ToInt32(r), Points2.Y - Convert.ToInt32(r), Convert.ToInt32(r) * 2, Convert.ToInt32(r) * 2);
                }
            }
            else if (button.Name == "Button價格距離比例圖")
            {
                // Combines both previous tools: for each ratio it draws the horizontal level and
                // the circle from the same ratio.
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                //繪製各距離線
                if (距離Check1.Checked)
                {
                    // Worked example with A=(100,400) and B=(300,200). The vertical span is 200,
                    // so the 0.382 level is at Y=276. The straight distance is about 282.8, so the
                    // circle's radius is 108. The line and the circle of one ratio therefore sit
                    // at different distances from B.
                    int aa1 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * 0.382);
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    // aa1 is reused: first as the vertical offset, then as the circle radius from
                    // the full A–B distance. The two differ whenever A and B have different X.
                    aa1 = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * 0.382);
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check2.Checked)
                {
                    // Each checkbox block declares its own aa1. The name repeats, but each
                    // variable lives only inside its block, so no value carries over from the
                    // previous ratio.
                    int aa1 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * 0.5);
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * 0.5);
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check3.Checked)
                {
                    int aa1 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * 0.618);
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * 0.618);
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check4.Checked)
                {
                    int aa1 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * 0.786);
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * 0.786);
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check5.Checked)
                {
                    int aa1 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * 0.886);
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * 0.886);
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check6.Checked)
                {
                    // For ratio 1 the level falls on A's height and the circle passes through A,
                    // so both shapes meet at A.
                    int aa1 = Math.Abs(Points1.Y - Points2.Y);
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Tool.DistanceN(Points1, Points2));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (TextBox1.Text.Trim() != "" & TextBox1.Text.Trim() != "0")
                {
                    // Typed ratio is applied to both the level and the circle, using one parse
                    // each.
                    int aa1 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * Convert.ToDouble(TextBox1.Text));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * Convert.ToDouble(TextBox1.Text));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (TextBox2.Text.Trim() != "" & TextBox2.Text.Trim() != "0")
                {
                    // Both custom boxes are drawn whenever they hold a value, whatever the state
                    // of the checkboxes.
                    int aa1 = Convert.ToInt32(Math.Abs(Points1.Y - Points2.Y) * Convert.ToDouble(TextBox2.Text));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Tool.DistanceN(Points1, Points2) * Convert.ToDouble(TextBox2.Text));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
            }
            else if (button.Name == "Button價格幾何比例圖")
            {
                // Geometric variant: the offset is the span times the square root of the ratio,
                // because sqrt(span² × k) = span × √k.
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                //繪製各距離線
                if (距離Check1.Checked)
                {
                    // Example: span 200 at 0.382 gives sqrt(40000 × 0.382) ≈ 123.6, rounded to
                    // 124, which is farther from B than the plain 76.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y)) * 0.382));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                }
                if (距離Check2.Checked)
                {
                    // At 0.5 the offset is span × 0.707. For example, span 200 gives 141.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y)) * 0.5));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                }
                if (距離Check3.Checked)
                {
                    // Span 200 at 0.618 gives sqrt(40000 × 0.618) = sqrt(24720) ≈ 157.2, which
                    // rounds to 157.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y)) * 0.618));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                }
                if (距離Check4.Checked)
                {
                    // The span is squared in int arithmetic and only then widened to double for
                    // the ratio. Spans the size of a screen stay far below the int limit. Span 200
                    // at 0.786 gives sqrt(31440) ≈ 177.3, which rounds to 177.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y)) * 0.786));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                }
                if (距離Check5.Checked)
                {
                    // Span 200 at 0.886 gives sqrt(35440) ≈ 188.3, which rounds to 188, so this
                    // level is 12 px short of A.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y)) * 0.886));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                }
                if (距離Check6.Checked)
                {
                    // With a ratio of 1 the square root cancels, so this level coincides with A's
                    // height as in the plain tool.
                    int aa1 = Convert.ToInt32(Math.Sqrt(Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y)));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                }
                if (TextBox1.Text.Trim() != "" & TextBox1.Text.Trim() != "0")
                {
                    // A negative ratio is stopped before the tools: Math.Sqrt would return NaN,
                    // and Convert.ToInt32 of NaN throws.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y)) * Convert.ToDouble(TextBox1.Text)));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                }
                if (TextBox2.Text.Trim() != "" & TextBox2.Text.Trim() != "0")
                {
                    // The typed ratio is multiplied in double, so a value such as 2 places the
                    // level sqrt(2) ≈ 1.414 spans from B, beyond A.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y)) * Convert.ToDouble(TextBox2.Text)));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                }
            }
            else if (button.Name == "Button距離幾何比例圖")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                //繪製各距離線
                if (距離Check1.Checked)
                {
                    // Circle radius is distance × √ratio. For example, a 100 px distance at 0.618
                    // gives sqrt(10000 × 0.618) ≈ 78.6, rounded to 79.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2)) * 0.382));
                    // Squaring Tool.DistanceN and then taking the root gives back the distance, so
                    // the radius is DistanceN × √0.382. With 100 px this is sqrt(3820) ≈ 61.8,
                    // which rounds to 62.
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check2.Checked)
                {
                    // A distance of 100 px at 0.5 gives sqrt(5000) ≈ 70.7, which rounds to 71.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2)) * 0.5));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check3.Checked)
                {
                    int aa1 = Convert.ToInt32(Math.Sqrt((Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2)) * 0.618));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check4.Checked)
                {
                    // A distance of 100 px at 0.786 gives sqrt(7860) ≈ 88.7, which rounds to 89.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2)) * 0.786));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check5.Checked)
                {
                    // A distance of 100 px at 0.886 gives sqrt(8860) ≈ 94.1, which rounds to 94.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2)) * 0.886));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check6.Checked)
                {
                    // With no ratio, the root undoes the square. The radius is the rounded
                    // distance, and the circle passes through A.
                    int aa1 = Convert.ToInt32(Math.Sqrt(Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2)));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (TextBox1.Text.Trim() != "" & TextBox1.Text.Trim() != "0")
                {
                    // Tool.DistanceN is called twice for each radius. Both calls get the same two
                    // points, so the product is the square of a single distance.
                    int aa1 = Convert.ToInt32(Math.Sqrt((Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2)) * Convert.ToDouble(TextBox1.Text)));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (TextBox2.Text.Trim() != "" & TextBox2.Text.Trim() != "0")
                {
                    int aa1 = Convert.ToInt32(Math.Sqrt((Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2)) * Convert.ToDouble(TextBox2.Text)));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
            }
            else if (button.Name == "Button價格距離幾何比例圖")
            {
                // Both geometric variants at once: a level from the vertical span and a circle
                // from the straight distance, each scaled by √ratio.
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                //繪製各距離線
                if (距離Check1.Checked)
                {
                    // Worked example with A=(100,400) and B=(300,200). The span gives sqrt(40000 ×
                    // 0.382) ≈ 123.6, so the level is 124 px from B at Y=324. The distance of
                    // about 282.8 gives a circle radius of sqrt(80000 × 0.382) ≈ 174.8, which
                    // rounds to 175.
                    int aa1 = Convert.ToInt32(Math.Sqrt(Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y) * 0.382));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    // The circle's radius is computed after the level has been drawn, so reusing
                    // aa1 here does not affect the line already on the surface.
                    aa1 = Convert.ToInt32(Math.Sqrt(Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2) * 0.382));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check2.Checked)
                {
                    int aa1 = Convert.ToInt32(Math.Sqrt(Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y) * 0.5));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Math.Sqrt(Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2) * 0.5));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check3.Checked)
                {
                    int aa1 = Convert.ToInt32(Math.Sqrt(Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y) * 0.618));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Math.Sqrt(Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2) * 0.618));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check4.Checked)
                {
                    int aa1 = Convert.ToInt32(Math.Sqrt(Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y) * 0.786));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Math.Sqrt(Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2) * 0.786));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check5.Checked)
                {
                    int aa1 = Convert.ToInt32(Math.Sqrt(Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y) * 0.886));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Math.Sqrt(Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2) * 0.886));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (距離Check6.Checked)
                {
                    // Ratio 1 in both parts: the level lands on A's height and the circle passes
                    // through A.
                    int aa1 = Convert.ToInt32(Math.Sqrt(Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y)));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Math.Sqrt(Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2)));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (TextBox1.Text.Trim() != "" & TextBox1.Text.Trim() != "0")
                {
                    int aa1 = Convert.ToInt32(Math.Sqrt(Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y) * Convert.ToDouble(TextBox1.Text)));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Math.Sqrt(Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2) * Convert.ToDouble(TextBox1.Text)));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
                if (TextBox2.Text.Trim() != "" & TextBox2.Text.Trim() != "0")
                {
                    int aa1 = Convert.ToInt32(Math.Sqrt(Math.Abs(Points1.Y - Points2.Y) * Math.Abs(Points1.Y - Points2.Y) * Convert.ToDouble(TextBox2.Text)));
                    if (Points1.Y > Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y + aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y + aa1));
                    }
                    else if (Points1.Y < Points2.Y)
                    {
                        g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), new Point(0, Points2.Y - aa1), new Point(Screen.PrimaryScreen.Bounds.Width, Points2.Y - aa1));
                    }
                    aa1 = Convert.ToInt32(Math.Sqrt(Tool.DistanceN(Points1, Points2) * Tool.DistanceN(Points1, Points2) * Convert.ToDouble(TextBox2.Text)));
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2.X - aa1, Points2.Y - aa1, aa1 * 2, aa1 * 2);
                }
            }
            else if (button.Name == "Button內心")
            {
                // Triangle tools need three points; C's label side is chosen relative to B, not A.
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3.X - (float)NumUpDown1.Value * 4, Points3.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                // Drawing all three sides closes the triangle A–B–C. The centre tools that follow
                // all compute their point from these same three corners.
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points3);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                if (Points3.Y < Points2.Y)
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y - 25);
                }
                else
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y + 10);
                }
                // The incentre, Tool.TriangleA, is marked and joined to B and C.
                Point aa = Tool.TriangleA(Points1, Points2, Points3);
                // The centre marker takes its colour and pen width from PP2 and NumUpDown2, but
                // its size from NumUpDown1. It therefore matches the corner markers in size while
                // looking like part of the overlay.
                g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), aa.X - (float)NumUpDown1.Value * 4, aa.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                // Segments are drawn from B and from C to the centre, but not from A. A's line is
                // drawn next as a long segment that leaves the picture.
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2, aa);
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points3, aa);
                // The end point is the A-to-centre offset multiplied by 10000, which pushes the
                // line far past the edge so it leaves the picture.
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points1, new Point((aa.X - Points1.X) * 10000, (aa.Y - Points1.Y) * 10000));
            }
            else if (button.Name == "Button外心")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3.X - (float)NumUpDown1.Value * 4, Points3.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points3);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                if (Points3.Y < Points2.Y)
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y - 25);
                }
                else
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y + 10);
                }
                //找出外心
                Point aa = Tool.TriangleB(Points1, Points2, Points3);
                // As in the Button內心 branch, the centre marker is sized by NumUpDown1 and stroked
                // with the overlay pen.
                g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), aa.X - (float)NumUpDown1.Value * 4, aa.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                // Midpoints use integer division, so odd sums round toward zero. For example, X
                // 101 + 104 gives 102.
                Point bb = new Point((Points1.X + Points2.X) / 2, (Points1.Y + Points2.Y) / 2);
                // Each side's midpoint is joined to the Tool.TriangleB point, one segment per
                // side: AB first, then AC, then BC.
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), bb, aa);
                bb = new Point((Points1.X + Points3.X) / 2, (Points1.Y + Points3.Y) / 2);
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), bb, aa);
                bb = new Point((Points2.X + Points3.X) / 2, (Points2.Y + Points3.Y) / 2);
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), bb, aa);
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points1, new Point((aa.X - Points1.X) * 10000, (aa.Y - Points1.Y) * 10000));
            }
            else if (button.Name == "Button重心")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3.X - (float)NumUpDown1.Value * 4, Points3.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points3);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                if (Points3.Y < Points2.Y)
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y - 25);
                }
                else
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y + 10);
                }
                //找出重心
                Point aa = Tool.TriangleC(Points1, Points2, Points3);
                g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), aa.X - (float)NumUpDown1.Value * 4, aa.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                // bb is reused for all three midpoints. Each DrawLine uses the current value
                // before bb is reassigned to the next side.
                Point bb = new Point((Points1.X + Points2.X) / 2, (Points1.Y + Points2.Y) / 2);
                // Each vertex is joined to the midpoint of the side opposite it: C to AB, B to AC,
                // A to BC.
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points3, bb);
                bb = new Point((Points1.X + Points3.X) / 2, (Points1.Y + Points3.Y) / 2);
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2, bb);
                bb = new Point((Points2.X + Points3.X) / 2, (Points2.Y + Points3.Y) / 2);
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points1, bb);
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points1, new Point((aa.X - Points1.X) * 10000, (aa.Y - Points1.Y) * 10000));
            }
            else if (button.Name == "Button垂心")
            {
                // MessageTW
                if (Settings.Default.TWCN)
                    Settings.Default.MessageTW = "2|公式開發中|此公式開發中|確定||訊息告知";
                else
                    Settings.Default.MessageTW = "2|公式开发中|此公式开发中|确定||訊息告知";
                // This tool only shows the message; nothing is drawn and the previous overlay
                // stays.
                Form f = new MessageTW();
                // ShowDialog blocks until the message form closes. Dispose then frees it, because
                // a form shown modally is not disposed when it closes.
                f.ShowDialog();
                f.Dispose();
            }
            else if (button.Name == "Button旁心")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3.X - (float)NumUpDown1.Value * 4, Points3.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                Point bb = new Point((Points2.X - Points1.X) * 10000, (Points2.Y - Points1.Y) * 10000);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, bb);
                bb = new Point((Points3.X - Points1.X) * 10000, (Points3.Y - Points1.Y) * 10000);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, bb);
                // BC is the only side drawn between its own two endpoints.
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                if (Points3.Y < Points2.Y)
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y - 25);
                }
                else
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y + 10);
                }
                //找出旁心
                bb = Tool.TriangleE(Points1, Points2, Points3);
                // bb held the far end points of the lines above and now holds the Tool.TriangleE
                // result. A single segment joins that point to A.
                g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), bb.X - (float)NumUpDown1.Value * 4, bb.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points1, bb);
            }
            else if (button.Name == "Button反射線")
            {
                // Reflection tool: uses only A and B.
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                //反射線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), new Point(0, Points2.Y), new Point(PrintBase.Width, Points2.Y));
                //角度線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, new Point(Points1.X + 50, Points1.Y));
                // aa1 and bb are the A-to-B offsets; continuing from B with the same X step and
                // negated Y step mirrors AB in the horizontal through B.
                int aa1 = Points2.X - Points1.X;
                int bb = Points2.Y - Points1.Y;
                // Both branches draw the same reflected line; the reflection formula needs no case
                // split.
                if (Points1.Y > Points2.Y)
                {
                    // Example: A=(100,300), B=(200,200) gives offsets (100,-100), so the reflected
                    // end is (300,300).
                    g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2, new Point(Points2.X + aa1, Points2.Y - bb));
                }
                else
                {
                    g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points2, new Point(Points2.X + aa1, Points2.Y - bb));
                }
                // cc is a point level with A at the control's right edge, giving a horizontal
                // reference direction from A.
                Point cc = new Point(PrintBase.Width, Points1.Y);
                // Tool.Angle(Points1, Points2, cc) is used as the angle at A between AB and the
                // horizontal, rounded to 2 decimals.
                double dd = Math.Round(Tool.Angle(Points1, Points2, cc), 2);
                // A rising line (B above A on screen) shows a positive angle; a falling line shows
                // it negated, so the sign follows price direction.
                if (Points1.Y > Points2.Y)
                {
                    // ToString uses the current culture, so the decimal separator in the angle
                    // text follows the system's regional settings.
                    g.DrawString(dd.ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points1.X + 50, Points1.Y - 10);
                }
                else
                {
                    g.DrawString((-dd).ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points1.X + 50, Points1.Y - 10);
                }
            }
            else if (button.Name == "Button平行線")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3.X - (float)NumUpDown1.Value * 4, Points3.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                // Only AB and BC are drawn. A and C are left unjoined, because this tool works
                // from the direction of AB and the position of C rather than from a triangle.
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                if (Points3.Y < Points2.Y)
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y - 25);
                }
                else
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y + 10);
                }
                //平行線
                Point aa = new Point(Points3.X + (Points2.X - Points1.X) * 1000, Points3.Y + (Points2.Y - Points1.Y) * 1000);
                // aa is C plus 1000 times the A-to-B step, so the segment from C runs parallel to
                // AB and in the same direction. For example, A=(100,300), B=(200,250) and
                // C=(250,400) give aa=(100250,−49600).
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), Points3, aa);
            }
            else if (button.Name == "Button角度差異")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3.X - (float)NumUpDown1.Value * 4, Points3.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points4.X - (float)NumUpDown1.Value * 4, Points4.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                // The segments form an open path A–B–C–D, and each angle below is taken for one
                // segment of it.
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3, Points4);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                if (Points3.Y < Points2.Y)
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y - 25);
                }
                else
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y + 10);
                }
                if (Points4.Y < Points3.Y)
                {
                    g.DrawString("D", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points4.X - 5, Points4.Y - 25);
                }
                else
                {
                    g.DrawString("D", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points4.X - 5, Points4.Y + 10);
                }
                //角度線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, new Point(Points1.X + 50, Points1.Y));
                // Each point gets a 50 px horizontal tick to its right. The tick is the visual
                // reference for that segment's angle, and the angle text is drawn at its end.
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, new Point(Points2.X + 50, Points2.Y));
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3, new Point(Points3.X + 50, Points3.Y));
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points4, new Point(Points4.X + 50, Points4.Y));
                //角度文字
                Point aa = new Point(PrintBase.Width, Points1.Y);
                // bb is the angle of AB, cc the angle of BC and dd the angle of CD. Each is read
                // against a point at the control's right edge, level with the start of its
                // segment.
                double bb = Math.Round(Tool.Angle(Points1, Points2, aa), 2);
                if (Points1.Y > Points2.Y)
                {
                    // A positive figure means the segment rises on screen. A level segment falls
                    // into the else branch and shows its value negated.
                    g.DrawString(bb.ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points1.X + 50, Points1.Y - 10);
                }
                else
                {
                    g.DrawString((-bb).ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points1.X + 50, Points1.Y - 10);
                }
                // The same sign rule applies per segment: rising is positive and falling is
                // negative.
                aa = new Point(PrintBase.Width, Points2.Y);
                double cc = Math.Round(Tool.Angle(Points2, Points3, aa), 2);
                if (Points2.Y > Points3.Y)
                {
                    g.DrawString(cc.ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points2.X + 50, Points2.Y - 10);
                }
                else
                {
                    g.DrawString((-cc).ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points2.X + 50, Points2.Y - 10);
                }
                aa = new Point(PrintBase.Width, Points3.Y);
                double dd = Math.Round(Tool.Angle(Points3, Points4, aa), 2);
                if (Points3.Y > Points4.Y)
                {
                    g.DrawString(dd.ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points3.X + 50, Points3.Y - 10);
                }
                else
                {
                    g.DrawString((-dd).ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points3.X + 50, Points3.Y - 10);
                }
                //反射線垂直差異線
                if (TextBox3.Text.Trim() == "")
                    TextBox3.Text = "0";
                double ee;
                // Projected angle is built from the first two slope changes. If CD falls, ee = (AB
                // − BC) + CD + offset; otherwise the signs flip. Example: AB 30, BC 20, CD 10
                // falling, offset 0 gives ee = 20.
                if (Points3.Y > Points4.Y)
                {
                    // The TextBox3 offset is added in both cases after the segment terms, shifting
                    // the projected angle by that many degrees.
                    ee = (bb - cc) + dd + Convert.ToDouble(TextBox3.Text.Trim());
                }
                else
                {
                    // The rising case is the falling formula negated, except for the offset: (−bb
                    // + cc) − dd equals −(bb − cc + dd), and the offset is still added afterwards.
                    ee = (-bb + cc) - dd + Convert.ToDouble(TextBox3.Text.Trim());
                }
                // A falling last segment is labelled 預跌 with ee; a rising one is labelled 預漲 with
                // −ee, so the shown figure keeps the displayed sign convention.
                if (Points3.Y > Points4.Y)
                {
                    // The label sits 50 px right of D and 10 px above it, the same place the angle
                    // labels take next to A, B and C.
                    if (Settings.Default.TWCN)
                        g.DrawString("預跌" + ee.ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points4.X + 50, Points4.Y - 10);
                    else
                        g.DrawString("预跌" + ee.ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points4.X + 50, Points4.Y - 10);
                }
                else
                {
                    if (Settings.Default.TWCN)
                        g.DrawString("預漲" + (-ee).ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points4.X + 50, Points4.Y - 10);
                    else
                        g.DrawString("预涨" + (-ee).ToString() + "°", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points4.X + 50, Points4.Y - 10);
                }
                //垂直差異線
                g.TranslateTransform(Points4.X, Points4.Y);
                // GDI+ rotation is clockwise in screen coordinates, so a positive ee turns the
                // line downward from D.
                g.RotateTransform((float)ee);
                // The line length is twice the form width so it reaches the edge at any angle.
                g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width * 2, 0);
            }
            else if (button.Name == "Button絕對角度")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                //角度線
                if (Points2.Y < Points1.Y)
                {
                    // When B is above A, the fan turns clockwise from the horizontal through B,
                    // which on screen points down and to the right. The else branch uses the same
                    // angles negated, so its fan points up and to the right.
                    if (角度Check1.Checked)
                    {
                        // Each fan line is drawn by moving the origin to B and rotating, then
                        // resetting, so one line's transform never leaks into the next.
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // The angles are fixed constants, independent of where A and B are. Only
                        // the origin, B, and the side chosen from B's height depend on the points.
                        g.RotateTransform((float)34.38);
                        // The pen has no width argument, so fan lines are drawn 1 px wide, not at
                        // the NumUpDown2 width. Their length is the form's Width, measured from B.
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check2.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform(45);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check3.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)55.62);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check4.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)70.74);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check5.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)79.74);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check6.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // In this branch, 90° points straight down from B.
                        g.RotateTransform(90);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (TextBox4.Text.Trim() != "" & TextBox4.Text.Trim() != "0")
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // A typed value is a fraction of a right angle. For example, 0.5 gives 45°
                        // and 1 gives 90°.
                        g.RotateTransform((float)Convert.ToDouble(TextBox4.Text.Trim()) * 90);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    // TextBox5 is a second typed fraction, drawn the same way as TextBox4. For
                    // example, 0.25 gives 22.5°.
                    if (TextBox5.Text.Trim() != "" & TextBox5.Text.Trim() != "0")
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)Convert.ToDouble(TextBox5.Text.Trim()) * 90);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                }
                else
                {
                    // B below A, or level with it, lands here. A flat A–B segment therefore draws
                    // the upward-turning fan.
                    if (角度Check1.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)-34.38);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check2.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform(-45);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check3.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)-55.62);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check4.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)-70.74);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check5.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)-79.74);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check6.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // −90° points straight up from B.
                        g.RotateTransform(-90);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (TextBox4.Text.Trim() != "" & TextBox4.Text.Trim() != "0")
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // The lower branch negates the typed angle, mirroring the fan upward.
                        g.RotateTransform((float)Convert.ToDouble(TextBox4.Text.Trim()) * -90);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (TextBox5.Text.Trim() != "" & TextBox5.Text.Trim() != "0")
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // For example, 0.25 typed gives −22.5°, a line rising to the right of B.
                        g.RotateTransform((float)Convert.ToDouble(TextBox5.Text.Trim()) * -90);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                }
            }
            else if (button.Name == "Button相對角度")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                //角度線
                double aa = Tool.Angle(Points2, Points1, new Point(Points1.X, Points2.Y));
                // The fan is split at a 50 mark. bb is one unit of the first part (aa/50) and cc
                // one unit of the remaining 90 − aa. Example: aa = 30 gives bb = 0.6 and cc = 1.2.
                double bb = aa / 50;
                // Tool.Angle is read with its first point as the vertex, as in the reflection
                // tool, so aa is AB's slope angle at B against the horizontal. cc covers what is
                // left up to 90°, so it shrinks as aa grows. With aa = 90, cc is 0 and checks 3 to
                // 6 all fall onto aa.
                double cc = (90 - aa) / 50;
                // The side follows the same rule as the absolute tool: B above A draws positive,
                // clockwise angles, and otherwise every angle is negated.
                if (Points2.Y < Points1.Y)
                {
                    if (角度Check1.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // With aa = 30, 38.2 units give 22.92°; the first part stays within aa.
                        g.RotateTransform((float)(bb * 38.2));
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check2.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // bb × 50 equals aa, so the second check is rotated by exactly AB's own
                        // slope angle.
                        g.RotateTransform((float)(bb * 50));
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check3.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // The later checks start at aa and add units of the remainder. For
                        // example, aa = 30 gives 1.2 × 11.8 + 30 = 44.16°, and check 6 reaches
                        // 90°.
                        g.RotateTransform((float)(cc * 11.8 + aa));
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check4.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // With aa = 30, this gives 1.2 × 28.6 + 30 = 64.32°.
                        g.RotateTransform((float)(cc * 28.6 + aa));
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check5.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // With aa = 30, this gives 1.2 × 38.6 + 30 = 76.32°.
                        g.RotateTransform((float)(cc * 38.6 + aa));
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check6.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)(cc * 50 + aa));
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (TextBox4.Text.Trim() != "" & TextBox4.Text.Trim() != "0")
                    {
                        // A typed fraction is scaled to 0–100 units. For example, 0.75 gives 75,
                        // which is past 50, so the angle is cc × 25 + aa = 60° when aa = 30.
                        double dd = Convert.ToDouble(TextBox4.Text) * 100;
                        // At exactly 50 both formulas give aa, so the split is continuous.
                        if (dd <= 50)
                        {
                            g.TranslateTransform(Points2.X, Points2.Y);
                            // For example, 0.25 typed gives dd = 25. With aa = 30, bb × 25 = 15°,
                            // which is half of aa.
                            g.RotateTransform((float)(bb * dd));
                            g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                            g.ResetTransform();
                        }
                        else
                        {
                            g.TranslateTransform(Points2.X, Points2.Y);
                            g.RotateTransform((float)(cc * (dd - 50) + aa));
                            g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                            g.ResetTransform();
                        }
                    }
                    if (TextBox5.Text.Trim() != "" & TextBox5.Text.Trim() != "0")
                    {
                        // TextBox5 is parsed without Trim and follows the same split at 50 as
                        // TextBox4.
                        double dd = Convert.ToDouble(TextBox5.Text) * 100;
                        if (dd <= 50)
                        {
                            g.TranslateTransform(Points2.X, Points2.Y);
                            g.RotateTransform((float)(bb * dd));
                            g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                            g.ResetTransform();
                        }
                        else
                        {
                            g.TranslateTransform(Points2.X, Points2.Y);
                            g.RotateTransform((float)(cc * (dd - 50) + aa));
                            g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                            g.ResetTransform();
                        }
                    }
                }
                else
                {
                    // Equal heights of A and B also fall into this mirrored branch.
                    if (角度Check1.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        // The mirrored fan negates each angle after computing it, keeping the same
                        // unit splits.
                        g.RotateTransform((float)(bb * 38.2) * -1);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check2.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)(bb * 50) * -1);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check3.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)(cc * 11.8 + aa) * -1);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check4.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)(cc * 28.6 + aa) * -1);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check5.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)(cc * 38.6 + aa) * -1);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (角度Check6.Checked)
                    {
                        g.TranslateTransform(Points2.X, Points2.Y);
                        g.RotateTransform((float)(cc * 50 + aa) * -1);
                        g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                        g.ResetTransform();
                    }
                    if (TextBox4.Text.Trim() != "" & TextBox4.Text.Trim() != "0")
                    {
                        double dd = Convert.ToDouble(TextBox4.Text) * 100;
                        if (dd <= 50)
                        {
                            g.TranslateTransform(Points2.X, Points2.Y);
                            // For dd of 50 or less, the angle is bb × dd negated. With aa = 30 and
                            // 0.25 typed, this is −15°.
                            g.RotateTransform((float)(bb * dd) * -1);
                            g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                            g.ResetTransform();
                        }
                        else
                        {
                            g.TranslateTransform(Points2.X, Points2.Y);
                            g.RotateTransform((float)(cc * (dd - 50) + aa) * -1);
                            g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                            g.ResetTransform();
                        }
                    }
                    if (TextBox5.Text.Trim() != "" & TextBox5.Text.Trim() != "0")
                    {
                        double dd = Convert.ToDouble(TextBox5.Text) * 100;
                        if (dd <= 50)
                        {
                            g.TranslateTransform(Points2.X, Points2.Y);
                            g.RotateTransform((float)(bb * dd) * -1);
                            g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                            g.ResetTransform();
                        }
                        else
                        {
                            g.TranslateTransform(Points2.X, Points2.Y);
                            g.RotateTransform((float)(cc * (dd - 50) + aa) * -1);
                            g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width, 0);
                            g.ResetTransform();
                        }
                    }
                }
            }
            else if (button.Name == "Button面積計算")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3.X - (float)NumUpDown1.Value * 4, Points3.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points3);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                if (Points3.Y < Points2.Y)
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y - 25);
                }
                else
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y + 10);
                }
                //面積
                double aa = Math.Round(Tool.AreaN(Points1, Points2, Points3), 2);
                // The label is placed at the centroid, using integer averages, and shifted left 30
                // px so the text sits roughly centred.
                int bb = (Points1.X + Points2.X + Points3.X) / 3;
                // For example, corners (0,0), (100,0) and (0,50) give (33,16) as the label anchor
                // before the shift, because both averages are truncated.
                int cc = (Points1.Y + Points2.Y + Points3.Y) / 3;
                // The figure is rounded to two decimals and labelled in square pixels, so it
                // measures the triangle as drawn on screen. The text is 13 point, larger than the
                // letters.
                g.DrawString(aa.ToString() + " px²", new Font("微軟正黑體", 13), new SolidBrush(PP2.BackColor), bb - 30, cc - 5);
            }
            else if (button.Name == "Button歐拉線")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3.X - (float)NumUpDown1.Value * 4, Points3.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points3);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                if (Points3.Y < Points2.Y)
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y - 25);
                }
                else
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y + 10);
                }
                //歐拉線
                Point aa = Tool.TriangleB(Points1, Points2, Points3);
                // aa is the Tool.TriangleB point and bb the Tool.TriangleC point of the same
                // triangle. The segment between them is drawn first and then extended both ways
                // below.
                Point bb = Tool.TriangleC(Points1, Points2, Points3);
                g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), aa, bb);
                Point cc;
                Point dd;
                // cc is always the left-hand of the two points and dd the right-hand one, so the
                // angle below is measured from the left point's side.
                if (aa.X < bb.X)
                {
                    cc = aa;
                    dd = bb;
                }
                else
                {
                    cc = bb;
                    dd = aa;
                }
                Point ee;
                // ff starts at 0, but both branches below assign it, so it always holds a
                // Tool.Angle result when it is used.
                double ff = 0;
                // The horizontal reference is taken at whichever point is higher or level, and the
                // angle is measured to the other point.
                if (cc.Y >= dd.Y)
                {
                    // ee is 1000 px to the right of dd on the same row, giving a horizontal
                    // reference. With dd as the first argument, the angle is taken at dd between
                    // that reference and cc.
                    ee = new Point(dd.X + 1000, dd.Y);
                    ff = Tool.Angle(dd, ee, cc);
                }
                else
                {
                    // Here cc is the higher point, so the horizontal reference starts at cc and
                    // the angle is read toward dd.
                    ee = new Point(cc.X + 1000, cc.Y);
                    ff = Tool.Angle(cc, ee, dd);
                }
                // The line is extended both ways from the TriangleB point by drawing at ff and at
                // ff + 180.
                g.TranslateTransform(aa.X, aa.Y);
                g.RotateTransform((float)ff);
                // This line runs twice the form's width from aa, so it reaches past the picture's
                // edge at any angle.
                g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width * 2, 0);
                // The reset between the two rotations keeps the second rotation from stacking on
                // the first.
                g.ResetTransform();
                g.TranslateTransform(aa.X, aa.Y);
                g.RotateTransform((float)(ff + 180));
                // This second line points the opposite way from the first, completing one full
                // line through aa. The transform stays set on g after the branch, and the next
                // tool's ResetTransform clears it.
                g.DrawLine(new Pen(PP2.BackColor), 0, 0, Width * 2, 0);
            }
            else if (button.Name == "Button相連走勢比對")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3.X - (float)NumUpDown1.Value * 4, Points3.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points4.X - (float)NumUpDown1.Value * 4, Points4.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points3);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points4);
                // The five segments split the four-sided shape A–B–C–D along BC into the triangles
                // ABC and BCD, whose areas are compared below.
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3, Points4);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                if (Points3.Y < Points2.Y)
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y - 25);
                }
                else
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y + 10);
                }
                if (Points4.Y < Points3.Y)
                {
                    g.DrawString("D", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points4.X - 5, Points4.Y - 25);
                }
                else
                {
                    g.DrawString("D", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points4.X - 5, Points4.Y + 10);
                }
                //S面積
                double aa = Tool.AreaN(Points1, Points2, Points3);
                // aa is the area of ABC and bb the area of BCD, the two triangles that share side
                // BC.
                double bb = Tool.AreaN(Points2, Points3, Points4);
                // cc and dd are the integer-averaged centroids of the two triangles. They are used
                // only to place the two area labels.
                Point cc = new Point((Points1.X + Points2.X + Points3.X) / 3, (Points1.Y + Points2.Y + Points3.Y) / 3);
                Point dd = new Point((Points2.X + Points3.X + Points4.X) / 3, (Points2.Y + Points3.Y + Points4.Y) / 3);
                // Each label sits 5 px left of and 10 px below its centroid, in 11-point text,
                // smaller than the single label of the area tool.
                g.DrawString(Math.Round(aa, 2).ToString() + "px²", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), cc.X - 5, cc.Y + 10);
                g.DrawString(Math.Round(bb, 2).ToString() + "px²", new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), dd.X - 5, dd.Y + 10);
                double ee;
                // The ratio is oriented by A→B direction. If B is above A, BCD/ABC is used,
                // otherwise ABC/BCD, so a value above 1 is reported as bullish. Example: areas
                // 2000 and 3000 with B higher give 1.5.
                if (Points1.Y > Points2.Y)
                    ee = Math.Round(bb / aa, 2);
                else
                    ee = Math.Round(aa / bb, 2);
                // Example: areas 2000 and 3000 with B below A give aa/bb rounded to 0.67. The
                // bearish message then shows 1/0.67 ≈ 1.49 times, not 1.5, because the ratio is
                // rounded before it is inverted.
                string ff;
                // A ratio of 1 or below is shown inverted. For example, 0.5 is shown as bearish at
                // 2 times. A zero area makes the ratio 0 or infinite.
                if (ee > 1)
                    ff = "目前多方態勢強\n強勢比為" + ee.ToString() + "倍";
                else
                    ff = "目前空方態勢強\n強勢比為" + Math.Round(1 / ee, 2).ToString() + "倍";
                // The message is written in traditional characters and converted only for the
                // simplified interface.
                if (!Settings.Default.TWCN)
                    ff = Tool.ToSimplified(ff);
                //垂直差異線
                if (Points3.Y > Points4.Y)
                {
                    // When D is above C, the message is placed 40 px right of and 30 px below D,
                    // and a 50 px tick runs down and to the right at 45°. Otherwise the text sits
                    // 50 px above D and the tick runs up and to the right at 315°.
                    g.DrawString(ff, new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points4.X + 40, Points4.Y + 30);
                    g.TranslateTransform(Points4.X, Points4.Y);
                    g.RotateTransform(45);
                    g.DrawLine(new Pen(PP2.BackColor), 0, 0, 50, 0);
                }
                else
                {
                    g.DrawString(ff, new Font("微軟正黑體", 11), new SolidBrush(PP2.BackColor), Points4.X + 40, Points4.Y - 50);
                    g.TranslateTransform(Points4.X, Points4.Y);
                    g.RotateTransform(315);
                    g.DrawLine(new Pen(PP2.BackColor), 0, 0, 50, 0);
                }
            }
            else if (button.Name == "Button面積延展觀測")
            {
                PrintBase.Refresh();
                g.ResetTransform();
                //繪製交叉兩點
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1.X - (float)NumUpDown1.Value * 4, Points1.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2.X - (float)NumUpDown1.Value * 4, Points2.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3.X - (float)NumUpDown1.Value * 4, Points3.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                g.DrawEllipse(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points4.X - (float)NumUpDown1.Value * 4, Points4.Y - (float)NumUpDown1.Value * 4, (float)NumUpDown1.Value * 8, (float)NumUpDown1.Value * 8);
                //交叉兩點延伸線
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points2);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points1, Points3);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points3);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points2, Points4);
                g.DrawLine(new Pen(PP1.BackColor, (float)NumUpDown1.Value), Points3, Points4);
                //字母
                g.DrawString("A", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points1.X - 20, Points1.Y - 10);
                if (Points2.Y < Points1.Y)
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y - 25);
                }
                else
                {
                    g.DrawString("B", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points2.X - 5, Points2.Y + 10);
                }
                if (Points3.Y < Points2.Y)
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y - 25);
                }
                else
                {
                    g.DrawString("C", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points3.X - 5, Points3.Y + 10);
                }
                if (Points4.Y < Points3.Y)
                {
                    g.DrawString("D", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points4.X - 5, Points4.Y - 25);
                }
                else
                {
                    g.DrawString("D", new Font("微軟正黑體", 11), new SolidBrush(PP1.BackColor), Points4.X - 5, Points4.Y + 10);
                }
                //面積
                Point aa = new Point();
                // aa and bb start at (0,0) and stay there only when Radio垂心 is the checked option.
                // The branch below handles that case by showing the message instead of drawing.
                Point bb = new Point();
                Point cc = new Point();
                // The same centre type is computed for triangle ABC and for triangle BCD, so the
                // two centres can be compared.
                if (Radio內心.Checked)
                {
                    aa = Tool.TriangleA(Points1, Points2, Points3);
                    bb = Tool.TriangleA(Points2, Points3, Points4);
                }
                else if (Radio外心.Checked)
                {
                    aa = Tool.TriangleB(Points1, Points2, Points3);
                    bb = Tool.TriangleB(Points2, Points3, Points4);
                }
                else if (Radio重心.Checked)
                {
                    aa = Tool.TriangleC(Points1, Points2, Points3);
                    bb = Tool.TriangleC(Points2, Points3, Points4);
                }
                else if (Radio旁心.Checked)
                {
                    aa = Tool.TriangleE(Points1, Points2, Points3);
                    // Example for the extension computed next: centres (100,200) and (110,190)
                    // give cc = (110 + 10 × 10000, 190 − 10 × 10000) = (100110, −99810).
                    bb = Tool.TriangleE(Points2, Points3, Points4);
                }
                // The line from the first centre through the second is extended 10000 times the
                // step, so it runs off the picture beyond the second centre.
                cc = new Point(bb.X + (bb.X - aa.X) * 10000, bb.Y + (bb.Y - aa.Y) * 10000);
                // The 垂心 option only shows the message and draws no centres.
                if (Radio垂心.Checked)
                {
                    // MessageTW
                    if (Settings.Default.TWCN)
                        Settings.Default.MessageTW = "2|公式開發中|此公式開發中|確定||訊息告知";
                    else
                        Settings.Default.MessageTW = "2|公式开发中|此公式开发中|确定||訊息告知";
                    // This is the same message form as in the Button垂心 branch. The markers and
                    // segments drawn so far stay on screen behind it.
                    Form f = new MessageTW();
                    f.ShowDialog();
                    f.Dispose();
                }
                else
                {
                    //三角心
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), aa.X - (float)NumUpDown2.Value * 4, aa.Y - (float)NumUpDown2.Value * 4, (float)NumUpDown2.Value * 8, (float)NumUpDown2.Value * 8);
                    //三角心
                    g.DrawEllipse(new Pen(PP2.BackColor, (float)NumUpDown2.Value), bb.X - (float)NumUpDown2.Value * 4, bb.Y - (float)NumUpDown2.Value * 4, (float)NumUpDown2.Value * 8, (float)NumUpDown2.Value * 8);
                    //三角心繪線
                    g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), aa, bb);
                    //反射線
                    g.DrawLine(new Pen(PP2.BackColor, (float)NumUpDown2.Value), bb, cc);
                }
            }
        }
    }
}
