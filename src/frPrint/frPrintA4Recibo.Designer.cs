namespace SyviVia.frPrint
{
    partial class frPrintA4Recibo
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
            this.vpaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.v_paymentTableAdapter = new SyviVia.branenex_bdDataSetTableAdapters.v_paymentTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.branenex_bdDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpaymentBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // rpA4
            // 
            this.rpA4.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.vpaymentBindingSource;
            this.rpA4.LocalReport.DataSources.Add(reportDataSource1);
            this.rpA4.LocalReport.ReportEmbeddedResource = "SyviVia.frPrint.recibo.rdlc";
            this.rpA4.Location = new System.Drawing.Point(0, 0);
            this.rpA4.Name = "rpA4";
            this.rpA4.Size = new System.Drawing.Size(732, 469);
            this.rpA4.TabIndex = 1;
            // 
            // branenex_bdDataSet
            // 
            this.branenex_bdDataSet.DataSetName = "branenex_bdDataSet";
            this.branenex_bdDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vpaymentBindingSource
            // 
            this.vpaymentBindingSource.DataMember = "v_payment";
            this.vpaymentBindingSource.DataSource = this.branenex_bdDataSet;
            // 
            // v_paymentTableAdapter
            // 
            this.v_paymentTableAdapter.ClearBeforeFill = true;
            // 
            // frPrintA4Recibo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 469);
            this.Controls.Add(this.rpA4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frPrintA4Recibo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imprensão - Folha A4";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frPrintA4Recibo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.branenex_bdDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpaymentBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer rpA4;
        private SyviVia.branenex_bdDataSet branenex_bdDataSet;
        private System.Windows.Forms.BindingSource vpaymentBindingSource;
        private SyviVia.branenex_bdDataSetTableAdapters.v_paymentTableAdapter v_paymentTableAdapter;
    }
}
