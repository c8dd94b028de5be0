/*
 * Checks the rows listed by the three grid forms opened from the main window's menu. They are
 * unapproved shipments, shipments found by invoice and B/L filters, and orders whose due date is
 * off the ship date.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvriRel.Tests
{
    public class ListFormTests
    {
        /// <summary>
        /// Joins the named cells of each grid row with spaces, one string per row, so a whole grid
        /// compares as one array.
        /// </summary>
        static string[] Rows(Form form, params string[] columns)
        {
            return Ui.Grid(form).Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", columns.Select(c => r.Cells[c].Value.ToString()))).ToArray();
        }

        [Fact]
        public void NotApproveShipmentListShowsTheShipmentsNotApproved()
        {
            var form = Ui.Open("notApproveShipmentListToolStripMenuItem_Click");

            Assert.Equal(new[] { "1001 EVER GLORY 012E", "1003 EVER GLORY 014E" }, Rows(form, "shipment_num", "vessl_desc", "voyage"));
        }

        [Fact]
        public void SearchShipmentListsTheShipmentsOfMatchingLines()
        {
            var form = Ui.Open("searchShipmentToolStripMenuItem_Click");

            Ui.Click(form, "btnSearch", "textBoxInvoice", "", "textBoxBL", "");
            // Both boxes are blank, so the click returns early and DataSource stays unset.
            Assert.Null(Ui.Grid(form).DataSource);

            // 'INV-01|INV-03' matches either invoice and 'BL*' matches any B/L beginning with BL,
            // which gives the two shipments.
            Ui.Click(form, "btnSearch", "textBoxInvoice", "INV-01|INV-03", "textBoxBL", "BL*");
            Assert.Equal(new[] { "1001 INV-01 BL-A", "1002 INV-03 BL-C" }, Rows(form, "shipment_num", "pcomm_inv", "pbol_num"));
        }

        [Fact]
        public void DueDateNotMatchListShowsOrdersDueOffTheShipDate()
        {
            var form = Ui.Open("dueDateNotMatchListToolStripMenuItem_Click");

            // Only orders whose due date differs from their shipment's ship date appear, ordered
            // by shipment then order.
            Assert.Equal(new[] { "1001 P5002", "1002 P5004" }, Rows(form, "shipment_num", "prod_num"));
        }
    }
}
