namespace SyviVia.frConsulta
{
    partial class frArtigo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frArtigo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnEstado = new System.Windows.Forms.Button();
            this.cmbFiltro = new System.Windows.Forms.ComboBox();
            this.txtFiltro = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnApagar = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.btnNovo = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTextItemSelect = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnItemSelect = new System.Windows.Forms.Panel();
            this.gunaGradientPanel2 = new Guna.UI.WinForms.GunaGradientPanel();
            this.btnBarra = new System.Windows.Forms.Button();
            this.dtItens = new System.Windows.Forms.DataGridView();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnItemSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtItens)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEstado
            // 
            this.btnEstado.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnEstado.BackColor = System.Drawing.Color.FromArgb(0, 102, 51);
            this.btnEstado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEstado.FlatAppearance.BorderSize = 0;
            this.btnEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEstado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEstado.ForeColor = System.Drawing.Color.White;
            this.btnEstado.Image = ((System.Drawing.Image)(resources.GetObject("btnEstado.Image")));
            this.btnEstado.Location = new System.Drawing.Point(624, 221);
            this.btnEstado.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnEstado.Name = "btnEstado";
            this.btnEstado.Size = new System.Drawing.Size(25, 30);
            this.btnEstado.TabIndex = 52;
            this.btnEstado.Text = " ";
            this.btnEstado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEstado.UseVisualStyleBackColor = false;
            this.btnEstado.Click += new System.EventHandler(this.btnEstado_Click);
            this.btnEstado.MouseLeave += new System.EventHandler(this.btnEstado_MouseLeave);
            this.btnEstado.MouseHover += new System.EventHandler(this.btnEstado_MouseHover);
            // 
            // cmbFiltro
            // 
            this.cmbFiltro.FormattingEnabled = true;
            this.cmbFiltro.Items.AddRange(new object[] {
            "[Todos]",
            "[Código]",
            "[Descrição]",
            "[Categoria]",
            "[Unidade]",
            "[Taxa]",
            "[Estado]"});
            this.cmbFiltro.Location = new System.Drawing.Point(6, 19);
            this.cmbFiltro.Name = "cmbFiltro";
            this.cmbFiltro.Size = new System.Drawing.Size(110, 21);
            this.cmbFiltro.TabIndex = 17;
            this.cmbFiltro.SelectedIndexChanged += new System.EventHandler(this.cmbFiltro_SelectedIndexChanged);
            // 
            // txtFiltro
            // 
            this.txtFiltro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFiltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFiltro.Location = new System.Drawing.Point(5, 1);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(266, 16);
            this.txtFiltro.TabIndex = 17;
            this.txtFiltro.TextChanged += new System.EventHandler(this.txtFiltro_TextChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Image = global::SyviVia.Properties.Resources.search__16;
            this.btnSearch.Location = new System.Drawing.Point(271, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(25, 17);
            this.btnSearch.TabIndex = 18;
            this.btnSearch.Text = " ";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Window;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.txtFiltro);
            this.panel7.Controls.Add(this.btnSearch);
            this.panel7.Location = new System.Drawing.Point(122, 19);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(5, 1, 2, 1);
            this.panel7.Size = new System.Drawing.Size(300, 21);
            this.panel7.TabIndex = 22;
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panel4.Location = new System.Drawing.Point(624, 251);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(25, 3);
            this.panel4.TabIndex = 49;
            this.panel4.Visible = false;
            // 
            // btnApagar
            // 
            this.btnApagar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnApagar.BackColor = System.Drawing.Color.FromArgb(0, 102, 51);
            this.btnApagar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApagar.FlatAppearance.BorderSize = 0;
            this.btnApagar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApagar.ForeColor = System.Drawing.Color.White;
            this.btnApagar.Image = ((System.Drawing.Image)(resources.GetObject("btnApagar.Image")));
            this.btnApagar.Location = new System.Drawing.Point(624, 191);
            this.btnApagar.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnApagar.Name = "btnApagar";
            this.btnApagar.Size = new System.Drawing.Size(25, 30);
            this.btnApagar.TabIndex = 46;
            this.btnApagar.Text = " ";
            this.btnApagar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnApagar.UseVisualStyleBackColor = false;
            this.btnApagar.Click += new System.EventHandler(this.btnApagar_Click);
            this.btnApagar.MouseLeave += new System.EventHandler(this.btnApagar_MouseLeave);
            this.btnApagar.MouseHover += new System.EventHandler(this.btnApagar_MouseHover);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAlterar.BackColor = System.Drawing.Color.FromArgb(0, 102, 51);
            this.btnAlterar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlterar.FlatAppearance.BorderSize = 0;
            this.btnAlterar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlterar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlterar.ForeColor = System.Drawing.Color.White;
            this.btnAlterar.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterar.Image")));
            this.btnAlterar.Location = new System.Drawing.Point(624, 161);
            this.btnAlterar.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(25, 30);
            this.btnAlterar.TabIndex = 45;
            this.btnAlterar.Text = " ";
            this.btnAlterar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAlterar.UseVisualStyleBackColor = false;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            this.btnAlterar.MouseLeave += new System.EventHandler(this.btnAlterar_MouseLeave);
            this.btnAlterar.MouseHover += new System.EventHandler(this.btnAlterar_MouseHover);
            // 
            // btnNovo
            // 
            this.btnNovo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnNovo.BackColor = System.Drawing.Color.FromArgb(0, 102, 51);
            this.btnNovo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNovo.FlatAppearance.BorderSize = 0;
            this.btnNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovo.ForeColor = System.Drawing.Color.White;
            this.btnNovo.Image = ((System.Drawing.Image)(resources.GetObject("btnNovo.Image")));
            this.btnNovo.Location = new System.Drawing.Point(624, 131);
            this.btnNovo.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(25, 30);
            this.btnNovo.TabIndex = 44;
            this.btnNovo.Text = " ";
            this.btnNovo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNovo.UseVisualStyleBackColor = false;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            this.btnNovo.MouseLeave += new System.EventHandler(this.btnNovo_MouseLeave);
            this.btnNovo.MouseHover += new System.EventHandler(this.btnNovo_MouseHover);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel7);
            this.groupBox1.Controls.Add(this.cmbFiltro);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(639, 53);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            // 
            // lblTextItemSelect
            // 
            this.lblTextItemSelect.AutoSize = true;
            this.lblTextItemSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextItemSelect.ForeColor = System.Drawing.Color.White;
            this.lblTextItemSelect.Location = new System.Drawing.Point(3, 8);
            this.lblTextItemSelect.MinimumSize = new System.Drawing.Size(118, 0);
            this.lblTextItemSelect.Name = "lblTextItemSelect";
            this.lblTextItemSelect.Size = new System.Drawing.Size(118, 15);
            this.lblTextItemSelect.TabIndex = 1;
            this.lblTextItemSelect.Text = "Enviar E-mail";
            this.lblTextItemSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(0, 102, 51);
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(624, 254);
            this.btnPrint.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(25, 30);
            this.btnPrint.TabIndex = 48;
            this.btnPrint.Text = " ";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnPrint.MouseHover += new System.EventHandler(this.btnPrint_MouseHover);
            // 
            // pnItemSelect
            // 
            this.pnItemSelect.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnItemSelect.BackColor = System.Drawing.Color.FromArgb(5, 112, 91);
            this.pnItemSelect.Controls.Add(this.lblTextItemSelect);
            this.pnItemSelect.Location = new System.Drawing.Point(502, 208);
            this.pnItemSelect.MaximumSize = new System.Drawing.Size(123, 30);
            this.pnItemSelect.MinimumSize = new System.Drawing.Size(123, 30);
            this.pnItemSelect.Name = "pnItemSelect";
            this.pnItemSelect.Size = new System.Drawing.Size(123, 30);
            this.pnItemSelect.TabIndex = 47;
            this.pnItemSelect.Visible = false;
            // 
            // gunaGradientPanel2
            // 
            this.gunaGradientPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gunaGradientPanel2.BackgroundImage")));
            this.gunaGradientPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gunaGradientPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gunaGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(0, 102, 51);
            this.gunaGradientPanel2.GradientColor2 = System.Drawing.Color.Transparent;
            this.gunaGradientPanel2.GradientColor3 = System.Drawing.Color.FromArgb(0, 102, 51);
            this.gunaGradientPanel2.GradientColor4 = System.Drawing.Color.FromArgb(246, 162, 0);
            this.gunaGradientPanel2.Location = new System.Drawing.Point(0, 0);
            this.gunaGradientPanel2.Name = "gunaGradientPanel2";
            this.gunaGradientPanel2.Size = new System.Drawing.Size(649, 2);
            this.gunaGradientPanel2.TabIndex = 43;
            this.gunaGradientPanel2.Text = "gunaGradientPanel2";
            // 
            // btnBarra
            // 
            this.btnBarra.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnBarra.BackColor = System.Drawing.Color.FromArgb(0, 102, 51);
            this.btnBarra.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBarra.FlatAppearance.BorderSize = 0;
            this.btnBarra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarra.ForeColor = System.Drawing.Color.White;
            this.btnBarra.Image = ((System.Drawing.Image)(resources.GetObject("btnBarra.Image")));
            this.btnBarra.Location = new System.Drawing.Point(624, 284);
            this.btnBarra.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnBarra.Name = "btnBarra";
            this.btnBarra.Size = new System.Drawing.Size(25, 30);
            this.btnBarra.TabIndex = 53;
            this.btnBarra.Text = " ";
            this.btnBarra.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBarra.UseVisualStyleBackColor = false;
            this.btnBarra.Visible = false;
            this.btnBarra.Click += new System.EventHandler(this.btnBarra_Click);
            this.btnBarra.MouseLeave += new System.EventHandler(this.btnBarra_MouseLeave);
            this.btnBarra.MouseHover += new System.EventHandler(this.btnBarra_MouseHover);
            // 
            // dtItens
            // 
            this.dtItens.AllowUserToAddRows = false;
            this.dtItens.AllowUserToDeleteRows = false;
            this.dtItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dtItens.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtItens.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dtItens.Location = new System.Drawing.Point(4, 66);
            this.dtItens.Name = "dtItens";
            this.dtItens.ReadOnly = true;
            this.dtItens.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(5, 112, 91);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtItens.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtItens.RowHeadersVisible = false;
            this.dtItens.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(5, 112, 91);
            this.dtItens.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dtItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtItens.Size = new System.Drawing.Size(639, 369);
            this.dtItens.TabIndex = 54;
            this.dtItens.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtItens_CellClick);
            // 
            // frArtigo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 447);
            this.Controls.Add(this.btnBarra);
            this.Controls.Add(this.btnEstado);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnApagar);
            this.Controls.Add(this.btnAlterar);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pnItemSelect);
            this.Controls.Add(this.gunaGradientPanel2);
            this.Controls.Add(this.dtItens);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frArtigo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Artigos";
            this.Load += new System.EventHandler(this.frArtigo_Load);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.pnItemSelect.ResumeLayout(false);
            this.pnItemSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtItens)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnEstado;
        private System.Windows.Forms.ComboBox cmbFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnApagar;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTextItemSelect;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel pnItemSelect;
        private Guna.UI.WinForms.GunaGradientPanel gunaGradientPanel2;
        private System.Windows.Forms.Button btnBarra;
        private System.Windows.Forms.DataGridView dtItens;
    }
}
