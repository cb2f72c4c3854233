namespace privaza
{
    partial class 飛星盤
    {
        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// Windows Form 設計工具支援所需的方法 - 修改這個方法的
        /// 內容，並不是使用程式碼編輯器修改。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // 飛星盤
            // 
            this.Name = "飛星盤";
            this.Text = "飛星盤";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
