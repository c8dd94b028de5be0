/*
 * Lists, when the form loads, each shipment and production order whose order due date differs from
 * the shipment's ship date. One SQL query fills a read-only grid with the results.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DueDateNotMatch
{
    public partial class FormMain : Form
    {
        private string ConnectString = System.Configuration.ConfigurationSettings.AppSettings["ConnectString"];

        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // DISTINCT collapses the repeated rows the packing-list join gives when the same order
            // appears on several packing lists of one shipment.
            string strSql = @"
select distinct s.shipment_num, h.prod_num, h.due_date, s.shpdate
from cs_shipment s, cs_packinglist p, [dataprod].[dbo].[zzcordrh] h
where s.shipment_num = p.shipment_num and p.prod_num = h.prod_num and 
h.due_date <> s.shpdate
order by s.shipment_num, h.prod_num";

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strSql, this.ConnectString);
            // Fill opens and closes the connection itself, so no explicit Open is needed.
            da.Fill(dt);

            dataGridView1.DataSource = dt;
        }
    }
}
