/*
 * Checks the main window as first shown with no device open: one status tab page, the tabs hidden
 * and the device search timer running. It then opens the default file editor from the menu and
 * checks that its icon is 32 pixels wide.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FP23_Tools_v3.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensOnStatusTabAndSearches()
        {
            using (var form = new Form1())
            {
                form.Show();
                var tabs = Ui.Get<TabControl>(form, "tabControl1");
                Assert.Equal(new[] { Ui.Get<TabPage>(form, "tabPage1") }, tabs.TabPages.Cast<TabPage>());
                Assert.False(tabs.Visible);
                Assert.True(Ui.Get<Timer>(form, "FindDevices_timer").Enabled);

                Ui.Get<ToolStripMenuItem>(form, "EditDefaultFile_menuItem").PerformClick();
                var editor = Application.OpenForms.OfType<Form2>().Last();
                Assert.Equal(32, editor.Icon.Width);
                // The editor is closed here so it does not stay among the open forms after this
                // test.
                editor.Close();
            }
        }
    }
}
