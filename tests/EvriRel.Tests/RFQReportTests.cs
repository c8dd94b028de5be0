/*
 * Checks the RFQ export. A division filter of 'A|B' with a blank season writes one sheet with a
 * header and three rows in query order. A filter that matches nothing shows No Data Found and
 * writes no file.
 */
using System.Linq;
using Xunit;

namespace EvriRel.Tests
{
    public class RFQReportTests
    {
        [Fact]
        public void DivisionFilterExportsOnlyThoseDivisions()
        {
            var form = Ui.Open("rFQReportToolStripMenuItem_Click");

            Assert.Equal("Export Successfully", Ui.Click(form, "btnExport", "textBoxDivision", "A|B", "textBoxSeason", ""));

            // Single requires that exactly one sheet was written.
            var sheet = Ui.Sheets().Single();
            Assert.Equal(new[] { "Division", "Season", "Location", "Coord Group", "Style", "Color", "Label", "Dm/Ppk", "Style Description", "Color Description",
                "Pack Description", "Project Qty", "Terms", "Cost", "CPSIA", "ETD", "Manufacturer", "BID STATUS", "User ID", "Last Modify Date" }, sheet[0]);
            // Four rows: the header plus the three rows of divisions A and B.
            Assert.Equal(4, sheet.Length);
            // Take(15) and the later Skip(16) leave out index 15, the ETD column. Take(3) stops
            // before index 19, Last Modify Date.
            Assert.Equal(new[] { "A", "FA27", "SH01", "GRP1", "ST200", "BLU", "L2", "D2", "V NECK TEE", "BLUE", "2PK", "800", "FOB", "4.1", "0.15" }, sheet[1].Take(15));
            Assert.Equal(new[] { "M01", "BID", "anna" }, sheet[1].Skip(16).Take(3));
            // Rows follow the query's order by division, season and style: A before B, and within
            // A, FA27 before SP27.
            Assert.Equal(new[] { "A", "SP27", "ST100" }, new[] { sheet[2][0], sheet[2][1], sheet[2][4] });
            Assert.Equal(new[] { "B", "SP27", "ST300" }, new[] { sheet[3][0], sheet[3][1], sheet[3][4] });
        }

        [Fact]
        public void FilterThatMatchesNothingShowsNoDataFound()
        {
            var form = Ui.Open("rFQReportToolStripMenuItem_Click");

            // Division A with season FA26 matches no row, so nothing is exported.
            Assert.Equal("No Data Found", Ui.Click(form, "btnExport", "textBoxDivision", "A", "textBoxSeason", "FA26"));
            Assert.Empty(Ui.Sheets());
        }
    }
}
