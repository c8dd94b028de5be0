/*
 * Builds an Excel inspection certificate for one shipment number typed into a small Windows form.
 * Clicking the export button puts the number into two SQL queries and runs each one either through
 * the web service or directly against SQL Server, depending on the WorkWithVPN setting. The header
 * query gives the distinct (office, pbol_num, pcomm_inv) groups, and each group becomes one
 * worksheet. ExportSheet fills that worksheet from the detail rows whose same three columns match.
 * Connection settings and service credentials are read from application configuration when the
 * form is created, before any export can run.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Excel;

namespace ExportIC
{
    public class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the shipment number; btnExport_Click trims it and requires it to parse as a long
        /// before any query runs.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxShipment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExport;

        /// <summary>
        /// Web service proxy used for both queries when WorkWithVPN is true; the constructor sets
        /// its credentials.
        /// </summary>
        private BCWebService.Service service=new BCWebService.Service();

        /// <summary>
        /// Connection string for the direct SqlDataAdapter path; it is only read when WorkWithVPN
        /// is false.
        /// </summary>
        private string ConnectString=System.Configuration.ConfigurationSettings.AppSettings["ConnectString"];
        /// <summary>
        /// Parsed when the form is constructed, so a missing or non-boolean setting makes
        /// bool.Parse throw and the form is never created.
        /// </summary>
        private bool WorkWithVPN=bool.Parse(System.Configuration.ConfigurationSettings.AppSettings["WorkWithVPN"]);
        /// <summary>
        /// Connection text placed inside each OPENDATASOURCE call, so the production tables are
        /// reached through a remote source rather than through ConnectString.
        /// </summary>
        private string OpenDataSource=System.Configuration.ConfigurationSettings.AppSettings["OpenDataSource"];
    
        public FormMain()
        {
            InitializeComponent();

            //Credentials
            System.Net.NetworkCredential myCred = new System.Net.NetworkCredential();

            // User name, password and domain come from separate app settings and are combined into
            // one NetworkCredential for the service.
            myCred.UserName=System.Configuration.ConfigurationSettings.AppSettings["ServiceUserName"];
            myCred.Password=System.Configuration.ConfigurationSettings.AppSettings["ServicePassword"];
            myCred.Domain=System.Configuration.ConfigurationSettings.AppSettings["ServiceDomain"];

            service.Credentials = myCred;
        }

        /// <summary>
        /// Designer container that Dispose releases if it was ever assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            // Empty or whitespace input returns silently, with no message to the user.
            if (textBoxShipment.Text.Trim()==string.Empty) return;

            long shipmentNum;
            // Invariant culture with NumberStyles.Integer means text such as "12,345" or "12.5"
            // fails to parse and the click does nothing; a parsed value is written back with
            // invariant formatting, so the SQL only receives digits and an optional sign.
            if (!long.TryParse(textBoxShipment.Text.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out shipmentNum)) return;

            // The header query joins packing lists to their details and to the remote order header
            // by prod_num, and DISTINCT leaves one row per office, bill of lading and commercial
            // invoice; each of these rows later becomes a worksheet.
            string strSql="";

            //Header Data
            strSql =
@"
select distinct 
h.office, d.pbol_num, 
d.pcomm_inv
from 
cs_packinglist p, cs_packinglistdetails d, 
OPENDATASOURCE('SQLOLEDB', '" + OpenDataSource + @"').[dataPROD].[dbo].[zzcordrh] h
where 
p.pack_num = d.pack_num and p.prod_num = h.prod_num and 
p.shipment_num = " + shipmentNum.ToString(System.Globalization.CultureInfo.InvariantCulture);

            // Replaced by the service result on the VPN path; on the direct path the adapter fills
            // this instance.
            System.Data.DataTable dtHeader=new System.Data.DataTable();
            
            if (WorkWithVPN)
                dtHeader = service.ExecuteReaderForCSC(strSql);
            else
            {
                System.Data.SqlClient.SqlDataAdapter da=new System.Data.SqlClient.SqlDataAdapter(strSql,ConnectString);
                da.Fill(dtHeader);
            }

            //Detail Data
            strSql=
                @"
select 
h.office, l.loc_name, p.prod_num, d.style, sum(d.total_qty) as ship_qty, 
sum(d.rangeto - d.rangefrom + 1) as ship_ctn, v.vessl_desc, s.voyage, d.pbol_num, 
d.pcomm_inv, s.shpdate
from 
cs_packinglist p, cs_packinglistdetails d, 
OPENDATASOURCE('SQLOLEDB', '" + OpenDataSource + @"').[dataPROD].[dbo].[zzcordrh] h left join 
OPENDATASOURCE('SQLOLEDB', '" + OpenDataSource + @"').[dataprod].[dbo].[zzxlocar] l on h.office = l.location, 
cs_shipment s left join 
OPENDATASOURCE('SQLOLEDB', '" + OpenDataSource + @"').[dataprod].[dbo].[zzmvessl] v on v.vessl_code = s.vessl_code
where 
s.shipment_num = p.shipment_num and p.pack_num = d.pack_num and 
p.prod_num = h.prod_num and s.shipment_num = " + shipmentNum.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"
group by 
h.office, l.loc_name, p.prod_num, d.style, v.vessl_desc, s.voyage, 
d.pbol_num, d.pcomm_inv, s.shpdate";

            // Detail rows are grouped by product order and style. ship_ctn adds up inclusive
            // carton ranges, so a range of 101 to 110 counts as 10 cartons. The left joins mean
            // loc_name and vessl_desc can be null.
            System.Data.DataTable dtDetail=new System.Data.DataTable();
            
            if (WorkWithVPN)
                dtDetail = service.ExecuteReaderForCSC(strSql);
            else
            {
                System.Data.SqlClient.SqlDataAdapter da=new System.Data.SqlClient.SqlDataAdapter(strSql,ConnectString);
                da.Fill(dtDetail);
            }

            // Both tables must have rows; otherwise the user is told nothing was found and Excel
            // is never started.
            if (dtHeader.Rows.Count==0 || dtDetail.Rows.Count==0 )
            {
                System.Windows.Forms.MessageBox.Show("No Data Found", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);   
                return;
            }
            
            //Excel
            //ApplicationClass
            Excel.Application myExcel = new Excel.ApplicationClass();
            // Excel is made visible before any sheet is filled, so the user can watch the sheets
            // being written and the workbook is left open rather than saved.
            myExcel.Visible =true;
            myExcel.StandardFont =@"Arial";
            myExcel.StandardFontSize =10;


            //Workbook
            Excel.Workbooks myWorkbooks = myExcel.Workbooks;
            // xlWBATWorksheet creates a workbook with exactly one worksheet, which the sheet count
            // below depends on.
            Excel._Workbook myWorkbook =  myWorkbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Sheets myWorksheets=myWorkbook.Worksheets;

            //Sheet
            if (dtHeader.Rows.Count>1)//Sheet1 exists already
            {
                // The third argument is the number of sheets to add; three header rows add two,
                // giving three sheets in all.
                myWorksheets.Add(System.Reflection.Missing.Value,System.Reflection.Missing.Value,(dtHeader.Rows.Count-1).ToString(),System.Reflection.Missing.Value);
            }

            // Worksheets uses 1-based indexing, so header row i is written to sheet i+1; every
            // sheet gets the whole detail table and filters it itself.
            for (int i=0;i<dtHeader.Rows.Count;i++)
            {
                ExportSheet(myWorksheets[i+1] as Excel._Worksheet, dtHeader.Rows[i]["office"].ToString().Trim(), dtHeader.Rows[i]["pbol_num"].ToString().Trim(), dtHeader.Rows[i]["pcomm_inv"].ToString().Trim(), dtDetail);
            }

            System.Windows.Forms.MessageBox.Show("Export Successfully", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);   
        }

        /// <summary>
        /// Writes one certificate onto the given sheet. The detail rows are filtered to the
        /// matching office, bill of lading and invoice and sorted by prod_num. A header row's
        /// DBNull values arrive as empty strings, which is why the filter wraps each column in
        /// IsNull(...,'') so that such rows still match. Single quotes are doubled to keep
        /// DataTable.Select filter syntax valid.
        /// </summary>
        private void ExportSheet(Excel._Worksheet myWorksheet, string Maker, string BLNum, string InvoiceNum, System.Data.DataTable dtDetail)
        {
            //Activate
            myWorksheet.Activate(); 

            //Gridlines
            myWorksheet.Application.ActiveWindow.DisplayGridlines =false;
            
            //Values
            System.Data.DataRow[] drs=dtDetail.Select(" IsNull(office,'') = '"+Maker.Replace("'","''")+"' and IsNull(pbol_num,'') = '"+BLNum.Replace("'","''")+"' and IsNull(pcomm_inv,'') = '"+InvoiceNum.Replace("'","''")+"' ","prod_num");
            // A single Range variable is reused for every cell written below.
            Excel.Range rng;

            //Width
            rng=myWorksheet.get_Range("A1",Missing.Value);
            // Fixed widths for columns A through H, set through each column's first cell.
            rng.ColumnWidth=10;

            rng=myWorksheet.get_Range("B1",Missing.Value);
            rng.ColumnWidth=15;

            rng=myWorksheet.get_Range("C1",Missing.Value);
            rng.ColumnWidth=15;

            rng=myWorksheet.get_Range("D1",Missing.Value);
            rng.ColumnWidth=15;

            rng=myWorksheet.get_Range("E1",Missing.Value);
            rng.ColumnWidth=10;

            rng=myWorksheet.get_Range("F1",Missing.Value);
            rng.ColumnWidth=10;

            rng=myWorksheet.get_Range("G1",Missing.Value);
            rng.ColumnWidth=13;

            rng=myWorksheet.get_Range("H1",Missing.Value);
            rng.ColumnWidth=10;

            //IC Nbr
            rng=myWorksheet.get_Range("F1",Missing.Value);
            rng.Value="IC NBR:";
            rng.Font.Bold=true;
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            rng=myWorksheet.get_Range("G1",Missing.Value);
            rng.Value="PLS FILL IN";
            // The fill colour marks a placeholder cell that must be filled in by hand.
            rng.Interior.ColorIndex=6;

            //Date
            rng=myWorksheet.get_Range("F2",Missing.Value);
            rng.Value="DATE:";
            rng.Font.Bold=true;
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            rng=myWorksheet.get_Range("G2",Missing.Value);
            // [$-409] displays the date in US English as day, abbreviated month and year; the
            // value is written as yyyy-MM-dd text, which Excel turns into a real date.
            rng.NumberFormatLocal="[$-409]d-mmm-yyyy;@";
            rng.Value=DateTime.Now.ToString("yyyy-MM-dd");
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            //Shipper
            rng=myWorksheet.get_Range("A4",Missing.Value);
            rng.Value="SHIPPER";
            rng.Font.Bold=true;
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            rng=myWorksheet.get_Range("B4",Missing.Value);
            // Shipper name comes from the first matching detail row; every row in drs shares the
            // same office, so all of them give the same loc_name.
            rng.Value=drs[0]["loc_name"].ToString().Trim();
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            //L/C Nbr
            rng=myWorksheet.get_Range("A5",Missing.Value);
            rng.Value="L/C NBR:";
            rng.Font.Bold=true;
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            rng=myWorksheet.get_Range("B5",Missing.Value);
            rng.Value="PLS FILL IN";
            rng.Interior.ColorIndex=6;

            //Head
            rng=myWorksheet.get_Range("B8",Missing.Value);
            rng.Value="PROD ORDER#";
            rng.Font.Bold=true;
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;

            rng=myWorksheet.get_Range("C8",Missing.Value);
            rng.Value="STYLE";
            rng.Font.Bold=true;
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;

            rng=myWorksheet.get_Range("D8",Missing.Value);
            rng.Value="QTY(DZ)";
            rng.Font.Bold=true;
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;

            rng=myWorksheet.get_Range("E8",Missing.Value);
            rng.Value="CTN";
            rng.Font.Bold=true;
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;

            //Data
            int Row=9;
            foreach(System.Data.DataRow dr in drs)
            {
                rng=myWorksheet.get_Range("B"+Row.ToString(),Missing.Value);
                // Text format "@" is set before the value so that product order numbers and styles
                // stay text and keep any leading zeros.
                rng.NumberFormat="@";
                rng.Value=dr["prod_num"].ToString().Trim();
                rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;

                rng=myWorksheet.get_Range("C"+Row.ToString(),Missing.Value);
                rng.NumberFormat="@";
                rng.Value=dr["style"].ToString().Trim();
                rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;

                rng=myWorksheet.get_Range("D"+Row.ToString(),Missing.Value);
                rng.NumberFormat="0.00";
                // Converts pieces to dozens, for example 30 pieces gives 30/12 = 2.50.
                rng.Value=(double.Parse(dr["ship_qty"].ToString().Trim())/12).ToString("0.00");
                rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

                rng=myWorksheet.get_Range("E"+Row.ToString(),Missing.Value);
                rng.NumberFormat="0";
                rng.Value=dr["ship_ctn"].ToString().Trim();
                rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

                // Data starts at row 9; after three rows Row is 12, and that becomes the total
                // row.
                Row=Row+1;
            }

            // Left and top are outer edges of the whole A:H range, so one top line runs across the
            // total row, plus a left line at column A.
            rng=myWorksheet.get_Range("A"+Row.ToString(),"H"+Row.ToString());
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].ColorIndex=Excel.XlColorIndex.xlColorIndexAutomatic;
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle=Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight=Excel.XlBorderWeight.xlThin;

            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].ColorIndex=Excel.XlColorIndex.xlColorIndexAutomatic;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle=Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight=Excel.XlBorderWeight.xlThin;


            rng=myWorksheet.get_Range("D"+Row.ToString(),Missing.Value);
            rng.NumberFormat="0.00";
            // With data in rows 9 to 11, this writes =sum(D9:D11) into D12.
            rng.Value="=sum(D9:D"+(Row-1).ToString()+")";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            rng=myWorksheet.get_Range("E"+Row.ToString(),Missing.Value);
            rng.NumberFormat="0";
            rng.Value="=sum(E9:E"+(Row-1).ToString()+")";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            //Shipping
            Row=Row+3;

            rng=myWorksheet.get_Range("A"+Row.ToString().Trim(),Missing.Value);
            rng.Value="SHIPPED PER";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            rng=myWorksheet.get_Range("C"+Row.ToString().Trim(),Missing.Value);
            // The vessel and voyage come from the first matching row; if the vessel join found
            // nothing, only " V." and the voyage appear.
            rng.Value=drs[0]["vessl_desc"].ToString().Trim()+" V."+drs[0]["voyage"].ToString().Trim();
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            Row=Row+1;

            rng=myWorksheet.get_Range("A"+Row.ToString().Trim(),Missing.Value);
            rng.Value="BL NBR/AWBL NBR ";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            rng=myWorksheet.get_Range("C"+Row.ToString().Trim(),Missing.Value);
            rng.Value=BLNum;
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            rng=myWorksheet.get_Range("F"+Row.ToString().Trim(),Missing.Value);
            rng.Value="DATE";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;

            rng=myWorksheet.get_Range("G"+Row.ToString().Trim(),Missing.Value);
            rng.NumberFormatLocal="[$-409]d-mmm-yyyy;@";
            // shpdate is cast directly to DateTime and written in the same date display format as
            // G2.
            rng.Value=((DateTime)drs[0]["shpdate"]).ToString("yyyy-MM-dd");
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;

            Row=Row+1;

            rng=myWorksheet.get_Range("A"+Row.ToString().Trim(),Missing.Value);
            rng.Value="NBR OF CARTONS ";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            rng=myWorksheet.get_Range("C"+Row.ToString().Trim(),Missing.Value);
            // At this point Row is the total row plus 5 (+3, +1, +1), so Row-5 points back to the
            // totals; with totals in row 12 the formula is =D12&"DZ/"&E12&"CTN".
            rng.Value="=D"+(Row-5).ToString()+"&\"DZ/\"&E"+(Row-5).ToString()+"&\"CTN\"";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            Row=Row+1;

            rng=myWorksheet.get_Range("A"+Row.ToString().Trim(),Missing.Value);
            rng.Value="INVOICE NBR";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            rng=myWorksheet.get_Range("C"+Row.ToString().Trim(),Missing.Value);
            rng.Value=InvoiceNum;
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            //Statement
            Row=Row+2;

            rng=myWorksheet.get_Range("A"+Row.ToString().Trim(),Missing.Value);
            // The four statement lines are written one per row into column A.
            rng.Value="MERCHANDISE HAVE BEEN INSPECTED ON RANDOM BASIS AND FOUND TO BE SATISFACTORY AND FIT ";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            Row=Row+1;

            rng=myWorksheet.get_Range("A"+Row.ToString().Trim(),Missing.Value);
            rng.Value="FOR SHIPMENT. HOWEVER THIS CERTIFICATE DOES NOT ABSOLVE MAKER OF THEIR OVERALL RESPONSIBILITY";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            Row=Row+1;

            rng=myWorksheet.get_Range("A"+Row.ToString().Trim(),Missing.Value);
            rng.Value="FOR REASONABLE ACCEPTABLE QUALITY OF THE OVERALL CONSIGNMENT AND FOR THE ACTUAL QUANTITY ";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            Row=Row+1;

            rng=myWorksheet.get_Range("A"+Row.ToString().Trim(),Missing.Value);
            rng.Value="OF SHIPMENT, WHICH HAS BEEN INSPECTED BY US ON RANDOM BASIS ONLY. ";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;


            //Certified
            Row=Row+4;

            rng=myWorksheet.get_Range("C"+Row.ToString().Trim(),Missing.Value);
            rng.Value="CERTIFIED BY:";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignRight;

            
            //Signature
            Row=Row+3;

            // D:F is merged into one centred cell holding a fixed signatory name, and its double
            // top border acts as the signature line.
            rng=myWorksheet.get_Range("D"+Row.ToString().Trim(),"F"+Row.ToString().Trim());
            rng.MergeCells=true;
            rng.Value="MR. JOHN SAMPLE ";
            rng.HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;

            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].ColorIndex=Excel.XlColorIndex.xlColorIndexAutomatic;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle=Excel.XlLineStyle.xlDouble;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight=Excel.XlBorderWeight.xlThin;

            
            //Page
            myWorksheet.PageSetup.CenterHeader="&\"Tahoma,Bold\"&16ALDEREX (H.K.) LTD. SHANGHAI\n&14INSPECTION CERTIFICATE";
            // Zoom must be false for FitToPagesWide to take effect, so each certificate prints one
            // page wide.
            myWorksheet.PageSetup.Zoom=false;
            myWorksheet.PageSetup.FitToPagesWide=1;
        }

        #region Dispose
        /// <summary>
        /// Standard dispose pattern: the designer container is released only on an explicit
        /// Dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows
        /// <summary>
        /// Designer layout: the shipment label and text box sit above the export button, and the
        /// button's Click event is wired to btnExport_Click here.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxShipment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxShipment
            // 
            this.textBoxShipment.Location = new System.Drawing.Point(93, 6);
            this.textBoxShipment.Name = "textBoxShipment";
            this.textBoxShipment.Size = new System.Drawing.Size(116, 21);
            this.textBoxShipment.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Shipment#:";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(15, 33);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(194, 23);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "Export IC";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 62);
            this.Controls.Add(this.textBoxShipment);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExport);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export IC";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
