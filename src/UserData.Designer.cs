namespace privaza
{
    partial class UserData
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.Label Label_姓名;
        private System.Windows.Forms.Label Text_姓名;
        private System.Windows.Forms.Label Label_帳號;
        private System.Windows.Forms.Label Text_帳號;
        private System.Windows.Forms.Label Label_電話;
        private System.Windows.Forms.Label Text_電話;
        private System.Windows.Forms.Label Label_代購額度;
        private System.Windows.Forms.Label Text_代購額度;
        private System.Windows.Forms.Label Label_權限;
        private System.Windows.Forms.Label Text_權限;
        private System.Windows.Forms.Label Label_推廣員;
        private System.Windows.Forms.Label Text_推廣員;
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
            this.Label_姓名 = new System.Windows.Forms.Label();
            this.Text_姓名 = new System.Windows.Forms.Label();
            this.Label_帳號 = new System.Windows.Forms.Label();
            this.Text_帳號 = new System.Windows.Forms.Label();
            this.Label_電話 = new System.Windows.Forms.Label();
            this.Text_電話 = new System.Windows.Forms.Label();
            this.Label_代購額度 = new System.Windows.Forms.Label();
            this.Text_代購額度 = new System.Windows.Forms.Label();
            this.Label_權限 = new System.Windows.Forms.Label();
            this.Text_權限 = new System.Windows.Forms.Label();
            this.Label_推廣員 = new System.Windows.Forms.Label();
            this.Text_推廣員 = new System.Windows.Forms.Label();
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
            this.LabelTitle.Size = new System.Drawing.Size(585, 36);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "我的資訊";
            this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_姓名
            // 
            this.Label_姓名.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_姓名.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Label_姓名.Location = new System.Drawing.Point(20, 50);
            this.Label_姓名.Name = "Label_姓名";
            this.Label_姓名.Size = new System.Drawing.Size(110, 28);
            this.Label_姓名.TabIndex = 1;
            this.Label_姓名.Text = "姓名：";
            this.Label_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Text_姓名
            // 
            this.Text_姓名.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Text_姓名.ForeColor = System.Drawing.Color.White;
            this.Text_姓名.Location = new System.Drawing.Point(140, 50);
            this.Text_姓名.Name = "Text_姓名";
            this.Text_姓名.Size = new System.Drawing.Size(425, 28);
            this.Text_姓名.TabIndex = 2;
            this.Text_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_帳號
            // 
            this.Label_帳號.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_帳號.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Label_帳號.Location = new System.Drawing.Point(20, 86);
            this.Label_帳號.Name = "Label_帳號";
            this.Label_帳號.Size = new System.Drawing.Size(110, 28);
            this.Label_帳號.TabIndex = 3;
            this.Label_帳號.Text = "帳號：";
            this.Label_帳號.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Text_帳號
            // 
            this.Text_帳號.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Text_帳號.ForeColor = System.Drawing.Color.White;
            this.Text_帳號.Location = new System.Drawing.Point(140, 86);
            this.Text_帳號.Name = "Text_帳號";
            this.Text_帳號.Size = new System.Drawing.Size(425, 28);
            this.Text_帳號.TabIndex = 4;
            this.Text_帳號.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_電話
            // 
            this.Label_電話.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_電話.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Label_電話.Location = new System.Drawing.Point(20, 122);
            this.Label_電話.Name = "Label_電話";
            this.Label_電話.Size = new System.Drawing.Size(110, 28);
            this.Label_電話.TabIndex = 5;
            this.Label_電話.Text = "電話：";
            this.Label_電話.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Text_電話
            // 
            this.Text_電話.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Text_電話.ForeColor = System.Drawing.Color.White;
            this.Text_電話.Location = new System.Drawing.Point(140, 122);
            this.Text_電話.Name = "Text_電話";
            this.Text_電話.Size = new System.Drawing.Size(425, 28);
            this.Text_電話.TabIndex = 6;
            this.Text_電話.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_代購額度
            // 
            this.Label_代購額度.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_代購額度.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Label_代購額度.Location = new System.Drawing.Point(20, 158);
            this.Label_代購額度.Name = "Label_代購額度";
            this.Label_代購額度.Size = new System.Drawing.Size(110, 28);
            this.Label_代購額度.TabIndex = 7;
            this.Label_代購額度.Text = "代購額度：";
            this.Label_代購額度.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Text_代購額度
            // 
            this.Text_代購額度.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Text_代購額度.ForeColor = System.Drawing.Color.White;
            this.Text_代購額度.Location = new System.Drawing.Point(140, 158);
            this.Text_代購額度.Name = "Text_代購額度";
            this.Text_代購額度.Size = new System.Drawing.Size(425, 28);
            this.Text_代購額度.TabIndex = 8;
            this.Text_代購額度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_權限
            // 
            this.Label_權限.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_權限.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Label_權限.Location = new System.Drawing.Point(20, 194);
            this.Label_權限.Name = "Label_權限";
            this.Label_權限.Size = new System.Drawing.Size(110, 28);
            this.Label_權限.TabIndex = 9;
            this.Label_權限.Text = "權限：";
            this.Label_權限.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Text_權限
            // 
            this.Text_權限.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Text_權限.ForeColor = System.Drawing.Color.White;
            this.Text_權限.Location = new System.Drawing.Point(140, 194);
            this.Text_權限.Name = "Text_權限";
            this.Text_權限.Size = new System.Drawing.Size(425, 28);
            this.Text_權限.TabIndex = 10;
            this.Text_權限.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_推廣員
            // 
            this.Label_推廣員.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_推廣員.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Label_推廣員.Location = new System.Drawing.Point(20, 230);
            this.Label_推廣員.Name = "Label_推廣員";
            this.Label_推廣員.Size = new System.Drawing.Size(110, 28);
            this.Label_推廣員.TabIndex = 11;
            this.Label_推廣員.Text = "推廣員：";
            this.Label_推廣員.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Text_推廣員
            // 
            this.Text_推廣員.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Text_推廣員.ForeColor = System.Drawing.Color.White;
            this.Text_推廣員.Location = new System.Drawing.Point(140, 230);
            this.Text_推廣員.Name = "Text_推廣員";
            this.Text_推廣員.Size = new System.Drawing.Size(425, 28);
            this.Text_推廣員.TabIndex = 12;
            this.Text_推廣員.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.SlateGray;
            this.Button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Close.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_Close.ForeColor = System.Drawing.Color.White;
            this.Button_Close.Location = new System.Drawing.Point(242, 272);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(100, 32);
            this.Button_Close.TabIndex = 13;
            this.Button_Close.Text = "關閉";
            this.Button_Close.UseVisualStyleBackColor = false;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // UserData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(585, 316);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.Text_姓名);
            this.Controls.Add(this.Label_姓名);
            this.Controls.Add(this.Text_帳號);
            this.Controls.Add(this.Label_帳號);
            this.Controls.Add(this.Text_電話);
            this.Controls.Add(this.Label_電話);
            this.Controls.Add(this.Text_代購額度);
            this.Controls.Add(this.Label_代購額度);
            this.Controls.Add(this.Text_權限);
            this.Controls.Add(this.Label_權限);
            this.Controls.Add(this.Text_推廣員);
            this.Controls.Add(this.Label_推廣員);
            this.Controls.Add(this.LabelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UserData";
            this.Text = "UserData";
            this.Load += new System.EventHandler(this.UserData_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
