/*
 * Checks the Export IC form end to end. Each test types a shipment number, clicks Export and reads
 * back the sheets written to the working folder. The tests cover grouped sheets, lines with empty
 * shipper data, the web-service path giving identical sheets, and the cases with no data or a
 * non-numeric number.
 */
using System.Linq;
using System.Reflection;
using Xunit;

namespace EvriRel.Tests
{
    public class ExportICTests
    {
        [Fact]
        public void ShipmentGivesOneCertificatePerOfficeBLAndInvoice()
        {
            var form = Ui.Open("exportICToolStripMenuItem_Click");

            // Ui.Click returns the text of the message box the click showed, so this confirms the
            // export finished.
            Assert.Equal("Export Successfully", Ui.Click(form, "btnExport", "textBoxShipment", "1001"));

            var sheets = Ui.Sheets();
            // Shipment 1001 yields two sheets, ordered by file name. The first holds orders P5001
            // and P5002 of one shipper.
            Assert.Equal(2, sheets.Length);
            var sheet = sheets[0];
            Assert.Equal(new[] { "SHIPPER", "SHANGHAI KNITTING CO." }, sheet[3]);
            Assert.Equal(new[] { "", "PROD ORDER#", "STYLE", "QTY(DZ)", "CTN" }, sheet[7]);
            Assert.Equal(new[] { "", "P5001", "ST100", "40.00", "20" }, sheet[8]);
            Assert.Equal(new[] { "", "P5002", "ST200", "5.00", "5" }, sheet[9]);
            // D9:D10 and E9:E10 are spreadsheet rows 9 and 10, which are sheet[8] and sheet[9]
            // here because arrays count from 0.
            Assert.Equal(new[] { "", "", "", "=sum(D9:D10)", "=sum(E9:E10)" }, sheet[10]);
            Assert.Equal(new[] { "SHIPPED PER", "", "EVER GLORY V.012E" }, sheet[13]);
            Assert.Equal(new[] { "BL NBR/AWBL NBR ", "", "BL-A", "", "", "DATE", "2026-03-15" }, sheet[14]);
            // The cartons cell joins the row-11 totals with DZ and CTN, so it follows the sums
            // above.
            Assert.Equal(new[] { "NBR OF CARTONS ", "", "=D11&\"DZ/\"&E11&\"CTN\"" }, sheet[15]);
            Assert.Equal(new[] { "INVOICE NBR", "", "INV-01" }, sheet[16]);

            sheet = sheets[1];
            Assert.Equal(new[] { "SHIPPER", "NINGBO GARMENT FACTORY" }, sheet[3]);
            Assert.Equal(new[] { "", "P5003", "ST300", "8.00", "4" }, sheet[8]);
            // This sheet has a single detail row, so its invoice line sits one row higher, at
            // sheet[15] rather than sheet[16].
            Assert.Equal(new[] { "INVOICE NBR", "", "INV-02" }, sheet[15]);
        }

        [Fact]
        public void LinesWithoutAMakersLocationOrAnInvoiceStillGetTheirCertificate()
        {
            var form = Ui.Open("exportICToolStripMenuItem_Click");

            Assert.Equal("Export Successfully", Ui.Click(form, "btnExport", "textBoxShipment", "1004"));

            // Sorting by the first order number (sheet[8][1]) fixes the order, putting P5005
            // first.
            var sheets = Ui.Sheets().OrderBy(sheet => sheet[8][1]).ToArray();
            Assert.Equal(2, sheets.Length);
            // The P5005 sheet carries an empty shipper name yet is still produced.
            Assert.Equal(new[] { "SHIPPER", "" }, sheets[0][3]);
            Assert.Equal(new[] { "", "P5005", "ST300", "4.00", "2" }, sheets[0][8]);
            Assert.Equal(new[] { "SHIPPER", "SHANGHAI KNITTING CO." }, sheets[1][3]);
            Assert.Equal(new[] { "", "P5006", "ST100", "6.00", "3" }, sheets[1][8]);
        }

        [Fact]
        public void WorkWithVPNGoesThroughTheWebServiceToTheSameSheets()
        {
            var form = Ui.Open("exportICToolStripMenuItem_Click");
            Ui.Click(form, "btnExport", "textBoxShipment", "1001");
            // Ui.Click moved to a new working folder, so direct holds only this run's sheets.
            var direct = Ui.Sheets();

            form = Ui.Open("exportICToolStripMenuItem_Click");
            // WorkWithVPN is set true and ConnectString cleared through reflection before the
            // second export. That export's sheets must then equal the direct run's.
            form.GetType().GetField("WorkWithVPN", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
            form.GetType().GetField("ConnectString", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, null);

            Assert.Equal("Export Successfully", Ui.Click(form, "btnExport", "textBoxShipment", "1001"));
            Assert.Equal(direct, Ui.Sheets());
        }

        [Fact]
        public void UnknownShipmentShowsNoDataFoundAndNotANumberDoesNothing()
        {
            var form = Ui.Open("exportICToolStripMenuItem_Click");

            // A shipment number with no data reports No Data Found and writes no file.
            Assert.Equal("No Data Found", Ui.Click(form, "btnExport", "textBoxShipment", "9999"));
            Assert.Empty(Ui.Sheets());

            // '10O1' holds a letter O, not a zero. The click shows no message box, so Click
            // returns null, and no file appears.
            Assert.Null(Ui.Click(form, "btnExport", "textBoxShipment", "10O1"));
            Assert.Empty(Ui.Sheets());
        }
    }
}
