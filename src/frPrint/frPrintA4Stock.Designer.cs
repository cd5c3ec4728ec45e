namespace SyviVia.frPrint
{
    partial class frPrintA4Stock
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
            this.vstockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.v_stockTableAdapter = new SyviVia.branenex_bdDataSetTableAdapters.v_stockTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.branenex_bdDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vstockBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // rpA4
            // 
            this.rpA4.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.vstockBindingSource;
            this.rpA4.LocalReport.DataSources.Add(reportDataSource1);
            this.rpA4.LocalReport.ReportEmbeddedResource = "SyviVia.frPrint.stock.rdlc";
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
            // vstockBindingSource
            // 
            this.vstockBindingSource.DataMember = "v_stock";
            this.vstockBindingSource.DataSource = this.branenex_bdDataSet;
            // 
            // v_stockTableAdapter
            // 
            this.v_stockTableAdapter.ClearBeforeFill = true;
            // 
            // frPrintA4Stock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 469);
            this.Controls.Add(this.rpA4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frPrintA4Stock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imprensão - Folha A4";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frPrintA4Stock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.branenex_bdDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vstockBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer rpA4;
        private SyviVia.branenex_bdDataSet branenex_bdDataSet;
        private System.Windows.Forms.BindingSource vstockBindingSource;
        private SyviVia.branenex_bdDataSetTableAdapters.v_stockTableAdapter v_stockTableAdapter;
    }
}
