/*
 * Shows a RightKey_Sound menu, clicks its private tlsp_delete button through reflection and checks
 * that MenueClike passes that button's name.
 */
using System.Reflection;
using System.Windows.Forms;
using xtfw;
using Xunit;

public class RightKey_SoundTests
{
    [Fact]
    public void AnniuDianjiChuanChuMingzi()
    {
        using (RightKey_Sound caidan = new RightKey_Sound())
        {
            // This stays null unless the event fires.
            string dianji = null;
            caidan.MenueClike += labname => dianji = labname;
            caidan.Show();
            ((ToolStripButton)typeof(RightKey_Sound).GetField("tlsp_delete", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caidan)).PerformClick();
            Assert.Equal("tlsp_delete", dianji);
        }
    }
}
