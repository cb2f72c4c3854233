namespace privaza
{
    partial class 影片目錄表
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(影片目錄表));
            this.Button_Close = new System.Windows.Forms.Button();
            this.Panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.Button_Close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.Button_Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.Button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Close.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_Close.ForeColor = System.Drawing.Color.Transparent;
            this.Button_Close.Location = new System.Drawing.Point(745, 0);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(40, 280);
            this.Button_Close.TabIndex = 0;
            this.Button_Close.Text = "退出選單";
            this.Button_Close.UseVisualStyleBackColor = false;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // Panel
            // 
            this.Panel.AutoScroll = true;
            this.Panel.Location = new System.Drawing.Point(0, 0);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(745, 280);
            this.Panel.TabIndex = 1;
            // 
            // 影片目錄表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(785, 280);
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.Button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "影片目錄表";
            this.Text = "影片目錄表";
            this.Load += new System.EventHandler(this.影片目錄表_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button Button_Close;
        private System.Windows.Forms.Panel Panel;
    }
}
