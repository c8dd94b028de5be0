/*
 * Looks up the shipments whose packing-list details match the invoice and B/L filter texts. It
 * shows shipment number, invoice and B/L in the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SearchShipNum
{
    public partial class FormSearch : Form
    {
        private string ConnectString = System.Configuration.ConfigurationSettings.AppSettings["ConnectString"];

        public FormSearch()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // With both boxes blank the click does nothing and leaves the grid's previous source.
            // Otherwise the query would list every detail line.
            if (textBoxInvoice.Text.Trim() == string.Empty && textBoxBL.Text.Trim() == string.Empty) return;

            // DISTINCT keeps one row per shipment, invoice and B/L combination, even when many
            // detail lines share them.
            string strSql = @"
select distinct p.shipment_num, pd.pcomm_inv, pd.pbol_num
from cs_packinglist p, cs_packinglistdetails pd
where p.pack_num = pd.pack_num" + Common.Common.GetFilter("pd.pcomm_inv", textBoxInvoice.Text.Trim()) +
                Common.Common.GetFilter("pd.pbol_num", textBoxBL.Text.Trim()) + @"
order by p.shipment_num";

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strSql, this.ConnectString);
            da.Fill(dt);

            dataGridView1.DataSource = dt;
        }
    }
}
