namespace privaza
{
    partial class Video
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.Button Button_Close;
        private AxWMPLib.AxWindowsMediaPlayer 播放器;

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

        private void InitializeComponent()
        {
            this.LabelTitle = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Button();
            this.播放器 = new AxWMPLib.AxWindowsMediaPlayer();
            this.SuspendLayout();
            // 
            // LabelTitle
            // 
            this.LabelTitle.BackColor = System.Drawing.Color.SteelBlue;
            this.LabelTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.LabelTitle.ForeColor = System.Drawing.Color.White;
            this.LabelTitle.Location = new System.Drawing.Point(0, 0);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(720, 36);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "影片播放";
            this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.SlateGray;
            this.Button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Close.Font = new System.Drawing.Font("微軟正黑體", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_Close.ForeColor = System.Drawing.Color.White;
            this.Button_Close.Location = new System.Drawing.Point(720, 0);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(80, 36);
            this.Button_Close.TabIndex = 1;
            this.Button_Close.Text = "關閉影片";
            this.Button_Close.UseVisualStyleBackColor = false;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // 播放器
            // 
            this.播放器.Location = new System.Drawing.Point(0, 36);
            this.播放器.Name = "播放器";
            this.播放器.Size = new System.Drawing.Size(800, 450);
            this.播放器.TabIndex = 2;
            // 
            // Video
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(800, 486);
            this.Controls.Add(this.播放器);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.LabelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Video";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Video";
            this.Load += new System.EventHandler(this.Video_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
