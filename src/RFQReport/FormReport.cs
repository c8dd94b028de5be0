/*
 * Exports the cs_rfq rows that match the division and season boxes to a spreadsheet through
 * excelComponent when Export is clicked. A message box then reports either that no data was found
 * or that the export succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RFQReport
{
    public partial class FormReport : Form
    {
        private string ConnectString = System.Configuration.ConfigurationSettings.AppSettings["ConnectString"];

        public FormReport()
        {
            InitializeComponent();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The 'where 1 = 1' lets each GetFilter result be appended with no special case for
            // the first condition. GetFilterTests expects that result to be empty or to start with
            // ' and'. So blank boxes export every row.
            string strSql = @"
select division, season, location, group_code8, style, color_code, lbl_code, dimension, 
short_desc, color_desc, ppk_desc, qty, terms, cost, cpsia_cost, etd_date, mfg_code, 
status, user_id, last_mod
from cs_rfq
where 1 = 1" + Common.Common.GetFilter("division", textBoxDivision.Text.Trim()) +
                Common.Common.GetFilter("season", textBoxSeason.Text.Trim()) + @"
order by division, season, style";

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strSql, this.ConnectString);
            da.Fill(dt);

            // An empty result returns before excelComponent runs, so nothing is exported.
            if (dt.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("No Data Found",
                    "Information", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // The success message is shown only after StartExport returns.
            new excelComponent().StartExport(dt);

            System.Windows.Forms.MessageBox.Show("Export Successfully",
                "Information", System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information);
        }
    }
}
