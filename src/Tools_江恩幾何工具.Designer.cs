namespace privaza
{
    partial class Tools_江恩幾何工具
    {
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// Windows Form 設計工具支援所需的方法 - 修改這個方法的
        /// 內容，並不是使用程式碼編輯器修改。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tools_江恩幾何工具));
            this.ButtonOpen = new System.Windows.Forms.Button();
            this.ButtonSave = new System.Windows.Forms.Button();
            this.ButtonClear = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.LabelPoint = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.PPP = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.PP1 = new System.Windows.Forms.PictureBox();
            this.NumUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.PP2 = new System.Windows.Forms.PictureBox();
            this.NumUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.LabelColor = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.Button價格比例圖 = new System.Windows.Forms.Button();
            this.Button距離比例圖 = new System.Windows.Forms.Button();
            this.Button價格距離比例圖 = new System.Windows.Forms.Button();
            this.Button價格幾何比例圖 = new System.Windows.Forms.Button();
            this.Button距離幾何比例圖 = new System.Windows.Forms.Button();
            this.Button價格距離幾何比例圖 = new System.Windows.Forms.Button();
            this.距離Check1 = new System.Windows.Forms.CheckBox();
            this.距離Check2 = new System.Windows.Forms.CheckBox();
            this.距離Check3 = new System.Windows.Forms.CheckBox();
            this.距離Check4 = new System.Windows.Forms.CheckBox();
            this.距離Check5 = new System.Windows.Forms.CheckBox();
            this.距離Check6 = new System.Windows.Forms.CheckBox();
            this.Label距離幾何 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.Button反射線 = new System.Windows.Forms.Button();
            this.Button絕對角度 = new System.Windows.Forms.Button();
            this.Button相對角度 = new System.Windows.Forms.Button();
            this.角度Check1 = new System.Windows.Forms.CheckBox();
            this.角度Check2 = new System.Windows.Forms.CheckBox();
            this.角度Check3 = new System.Windows.Forms.CheckBox();
            this.角度Check4 = new System.Windows.Forms.CheckBox();
            this.角度Check5 = new System.Windows.Forms.CheckBox();
            this.角度Check6 = new System.Windows.Forms.CheckBox();
            this.Label角度 = new System.Windows.Forms.Label();
            this.TextBox4 = new System.Windows.Forms.TextBox();
            this.TextBox5 = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.Button內心 = new System.Windows.Forms.Button();
            this.Button外心 = new System.Windows.Forms.Button();
            this.Button重心 = new System.Windows.Forms.Button();
            this.Button垂心 = new System.Windows.Forms.Button();
            this.Button旁心 = new System.Windows.Forms.Button();
            this.Button平行線 = new System.Windows.Forms.Button();
            this.Button面積計算 = new System.Windows.Forms.Button();
            this.Button歐拉線 = new System.Windows.Forms.Button();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.Button角度差異 = new System.Windows.Forms.Button();
            this.Label角度差異 = new System.Windows.Forms.Label();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.Button相連走勢比對 = new System.Windows.Forms.Button();
            this.Button面積延展觀測 = new System.Windows.Forms.Button();
            this.Radio內心 = new System.Windows.Forms.RadioButton();
            this.Radio外心 = new System.Windows.Forms.RadioButton();
            this.Radio重心 = new System.Windows.Forms.RadioButton();
            this.Radio垂心 = new System.Windows.Forms.RadioButton();
            this.Radio旁心 = new System.Windows.Forms.RadioButton();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.PanelBase = new System.Windows.Forms.Panel();
            this.PrintBase = new System.Windows.Forms.PictureBox();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ColorDialog = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintBase)).BeginInit();
            this.PanelBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonOpen
            // 
            this.ButtonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.ButtonOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonOpen.BackgroundImage")));
            this.ButtonOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonOpen.FlatAppearance.BorderSize = 0;
            this.ButtonOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonOpen.UseVisualStyleBackColor = true;
            this.ButtonOpen.Location = new System.Drawing.Point(10, 10);
            this.ButtonOpen.Name = "ButtonOpen";
            this.ButtonOpen.Size = new System.Drawing.Size(30, 30);
            this.ButtonOpen.TabIndex = 0;
            this.ButtonOpen.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.ButtonSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonSave.BackgroundImage")));
            this.ButtonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonSave.FlatAppearance.BorderSize = 0;
            this.ButtonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSave.UseVisualStyleBackColor = true;
            this.ButtonSave.Location = new System.Drawing.Point(10, 50);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(30, 30);
            this.ButtonSave.TabIndex = 1;
            this.ButtonSave.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // ButtonClear
            // 
            this.ButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.ButtonClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonClear.BackgroundImage")));
            this.ButtonClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonClear.FlatAppearance.BorderSize = 0;
            this.ButtonClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonClear.UseVisualStyleBackColor = true;
            this.ButtonClear.Location = new System.Drawing.Point(10, 90);
            this.ButtonClear.Name = "ButtonClear";
            this.ButtonClear.Size = new System.Drawing.Size(30, 30);
            this.ButtonClear.TabIndex = 2;
            this.ButtonClear.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.pictureBox1.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 1024);
            this.pictureBox1.TabStop = false;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ButtonClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonClose.BackgroundImage")));
            this.ButtonClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonClose.FlatAppearance.BorderSize = 0;
            this.ButtonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Location = new System.Drawing.Point(1240, 10);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(30, 30);
            this.ButtonClose.TabIndex = 3;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // LabelPoint
            // 
            this.LabelPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.LabelPoint.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.LabelPoint.ForeColor = System.Drawing.Color.White;
            this.LabelPoint.Text = "[Mouse]：";
            this.LabelPoint.Location = new System.Drawing.Point(1085, 16);
            this.LabelPoint.Name = "LabelPoint";
            this.LabelPoint.Size = new System.Drawing.Size(150, 20);
            this.LabelPoint.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBox8.BackColor = System.Drawing.Color.Red;
            this.pictureBox8.Location = new System.Drawing.Point(1086, 88);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(86, 1);
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBox9.BackColor = System.Drawing.Color.Red;
            this.pictureBox9.Location = new System.Drawing.Point(1129, 45);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(1, 86);
            this.pictureBox9.TabStop = false;
            // 
            // PPP
            // 
            this.PPP.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.PPP.BackColor = System.Drawing.Color.Black;
            this.PPP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PPP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PPP.Location = new System.Drawing.Point(1085, 44);
            this.PPP.Name = "PPP";
            this.PPP.Size = new System.Drawing.Size(88, 88);
            this.PPP.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox2.Location = new System.Drawing.Point(1085, 140);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(190, 2);
            this.pictureBox2.TabStop = false;
            // 
            // PP1
            // 
            this.PP1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.PP1.BackColor = System.Drawing.Color.Red;
            this.PP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PP1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PP1.Location = new System.Drawing.Point(1137, 150);
            this.PP1.Name = "PP1";
            this.PP1.Size = new System.Drawing.Size(30, 18);
            this.PP1.TabStop = false;
            this.PP1.Click += new System.EventHandler(this.PP_Click);
            // 
            // NumUpDown1
            // 
            this.NumUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.NumUpDown1.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.NumUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumUpDown1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NumUpDown1.Location = new System.Drawing.Point(1220, 148);
            this.NumUpDown1.Name = "NumUpDown1";
            this.NumUpDown1.Size = new System.Drawing.Size(50, 23);
            this.NumUpDown1.TabIndex = 4;
            // 
            // PP2
            // 
            this.PP2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.PP2.BackColor = System.Drawing.Color.DodgerBlue;
            this.PP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PP2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PP2.Location = new System.Drawing.Point(1137, 184);
            this.PP2.Name = "PP2";
            this.PP2.Size = new System.Drawing.Size(30, 18);
            this.PP2.TabStop = false;
            this.PP2.Click += new System.EventHandler(this.PP_Click);
            // 
            // NumUpDown2
            // 
            this.NumUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.NumUpDown2.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.NumUpDown2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumUpDown2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NumUpDown2.Location = new System.Drawing.Point(1220, 182);
            this.NumUpDown2.Name = "NumUpDown2";
            this.NumUpDown2.Size = new System.Drawing.Size(50, 23);
            this.NumUpDown2.TabIndex = 5;
            // 
            // LabelColor
            // 
            this.LabelColor.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.LabelColor.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.LabelColor.ForeColor = System.Drawing.Color.White;
            this.LabelColor.Text = "[點位色]　　　[Size]\n\n[運算色]　　　[Size]";
            this.LabelColor.Location = new System.Drawing.Point(1085, 152);
            this.LabelColor.Name = "LabelColor";
            this.LabelColor.Size = new System.Drawing.Size(135, 52);
            this.LabelColor.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBox3.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox3.Location = new System.Drawing.Point(1085, 214);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(190, 2);
            this.pictureBox3.TabStop = false;
            // 
            // Button價格比例圖
            // 
            this.Button價格比例圖.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button價格比例圖.BackColor = System.Drawing.Color.SlateGray;
            this.Button價格比例圖.Enabled = false;
            this.Button價格比例圖.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button價格比例圖.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button價格比例圖.ForeColor = System.Drawing.Color.White;
            this.Button價格比例圖.Text = "價格比例圖";
            this.Button價格比例圖.UseVisualStyleBackColor = false;
            this.Button價格比例圖.Location = new System.Drawing.Point(1085, 222);
            this.Button價格比例圖.Name = "Button價格比例圖";
            this.Button價格比例圖.Size = new System.Drawing.Size(190, 26);
            this.Button價格比例圖.TabIndex = 6;
            this.Button價格比例圖.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button距離比例圖
            // 
            this.Button距離比例圖.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button距離比例圖.BackColor = System.Drawing.Color.SlateGray;
            this.Button距離比例圖.Enabled = false;
            this.Button距離比例圖.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button距離比例圖.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button距離比例圖.ForeColor = System.Drawing.Color.White;
            this.Button距離比例圖.Text = "距離比例圖";
            this.Button距離比例圖.UseVisualStyleBackColor = false;
            this.Button距離比例圖.Location = new System.Drawing.Point(1085, 250);
            this.Button距離比例圖.Name = "Button距離比例圖";
            this.Button距離比例圖.Size = new System.Drawing.Size(190, 26);
            this.Button距離比例圖.TabIndex = 7;
            this.Button距離比例圖.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button價格距離比例圖
            // 
            this.Button價格距離比例圖.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button價格距離比例圖.BackColor = System.Drawing.Color.SlateGray;
            this.Button價格距離比例圖.Enabled = false;
            this.Button價格距離比例圖.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button價格距離比例圖.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button價格距離比例圖.ForeColor = System.Drawing.Color.White;
            this.Button價格距離比例圖.Text = "價格距離比例圖";
            this.Button價格距離比例圖.UseVisualStyleBackColor = false;
            this.Button價格距離比例圖.Location = new System.Drawing.Point(1085, 278);
            this.Button價格距離比例圖.Name = "Button價格距離比例圖";
            this.Button價格距離比例圖.Size = new System.Drawing.Size(190, 26);
            this.Button價格距離比例圖.TabIndex = 8;
            this.Button價格距離比例圖.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button價格幾何比例圖
            // 
            this.Button價格幾何比例圖.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button價格幾何比例圖.BackColor = System.Drawing.Color.SlateGray;
            this.Button價格幾何比例圖.Enabled = false;
            this.Button價格幾何比例圖.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button價格幾何比例圖.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button價格幾何比例圖.ForeColor = System.Drawing.Color.White;
            this.Button價格幾何比例圖.Text = "價格幾何比例圖";
            this.Button價格幾何比例圖.UseVisualStyleBackColor = false;
            this.Button價格幾何比例圖.Location = new System.Drawing.Point(1085, 306);
            this.Button價格幾何比例圖.Name = "Button價格幾何比例圖";
            this.Button價格幾何比例圖.Size = new System.Drawing.Size(190, 26);
            this.Button價格幾何比例圖.TabIndex = 9;
            this.Button價格幾何比例圖.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button距離幾何比例圖
            // 
            this.Button距離幾何比例圖.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button距離幾何比例圖.BackColor = System.Drawing.Color.SlateGray;
            this.Button距離幾何比例圖.Enabled = false;
            this.Button距離幾何比例圖.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button距離幾何比例圖.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button距離幾何比例圖.ForeColor = System.Drawing.Color.White;
            this.Button距離幾何比例圖.Text = "距離幾何比例圖";
            this.Button距離幾何比例圖.UseVisualStyleBackColor = false;
            this.Button距離幾何比例圖.Location = new System.Drawing.Point(1085, 334);
            this.Button距離幾何比例圖.Name = "Button距離幾何比例圖";
            this.Button距離幾何比例圖.Size = new System.Drawing.Size(190, 26);
            this.Button距離幾何比例圖.TabIndex = 10;
            this.Button距離幾何比例圖.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button價格距離幾何比例圖
            // 
            this.Button價格距離幾何比例圖.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button價格距離幾何比例圖.BackColor = System.Drawing.Color.SlateGray;
            this.Button價格距離幾何比例圖.Enabled = false;
            this.Button價格距離幾何比例圖.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button價格距離幾何比例圖.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button價格距離幾何比例圖.ForeColor = System.Drawing.Color.White;
            this.Button價格距離幾何比例圖.Text = "價格距離幾何比例圖";
            this.Button價格距離幾何比例圖.UseVisualStyleBackColor = false;
            this.Button價格距離幾何比例圖.Location = new System.Drawing.Point(1085, 362);
            this.Button價格距離幾何比例圖.Name = "Button價格距離幾何比例圖";
            this.Button價格距離幾何比例圖.Size = new System.Drawing.Size(190, 26);
            this.Button價格距離幾何比例圖.TabIndex = 11;
            this.Button價格距離幾何比例圖.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // 距離Check1
            // 
            this.距離Check1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.距離Check1.Checked = true;
            this.距離Check1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.距離Check1.Enabled = false;
            this.距離Check1.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.距離Check1.ForeColor = System.Drawing.Color.White;
            this.距離Check1.Text = "0.382";
            this.距離Check1.Location = new System.Drawing.Point(1085, 394);
            this.距離Check1.Name = "距離Check1";
            this.距離Check1.Size = new System.Drawing.Size(60, 20);
            this.距離Check1.TabIndex = 12;
            // 
            // 距離Check2
            // 
            this.距離Check2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.距離Check2.Checked = true;
            this.距離Check2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.距離Check2.Enabled = false;
            this.距離Check2.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.距離Check2.ForeColor = System.Drawing.Color.White;
            this.距離Check2.Text = "0.5";
            this.距離Check2.Location = new System.Drawing.Point(1149, 394);
            this.距離Check2.Name = "距離Check2";
            this.距離Check2.Size = new System.Drawing.Size(60, 20);
            this.距離Check2.TabIndex = 13;
            // 
            // 距離Check3
            // 
            this.距離Check3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.距離Check3.Checked = true;
            this.距離Check3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.距離Check3.Enabled = false;
            this.距離Check3.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.距離Check3.ForeColor = System.Drawing.Color.White;
            this.距離Check3.Text = "0.618";
            this.距離Check3.Location = new System.Drawing.Point(1213, 394);
            this.距離Check3.Name = "距離Check3";
            this.距離Check3.Size = new System.Drawing.Size(60, 20);
            this.距離Check3.TabIndex = 14;
            // 
            // 距離Check4
            // 
            this.距離Check4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.距離Check4.Enabled = false;
            this.距離Check4.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.距離Check4.ForeColor = System.Drawing.Color.White;
            this.距離Check4.Text = "0.786";
            this.距離Check4.Location = new System.Drawing.Point(1085, 416);
            this.距離Check4.Name = "距離Check4";
            this.距離Check4.Size = new System.Drawing.Size(60, 20);
            this.距離Check4.TabIndex = 15;
            // 
            // 距離Check5
            // 
            this.距離Check5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.距離Check5.Enabled = false;
            this.距離Check5.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.距離Check5.ForeColor = System.Drawing.Color.White;
            this.距離Check5.Text = "0.886";
            this.距離Check5.Location = new System.Drawing.Point(1149, 416);
            this.距離Check5.Name = "距離Check5";
            this.距離Check5.Size = new System.Drawing.Size(60, 20);
            this.距離Check5.TabIndex = 16;
            // 
            // 距離Check6
            // 
            this.距離Check6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.距離Check6.Enabled = false;
            this.距離Check6.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.距離Check6.ForeColor = System.Drawing.Color.White;
            this.距離Check6.Text = "1";
            this.距離Check6.Location = new System.Drawing.Point(1213, 416);
            this.距離Check6.Name = "距離Check6";
            this.距離Check6.Size = new System.Drawing.Size(60, 20);
            this.距離Check6.TabIndex = 17;
            // 
            // Label距離幾何
            // 
            this.Label距離幾何.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Label距離幾何.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label距離幾何.ForeColor = System.Drawing.Color.White;
            this.Label距離幾何.Text = "自選";
            this.Label距離幾何.Location = new System.Drawing.Point(1085, 445);
            this.Label距離幾何.Name = "Label距離幾何";
            this.Label距離幾何.Size = new System.Drawing.Size(40, 20);
            this.Label距離幾何.TabStop = false;
            // 
            // TextBox1
            // 
            this.TextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.TextBox1.Enabled = false;
            this.TextBox1.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox1.Location = new System.Drawing.Point(1127, 442);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(72, 23);
            this.TextBox1.TabIndex = 18;
            this.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextShow_KeyPress);
            // 
            // TextBox2
            // 
            this.TextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.TextBox2.Enabled = false;
            this.TextBox2.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox2.Location = new System.Drawing.Point(1203, 442);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(72, 23);
            this.TextBox2.TabIndex = 19;
            this.TextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextShow_KeyPress);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBox4.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox4.Location = new System.Drawing.Point(1085, 472);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(190, 2);
            this.pictureBox4.TabStop = false;
            // 
            // Button反射線
            // 
            this.Button反射線.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button反射線.BackColor = System.Drawing.Color.SlateGray;
            this.Button反射線.Enabled = false;
            this.Button反射線.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button反射線.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button反射線.ForeColor = System.Drawing.Color.White;
            this.Button反射線.Text = "反射線";
            this.Button反射線.UseVisualStyleBackColor = false;
            this.Button反射線.Location = new System.Drawing.Point(1085, 480);
            this.Button反射線.Name = "Button反射線";
            this.Button反射線.Size = new System.Drawing.Size(62, 26);
            this.Button反射線.TabIndex = 20;
            this.Button反射線.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button絕對角度
            // 
            this.Button絕對角度.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button絕對角度.BackColor = System.Drawing.Color.SlateGray;
            this.Button絕對角度.Enabled = false;
            this.Button絕對角度.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button絕對角度.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button絕對角度.ForeColor = System.Drawing.Color.White;
            this.Button絕對角度.Text = "絕對角度";
            this.Button絕對角度.UseVisualStyleBackColor = false;
            this.Button絕對角度.Location = new System.Drawing.Point(1149, 480);
            this.Button絕對角度.Name = "Button絕對角度";
            this.Button絕對角度.Size = new System.Drawing.Size(62, 26);
            this.Button絕對角度.TabIndex = 21;
            this.Button絕對角度.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button相對角度
            // 
            this.Button相對角度.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button相對角度.BackColor = System.Drawing.Color.SlateGray;
            this.Button相對角度.Enabled = false;
            this.Button相對角度.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button相對角度.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button相對角度.ForeColor = System.Drawing.Color.White;
            this.Button相對角度.Text = "相對角度";
            this.Button相對角度.UseVisualStyleBackColor = false;
            this.Button相對角度.Location = new System.Drawing.Point(1213, 480);
            this.Button相對角度.Name = "Button相對角度";
            this.Button相對角度.Size = new System.Drawing.Size(62, 26);
            this.Button相對角度.TabIndex = 22;
            this.Button相對角度.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // 角度Check1
            // 
            this.角度Check1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.角度Check1.Checked = true;
            this.角度Check1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.角度Check1.Enabled = false;
            this.角度Check1.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.角度Check1.ForeColor = System.Drawing.Color.White;
            this.角度Check1.Text = "0.382";
            this.角度Check1.Location = new System.Drawing.Point(1085, 510);
            this.角度Check1.Name = "角度Check1";
            this.角度Check1.Size = new System.Drawing.Size(60, 20);
            this.角度Check1.TabIndex = 23;
            // 
            // 角度Check2
            // 
            this.角度Check2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.角度Check2.Checked = true;
            this.角度Check2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.角度Check2.Enabled = false;
            this.角度Check2.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.角度Check2.ForeColor = System.Drawing.Color.White;
            this.角度Check2.Text = "0.5";
            this.角度Check2.Location = new System.Drawing.Point(1149, 510);
            this.角度Check2.Name = "角度Check2";
            this.角度Check2.Size = new System.Drawing.Size(60, 20);
            this.角度Check2.TabIndex = 24;
            // 
            // 角度Check3
            // 
            this.角度Check3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.角度Check3.Checked = true;
            this.角度Check3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.角度Check3.Enabled = false;
            this.角度Check3.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.角度Check3.ForeColor = System.Drawing.Color.White;
            this.角度Check3.Text = "0.618";
            this.角度Check3.Location = new System.Drawing.Point(1213, 510);
            this.角度Check3.Name = "角度Check3";
            this.角度Check3.Size = new System.Drawing.Size(60, 20);
            this.角度Check3.TabIndex = 25;
            // 
            // 角度Check4
            // 
            this.角度Check4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.角度Check4.Enabled = false;
            this.角度Check4.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.角度Check4.ForeColor = System.Drawing.Color.White;
            this.角度Check4.Text = "0.786";
            this.角度Check4.Location = new System.Drawing.Point(1085, 532);
            this.角度Check4.Name = "角度Check4";
            this.角度Check4.Size = new System.Drawing.Size(60, 20);
            this.角度Check4.TabIndex = 26;
            // 
            // 角度Check5
            // 
            this.角度Check5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.角度Check5.Enabled = false;
            this.角度Check5.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.角度Check5.ForeColor = System.Drawing.Color.White;
            this.角度Check5.Text = "0.886";
            this.角度Check5.Location = new System.Drawing.Point(1149, 532);
            this.角度Check5.Name = "角度Check5";
            this.角度Check5.Size = new System.Drawing.Size(60, 20);
            this.角度Check5.TabIndex = 27;
            // 
            // 角度Check6
            // 
            this.角度Check6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.角度Check6.Enabled = false;
            this.角度Check6.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.角度Check6.ForeColor = System.Drawing.Color.White;
            this.角度Check6.Text = "1";
            this.角度Check6.Location = new System.Drawing.Point(1213, 532);
            this.角度Check6.Name = "角度Check6";
            this.角度Check6.Size = new System.Drawing.Size(60, 20);
            this.角度Check6.TabIndex = 28;
            // 
            // Label角度
            // 
            this.Label角度.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Label角度.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label角度.ForeColor = System.Drawing.Color.White;
            this.Label角度.Text = "自選";
            this.Label角度.Location = new System.Drawing.Point(1085, 561);
            this.Label角度.Name = "Label角度";
            this.Label角度.Size = new System.Drawing.Size(40, 20);
            this.Label角度.TabStop = false;
            // 
            // TextBox4
            // 
            this.TextBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.TextBox4.Enabled = false;
            this.TextBox4.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox4.Location = new System.Drawing.Point(1127, 558);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new System.Drawing.Size(72, 23);
            this.TextBox4.TabIndex = 29;
            this.TextBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextShow_KeyPress);
            // 
            // TextBox5
            // 
            this.TextBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.TextBox5.Enabled = false;
            this.TextBox5.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox5.Location = new System.Drawing.Point(1203, 558);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Size = new System.Drawing.Size(72, 23);
            this.TextBox5.TabIndex = 30;
            this.TextBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextShow_KeyPress);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBox5.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox5.Location = new System.Drawing.Point(1085, 588);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(190, 2);
            this.pictureBox5.TabStop = false;
            // 
            // Button內心
            // 
            this.Button內心.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button內心.BackColor = System.Drawing.Color.SlateGray;
            this.Button內心.Enabled = false;
            this.Button內心.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button內心.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button內心.ForeColor = System.Drawing.Color.White;
            this.Button內心.Text = "內心";
            this.Button內心.UseVisualStyleBackColor = false;
            this.Button內心.Location = new System.Drawing.Point(1085, 596);
            this.Button內心.Name = "Button內心";
            this.Button內心.Size = new System.Drawing.Size(36, 26);
            this.Button內心.TabIndex = 31;
            this.Button內心.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button外心
            // 
            this.Button外心.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button外心.BackColor = System.Drawing.Color.SlateGray;
            this.Button外心.Enabled = false;
            this.Button外心.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button外心.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button外心.ForeColor = System.Drawing.Color.White;
            this.Button外心.Text = "外心";
            this.Button外心.UseVisualStyleBackColor = false;
            this.Button外心.Location = new System.Drawing.Point(1123, 596);
            this.Button外心.Name = "Button外心";
            this.Button外心.Size = new System.Drawing.Size(36, 26);
            this.Button外心.TabIndex = 32;
            this.Button外心.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button重心
            // 
            this.Button重心.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button重心.BackColor = System.Drawing.Color.SlateGray;
            this.Button重心.Enabled = false;
            this.Button重心.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button重心.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button重心.ForeColor = System.Drawing.Color.White;
            this.Button重心.Text = "重心";
            this.Button重心.UseVisualStyleBackColor = false;
            this.Button重心.Location = new System.Drawing.Point(1162, 596);
            this.Button重心.Name = "Button重心";
            this.Button重心.Size = new System.Drawing.Size(36, 26);
            this.Button重心.TabIndex = 33;
            this.Button重心.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button垂心
            // 
            this.Button垂心.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button垂心.BackColor = System.Drawing.Color.SlateGray;
            this.Button垂心.Enabled = false;
            this.Button垂心.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button垂心.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button垂心.ForeColor = System.Drawing.Color.White;
            this.Button垂心.Text = "垂心";
            this.Button垂心.UseVisualStyleBackColor = false;
            this.Button垂心.Location = new System.Drawing.Point(1200, 596);
            this.Button垂心.Name = "Button垂心";
            this.Button垂心.Size = new System.Drawing.Size(36, 26);
            this.Button垂心.TabIndex = 34;
            this.Button垂心.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button旁心
            // 
            this.Button旁心.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button旁心.BackColor = System.Drawing.Color.SlateGray;
            this.Button旁心.Enabled = false;
            this.Button旁心.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button旁心.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button旁心.ForeColor = System.Drawing.Color.White;
            this.Button旁心.Text = "旁心";
            this.Button旁心.UseVisualStyleBackColor = false;
            this.Button旁心.Location = new System.Drawing.Point(1239, 596);
            this.Button旁心.Name = "Button旁心";
            this.Button旁心.Size = new System.Drawing.Size(36, 26);
            this.Button旁心.TabIndex = 35;
            this.Button旁心.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button平行線
            // 
            this.Button平行線.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button平行線.BackColor = System.Drawing.Color.SlateGray;
            this.Button平行線.Enabled = false;
            this.Button平行線.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button平行線.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button平行線.ForeColor = System.Drawing.Color.White;
            this.Button平行線.Text = "平行線";
            this.Button平行線.UseVisualStyleBackColor = false;
            this.Button平行線.Location = new System.Drawing.Point(1085, 626);
            this.Button平行線.Name = "Button平行線";
            this.Button平行線.Size = new System.Drawing.Size(62, 26);
            this.Button平行線.TabIndex = 36;
            this.Button平行線.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button面積計算
            // 
            this.Button面積計算.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button面積計算.BackColor = System.Drawing.Color.SlateGray;
            this.Button面積計算.Enabled = false;
            this.Button面積計算.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button面積計算.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button面積計算.ForeColor = System.Drawing.Color.White;
            this.Button面積計算.Text = "面積計算";
            this.Button面積計算.UseVisualStyleBackColor = false;
            this.Button面積計算.Location = new System.Drawing.Point(1149, 626);
            this.Button面積計算.Name = "Button面積計算";
            this.Button面積計算.Size = new System.Drawing.Size(62, 26);
            this.Button面積計算.TabIndex = 37;
            this.Button面積計算.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button歐拉線
            // 
            this.Button歐拉線.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button歐拉線.BackColor = System.Drawing.Color.SlateGray;
            this.Button歐拉線.Enabled = false;
            this.Button歐拉線.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button歐拉線.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button歐拉線.ForeColor = System.Drawing.Color.White;
            this.Button歐拉線.Text = "歐拉線";
            this.Button歐拉線.UseVisualStyleBackColor = false;
            this.Button歐拉線.Location = new System.Drawing.Point(1213, 626);
            this.Button歐拉線.Name = "Button歐拉線";
            this.Button歐拉線.Size = new System.Drawing.Size(62, 26);
            this.Button歐拉線.TabIndex = 38;
            this.Button歐拉線.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBox6.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox6.Location = new System.Drawing.Point(1085, 658);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(190, 2);
            this.pictureBox6.TabStop = false;
            // 
            // Button角度差異
            // 
            this.Button角度差異.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button角度差異.BackColor = System.Drawing.Color.SlateGray;
            this.Button角度差異.Enabled = false;
            this.Button角度差異.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button角度差異.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button角度差異.ForeColor = System.Drawing.Color.White;
            this.Button角度差異.Text = "角度差異";
            this.Button角度差異.UseVisualStyleBackColor = false;
            this.Button角度差異.Location = new System.Drawing.Point(1085, 666);
            this.Button角度差異.Name = "Button角度差異";
            this.Button角度差異.Size = new System.Drawing.Size(190, 26);
            this.Button角度差異.TabIndex = 39;
            this.Button角度差異.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Label角度差異
            // 
            this.Label角度差異.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Label角度差異.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label角度差異.ForeColor = System.Drawing.Color.White;
            this.Label角度差異.Text = "角度差異起算值";
            this.Label角度差異.Location = new System.Drawing.Point(1085, 699);
            this.Label角度差異.Name = "Label角度差異";
            this.Label角度差異.Size = new System.Drawing.Size(105, 20);
            this.Label角度差異.TabStop = false;
            // 
            // TextBox3
            // 
            this.TextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.TextBox3.Enabled = false;
            this.TextBox3.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox3.Location = new System.Drawing.Point(1193, 696);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(82, 23);
            this.TextBox3.TabIndex = 40;
            this.TextBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextShow_KeyPress);
            // 
            // Button相連走勢比對
            // 
            this.Button相連走勢比對.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button相連走勢比對.BackColor = System.Drawing.Color.SlateGray;
            this.Button相連走勢比對.Enabled = false;
            this.Button相連走勢比對.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button相連走勢比對.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button相連走勢比對.ForeColor = System.Drawing.Color.White;
            this.Button相連走勢比對.Text = "相連走勢比對";
            this.Button相連走勢比對.UseVisualStyleBackColor = false;
            this.Button相連走勢比對.Location = new System.Drawing.Point(1085, 726);
            this.Button相連走勢比對.Name = "Button相連走勢比對";
            this.Button相連走勢比對.Size = new System.Drawing.Size(94, 26);
            this.Button相連走勢比對.TabIndex = 41;
            this.Button相連走勢比對.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Button面積延展觀測
            // 
            this.Button面積延展觀測.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Button面積延展觀測.BackColor = System.Drawing.Color.SlateGray;
            this.Button面積延展觀測.Enabled = false;
            this.Button面積延展觀測.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button面積延展觀測.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button面積延展觀測.ForeColor = System.Drawing.Color.White;
            this.Button面積延展觀測.Text = "面積延展觀測";
            this.Button面積延展觀測.UseVisualStyleBackColor = false;
            this.Button面積延展觀測.Location = new System.Drawing.Point(1181, 726);
            this.Button面積延展觀測.Name = "Button面積延展觀測";
            this.Button面積延展觀測.Size = new System.Drawing.Size(94, 26);
            this.Button面積延展觀測.TabIndex = 42;
            this.Button面積延展觀測.Click += new System.EventHandler(this.ButtonS_Click);
            // 
            // Radio內心
            // 
            this.Radio內心.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Radio內心.Checked = true;
            this.Radio內心.Enabled = false;
            this.Radio內心.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Radio內心.ForeColor = System.Drawing.Color.White;
            this.Radio內心.Text = "內心";
            this.Radio內心.Location = new System.Drawing.Point(1085, 758);
            this.Radio內心.Name = "Radio內心";
            this.Radio內心.Size = new System.Drawing.Size(60, 20);
            this.Radio內心.TabIndex = 43;
            // 
            // Radio外心
            // 
            this.Radio外心.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Radio外心.Enabled = false;
            this.Radio外心.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Radio外心.ForeColor = System.Drawing.Color.White;
            this.Radio外心.Text = "外心";
            this.Radio外心.Location = new System.Drawing.Point(1149, 758);
            this.Radio外心.Name = "Radio外心";
            this.Radio外心.Size = new System.Drawing.Size(60, 20);
            this.Radio外心.TabIndex = 44;
            // 
            // Radio重心
            // 
            this.Radio重心.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Radio重心.Enabled = false;
            this.Radio重心.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Radio重心.ForeColor = System.Drawing.Color.White;
            this.Radio重心.Text = "重心";
            this.Radio重心.Location = new System.Drawing.Point(1213, 758);
            this.Radio重心.Name = "Radio重心";
            this.Radio重心.Size = new System.Drawing.Size(60, 20);
            this.Radio重心.TabIndex = 45;
            // 
            // Radio垂心
            // 
            this.Radio垂心.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Radio垂心.Enabled = false;
            this.Radio垂心.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Radio垂心.ForeColor = System.Drawing.Color.White;
            this.Radio垂心.Text = "垂心";
            this.Radio垂心.Location = new System.Drawing.Point(1085, 780);
            this.Radio垂心.Name = "Radio垂心";
            this.Radio垂心.Size = new System.Drawing.Size(60, 20);
            this.Radio垂心.TabIndex = 46;
            // 
            // Radio旁心
            // 
            this.Radio旁心.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Radio旁心.Enabled = false;
            this.Radio旁心.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Radio旁心.ForeColor = System.Drawing.Color.White;
            this.Radio旁心.Text = "旁心";
            this.Radio旁心.Location = new System.Drawing.Point(1149, 780);
            this.Radio旁心.Name = "Radio旁心";
            this.Radio旁心.Size = new System.Drawing.Size(60, 20);
            this.Radio旁心.TabIndex = 47;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBox7.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox7.Location = new System.Drawing.Point(1085, 806);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(190, 2);
            this.pictureBox7.TabStop = false;
            // 
            // PanelBase
            // 
            this.PanelBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelBase.BackColor = System.Drawing.Color.Black;
            this.PanelBase.Controls.Add(this.PrintBase);
            this.PanelBase.Location = new System.Drawing.Point(50, 0);
            this.PanelBase.Name = "PanelBase";
            this.PanelBase.Size = new System.Drawing.Size(1030, 1024);
            this.PanelBase.TabIndex = 48;
            // 
            // PrintBase
            // 
            this.PrintBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PrintBase.Cursor = System.Windows.Forms.Cursors.Cross;
            this.PrintBase.Location = new System.Drawing.Point(0, 0);
            this.PrintBase.Name = "PrintBase";
            this.PrintBase.Size = new System.Drawing.Size(1030, 1024);
            this.PrintBase.TabStop = false;
            this.PrintBase.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PrintBase_MouseMove);
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.Filter = "Image|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            this.OpenFileDialog.Title = "請選擇圖片檔案匯入";
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "png";
            this.SaveFileDialog.FileName = "江恩幾何圖";
            this.SaveFileDialog.Filter = "PNG|*.png";
            this.SaveFileDialog.Title = "江恩幾何圖儲存";
            // 
            // Tools_江恩幾何工具
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(1280, 1024);
            this.Controls.Add(this.ButtonOpen);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.ButtonClear);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.LabelPoint);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.PPP);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.PP1);
            this.Controls.Add(this.NumUpDown1);
            this.Controls.Add(this.PP2);
            this.Controls.Add(this.NumUpDown2);
            this.Controls.Add(this.LabelColor);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.Button價格比例圖);
            this.Controls.Add(this.Button距離比例圖);
            this.Controls.Add(this.Button價格距離比例圖);
            this.Controls.Add(this.Button價格幾何比例圖);
            this.Controls.Add(this.Button距離幾何比例圖);
            this.Controls.Add(this.Button價格距離幾何比例圖);
            this.Controls.Add(this.距離Check1);
            this.Controls.Add(this.距離Check2);
            this.Controls.Add(this.距離Check3);
            this.Controls.Add(this.距離Check4);
            this.Controls.Add(this.距離Check5);
            this.Controls.Add(this.距離Check6);
            this.Controls.Add(this.Label距離幾何);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.Button反射線);
            this.Controls.Add(this.Button絕對角度);
            this.Controls.Add(this.Button相對角度);
            this.Controls.Add(this.角度Check1);
            this.Controls.Add(this.角度Check2);
            this.Controls.Add(this.角度Check3);
            this.Controls.Add(this.角度Check4);
            this.Controls.Add(this.角度Check5);
            this.Controls.Add(this.角度Check6);
            this.Controls.Add(this.Label角度);
            this.Controls.Add(this.TextBox4);
            this.Controls.Add(this.TextBox5);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.Button內心);
            this.Controls.Add(this.Button外心);
            this.Controls.Add(this.Button重心);
            this.Controls.Add(this.Button垂心);
            this.Controls.Add(this.Button旁心);
            this.Controls.Add(this.Button平行線);
            this.Controls.Add(this.Button面積計算);
            this.Controls.Add(this.Button歐拉線);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.Button角度差異);
            this.Controls.Add(this.Label角度差異);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.Button相連走勢比對);
            this.Controls.Add(this.Button面積延展觀測);
            this.Controls.Add(this.Radio內心);
            this.Controls.Add(this.Radio外心);
            this.Controls.Add(this.Radio重心);
            this.Controls.Add(this.Radio垂心);
            this.Controls.Add(this.Radio旁心);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.PanelBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Tools_江恩幾何工具";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "江恩幾何工具";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Tools_江恩幾何工具_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintBase)).EndInit();
            this.PanelBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
