namespace EvriRel
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportLoadingDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportICToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rFQReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notApproveShipmentListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchShipmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dueDateNotMatchListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportLoadingDetailByInvByBLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(523, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportLoadingDetailToolStripMenuItem,
            this.exportICToolStripMenuItem,
            this.rFQReportToolStripMenuItem,
            this.notApproveShipmentListToolStripMenuItem,
            this.searchShipmentToolStripMenuItem,
            this.dueDateNotMatchListToolStripMenuItem,
            this.exportLoadingDetailByInvByBLToolStripMenuItem});
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.reportToolStripMenuItem.Text = "Report";
            // 
            // exportLoadingDetailToolStripMenuItem
            // 
            this.exportLoadingDetailToolStripMenuItem.Name = "exportLoadingDetailToolStripMenuItem";
            this.exportLoadingDetailToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.exportLoadingDetailToolStripMenuItem.Text = "Export Loading Detail";
            this.exportLoadingDetailToolStripMenuItem.Click += new System.EventHandler(this.exportLoadingDetailToolStripMenuItem_Click);
            // 
            // exportICToolStripMenuItem
            // 
            this.exportICToolStripMenuItem.Name = "exportICToolStripMenuItem";
            this.exportICToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.exportICToolStripMenuItem.Text = "Export IC";
            this.exportICToolStripMenuItem.Visible = false;
            this.exportICToolStripMenuItem.Click += new System.EventHandler(this.exportICToolStripMenuItem_Click);
            // 
            // rFQReportToolStripMenuItem
            // 
            this.rFQReportToolStripMenuItem.Name = "rFQReportToolStripMenuItem";
            this.rFQReportToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.rFQReportToolStripMenuItem.Text = "RFQ Report";
            this.rFQReportToolStripMenuItem.Visible = false;
            this.rFQReportToolStripMenuItem.Click += new System.EventHandler(this.rFQReportToolStripMenuItem_Click);
            // 
            // notApproveShipmentListToolStripMenuItem
            // 
            this.notApproveShipmentListToolStripMenuItem.Name = "notApproveShipmentListToolStripMenuItem";
            this.notApproveShipmentListToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.notApproveShipmentListToolStripMenuItem.Text = "Not Approve Shipment List";
            this.notApproveShipmentListToolStripMenuItem.Visible = false;
            this.notApproveShipmentListToolStripMenuItem.Click += new System.EventHandler(this.notApproveShipmentListToolStripMenuItem_Click);
            // 
            // searchShipmentToolStripMenuItem
            // 
            this.searchShipmentToolStripMenuItem.Name = "searchShipmentToolStripMenuItem";
            this.searchShipmentToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.searchShipmentToolStripMenuItem.Text = "Search Shipment#";
            this.searchShipmentToolStripMenuItem.Visible = false;
            this.searchShipmentToolStripMenuItem.Click += new System.EventHandler(this.searchShipmentToolStripMenuItem_Click);
            // 
            // dueDateNotMatchListToolStripMenuItem
            // 
            this.dueDateNotMatchListToolStripMenuItem.Name = "dueDateNotMatchListToolStripMenuItem";
            this.dueDateNotMatchListToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.dueDateNotMatchListToolStripMenuItem.Text = "Due Date Not Match List";
            this.dueDateNotMatchListToolStripMenuItem.Visible = false;
            this.dueDateNotMatchListToolStripMenuItem.Click += new System.EventHandler(this.dueDateNotMatchListToolStripMenuItem_Click);
            // 
            // exportLoadingDetailByInvByBLToolStripMenuItem
            // 
            this.exportLoadingDetailByInvByBLToolStripMenuItem.Name = "exportLoadingDetailByInvByBLToolStripMenuItem";
            this.exportLoadingDetailByInvByBLToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.exportLoadingDetailByInvByBLToolStripMenuItem.Text = "ExportLoadingDetailByInvByBL";
            this.exportLoadingDetailByInvByBLToolStripMenuItem.Visible = false;
            this.exportLoadingDetailByInvByBLToolStripMenuItem.Click += new System.EventHandler(this.exportLoadingDetailByInvByBLToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 420);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.Name = "FormMain";
            this.Text = "CYLAREX Program";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportLoadingDetailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportICToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rFQReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notApproveShipmentListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchShipmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dueDateNotMatchListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportLoadingDetailByInvByBLToolStripMenuItem;
    }
}
