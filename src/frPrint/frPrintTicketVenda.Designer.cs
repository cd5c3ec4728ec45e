namespace SyviVia.frPrint
{
    partial class frPrintTicketVenda
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.v_invoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branenex_bdDataSet = new SyviVia.branenex_bdDataSet();
            this.rpTicket = new Microsoft.Reporting.WinForms.ReportViewer();
            this.v_invoiceTableAdapter = new SyviVia.branenex_bdDataSetTableAdapters.v_invoiceTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.v_invoiceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branenex_bdDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // v_invoiceBindingSource
            // 
            this.v_invoiceBindingSource.DataMember = "v_invoice";
            this.v_invoiceBindingSource.DataSource = this.branenex_bdDataSet;
            // 
            // branenex_bdDataSet
            // 
            this.branenex_bdDataSet.DataSetName = "branenex_bdDataSet";
            this.branenex_bdDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rpTicket
            // 
            this.rpTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.v_invoiceBindingSource;
            this.rpTicket.LocalReport.DataSources.Add(reportDataSource1);
            this.rpTicket.LocalReport.ReportEmbeddedResource = "SyviVia.frPrint.ticket.rdlc";
            this.rpTicket.Location = new System.Drawing.Point(0, 0);
            this.rpTicket.Name = "rpTicket";
            this.rpTicket.Size = new System.Drawing.Size(732, 469);
            this.rpTicket.TabIndex = 0;
            this.rpTicket.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rpTicket_RenderingComplete);
            // 
            // v_invoiceTableAdapter
            // 
            this.v_invoiceTableAdapter.ClearBeforeFill = true;
            // 
            // frPrintTicketVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 469);
            this.Controls.Add(this.rpTicket);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frPrintTicketVenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imprensão - Ticket";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frPrintTicketVenda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.v_invoiceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branenex_bdDataSet)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer rpTicket;
        private SyviVia.branenex_bdDataSet branenex_bdDataSet;
        private System.Windows.Forms.BindingSource v_invoiceBindingSource;
        private SyviVia.branenex_bdDataSetTableAdapters.v_invoiceTableAdapter v_invoiceTableAdapter;
    }
}
