/*
 * Opens the main window and clicks Report, then Export Loading Detail. It checks that exactly one
 * MDI child of type ExportLoadingDetailByInvByBL.FormMain opens, with the main window as its
 * parent and the expected title.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvriRel.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ExportLoadingDetailItemOpensTheFormAsMdiChild()
        {
            FormMain main = new FormMain();
            main.Show();
            ToolStripMenuItem report = (ToolStripMenuItem)((MenuStrip)main.Controls["menuStrip1"]).Items["reportToolStripMenuItem"];
            Assert.Equal("Report", report.Text);

            report.DropDownItems["exportLoadingDetailToolStripMenuItem"].PerformClick();

            // Single fails if the click opened no child or more than one.
            Form child = main.MdiChildren.Single();
            Assert.IsType<ExportLoadingDetailByInvByBL.FormMain>(child);
            Assert.Same(main, child.MdiParent);
            Assert.Equal("Export Loading Detail", child.Text);
        }
    }
}
