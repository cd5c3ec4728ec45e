namespace SyviVia.frPrint
{
    partial class frPrintA4Nota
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
            this.rpA4 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.branenex_bdDataSet = new SyviVia.branenex_bdDataSet();
            this.vinvoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.v_invoiceTableAdapter = new SyviVia.branenex_bdDataSetTableAdapters.v_invoiceTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.branenex_bdDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vinvoiceBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // rpA4
            // 
            this.rpA4.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.vinvoiceBindingSource;
            this.rpA4.LocalReport.DataSources.Add(reportDataSource1);
            this.rpA4.LocalReport.ReportEmbeddedResource = "SyviVia.frPrint.nota.rdlc";
            this.rpA4.Location = new System.Drawing.Point(0, 0);
            this.rpA4.Name = "rpA4";
            this.rpA4.Size = new System.Drawing.Size(732, 469);
            this.rpA4.TabIndex = 0;
            // 
            // branenex_bdDataSet
            // 
            this.branenex_bdDataSet.DataSetName = "branenex_bdDataSet";
            this.branenex_bdDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vinvoiceBindingSource
            // 
            this.vinvoiceBindingSource.DataMember = "v_invoice";
            this.vinvoiceBindingSource.DataSource = this.branenex_bdDataSet;
            // 
            // v_invoiceTableAdapter
            // 
            this.v_invoiceTableAdapter.ClearBeforeFill = true;
            // 
            // frPrintA4Nota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 469);
            this.Controls.Add(this.rpA4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frPrintA4Nota";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imprensão - Folha A4";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frPrintA4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.branenex_bdDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vinvoiceBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer rpA4;
        private SyviVia.branenex_bdDataSet branenex_bdDataSet;
        private System.Windows.Forms.BindingSource vinvoiceBindingSource;
        private SyviVia.branenex_bdDataSetTableAdapters.v_invoiceTableAdapter v_invoiceTableAdapter;
    }
}
