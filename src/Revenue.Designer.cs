namespace privaza
{
    partial class Revenue
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.TextBox TextBox_報告;
        private System.Windows.Forms.Button Button_Close;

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
            this.LabelTitle = new System.Windows.Forms.Label();
            this.TextBox_報告 = new System.Windows.Forms.TextBox();
            this.Button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelTitle
            // 
            this.LabelTitle.BackColor = System.Drawing.Color.SteelBlue;
            this.LabelTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.LabelTitle.ForeColor = System.Drawing.Color.White;
            this.LabelTitle.Location = new System.Drawing.Point(0, 0);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(600, 36);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "股東專區　營收報告";
            this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox_報告
            // 
            this.TextBox_報告.Font = new System.Drawing.Font("微軟正黑體", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_報告.Location = new System.Drawing.Point(10, 46);
            this.TextBox_報告.Multiline = true;
            this.TextBox_報告.Name = "TextBox_報告";
            this.TextBox_報告.ReadOnly = true;
            this.TextBox_報告.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextBox_報告.Size = new System.Drawing.Size(580, 380);
            this.TextBox_報告.TabIndex = 2;
            this.TextBox_報告.WordWrap = false;
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.SlateGray;
            this.Button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Close.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_Close.ForeColor = System.Drawing.Color.White;
            this.Button_Close.Location = new System.Drawing.Point(250, 436);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(100, 32);
            this.Button_Close.TabIndex = 1;
            this.Button_Close.Text = "關閉";
            this.Button_Close.UseVisualStyleBackColor = false;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // Revenue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.TextBox_報告);
            this.Controls.Add(this.LabelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Revenue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Revenue";
            this.Load += new System.EventHandler(this.Revenue_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
