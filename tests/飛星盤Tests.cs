/*
 * Checks that clicking a palace on a charted 飛星盤 marks the cells its stem's transformations fly
 * into. It also checks that a later click replaces the earlier marks.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class 飛星盤Tests
    {
        [Fact]
        public void 排盤後點選宮位_標出宮干四化所入與自化()
        {
            Form 盤 = 紫微盤Tests.排盤(new 飛星盤(), "1990/05/17", "14:30", 0);
            Func<string, string> 宮 = 支 => 紫微盤Tests.宮(盤, 支);
            // OnClick is protected, so reflection calls it to raise Click the same way a user
            // click does.
            MethodInfo 點選 = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.EndsWith("大限 65－74\r\n太陽祿→疾厄　武曲權自化\r\n太陰科→兄弟　天同忌→交友", 宮("辰"));
            點選.Invoke(盤.Controls.Find("宮格辰", true)[0], new object[] { EventArgs.Empty });
            Assert.EndsWith("◆遷移飛入祿", 宮("巳"));
            Assert.EndsWith("◆遷移自化權", 宮("辰"));
            Assert.EndsWith("◆遷移飛入科", 宮("酉"));
            點選.Invoke(盤.Controls.Find("宮格戌", true)[0], new object[] { EventArgs.Empty });
            Assert.EndsWith("◆命宮飛入祿科", 宮("卯"));
            Assert.EndsWith("◆命宮飛入權", 宮("未"));
            Assert.EndsWith("◆命宮飛入忌", 宮("子"));
            // 巳 was marked after the first click, so the second click must have cleared the old
            // marks.
            Assert.DoesNotContain("◆", 宮("巳"));
            盤.Close();
        }
    }
}
