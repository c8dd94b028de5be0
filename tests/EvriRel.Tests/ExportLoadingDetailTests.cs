/*
 * Checks the loading-detail export: one sheet per invoice and B/L, each with a header row, one row
 * per line, and a total row of formulas. Lines without an invoice or B/L still get a sheet, and a
 * blank shipment does nothing.
 */
using Xunit;

namespace EvriRel.Tests
{
    public class ExportLoadingDetailTests
    {
        [Fact]
        public void ShipmentGivesOneSheetPerInvoiceAndBL()
        {
            var form = Ui.Open("exportLoadingDetailToolStripMenuItem_Click");

            Assert.Equal("Export Successfully", Ui.Click(form, "btnExport", "textBoxShipment", "1001"));

            var sheets = Ui.Sheets();
            Assert.Equal(2, sheets.Length);
            var sheet = sheets[0];
            Assert.Equal(new[] { "FACTORY/MAKER CODE", "P.O. NUM.", "CARTONS", "STYLE", "CLR", "LBL", "DM/PK", "PC/CARTON", "QTY(PCs)",
                "G. WEIGHT(LB)", "L\" in.", "W\" in.", "H\" in.", "CBM", "B/L NUMBER", "INV. NUMBER" }, sheet[0]);
            // CBM multiplies cartons by the L, W and H inches, then divides by 1728 cubic inches
            // per cubic foot and by 35.31 cubic feet per cubic metre. For row 2: 10*20*15*10 =
            // 30000, /1728 ≈ 17.36, /35.31 ≈ 0.49.
            Assert.Equal(new[] { "SH01", "P5001", "10", "ST100", "BLU", "L1", "D1", "24", "240", "12.5", "20", "15", "10", "=C2*K2*L2*M2/1728/35.31", "BL-A", "INV-01" }, sheet[1]);
            Assert.Equal(new[] { "SH01", "P5001", "10", "ST100", "RED", "L1", "D1", "24", "240", "12.5", "20", "15", "10", "=C3*K3*L3*M3/1728/35.31", "BL-A", "INV-01" }, sheet[2]);
            Assert.Equal(new[] { "SH01", "P5002", "5", "ST200", "RED", "L2", "D2", "12", "60", "8", "18", "12", "9", "=C4*K4*L4*M4/1728/35.31", "BL-A", "INV-01" }, sheet[3]);
            // Gross weight is a literal total, not a formula. It matches the weight times cartons
            // of each line: 12.5*10 + 12.5*10 + 8*5 = 125 + 125 + 40 = 290.
            Assert.Equal(new[] { "", "TOTAL", "=sum(C2:C4)", "", "", "", "", "", "=sum(I2:I4)", "290", "", "", "", "=sum(N2:N4)" }, sheet[4]);
            // Exactly five rows: the header, three lines and the total.
            Assert.Equal(5, sheet.Length);

            sheet = sheets[1];
            Assert.Equal(new[] { "NB02", "P5003", "4", "ST300", "GRN", "L1", "D1", "24", "96", "10", "20", "15", "12", "=C2*K2*L2*M2/1728/35.31", "BL-B", "INV-02" }, sheet[1]);
            // With one line the ranges collapse to C2:C2, and the weight total is 10*4 = 40.
            Assert.Equal(new[] { "", "TOTAL", "=sum(C2:C2)", "", "", "", "", "", "=sum(I2:I2)", "40", "", "", "", "=sum(N2:N2)" }, sheet[2]);
        }

        [Fact]
        public void LinesWithoutAnInvoiceOrBLGetTheirSheet()
        {
            var form = Ui.Open("exportLoadingDetailToolStripMenuItem_Click");

            Assert.Equal("Export Successfully", Ui.Click(form, "btnExport", "textBoxShipment", "1004"));
            // This only checks that some sheet starts with order P5006, without fixing its
            // position.
            Assert.Contains(Ui.Sheets(), sheet => sheet[1][1] == "P5006");
        }

        [Fact]
        public void EmptyShipmentDoesNothing()
        {
            var form = Ui.Open("exportLoadingDetailByInvByBLToolStripMenuItem_Click");

            // A box holding only a space gives no message box (null) and writes no file.
            Assert.Null(Ui.Click(form, "btnExport", "textBoxShipment", " "));
            Assert.Empty(Ui.Sheets());
        }
    }
}
