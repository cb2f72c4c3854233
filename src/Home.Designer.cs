namespace privaza
{
    partial class Home
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button Button_我的資訊;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Button Button_繁簡;
        private System.Windows.Forms.Button Button_關閉系統;
        private System.Windows.Forms.Button Button_隱藏系統;
        private System.Windows.Forms.Button Button_金鑰;
        private System.Windows.Forms.Button Button_股東;
        private System.Windows.Forms.Button Button_江恩矩陣圖;
        private System.Windows.Forms.Button Button_江恩幾何工具;
        private System.Windows.Forms.Button Button_技術分析;
        private System.Windows.Forms.Button Button_函數指標;
        private System.Windows.Forms.Button Button_盤勢實戰;
        private System.Windows.Forms.Button Button_選擇權;
        private System.Windows.Forms.Button Button_江恩距離篇;
        private System.Windows.Forms.Button Button_江恩圖像篇;
        private System.Windows.Forms.Button Button_TX程式碼;
        private System.Windows.Forms.Button Button_當沖訓練;
        private System.Windows.Forms.Button Button_進階程式;
        private System.Windows.Forms.Button Button_初階程式;
        private System.Windows.Forms.Button Button_盤後解析;
        private System.Windows.Forms.Button Button_指標學;
        private System.Windows.Forms.Button Button_江恩表象篇;
        private System.Windows.Forms.Button Button_江恩角度篇;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button Button_飛星斗數;
        private System.Windows.Forms.Button Button_紫微斗數;
        private System.Windows.Forms.Button Button_直播課程;
        private System.Windows.Forms.Button Button_C語言;
        private System.Windows.Forms.Button Button_波浪理論;
        private System.Windows.Forms.Button Button_江恩理論;
        private System.Windows.Forms.Button Button_技術分析指標說明;
        private System.Windows.Forms.Button Button_四柱八字;
        private System.Windows.Forms.Button Button_易卦占卜;
        private System.Windows.Forms.Button Button_紫微盤;
        private System.Windows.Forms.Button Button_飛星盤;
        private System.Windows.Forms.Button Button_八字盤;
        private System.Windows.Forms.Button Button_解卦器;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Button_關閉系統 = new System.Windows.Forms.Button();
            this.Button_隱藏系統 = new System.Windows.Forms.Button();
            this.Button_我的資訊 = new System.Windows.Forms.Button();
            this.Button_繁簡 = new System.Windows.Forms.Button();
            this.Button_金鑰 = new System.Windows.Forms.Button();
            this.Button_股東 = new System.Windows.Forms.Button();
            this.Button_江恩矩陣圖 = new System.Windows.Forms.Button();
            this.Button_江恩幾何工具 = new System.Windows.Forms.Button();
            this.Button_波浪理論 = new System.Windows.Forms.Button();
            this.Button_江恩理論 = new System.Windows.Forms.Button();
            this.Button_飛星斗數 = new System.Windows.Forms.Button();
            this.Button_TX程式碼 = new System.Windows.Forms.Button();
            this.Button_當沖訓練 = new System.Windows.Forms.Button();
            this.Button_紫微斗數 = new System.Windows.Forms.Button();
            this.Button_進階程式 = new System.Windows.Forms.Button();
            this.Button_初階程式 = new System.Windows.Forms.Button();
            this.Button_函數指標 = new System.Windows.Forms.Button();
            this.Button_江恩圖像篇 = new System.Windows.Forms.Button();
            this.Button_直播課程 = new System.Windows.Forms.Button();
            this.Button_盤勢實戰 = new System.Windows.Forms.Button();
            this.Button_江恩距離篇 = new System.Windows.Forms.Button();
            this.Button_選擇權 = new System.Windows.Forms.Button();
            this.Button_C語言 = new System.Windows.Forms.Button();
            this.Button_技術分析 = new System.Windows.Forms.Button();
            this.Button_江恩角度篇 = new System.Windows.Forms.Button();
            this.Button_指標學 = new System.Windows.Forms.Button();
            this.Button_盤後解析 = new System.Windows.Forms.Button();
            this.Button_江恩表象篇 = new System.Windows.Forms.Button();
            this.Button_技術分析指標說明 = new System.Windows.Forms.Button();
            this.Button_四柱八字 = new System.Windows.Forms.Button();
            this.Button_易卦占卜 = new System.Windows.Forms.Button();
            this.Button_紫微盤 = new System.Windows.Forms.Button();
            this.Button_飛星盤 = new System.Windows.Forms.Button();
            this.Button_八字盤 = new System.Windows.Forms.Button();
            this.Button_解卦器 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTip
            // 
            this.ToolTip.AutoPopDelay = 5000;
            this.ToolTip.BackColor = System.Drawing.Color.SteelBlue;
            this.ToolTip.ForeColor = System.Drawing.Color.White;
            this.ToolTip.InitialDelay = 100;
            this.ToolTip.IsBalloon = true;
            this.ToolTip.ReshowDelay = 100;
            this.ToolTip.ShowAlways = true;
            // 
            // Button_關閉系統
            // 
            this.Button_關閉系統.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_關閉系統.BackgroundImage")));
            this.Button_關閉系統.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_關閉系統.FlatAppearance.BorderSize = 0;
            this.Button_關閉系統.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_關閉系統.Location = new System.Drawing.Point(743, 5);
            this.Button_關閉系統.Name = "Button_關閉系統";
            this.Button_關閉系統.Size = new System.Drawing.Size(30, 30);
            this.Button_關閉系統.TabIndex = 3;
            this.Button_關閉系統.UseVisualStyleBackColor = true;
            this.Button_關閉系統.Click += new System.EventHandler(this.Control_Click);
            this.Button_關閉系統.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // Button_隱藏系統
            // 
            this.Button_隱藏系統.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_隱藏系統.BackgroundImage")));
            this.Button_隱藏系統.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_隱藏系統.FlatAppearance.BorderSize = 0;
            this.Button_隱藏系統.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_隱藏系統.Location = new System.Drawing.Point(700, 5);
            this.Button_隱藏系統.Name = "Button_隱藏系統";
            this.Button_隱藏系統.Size = new System.Drawing.Size(30, 30);
            this.Button_隱藏系統.TabIndex = 4;
            this.Button_隱藏系統.UseVisualStyleBackColor = true;
            this.Button_隱藏系統.Click += new System.EventHandler(this.Control_Click);
            this.Button_隱藏系統.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // Button_我的資訊
            // 
            this.Button_我的資訊.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_我的資訊.BackgroundImage")));
            this.Button_我的資訊.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_我的資訊.FlatAppearance.BorderSize = 0;
            this.Button_我的資訊.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_我的資訊.Location = new System.Drawing.Point(12, 12);
            this.Button_我的資訊.Name = "Button_我的資訊";
            this.Button_我的資訊.Size = new System.Drawing.Size(30, 30);
            this.Button_我的資訊.TabIndex = 0;
            this.Button_我的資訊.UseVisualStyleBackColor = true;
            this.Button_我的資訊.Click += new System.EventHandler(this.Control_Click);
            this.Button_我的資訊.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // Button_繁簡
            // 
            this.Button_繁簡.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_繁簡.BackgroundImage")));
            this.Button_繁簡.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_繁簡.FlatAppearance.BorderSize = 0;
            this.Button_繁簡.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_繁簡.Location = new System.Drawing.Point(14, 57);
            this.Button_繁簡.Name = "Button_繁簡";
            this.Button_繁簡.Size = new System.Drawing.Size(30, 30);
            this.Button_繁簡.TabIndex = 2;
            this.Button_繁簡.UseVisualStyleBackColor = true;
            this.Button_繁簡.Click += new System.EventHandler(this.Control_Click);
            this.Button_繁簡.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // Button_金鑰
            // 
            this.Button_金鑰.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_金鑰.BackgroundImage")));
            this.Button_金鑰.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_金鑰.FlatAppearance.BorderSize = 0;
            this.Button_金鑰.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_金鑰.Location = new System.Drawing.Point(14, 102);
            this.Button_金鑰.Name = "Button_金鑰";
            this.Button_金鑰.Size = new System.Drawing.Size(30, 30);
            this.Button_金鑰.TabIndex = 5;
            this.Button_金鑰.UseVisualStyleBackColor = true;
            this.Button_金鑰.Click += new System.EventHandler(this.Control_Click);
            this.Button_金鑰.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // Button_股東
            // 
            this.Button_股東.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_股東.BackgroundImage")));
            this.Button_股東.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_股東.Enabled = false;
            this.Button_股東.FlatAppearance.BorderSize = 0;
            this.Button_股東.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_股東.Location = new System.Drawing.Point(14, 147);
            this.Button_股東.Name = "Button_股東";
            this.Button_股東.Size = new System.Drawing.Size(30, 30);
            this.Button_股東.TabIndex = 7;
            this.Button_股東.UseVisualStyleBackColor = true;
            this.Button_股東.Click += new System.EventHandler(this.Control_Click);
            this.Button_股東.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // Button_江恩矩陣圖
            // 
            this.Button_江恩矩陣圖.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_江恩矩陣圖.BackgroundImage")));
            this.Button_江恩矩陣圖.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_江恩矩陣圖.FlatAppearance.BorderSize = 0;
            this.Button_江恩矩陣圖.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_江恩矩陣圖.Location = new System.Drawing.Point(67, 12);
            this.Button_江恩矩陣圖.Name = "Button_江恩矩陣圖";
            this.Button_江恩矩陣圖.Size = new System.Drawing.Size(30, 30);
            this.Button_江恩矩陣圖.TabIndex = 12;
            this.Button_江恩矩陣圖.UseVisualStyleBackColor = true;
            this.Button_江恩矩陣圖.Click += new System.EventHandler(this.Control_Click);
            this.Button_江恩矩陣圖.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // Button_江恩幾何工具
            // 
            this.Button_江恩幾何工具.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_江恩幾何工具.BackgroundImage")));
            this.Button_江恩幾何工具.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_江恩幾何工具.FlatAppearance.BorderSize = 0;
            this.Button_江恩幾何工具.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_江恩幾何工具.Location = new System.Drawing.Point(67, 57);
            this.Button_江恩幾何工具.Name = "Button_江恩幾何工具";
            this.Button_江恩幾何工具.Size = new System.Drawing.Size(30, 30);
            this.Button_江恩幾何工具.TabIndex = 13;
            this.Button_江恩幾何工具.UseVisualStyleBackColor = true;
            this.Button_江恩幾何工具.Click += new System.EventHandler(this.Control_Click);
            this.Button_江恩幾何工具.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // Button_波浪理論
            // 
            this.Button_波浪理論.BackColor = System.Drawing.Color.SlateGray;
            this.Button_波浪理論.Enabled = false;
            this.Button_波浪理論.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_波浪理論.ForeColor = System.Drawing.Color.Transparent;
            this.Button_波浪理論.Location = new System.Drawing.Point(447, 14);
            this.Button_波浪理論.Name = "Button_波浪理論";
            this.Button_波浪理論.Size = new System.Drawing.Size(65, 40);
            this.Button_波浪理論.TabIndex = 32;
            this.Button_波浪理論.Text = "波浪\r\n理論";
            this.Button_波浪理論.UseVisualStyleBackColor = false;
            this.Button_波浪理論.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_江恩理論
            // 
            this.Button_江恩理論.BackColor = System.Drawing.Color.SlateGray;
            this.Button_江恩理論.Enabled = false;
            this.Button_江恩理論.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_江恩理論.ForeColor = System.Drawing.Color.Transparent;
            this.Button_江恩理論.Location = new System.Drawing.Point(382, 14);
            this.Button_江恩理論.Name = "Button_江恩理論";
            this.Button_江恩理論.Size = new System.Drawing.Size(65, 40);
            this.Button_江恩理論.TabIndex = 31;
            this.Button_江恩理論.Text = "江恩\r\n理論";
            this.Button_江恩理論.UseVisualStyleBackColor = false;
            this.Button_江恩理論.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_飛星斗數
            // 
            this.Button_飛星斗數.BackColor = System.Drawing.Color.SlateGray;
            this.Button_飛星斗數.Enabled = false;
            this.Button_飛星斗數.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Button_飛星斗數.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PaleGreen;
            this.Button_飛星斗數.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleGreen;
            this.Button_飛星斗數.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_飛星斗數.ForeColor = System.Drawing.Color.PaleGreen;
            this.Button_飛星斗數.Location = new System.Drawing.Point(187, 106);
            this.Button_飛星斗數.Name = "Button_飛星斗數";
            this.Button_飛星斗數.Size = new System.Drawing.Size(65, 40);
            this.Button_飛星斗數.TabIndex = 29;
            this.Button_飛星斗數.Text = "飛星\r\n斗數";
            this.Button_飛星斗數.UseVisualStyleBackColor = false;
            this.Button_飛星斗數.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_TX程式碼
            // 
            this.Button_TX程式碼.BackColor = System.Drawing.Color.SlateGray;
            this.Button_TX程式碼.Enabled = false;
            this.Button_TX程式碼.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_TX程式碼.ForeColor = System.Drawing.Color.Transparent;
            this.Button_TX程式碼.Location = new System.Drawing.Point(707, 14);
            this.Button_TX程式碼.Name = "Button_TX程式碼";
            this.Button_TX程式碼.Size = new System.Drawing.Size(65, 40);
            this.Button_TX程式碼.TabIndex = 18;
            this.Button_TX程式碼.Text = "TX\r\n程式碼";
            this.Button_TX程式碼.UseVisualStyleBackColor = false;
            this.Button_TX程式碼.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_當沖訓練
            // 
            this.Button_當沖訓練.BackColor = System.Drawing.Color.SlateGray;
            this.Button_當沖訓練.Enabled = false;
            this.Button_當沖訓練.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_當沖訓練.ForeColor = System.Drawing.Color.Transparent;
            this.Button_當沖訓練.Location = new System.Drawing.Point(642, 14);
            this.Button_當沖訓練.Name = "Button_當沖訓練";
            this.Button_當沖訓練.Size = new System.Drawing.Size(65, 40);
            this.Button_當沖訓練.TabIndex = 17;
            this.Button_當沖訓練.Text = "當沖\r\n訓練";
            this.Button_當沖訓練.UseVisualStyleBackColor = false;
            this.Button_當沖訓練.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_紫微斗數
            // 
            this.Button_紫微斗數.BackColor = System.Drawing.Color.SlateGray;
            this.Button_紫微斗數.Enabled = false;
            this.Button_紫微斗數.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Button_紫微斗數.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PaleGreen;
            this.Button_紫微斗數.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleGreen;
            this.Button_紫微斗數.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_紫微斗數.ForeColor = System.Drawing.Color.PaleGreen;
            this.Button_紫微斗數.Location = new System.Drawing.Point(120, 106);
            this.Button_紫微斗數.Name = "Button_紫微斗數";
            this.Button_紫微斗數.Size = new System.Drawing.Size(65, 40);
            this.Button_紫微斗數.TabIndex = 28;
            this.Button_紫微斗數.Text = "紫微\r\n斗數";
            this.Button_紫微斗數.UseVisualStyleBackColor = false;
            this.Button_紫微斗數.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_進階程式
            // 
            this.Button_進階程式.BackColor = System.Drawing.Color.SlateGray;
            this.Button_進階程式.Enabled = false;
            this.Button_進階程式.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_進階程式.ForeColor = System.Drawing.Color.Transparent;
            this.Button_進階程式.Location = new System.Drawing.Point(577, 14);
            this.Button_進階程式.Name = "Button_進階程式";
            this.Button_進階程式.Size = new System.Drawing.Size(65, 40);
            this.Button_進階程式.TabIndex = 16;
            this.Button_進階程式.Text = "進階\r\n程式";
            this.Button_進階程式.UseVisualStyleBackColor = false;
            this.Button_進階程式.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_初階程式
            // 
            this.Button_初階程式.BackColor = System.Drawing.Color.SlateGray;
            this.Button_初階程式.Enabled = false;
            this.Button_初階程式.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_初階程式.ForeColor = System.Drawing.Color.Transparent;
            this.Button_初階程式.Location = new System.Drawing.Point(512, 14);
            this.Button_初階程式.Name = "Button_初階程式";
            this.Button_初階程式.Size = new System.Drawing.Size(65, 40);
            this.Button_初階程式.TabIndex = 15;
            this.Button_初階程式.Text = "初階\r\n程式";
            this.Button_初階程式.UseVisualStyleBackColor = false;
            this.Button_初階程式.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_函數指標
            // 
            this.Button_函數指標.BackColor = System.Drawing.Color.SlateGray;
            this.Button_函數指標.Enabled = false;
            this.Button_函數指標.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_函數指標.ForeColor = System.Drawing.Color.Transparent;
            this.Button_函數指標.Location = new System.Drawing.Point(317, 14);
            this.Button_函數指標.Name = "Button_函數指標";
            this.Button_函數指標.Size = new System.Drawing.Size(65, 40);
            this.Button_函數指標.TabIndex = 14;
            this.Button_函數指標.Text = "函數\r\n指標";
            this.Button_函數指標.UseVisualStyleBackColor = false;
            this.Button_函數指標.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_江恩圖像篇
            // 
            this.Button_江恩圖像篇.BackColor = System.Drawing.Color.SlateGray;
            this.Button_江恩圖像篇.Enabled = false;
            this.Button_江恩圖像篇.FlatAppearance.BorderColor = System.Drawing.Color.Pink;
            this.Button_江恩圖像篇.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Pink;
            this.Button_江恩圖像篇.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Pink;
            this.Button_江恩圖像篇.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_江恩圖像篇.ForeColor = System.Drawing.Color.Pink;
            this.Button_江恩圖像篇.Location = new System.Drawing.Point(120, 60);
            this.Button_江恩圖像篇.Name = "Button_江恩圖像篇";
            this.Button_江恩圖像篇.Size = new System.Drawing.Size(65, 40);
            this.Button_江恩圖像篇.TabIndex = 19;
            this.Button_江恩圖像篇.Text = "江恩\r\n圖像篇";
            this.Button_江恩圖像篇.UseVisualStyleBackColor = false;
            this.Button_江恩圖像篇.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_直播課程
            // 
            this.Button_直播課程.BackColor = System.Drawing.Color.SlateGray;
            this.Button_直播課程.Enabled = false;
            this.Button_直播課程.FlatAppearance.BorderColor = System.Drawing.Color.Pink;
            this.Button_直播課程.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Pink;
            this.Button_直播課程.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Pink;
            this.Button_直播課程.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_直播課程.ForeColor = System.Drawing.Color.Pink;
            this.Button_直播課程.Location = new System.Drawing.Point(577, 59);
            this.Button_直播課程.Name = "Button_直播課程";
            this.Button_直播課程.Size = new System.Drawing.Size(65, 40);
            this.Button_直播課程.TabIndex = 26;
            this.Button_直播課程.Text = "直播\r\n課程";
            this.Button_直播課程.UseVisualStyleBackColor = false;
            this.Button_直播課程.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_盤勢實戰
            // 
            this.Button_盤勢實戰.BackColor = System.Drawing.Color.SlateGray;
            this.Button_盤勢實戰.Enabled = false;
            this.Button_盤勢實戰.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_盤勢實戰.ForeColor = System.Drawing.Color.Transparent;
            this.Button_盤勢實戰.Location = new System.Drawing.Point(252, 14);
            this.Button_盤勢實戰.Name = "Button_盤勢實戰";
            this.Button_盤勢實戰.Size = new System.Drawing.Size(65, 40);
            this.Button_盤勢實戰.TabIndex = 13;
            this.Button_盤勢實戰.Text = "盤勢\r\n實戰";
            this.Button_盤勢實戰.UseVisualStyleBackColor = false;
            this.Button_盤勢實戰.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_江恩距離篇
            // 
            this.Button_江恩距離篇.BackColor = System.Drawing.Color.SlateGray;
            this.Button_江恩距離篇.Enabled = false;
            this.Button_江恩距離篇.FlatAppearance.BorderColor = System.Drawing.Color.Pink;
            this.Button_江恩距離篇.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Pink;
            this.Button_江恩距離篇.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Pink;
            this.Button_江恩距離篇.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_江恩距離篇.ForeColor = System.Drawing.Color.Pink;
            this.Button_江恩距離篇.Location = new System.Drawing.Point(187, 60);
            this.Button_江恩距離篇.Name = "Button_江恩距離篇";
            this.Button_江恩距離篇.Size = new System.Drawing.Size(65, 40);
            this.Button_江恩距離篇.TabIndex = 20;
            this.Button_江恩距離篇.Text = "江恩\r\n距離篇";
            this.Button_江恩距離篇.UseVisualStyleBackColor = false;
            this.Button_江恩距離篇.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_選擇權
            // 
            this.Button_選擇權.BackColor = System.Drawing.Color.SlateGray;
            this.Button_選擇權.Enabled = false;
            this.Button_選擇權.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_選擇權.ForeColor = System.Drawing.Color.Transparent;
            this.Button_選擇權.Location = new System.Drawing.Point(187, 14);
            this.Button_選擇權.Name = "Button_選擇權";
            this.Button_選擇權.Size = new System.Drawing.Size(65, 40);
            this.Button_選擇權.TabIndex = 12;
            this.Button_選擇權.Text = "選擇權";
            this.Button_選擇權.UseVisualStyleBackColor = false;
            this.Button_選擇權.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_C語言
            // 
            this.Button_C語言.BackColor = System.Drawing.Color.SlateGray;
            this.Button_C語言.Enabled = false;
            this.Button_C語言.FlatAppearance.BorderColor = System.Drawing.Color.Pink;
            this.Button_C語言.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Pink;
            this.Button_C語言.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Pink;
            this.Button_C語言.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_C語言.ForeColor = System.Drawing.Color.Pink;
            this.Button_C語言.Location = new System.Drawing.Point(512, 59);
            this.Button_C語言.Name = "Button_C語言";
            this.Button_C語言.Size = new System.Drawing.Size(65, 40);
            this.Button_C語言.TabIndex = 25;
            this.Button_C語言.Text = "C語言";
            this.Button_C語言.UseVisualStyleBackColor = false;
            this.Button_C語言.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_技術分析
            // 
            this.Button_技術分析.BackColor = System.Drawing.Color.SlateGray;
            this.Button_技術分析.Enabled = false;
            this.Button_技術分析.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_技術分析.ForeColor = System.Drawing.Color.Transparent;
            this.Button_技術分析.Location = new System.Drawing.Point(122, 14);
            this.Button_技術分析.Name = "Button_技術分析";
            this.Button_技術分析.Size = new System.Drawing.Size(65, 40);
            this.Button_技術分析.TabIndex = 0;
            this.Button_技術分析.Text = "技術\r\n分析";
            this.Button_技術分析.UseVisualStyleBackColor = false;
            this.Button_技術分析.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_江恩角度篇
            // 
            this.Button_江恩角度篇.BackColor = System.Drawing.Color.SlateGray;
            this.Button_江恩角度篇.Enabled = false;
            this.Button_江恩角度篇.FlatAppearance.BorderColor = System.Drawing.Color.Pink;
            this.Button_江恩角度篇.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Pink;
            this.Button_江恩角度篇.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Pink;
            this.Button_江恩角度篇.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_江恩角度篇.ForeColor = System.Drawing.Color.Pink;
            this.Button_江恩角度篇.Location = new System.Drawing.Point(252, 60);
            this.Button_江恩角度篇.Name = "Button_江恩角度篇";
            this.Button_江恩角度篇.Size = new System.Drawing.Size(65, 40);
            this.Button_江恩角度篇.TabIndex = 21;
            this.Button_江恩角度篇.Text = "江恩\r\n角度篇";
            this.Button_江恩角度篇.UseVisualStyleBackColor = false;
            this.Button_江恩角度篇.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_指標學
            // 
            this.Button_指標學.BackColor = System.Drawing.Color.SlateGray;
            this.Button_指標學.Enabled = false;
            this.Button_指標學.FlatAppearance.BorderColor = System.Drawing.Color.Pink;
            this.Button_指標學.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Pink;
            this.Button_指標學.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Pink;
            this.Button_指標學.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_指標學.ForeColor = System.Drawing.Color.Pink;
            this.Button_指標學.Location = new System.Drawing.Point(382, 59);
            this.Button_指標學.Name = "Button_指標學";
            this.Button_指標學.Size = new System.Drawing.Size(65, 40);
            this.Button_指標學.TabIndex = 23;
            this.Button_指標學.Text = "指標學";
            this.Button_指標學.UseVisualStyleBackColor = false;
            this.Button_指標學.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_盤後解析
            // 
            this.Button_盤後解析.BackColor = System.Drawing.Color.SlateGray;
            this.Button_盤後解析.Enabled = false;
            this.Button_盤後解析.FlatAppearance.BorderColor = System.Drawing.Color.Pink;
            this.Button_盤後解析.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Pink;
            this.Button_盤後解析.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Pink;
            this.Button_盤後解析.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_盤後解析.ForeColor = System.Drawing.Color.Pink;
            this.Button_盤後解析.Location = new System.Drawing.Point(447, 59);
            this.Button_盤後解析.Name = "Button_盤後解析";
            this.Button_盤後解析.Size = new System.Drawing.Size(65, 40);
            this.Button_盤後解析.TabIndex = 24;
            this.Button_盤後解析.Text = "盤後\r\n解析";
            this.Button_盤後解析.UseVisualStyleBackColor = false;
            this.Button_盤後解析.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_江恩表象篇
            // 
            this.Button_江恩表象篇.BackColor = System.Drawing.Color.SlateGray;
            this.Button_江恩表象篇.Enabled = false;
            this.Button_江恩表象篇.FlatAppearance.BorderColor = System.Drawing.Color.Pink;
            this.Button_江恩表象篇.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Pink;
            this.Button_江恩表象篇.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Pink;
            this.Button_江恩表象篇.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_江恩表象篇.ForeColor = System.Drawing.Color.Pink;
            this.Button_江恩表象篇.Location = new System.Drawing.Point(317, 60);
            this.Button_江恩表象篇.Name = "Button_江恩表象篇";
            this.Button_江恩表象篇.Size = new System.Drawing.Size(65, 40);
            this.Button_江恩表象篇.TabIndex = 22;
            this.Button_江恩表象篇.Text = "江恩\r表象篇";
            this.Button_江恩表象篇.UseVisualStyleBackColor = false;
            this.Button_江恩表象篇.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_技術分析指標說明
            // 
            this.Button_技術分析指標說明.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_技術分析指標說明.BackgroundImage")));
            this.Button_技術分析指標說明.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_技術分析指標說明.FlatAppearance.BorderSize = 0;
            this.Button_技術分析指標說明.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_技術分析指標說明.Location = new System.Drawing.Point(67, 102);
            this.Button_技術分析指標說明.Name = "Button_技術分析指標說明";
            this.Button_技術分析指標說明.Size = new System.Drawing.Size(30, 30);
            this.Button_技術分析指標說明.TabIndex = 15;
            this.Button_技術分析指標說明.UseVisualStyleBackColor = true;
            this.Button_技術分析指標說明.Click += new System.EventHandler(this.Control_Click);
            this.Button_技術分析指標說明.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // Button_四柱八字
            // 
            this.Button_四柱八字.BackColor = System.Drawing.Color.SlateGray;
            this.Button_四柱八字.Enabled = false;
            this.Button_四柱八字.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Button_四柱八字.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PaleGreen;
            this.Button_四柱八字.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleGreen;
            this.Button_四柱八字.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_四柱八字.ForeColor = System.Drawing.Color.PaleGreen;
            this.Button_四柱八字.Location = new System.Drawing.Point(252, 106);
            this.Button_四柱八字.Name = "Button_四柱八字";
            this.Button_四柱八字.Size = new System.Drawing.Size(65, 40);
            this.Button_四柱八字.TabIndex = 34;
            this.Button_四柱八字.Text = "四柱\r\n八字";
            this.Button_四柱八字.UseVisualStyleBackColor = false;
            this.Button_四柱八字.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_易卦占卜
            // 
            this.Button_易卦占卜.BackColor = System.Drawing.Color.SlateGray;
            this.Button_易卦占卜.Enabled = false;
            this.Button_易卦占卜.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Button_易卦占卜.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PaleGreen;
            this.Button_易卦占卜.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleGreen;
            this.Button_易卦占卜.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_易卦占卜.ForeColor = System.Drawing.Color.PaleGreen;
            this.Button_易卦占卜.Location = new System.Drawing.Point(317, 106);
            this.Button_易卦占卜.Name = "Button_易卦占卜";
            this.Button_易卦占卜.Size = new System.Drawing.Size(65, 40);
            this.Button_易卦占卜.TabIndex = 37;
            this.Button_易卦占卜.Text = "易卦\r\n占卜";
            this.Button_易卦占卜.UseVisualStyleBackColor = false;
            this.Button_易卦占卜.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_紫微盤
            // 
            this.Button_紫微盤.BackColor = System.Drawing.Color.SlateGray;
            this.Button_紫微盤.Enabled = false;
            this.Button_紫微盤.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Button_紫微盤.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PaleGreen;
            this.Button_紫微盤.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleGreen;
            this.Button_紫微盤.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_紫微盤.ForeColor = System.Drawing.Color.Transparent;
            this.Button_紫微盤.Location = new System.Drawing.Point(120, 145);
            this.Button_紫微盤.Name = "Button_紫微盤";
            this.Button_紫微盤.Size = new System.Drawing.Size(65, 40);
            this.Button_紫微盤.TabIndex = 39;
            this.Button_紫微盤.Text = "紫微盤";
            this.Button_紫微盤.UseVisualStyleBackColor = false;
            this.Button_紫微盤.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_飛星盤
            // 
            this.Button_飛星盤.BackColor = System.Drawing.Color.SlateGray;
            this.Button_飛星盤.Enabled = false;
            this.Button_飛星盤.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Button_飛星盤.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PaleGreen;
            this.Button_飛星盤.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleGreen;
            this.Button_飛星盤.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_飛星盤.ForeColor = System.Drawing.Color.Transparent;
            this.Button_飛星盤.Location = new System.Drawing.Point(187, 145);
            this.Button_飛星盤.Name = "Button_飛星盤";
            this.Button_飛星盤.Size = new System.Drawing.Size(65, 40);
            this.Button_飛星盤.TabIndex = 40;
            this.Button_飛星盤.Text = "飛星盤";
            this.Button_飛星盤.UseVisualStyleBackColor = false;
            this.Button_飛星盤.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_八字盤
            // 
            this.Button_八字盤.BackColor = System.Drawing.Color.SlateGray;
            this.Button_八字盤.Enabled = false;
            this.Button_八字盤.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Button_八字盤.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PaleGreen;
            this.Button_八字盤.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleGreen;
            this.Button_八字盤.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_八字盤.ForeColor = System.Drawing.Color.Transparent;
            this.Button_八字盤.Location = new System.Drawing.Point(252, 145);
            this.Button_八字盤.Name = "Button_八字盤";
            this.Button_八字盤.Size = new System.Drawing.Size(65, 40);
            this.Button_八字盤.TabIndex = 41;
            this.Button_八字盤.Text = "八字盤";
            this.Button_八字盤.UseVisualStyleBackColor = false;
            this.Button_八字盤.Click += new System.EventHandler(this.Control_Click);
            // 
            // Button_解卦器
            // 
            this.Button_解卦器.BackColor = System.Drawing.Color.SlateGray;
            this.Button_解卦器.Enabled = false;
            this.Button_解卦器.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Button_解卦器.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PaleGreen;
            this.Button_解卦器.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleGreen;
            this.Button_解卦器.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_解卦器.ForeColor = System.Drawing.Color.Transparent;
            this.Button_解卦器.Location = new System.Drawing.Point(317, 145);
            this.Button_解卦器.Name = "Button_解卦器";
            this.Button_解卦器.Size = new System.Drawing.Size(65, 40);
            this.Button_解卦器.TabIndex = 42;
            this.Button_解卦器.Text = "解卦器";
            this.Button_解卦器.UseVisualStyleBackColor = false;
            this.Button_解卦器.Click += new System.EventHandler(this.Control_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Controls.Add(this.Button_關閉系統);
            this.panel1.Controls.Add(this.Button_隱藏系統);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 40);
            this.panel1.TabIndex = 43;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMouseUp);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Controls.Add(this.Button_我的資訊);
            this.panel2.Controls.Add(this.Button_江恩角度篇);
            this.panel2.Controls.Add(this.Button_解卦器);
            this.panel2.Controls.Add(this.Button_指標學);
            this.panel2.Controls.Add(this.Button_八字盤);
            this.panel2.Controls.Add(this.Button_盤後解析);
            this.panel2.Controls.Add(this.Button_飛星盤);
            this.panel2.Controls.Add(this.Button_C語言);
            this.panel2.Controls.Add(this.Button_紫微盤);
            this.panel2.Controls.Add(this.Button_江恩表象篇);
            this.panel2.Controls.Add(this.Button_易卦占卜);
            this.panel2.Controls.Add(this.Button_選擇權);
            this.panel2.Controls.Add(this.Button_四柱八字);
            this.panel2.Controls.Add(this.Button_技術分析);
            this.panel2.Controls.Add(this.Button_江恩距離篇);
            this.panel2.Controls.Add(this.Button_波浪理論);
            this.panel2.Controls.Add(this.Button_盤勢實戰);
            this.panel2.Controls.Add(this.Button_技術分析指標說明);
            this.panel2.Controls.Add(this.Button_繁簡);
            this.panel2.Controls.Add(this.Button_江恩理論);
            this.panel2.Controls.Add(this.Button_直播課程);
            this.panel2.Controls.Add(this.Button_江恩矩陣圖);
            this.panel2.Controls.Add(this.Button_金鑰);
            this.panel2.Controls.Add(this.Button_飛星斗數);
            this.panel2.Controls.Add(this.Button_江恩圖像篇);
            this.panel2.Controls.Add(this.Button_TX程式碼);
            this.panel2.Controls.Add(this.Button_函數指標);
            this.panel2.Controls.Add(this.Button_江恩幾何工具);
            this.panel2.Controls.Add(this.Button_初階程式);
            this.panel2.Controls.Add(this.Button_當沖訓練);
            this.panel2.Controls.Add(this.Button_股東);
            this.panel2.Controls.Add(this.Button_進階程式);
            this.panel2.Controls.Add(this.Button_紫微斗數);
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(785, 200);
            this.panel2.TabIndex = 44;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Location = new System.Drawing.Point(0, 240);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(785, 410);
            this.panel3.TabIndex = 45;
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CadetBlue;
            this.ClientSize = new System.Drawing.Size(785, 650);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Home";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Home_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
