/*
 * Opens report screens: each Report menu click creates a new child form from one of the imported
 * namespaces, makes it an MDI child of this window and shows it without blocking. No instance is
 * reused, so repeated clicks open extra copies.
 */
using System;
using System.Windows.Forms;
using ExportIC;
using RFQReport;
using NotApproveShipmentList;
using SearchShipNum;
using DueDateNotMatch;
using ExportLoadingDetailByInvByBL;

namespace EvriRel
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            // Must run first: it builds the menu, wires the Click handlers and sets
            // IsMdiContainer, which the MdiParent assignments need.
            InitializeComponent();
        }

        private void exportLoadingDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The namespace is written out because imported namespaces also declare FormMain, and
            // the bare name would mean this class.
            ExportLoadingDetailByInvByBL.FormMain frm = new ExportLoadingDetailByInvByBL.FormMain();
            // MdiParent is set before Show so the form opens inside this window.
            frm.MdiParent = this;
            frm.Show();
        }

        private void exportICToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportIC.FormMain frm = new ExportIC.FormMain();
            frm.MdiParent = this;
            frm.Show();
        }

        private void rFQReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormReport frm = new FormReport();
            frm.MdiParent = this;
            frm.Show();
        }

        private void notApproveShipmentListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotApproveShipmentList.FormMain frm = new NotApproveShipmentList.FormMain();
            frm.MdiParent = this;
            frm.Show();
        }

        private void searchShipmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSearch frm = new FormSearch();
            frm.MdiParent = this;
            frm.Show();
        }

        private void dueDateNotMatchListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DueDateNotMatch.FormMain frm = new DueDateNotMatch.FormMain();
            frm.MdiParent = this;
            frm.Show();
        }

        private void exportLoadingDetailByInvByBLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportLoadingDetailByInvByBL.FormMain frm = new ExportLoadingDetailByInvByBL.FormMain();
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
