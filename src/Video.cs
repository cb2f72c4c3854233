using System.Windows.Forms;

namespace privaza
{
    // 暫為空殼，由其議題補上。
    public partial class Video : Form
    {
    }
}
