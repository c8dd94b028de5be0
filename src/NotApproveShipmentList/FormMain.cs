/*
 * On load, fills a read-only grid with the shipments whose approved flag is 0, ordered by shipment
 * number, together with their vessel description and voyage.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace NotApproveShipmentList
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
            // The left join keeps a shipment whose vessl_code has no zzmvessl row, and its
            // vessl_desc then shows empty.
            string strSql = @"
select s.shipment_num, s.shpdate, v.vessl_desc, s.voyage
from cs_shipment s left join [dataprod].[dbo].[zzmvessl] v on v.vessl_code = s.vessl_code
where s.approved = 0
order by s.shipment_num";

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strSql, this.ConnectString);
            da.Fill(dt);

            dataGridView1.DataSource = dt;
        }
    }
}
