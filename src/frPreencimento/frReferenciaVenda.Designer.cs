namespace SyviVia.frPreencimento
{
    partial class frReferenciaVenda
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbSerie = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nIdentificador = new System.Windows.Forms.NumericUpDown();
            this.btnPesquisa = new System.Windows.Forms.Button();
            this.cmbDocumento = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbTop = new System.Windows.Forms.GroupBox();
            this.dtItens = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtCarrinho = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbOpcao = new System.Windows.Forms.GroupBox();
            this.btnREMLINHA = new System.Windows.Forms.Button();
            this.btnREM = new System.Windows.Forms.Button();
            this.nREM = new System.Windows.Forms.NumericUpDown();
            this.btnADDLINHA = new System.Windows.Forms.Button();
            this.btnADD = new System.Windows.Forms.Button();
            this.nADD = new System.Windows.Forms.NumericUpDown();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nIdentificador)).BeginInit();
            this.gbTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCarrinho)).BeginInit();
            this.gbOpcao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nREM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nADD)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbSerie
            // 
            this.cmbSerie.FormattingEnabled = true;
            this.cmbSerie.Location = new System.Drawing.Point(233, 16);
            this.cmbSerie.Name = "cmbSerie";
            this.cmbSerie.Size = new System.Drawing.Size(108, 21);
            this.cmbSerie.TabIndex = 47;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nIdentificador);
            this.panel1.Controls.Add(this.btnPesquisa);
            this.panel1.Location = new System.Drawing.Point(347, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(94, 21);
            this.panel1.TabIndex = 46;
            // 
            // nIdentificador
            // 
            this.nIdentificador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nIdentificador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nIdentificador.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nIdentificador.Location = new System.Drawing.Point(0, 0);
            this.nIdentificador.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nIdentificador.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nIdentificador.Name = "nIdentificador";
            this.nIdentificador.Size = new System.Drawing.Size(73, 21);
            this.nIdentificador.TabIndex = 17;
            this.nIdentificador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nIdentificador.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nIdentificador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nIdentificador_KeyPress);
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.BackColor = System.Drawing.Color.White;
            this.btnPesquisa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPesquisa.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPesquisa.FlatAppearance.BorderSize = 0;
            this.btnPesquisa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisa.Image = global::SyviVia.Properties.Resources.search__16;
            this.btnPesquisa.Location = new System.Drawing.Point(73, 0);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(21, 21);
            this.btnPesquisa.TabIndex = 18;
            this.btnPesquisa.Text = " ";
            this.btnPesquisa.UseVisualStyleBackColor = false;
            this.btnPesquisa.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmbDocumento
            // 
            this.cmbDocumento.FormattingEnabled = true;
            this.cmbDocumento.Location = new System.Drawing.Point(74, 17);
            this.cmbDocumento.Name = "cmbDocumento";
            this.cmbDocumento.Size = new System.Drawing.Size(153, 21);
            this.cmbDocumento.TabIndex = 45;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Documento:";
            // 
            // gbTop
            // 
            this.gbTop.Controls.Add(this.label1);
            this.gbTop.Controls.Add(this.cmbSerie);
            this.gbTop.Controls.Add(this.cmbDocumento);
            this.gbTop.Controls.Add(this.panel1);
            this.gbTop.Location = new System.Drawing.Point(12, 4);
            this.gbTop.Name = "gbTop";
            this.gbTop.Size = new System.Drawing.Size(660, 50);
            this.gbTop.TabIndex = 48;
            this.gbTop.TabStop = false;
            this.gbTop.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // dtItens
            // 
            this.dtItens.AllowUserToAddRows = false;
            this.dtItens.AllowUserToDeleteRows = false;
            this.dtItens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtItens.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtItens.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dtItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dtItens.Enabled = false;
            this.dtItens.Location = new System.Drawing.Point(12, 61);
            this.dtItens.Name = "dtItens";
            this.dtItens.ReadOnly = true;
            this.dtItens.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(112)))), ((int)(((byte)(91)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtItens.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtItens.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(112)))), ((int)(((byte)(91)))));
            this.dtItens.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtItens.Size = new System.Drawing.Size(660, 200);
            this.dtItens.TabIndex = 62;
            this.dtItens.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtItens_CellClick);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 40F;
            this.Column1.HeaderText = "Referência";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 200F;
            this.Column2.HeaderText = "Descrição";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column3.FillWeight = 25F;
            this.Column3.HeaderText = "Quant.";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column4.FillWeight = 80F;
            this.Column4.HeaderText = "Preço";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // dtCarrinho
            // 
            this.dtCarrinho.AllowUserToAddRows = false;
            this.dtCarrinho.AllowUserToDeleteRows = false;
            this.dtCarrinho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtCarrinho.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtCarrinho.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtCarrinho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtCarrinho.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dtCarrinho.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dtCarrinho.Enabled = false;
            this.dtCarrinho.Location = new System.Drawing.Point(12, 329);
            this.dtCarrinho.Name = "dtCarrinho";
            this.dtCarrinho.ReadOnly = true;
            this.dtCarrinho.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(112)))), ((int)(((byte)(91)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtCarrinho.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dtCarrinho.RowHeadersVisible = false;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(112)))), ((int)(((byte)(91)))));
            this.dtCarrinho.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dtCarrinho.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtCarrinho.Size = new System.Drawing.Size(660, 200);
            this.dtCarrinho.TabIndex = 63;
            this.dtCarrinho.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtCarrinho_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 40F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Referência";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 200F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Descrição";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn3.FillWeight = 25F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Quant.";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn4.FillWeight = 80F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Preço";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // gbOpcao
            // 
            this.gbOpcao.Controls.Add(this.btnREMLINHA);
            this.gbOpcao.Controls.Add(this.btnREM);
            this.gbOpcao.Controls.Add(this.nREM);
            this.gbOpcao.Controls.Add(this.btnADDLINHA);
            this.gbOpcao.Controls.Add(this.btnADD);
            this.gbOpcao.Controls.Add(this.nADD);
            this.gbOpcao.Enabled = false;
            this.gbOpcao.Location = new System.Drawing.Point(12, 267);
            this.gbOpcao.Name = "gbOpcao";
            this.gbOpcao.Size = new System.Drawing.Size(660, 56);
            this.gbOpcao.TabIndex = 64;
            this.gbOpcao.TabStop = false;
            // 
            // btnREMLINHA
            // 
            this.btnREMLINHA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnREMLINHA.Location = new System.Drawing.Point(417, 17);
            this.btnREMLINHA.Name = "btnREMLINHA";
            this.btnREMLINHA.Size = new System.Drawing.Size(75, 28);
            this.btnREMLINHA.TabIndex = 5;
            this.btnREMLINHA.Text = "REM LINHA";
            this.btnREMLINHA.UseVisualStyleBackColor = true;
            this.btnREMLINHA.Click += new System.EventHandler(this.btnREMLINHA_Click);
            // 
            // btnREM
            // 
            this.btnREM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnREM.Location = new System.Drawing.Point(498, 17);
            this.btnREM.Name = "btnREM";
            this.btnREM.Size = new System.Drawing.Size(75, 28);
            this.btnREM.TabIndex = 4;
            this.btnREM.Text = "REM";
            this.btnREM.UseVisualStyleBackColor = true;
            this.btnREM.Click += new System.EventHandler(this.btnREM_Click);
            // 
            // nREM
            // 
            this.nREM.DecimalPlaces = 2;
            this.nREM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nREM.Location = new System.Drawing.Point(579, 18);
            this.nREM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nREM.Name = "nREM";
            this.nREM.Size = new System.Drawing.Size(75, 26);
            this.nREM.TabIndex = 3;
            this.nREM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nREM.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnADDLINHA
            // 
            this.btnADDLINHA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnADDLINHA.Location = new System.Drawing.Point(171, 17);
            this.btnADDLINHA.Name = "btnADDLINHA";
            this.btnADDLINHA.Size = new System.Drawing.Size(75, 28);
            this.btnADDLINHA.TabIndex = 2;
            this.btnADDLINHA.Text = "ADD LINHA";
            this.btnADDLINHA.UseVisualStyleBackColor = true;
            this.btnADDLINHA.Click += new System.EventHandler(this.btnADDLINHA_Click);
            // 
            // btnADD
            // 
            this.btnADD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnADD.Location = new System.Drawing.Point(90, 17);
            this.btnADD.Name = "btnADD";
            this.btnADD.Size = new System.Drawing.Size(75, 28);
            this.btnADD.TabIndex = 1;
            this.btnADD.Text = "ADD";
            this.btnADD.UseVisualStyleBackColor = true;
            this.btnADD.Click += new System.EventHandler(this.btnADD_Click);
            // 
            // nADD
            // 
            this.nADD.DecimalPlaces = 2;
            this.nADD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nADD.Location = new System.Drawing.Point(9, 18);
            this.nADD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nADD.Name = "nADD";
            this.nADD.Size = new System.Drawing.Size(75, 26);
            this.nADD.TabIndex = 0;
            this.nADD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nADD.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nADD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirmar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Location = new System.Drawing.Point(563, 535);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(109, 30);
            this.btnConfirmar.TabIndex = 65;
            this.btnConfirmar.Text = "CONFIRMAR";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // frReferenciaVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 571);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.gbOpcao);
            this.Controls.Add(this.dtCarrinho);
            this.Controls.Add(this.dtItens);
            this.Controls.Add(this.gbTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frReferenciaVenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Referência de Documento";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nIdentificador)).EndInit();
            this.gbTop.ResumeLayout(false);
            this.gbTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCarrinho)).EndInit();
            this.gbOpcao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nREM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nADD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private frSQL.SQLcomando SQL = new frSQL.SQLcomando();
        private System.Windows.Forms.ComboBox cmbSerie;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown nIdentificador;
        private System.Windows.Forms.Button btnPesquisa;
        private System.Windows.Forms.ComboBox cmbDocumento;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbTop;
        private System.Windows.Forms.DataGridView dtItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridView dtCarrinho;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.GroupBox gbOpcao;
        private System.Windows.Forms.Button btnADDLINHA;
        private System.Windows.Forms.Button btnADD;
        private System.Windows.Forms.NumericUpDown nADD;
        private System.Windows.Forms.Button btnREMLINHA;
        private System.Windows.Forms.Button btnREM;
        private System.Windows.Forms.NumericUpDown nREM;
        private System.Windows.Forms.Button btnConfirmar;
    }
}
