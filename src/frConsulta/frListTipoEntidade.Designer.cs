namespace SyviVia.frConsulta
{
    partial class frListTipoEntidade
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
            System.Windows.Forms.DataGridViewCellStyle estiloAlternado = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCabecalho = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCelula = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtItens = new Guna.UI.WinForms.GunaDataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFiltro = new Guna.UI.WinForms.GunaTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtItens)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtItens
            // 
            this.dtItens.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.dtItens.AllowUserToAddRows = false;
            this.dtItens.AllowUserToDeleteRows = false;
            estiloAlternado.BackColor = System.Drawing.Color.White;
            this.dtItens.AlternatingRowsDefaultCellStyle = estiloAlternado;
            this.dtItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtItens.BackgroundColor = System.Drawing.Color.White;
            this.dtItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtItens.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dtItens.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            estiloCabecalho.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalho.BackColor = System.Drawing.Color.SeaGreen;
            estiloCabecalho.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            estiloCabecalho.ForeColor = System.Drawing.Color.White;
            estiloCabecalho.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCabecalho.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCabecalho.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtItens.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            this.dtItens.ColumnHeadersHeight = 24;
            estiloCelula.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCelula.BackColor = System.Drawing.Color.White;
            estiloCelula.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            estiloCelula.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            estiloCelula.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(221)))));
            estiloCelula.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            estiloCelula.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtItens.DefaultCellStyle = estiloCelula;
            this.dtItens.EnableHeadersVisualStyles = false;
            this.dtItens.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.dtItens.Location = new System.Drawing.Point(12, 77);
            this.dtItens.Name = "dtItens";
            this.dtItens.ReadOnly = true;
            this.dtItens.RowHeadersVisible = false;
            this.dtItens.RowTemplate.Height = 21;
            this.dtItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtItens.Size = new System.Drawing.Size(739, 336);
            this.dtItens.TabIndex = 108;
            this.dtItens.Theme = Guna.UI.WinForms.GunaDataGridViewPresetThemes.Guna;
            this.dtItens.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.White;
            this.dtItens.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dtItens.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.Color.Empty;
            this.dtItens.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Empty;
            this.dtItens.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Empty;
            this.dtItens.ThemeStyle.BackColor = System.Drawing.Color.White;
            this.dtItens.ThemeStyle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.dtItens.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.SeaGreen;
            this.dtItens.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dtItens.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.dtItens.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.White;
            this.dtItens.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.dtItens.ThemeStyle.HeaderStyle.Height = 24;
            this.dtItens.ThemeStyle.ReadOnly = true;
            this.dtItens.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dtItens.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dtItens.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.dtItens.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dtItens.ThemeStyle.RowsStyle.Height = 21;
            this.dtItens.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(221)))));
            this.dtItens.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dtItens.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtItens_CellDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtFiltro);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(739, 59);
            this.groupBox1.TabIndex = 107;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtragem";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFiltro.BackColor = System.Drawing.Color.Transparent;
            this.txtFiltro.BaseColor = System.Drawing.Color.White;
            this.txtFiltro.BorderColor = System.Drawing.Color.Silver;
            this.txtFiltro.BorderSize = 1;
            this.txtFiltro.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFiltro.FocusedBaseColor = System.Drawing.Color.White;
            this.txtFiltro.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.txtFiltro.FocusedForeColor = System.Drawing.SystemColors.ControlText;
            this.txtFiltro.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtFiltro.Location = new System.Drawing.Point(6, 21);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.txtFiltro.PasswordChar = '\0';
            this.txtFiltro.Radius = 2;
            this.txtFiltro.SelectedText = "";
            this.txtFiltro.Size = new System.Drawing.Size(727, 26);
            this.txtFiltro.TabIndex = 63;
            this.txtFiltro.TextChanged += new System.EventHandler(this.txtFiltro_TextChanged);
            // 
            // frListTipoEntidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 425);
            this.Controls.Add(this.dtItens);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frListTipoEntidade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Listagem - Tipo de Entidade Alternativa:";
            ((System.ComponentModel.ISupportInitialize)(this.dtItens)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Guna.UI.WinForms.GunaDataGridView dtItens;
        private System.Windows.Forms.GroupBox groupBox1;
        private Guna.UI.WinForms.GunaTextBox txtFiltro;
    }
}
