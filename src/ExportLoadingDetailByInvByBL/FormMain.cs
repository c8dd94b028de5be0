/*
 * Takes a shipment number from the form and loads its packing-list detail rows from SQL Server,
 * joined to a style/colour/label/dimension table. It then builds a visible Excel workbook with one
 * worksheet for each distinct invoice and bill-of-lading pair. The click handler fills a DataTable
 * and hands it to ExportExcel. ExportExcel groups the rows by that pair, makes the sheet count
 * match and calls ExportSheet once per group. ExportSheet writes the header, detail rows, a totals
 * row and borders onto its sheet.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ExportLoadingDetailByInvByBL
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Read from the appSettings key "ConnectString" when the form is constructed, so a changed
        /// config value is picked up only by a new form instance.
        /// </summary>
        private string ConnectString = System.Configuration.ConfigurationSettings.AppSettings["ConnectString"];

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the query, exports and then reports success; nothing is saved to disk, so the user
        /// works with the open Excel window.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only shipment number ends the click silently, with no query
            // and no message.
            if (textBoxShipment.Text.Trim() == string.Empty) return;

            // ctns counts the cartons in a carton-number range, so rangefrom 11 and rangeto 20
            // give 10. Rows without a matching entry in the zzxscolr table on style, color_code,
            // lbl_code and dimension are left out by the inner join.
            string strSql = @"
select p.cnpkey, p.location, p.prod_num, (pd.rangeto - pd.rangefrom + 1) as ctns, pd.style, pd.color, pd.label, 
pd.dmpk, sd.mst_qty, pd.total_qty, pd.grossweight, pd.carton_length, 
pd.carton_width, pd.carton_height, pd.pcomm_inv, pd.pbol_num
from cs_shipment s, cs_packinglist p, cs_packinglistdetails pd, [dataprod].[dbo].[zzxscolr] sd
where s.shipment_num = p.shipment_num and p.pack_num = pd.pack_num and
pd.style = sd.style and pd.color = sd.color_code and 
pd.label = sd.lbl_code and pd.dmpk = sd.dimension and 
s.shipment_num = @shipmentNum";


            DataTable dt= new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strSql, this.ConnectString);
            // The trimmed text is bound as a parameter rather than placed into the SQL string, so
            // it must equal shipment_num exactly after trimming.
            da.SelectCommand.Parameters.AddWithValue("@shipmentNum", textBoxShipment.Text.Trim());
            da.Fill(dt);

            // An empty result still reaches ExportExcel and still ends with the success message.
            ExportExcel(dt);

            System.Windows.Forms.MessageBox.Show("Export Successfully",
                "Information", System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information);

        }

        /// <summary>
        /// Expects dtDetail to carry every column selected by the click handler's query, because
        /// ExportSheet reads them by name.
        /// </summary>
        private void ExportExcel(DataTable dtDetail)
        {
            Excel.Application app = new Excel.ApplicationClass();
            // The application is made visible before any data is written, so the user watches the
            // sheets fill and keeps the workbook open afterwards.
            app.Visible = true;
            app.StandardFont = "Arial";
            app.StandardFontSize = 10;
            Excel.Workbooks myWorkbooks = app.Workbooks;
            // A workbook created from the xlWBATWorksheet template starts with one worksheet. The
            // block below relies on that count.
            Excel.Workbook myWorkbook = myWorkbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Sheets mySheets = myWorkbook.Worksheets;

            // Produces one row per distinct pcomm_inv and pbol_num combination, and each such row
            // becomes its own worksheet.
            DataTable dtInvBL = dtDetail.DefaultView.ToTable(true, new string[] { "pcomm_inv", "pbol_num" });


            #region 增加Worksheet

            // Adds Count - 1 sheets so the total equals the number of pairs. For example, 3 pairs
            // start with 1 sheet and add 2. With zero or one pair, nothing is added.
            if (dtInvBL.Rows.Count > 1)
            {
                mySheets.Add(System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    (dtInvBL.Rows.Count - 1).ToString(), System.Reflection.Missing.Value);
            }
            #endregion

            #region 写Excel

            for (int i = 0; i < dtInvBL.Rows.Count; i++)
            {
                // Excel sheet collections are 1-based, so group i goes to sheet i + 1.
                Excel._Worksheet myWorksheet = mySheets[i + 1] as Excel._Worksheet;

                // The filter wraps both columns in IsNull(...,'') because DBNull.ToString() gives
                // an empty string, so a null invoice or BL still matches its own group. The values
                // are trimmed on both sides. Detail rows are ordered by location, then prod_num,
                // style, color, label and dmpk.
                ExportSheet(myWorksheet, dtInvBL.Rows[i],
                    dtDetail.Select("IsNull(pcomm_inv,'') = '" + dtInvBL.Rows[i]["pcomm_inv"].ToString().Trim() +
                    "' and IsNull(pbol_num,'') = '" + dtInvBL.Rows[i]["pbol_num"].ToString().Trim() + "'", "location, prod_num, style, color, label, dmpk"));

            }
            #endregion

        }

        /// <summary>
        /// Fills columns A to P of one sheet. Row 1 is the header, each entry of drsDetail takes
        /// one row starting at row 2, and the row after the last detail row holds the totals.
        /// </summary>
        private void ExportSheet(Excel._Worksheet myWorksheet, DataRow drHeader, DataRow[] drsDetail)
        {

            // Activates the sheet so the visible Excel window shows the sheet currently being
            // written.
            myWorksheet.Activate();
            Excel.Range range;

            range = myWorksheet.get_Range("A1", System.Reflection.Missing.Value);
            range.Value = "FACTORY/MAKER CODE";
            range = myWorksheet.get_Range("B1", System.Reflection.Missing.Value);
            range.Value = "P.O. NUM.";
            range = myWorksheet.get_Range("C1", System.Reflection.Missing.Value);
            range.Value = "CARTONS";
            range = myWorksheet.get_Range("D1", System.Reflection.Missing.Value);
            range.Value = "STYLE";
            range = myWorksheet.get_Range("E1", System.Reflection.Missing.Value);
            range.Value = "CLR";
            range = myWorksheet.get_Range("F1", System.Reflection.Missing.Value);
            range.Value = "LBL";
            range = myWorksheet.get_Range("G1", System.Reflection.Missing.Value);
            range.Value = "DM/PK";
            range = myWorksheet.get_Range("H1", System.Reflection.Missing.Value);
            range.Value = "PC/CARTON";
            range = myWorksheet.get_Range("I1", System.Reflection.Missing.Value);
            range.Value = "QTY(PCs)";
            range = myWorksheet.get_Range("J1", System.Reflection.Missing.Value);
            range.Value = "G. WEIGHT(LB)";
            range = myWorksheet.get_Range("K1", System.Reflection.Missing.Value);
            range.Value = "L\" in.";
            range = myWorksheet.get_Range("L1", System.Reflection.Missing.Value);
            range.Value = "W\" in.";
            range = myWorksheet.get_Range("M1", System.Reflection.Missing.Value);
            range.Value = "H\" in.";
            range = myWorksheet.get_Range("N1", System.Reflection.Missing.Value);
            range.Value = "CBM";
            range = myWorksheet.get_Range("O1", System.Reflection.Missing.Value);
            range.Value = "B/L NUMBER";
            range = myWorksheet.get_Range("P1", System.Reflection.Missing.Value);
            range.Value = "INV. NUMBER";

            // Formats the whole header row at once: centred bold text with a fill taken from the
            // workbook palette by index.
            range = myWorksheet.get_Range("A1", "P1");
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Font.Bold = true;
            range.Interior.ColorIndex = 43;

            int intRowIndex = 2;
            // The gross-weight total is computed in C# rather than with a sheet formula, because
            // each row's weight must first be multiplied by its carton count.
            double sumGrossweight = 0.0;

            foreach (DataRow dr in drsDetail)
            {

                // Treats grossweight as a per-carton weight. For example, 5 cartons at 20.5 add
                // 102.5. A null ctns or grossweight becomes an empty string, which double.Parse
                // rejects with a FormatException that ends the export part-way.
                sumGrossweight += double.Parse(dr["ctns"].ToString().Trim()) * double.Parse(dr["grossweight"].ToString().Trim());

                range = myWorksheet.get_Range("A" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                // The text format "@" is set before the value so that codes such as style, colour
                // or PO numbers are kept exactly as text, leading zeros included.
                range.NumberFormatLocal = "@";
                range.Value = dr["location"].ToString().Trim();
                range = myWorksheet.get_Range("B" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "@";
                range.Value = dr["prod_num"].ToString().Trim();
                range = myWorksheet.get_Range("C" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.Value = dr["ctns"].ToString().Trim();
                range = myWorksheet.get_Range("D" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "@";
                range.Value = dr["style"].ToString().Trim();
                range = myWorksheet.get_Range("E" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "@";
                range.Value = dr["color"].ToString().Trim();
                range = myWorksheet.get_Range("F" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "@";
                range.Value = dr["label"].ToString().Trim();
                range = myWorksheet.get_Range("G" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "@";
                range.Value = dr["dmpk"].ToString().Trim();
                range = myWorksheet.get_Range("H" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.Value = dr["mst_qty"].ToString().Trim();
                range = myWorksheet.get_Range("I" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.Value = dr["total_qty"].ToString().Trim();
                range = myWorksheet.get_Range("J" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "0.0";
                range.Value = dr["grossweight"].ToString().Trim();
                range = myWorksheet.get_Range("K" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "0.00";
                range.Value = dr["carton_length"].ToString().Trim();
                range = myWorksheet.get_Range("L" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "0.00";
                range.Value = dr["carton_width"].ToString().Trim();
                range = myWorksheet.get_Range("M" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "0.00";
                range.Value = dr["carton_height"].ToString().Trim();
                range = myWorksheet.get_Range("N" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "0.00";
                // Cubic metres for the row are carton count times L×W×H in inches. The division by
                // 1728 turns cubic inches into cubic feet, and the division by 35.31 turns cubic
                // feet into cubic metres. For example, 10 cartons of 24×16×12 give 46080 in³,
                // which is 26.67 ft³ or about 0.755 m³.
                range.Value = "=C" + intRowIndex.ToString() + "*K" + intRowIndex.ToString() +
                    "*L" + intRowIndex.ToString() + "*M" + intRowIndex.ToString() + "/1728/35.31";
                range = myWorksheet.get_Range("O" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "@";
                range.Value = dr["pbol_num"].ToString().Trim();
                range = myWorksheet.get_Range("P" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.NumberFormatLocal = "@";
                range.Value = dr["pcomm_inv"].ToString().Trim();
               

                // After the loop, intRowIndex points at the first free row, which becomes the
                // totals row.
                intRowIndex++;

            }

            // The TOTAL label is always written, even when there were no detail rows and it lands
            // on row 2.
            range = myWorksheet.get_Range("B" + intRowIndex.ToString(), System.Reflection.Missing.Value);
            range.Font.Bold = true;
            range.Value = "TOTAL";
            // Sums are written only when at least one detail row exists (intRowIndex of 3 or
            // more). Otherwise a range like C2:C1 would point upward into the header.
            if (intRowIndex >= 3)
            {
                range = myWorksheet.get_Range("C" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.Font.Bold = true;
                range.Value = "=sum(C2:C" + (intRowIndex - 1).ToString() + ")";
                range = myWorksheet.get_Range("I" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.Font.Bold = true;
                range.Value = "=sum(I2:I" + (intRowIndex - 1).ToString() + ")";
                range = myWorksheet.get_Range("J" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.Font.Bold = true;
                // The format "0" shows the computed weight rounded to a whole number, so 102.5
                // displays as 103 while the cell still holds 102.5.
                range.NumberFormatLocal = "0";
                range.Value = sumGrossweight.ToString();
                range = myWorksheet.get_Range("N" + intRowIndex.ToString(), System.Reflection.Missing.Value);
                range.Font.Bold = true;
                range.Value = "=sum(N2:N" + (intRowIndex - 1).ToString() + ")";
            }


            // The border range runs from the header down to the totals row, so every written row,
            // totals included, gets medium-weight outer and inner lines.
            range = myWorksheet.get_Range("A1", "P" + intRowIndex.ToString());
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = Excel.XlBorderWeight.xlMedium;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlMedium;

            // AutoFit runs last so column widths account for the header, the data and the totals.
            range.Columns.AutoFit();

        }

        /// <summary>
        /// Returns true only if every character is an ASCII letter or digit (a–z, A–Z, 0–9). An
        /// empty string has no characters to reject, so it returns true, while "AB-1" returns false
        /// at the hyphen.
        /// </summary>
        private bool CheckString(string s)
        {
            foreach (char c in s)
            {
                if ((int)c >= 97 && (int)c <= 122 || (int)c >= 65 && (int)c <= 90 || (int)c >= 48 && (int)c <= 57) { }
                else
                {
                    return false;
                }
            }
            return true;
        }
    }
}
