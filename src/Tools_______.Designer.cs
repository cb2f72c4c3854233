namespace privaza
{
    // 暫為空殼，由其議題補上 InitializeComponent。
    partial class Tools_江恩幾何工具
    {
        private void InitializeComponent()
        {
        }
    }
}
