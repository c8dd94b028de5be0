/*
 * Copies the rows of a DataTable into a new, visible Excel worksheet through Excel's COM
 * automation objects. StartExport starts Excel and writes a bold, centred header row in A1:T1. It
 * then writes one sheet row per DataRow from row 2 on, reading twenty named columns, and autofits
 * the columns at the end. The class keeps no state, so each call opens its own Excel instance and
 * workbook and leaves it open for the user.
 */
using System;
using System.Data;


namespace RFQReport
{
	/// <summary>
	/// Has no fields; every Excel object lives only inside one StartExport call.
	/// </summary>
	class excelComponent
	{

		/// <summary>
		/// dt must contain every column name read in the loop, or the DataRow indexer throws after
		/// Excel is already open with a partly filled sheet. A null dt fails at dt.Rows. An empty
		/// table yields a sheet with only the header row.
		/// </summary>
		public void StartExport(DataTable dt)
		{
			//-------------------------------------- stage excel doc:
			Excel.Application excelApp = new Excel.ApplicationClass();
			// With Visible set, the sheet fills while the user watches, and because nothing here
			// closes Excel, it stays open after the method returns.
			excelApp.Visible = true;
			excelApp.StandardFont = "Arial";
			excelApp.StandardFontSize = 10;

			Excel.Workbooks excelWorkbooks = excelApp.Workbooks;
			// The xlWBATWorksheet template gives a workbook with a single worksheet, which the
			// 1-based index below selects.
			Excel._Workbook excelWorkbook = excelWorkbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
			Excel.Sheets excelSheets = excelWorkbook.Worksheets;
			Excel._Worksheet excelWorksheet1 = excelSheets[1] as Excel._Worksheet;
			
			Excel.Range range;
			range = excelWorksheet1.get_Range("A1", Type.Missing);
			range.Value = "Division";

			range = excelWorksheet1.get_Range("B1", Type.Missing);
			range.Value = "Season";

			range = excelWorksheet1.get_Range("C1", Type.Missing);
			range.Value = "Location";

			range = excelWorksheet1.get_Range("D1", Type.Missing);
			range.Value = "Coord Group";

			range = excelWorksheet1.get_Range("E1", Type.Missing);
			range.Value = "Style";

			range = excelWorksheet1.get_Range("F1", Type.Missing);
			range.Value = "Color";

			range = excelWorksheet1.get_Range("G1", Type.Missing);
			range.Value = "Label";

			range = excelWorksheet1.get_Range("H1", Type.Missing);
			range.Value = "Dm/Ppk";

			range = excelWorksheet1.get_Range("I1", Type.Missing);
			range.Value = "Style Description";

			range = excelWorksheet1.get_Range("J1", Type.Missing);
			range.Value = "Color Description";

			range = excelWorksheet1.get_Range("K1", Type.Missing);
			range.Value = "Pack Description";

			range = excelWorksheet1.get_Range("L1", Type.Missing);
			range.Value = "Project Qty";

			range = excelWorksheet1.get_Range("M1", Type.Missing);
			range.Value = "Terms";

			range = excelWorksheet1.get_Range("N1", Type.Missing);
			range.Value = "Cost";

			range = excelWorksheet1.get_Range("O1", Type.Missing);
			range.Value = "CPSIA";

			range = excelWorksheet1.get_Range("P1", Type.Missing);
			range.Value = "ETD";

            range = excelWorksheet1.get_Range("Q1", Type.Missing);
            range.Value = "Manufacturer";

            range = excelWorksheet1.get_Range("R1", Type.Missing);
            range.Value = "BID STATUS";

            range = excelWorksheet1.get_Range("S1", Type.Missing);
            range.Value = "User ID";

            range = excelWorksheet1.get_Range("T1", Type.Missing);
            range.Value = "Last Modify Date";            

			// Styling is applied once to the whole header block rather than cell by cell; it
			// covers the twenty titles written above.
			range = excelWorksheet1.get_Range("A1", "T1");
			range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			range.Font.Bold = true;


			//-------------------------------------- 1 data row -> 1 sheet row:
			int rowCount = 2;
			// rowCount starts at 2 because row 1 holds the titles; each address is a column letter
			// plus rowCount, so the third DataRow lands in A4 through T4.
			foreach (DataRow dr in dt.Rows)
			{
				range = excelWorksheet1.get_Range("A" + rowCount.ToString(), Type.Missing);
				// Every value is written as trimmed text, so DBNull becomes an empty cell, and
				// Excel itself decides whether a string looks like a number or a date.
				range.Value = dr["division"].ToString().Trim();

				range = excelWorksheet1.get_Range("B" + rowCount.ToString(), Type.Missing);
				range.Value = dr["season"].ToString().Trim();

				range = excelWorksheet1.get_Range("C" + rowCount.ToString(), Type.Missing);
				range.Value = dr["location"].ToString().Trim();

				range = excelWorksheet1.get_Range("D" + rowCount.ToString(), Type.Missing);
				range.Value = dr["group_code8"].ToString().Trim();

				range = excelWorksheet1.get_Range("E" + rowCount.ToString(), Type.Missing);
				range.Value = dr["style"].ToString().Trim();

				range = excelWorksheet1.get_Range("F" + rowCount.ToString(), Type.Missing);
				range.Value = dr["color_code"].ToString().Trim();

				range = excelWorksheet1.get_Range("G" + rowCount.ToString(), Type.Missing);
				range.Value = dr["lbl_code"].ToString().Trim();

				range = excelWorksheet1.get_Range("H" + rowCount.ToString(), Type.Missing);
				range.Value = dr["dimension"].ToString().Trim();

				range = excelWorksheet1.get_Range("I" + rowCount.ToString(), Type.Missing);
				range.Value = dr["short_desc"].ToString().Trim();

				range = excelWorksheet1.get_Range("J" + rowCount.ToString(), Type.Missing);
				range.Value = dr["color_desc"].ToString().Trim();

				range = excelWorksheet1.get_Range("K" + rowCount.ToString(), Type.Missing);
				range.Value = dr["ppk_desc"].ToString().Trim();

				range = excelWorksheet1.get_Range("L" + rowCount.ToString(), Type.Missing);
				range.Value = dr["qty"].ToString().Trim();

				range = excelWorksheet1.get_Range("M" + rowCount.ToString(), Type.Missing);
				range.Value = dr["terms"].ToString().Trim();

				range = excelWorksheet1.get_Range("N" + rowCount.ToString(), Type.Missing);
				range.Value = dr["cost"].ToString().Trim();
                // NumberFormatLocal takes a format in the user's locale; "0.00" shows two
                // decimals, so 3.5 appears as 3.50.
                range.NumberFormatLocal = "0.00";

				range = excelWorksheet1.get_Range("O" + rowCount.ToString(), Type.Missing);
				range.Value = dr["cpsia_cost"].ToString().Trim();
                range.NumberFormatLocal = "0.00";

				range = excelWorksheet1.get_Range("P" + rowCount.ToString(), Type.Missing);
				// Here the date format is set before the value, so a converted date string shows
				// as m/d/yyyy.
				range.NumberFormatLocal = "m/d/yyyy";
				range.Value = dr["etd_date"].ToString().Trim();

                range = excelWorksheet1.get_Range("Q" + rowCount.ToString(), Type.Missing);
                range.Value = dr["mfg_code"].ToString().Trim();

                range = excelWorksheet1.get_Range("R" + rowCount.ToString(), Type.Missing);
                range.Value = dr["status"].ToString().Trim();

                range = excelWorksheet1.get_Range("S" + rowCount.ToString(), Type.Missing);
                range.Value = dr["user_id"].ToString().Trim();

                range = excelWorksheet1.get_Range("T" + rowCount.ToString(), Type.Missing);
           	    range.NumberFormatLocal = "m/d/yyyy";
                range.Value = dr["last_mod"].ToString().Trim();
                

             
				// After the loop rowCount is one past the last data row; three DataRows fill rows
				// 2 to 4 and leave it at 5.
				rowCount += 1;
			}


			//----- column AutoFit:
			range = excelWorksheet1.get_Range("A1", "T" + rowCount.ToString());
			// The fit range starts at row 1, so column widths allow for both the titles and the
			// longest values.
			range.Columns.AutoFit();			
		}

	}
}
