namespace privaza
{
    partial class 八字盤
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel PanelTop;
        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.Button Button_Close;
        private System.Windows.Forms.Label Label日期;
        private System.Windows.Forms.TextBox TextBox日期;
        private System.Windows.Forms.Label Label時間;
        private System.Windows.Forms.TextBox TextBox時間;
        private System.Windows.Forms.RadioButton RadioButton男;
        private System.Windows.Forms.RadioButton RadioButton女;
        private System.Windows.Forms.Label Label流年;
        private System.Windows.Forms.TextBox TextBox流年;
        private System.Windows.Forms.Button Button排盤;
        private System.Windows.Forms.Panel Panel盤;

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
            this.PanelTop = new System.Windows.Forms.Panel();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Button();
            this.Label日期 = new System.Windows.Forms.Label();
            this.TextBox日期 = new System.Windows.Forms.TextBox();
            this.Label時間 = new System.Windows.Forms.Label();
            this.TextBox時間 = new System.Windows.Forms.TextBox();
            this.RadioButton男 = new System.Windows.Forms.RadioButton();
            this.RadioButton女 = new System.Windows.Forms.RadioButton();
            this.Label流年 = new System.Windows.Forms.Label();
            this.TextBox流年 = new System.Windows.Forms.TextBox();
            this.Button排盤 = new System.Windows.Forms.Button();
            this.Panel盤 = new System.Windows.Forms.Panel();
            this.PanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.BackColor = System.Drawing.Color.SteelBlue;
            this.PanelTop.Controls.Add(this.LabelTitle);
            this.PanelTop.Controls.Add(this.Button_Close);
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(760, 40);
            this.PanelTop.TabIndex = 0;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.LabelTitle.ForeColor = System.Drawing.Color.White;
            this.LabelTitle.Location = new System.Drawing.Point(10, 0);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(300, 40);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "四柱八字命盤";
            this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.SlateGray;
            this.Button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Close.Font = new System.Drawing.Font("微軟正黑體", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_Close.ForeColor = System.Drawing.Color.White;
            this.Button_Close.Location = new System.Drawing.Point(680, 5);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(70, 30);
            this.Button_Close.TabIndex = 1;
            this.Button_Close.Text = "關閉";
            this.Button_Close.UseVisualStyleBackColor = false;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // Label日期
            // 
            this.Label日期.ForeColor = System.Drawing.Color.White;
            this.Label日期.Location = new System.Drawing.Point(10, 55);
            this.Label日期.Name = "Label日期";
            this.Label日期.Size = new System.Drawing.Size(70, 22);
            this.Label日期.TabIndex = 1;
            this.Label日期.Text = "出生日期";
            this.Label日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox日期
            // 
            this.TextBox日期.Location = new System.Drawing.Point(85, 55);
            this.TextBox日期.Name = "TextBox日期";
            this.TextBox日期.Size = new System.Drawing.Size(100, 22);
            this.TextBox日期.TabIndex = 2;
            // 
            // Label時間
            // 
            this.Label時間.ForeColor = System.Drawing.Color.White;
            this.Label時間.Location = new System.Drawing.Point(190, 55);
            this.Label時間.Name = "Label時間";
            this.Label時間.Size = new System.Drawing.Size(45, 22);
            this.Label時間.TabIndex = 3;
            this.Label時間.Text = "時間";
            this.Label時間.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox時間
            // 
            this.TextBox時間.Location = new System.Drawing.Point(240, 55);
            this.TextBox時間.Name = "TextBox時間";
            this.TextBox時間.Size = new System.Drawing.Size(60, 22);
            this.TextBox時間.TabIndex = 4;
            // 
            // RadioButton男
            // 
            this.RadioButton男.Checked = true;
            this.RadioButton男.ForeColor = System.Drawing.Color.White;
            this.RadioButton男.Location = new System.Drawing.Point(320, 55);
            this.RadioButton男.Name = "RadioButton男";
            this.RadioButton男.Size = new System.Drawing.Size(50, 22);
            this.RadioButton男.TabIndex = 5;
            this.RadioButton男.TabStop = true;
            this.RadioButton男.Text = "男";
            // 
            // RadioButton女
            // 
            this.RadioButton女.ForeColor = System.Drawing.Color.White;
            this.RadioButton女.Location = new System.Drawing.Point(370, 55);
            this.RadioButton女.Name = "RadioButton女";
            this.RadioButton女.Size = new System.Drawing.Size(50, 22);
            this.RadioButton女.TabIndex = 6;
            this.RadioButton女.Text = "女";
            // 
            // Label流年
            // 
            this.Label流年.ForeColor = System.Drawing.Color.White;
            this.Label流年.Location = new System.Drawing.Point(430, 55);
            this.Label流年.Name = "Label流年";
            this.Label流年.Size = new System.Drawing.Size(45, 22);
            this.Label流年.TabIndex = 7;
            this.Label流年.Text = "流年";
            this.Label流年.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox流年
            // 
            this.TextBox流年.Location = new System.Drawing.Point(480, 55);
            this.TextBox流年.Name = "TextBox流年";
            this.TextBox流年.Size = new System.Drawing.Size(60, 22);
            this.TextBox流年.TabIndex = 8;
            // 
            // Button排盤
            // 
            this.Button排盤.BackColor = System.Drawing.Color.RosyBrown;
            this.Button排盤.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button排盤.ForeColor = System.Drawing.Color.White;
            this.Button排盤.Location = new System.Drawing.Point(560, 51);
            this.Button排盤.Name = "Button排盤";
            this.Button排盤.Size = new System.Drawing.Size(80, 30);
            this.Button排盤.TabIndex = 9;
            this.Button排盤.Text = "排盤";
            this.Button排盤.UseVisualStyleBackColor = false;
            this.Button排盤.Click += new System.EventHandler(this.Button排盤_Click);
            // 
            // Panel盤
            // 
            this.Panel盤.Location = new System.Drawing.Point(0, 90);
            this.Panel盤.Name = "Panel盤";
            this.Panel盤.Size = new System.Drawing.Size(760, 370);
            this.Panel盤.TabIndex = 10;
            // 
            // 八字盤
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.Panel盤);
            this.Controls.Add(this.Button排盤);
            this.Controls.Add(this.TextBox流年);
            this.Controls.Add(this.Label流年);
            this.Controls.Add(this.RadioButton女);
            this.Controls.Add(this.RadioButton男);
            this.Controls.Add(this.TextBox時間);
            this.Controls.Add(this.Label時間);
            this.Controls.Add(this.TextBox日期);
            this.Controls.Add(this.Label日期);
            this.Controls.Add(this.PanelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "八字盤";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "八字盤";
            this.Load += new System.EventHandler(this.八字盤_Load);
            this.PanelTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
