namespace SyviVia.frPreencimento
{
    partial class frNota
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frNota));
            this.lblTextItemSelect = new System.Windows.Forms.Label();
            this.pnItemSelect = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCodigoBarra = new System.Windows.Forms.TextBox();
            this.pnBarra = new System.Windows.Forms.Panel();
            this.btnSearchProduto = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbArmazem = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dtVencimento = new System.Windows.Forms.DateTimePicker();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.dtStock = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbModalidade = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPagamento = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblNomeVendedor = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtVendedor = new System.Windows.Forms.TextBox();
            this.btnSearchVendedor = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSearchCliente = new System.Windows.Forms.Button();
            this.lblEntidade = new System.Windows.Forms.Label();
            this.cmbSerie = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nIdentificador = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.cmbDocumento = new System.Windows.Forms.ComboBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSaldo = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.txtMunicipio = new System.Windows.Forms.TextBox();
            this.txtProvincia = new System.Windows.Forms.TextBox();
            this.txtNIF = new System.Windows.Forms.TextBox();
            this.cmbNIF = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gbRef = new System.Windows.Forms.GroupBox();
            this.lblRef = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtMotivoEmissao = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.nDocumento = new System.Windows.Forms.NumericUpDown();
            this.refSerie = new System.Windows.Forms.ComboBox();
            this.refDoc = new System.Windows.Forms.ComboBox();
            this.refTipo = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.linkReferencia = new System.Windows.Forms.LinkLabel();
            this.label38 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label36 = new System.Windows.Forms.Label();
            this.lblBruto = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblLiquido = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblImposto = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblRetencao = new System.Windows.Forms.Label();
            this.nDescontoGlobal = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dData = new System.Windows.Forms.DateTimePicker();
            this.label29 = new System.Windows.Forms.Label();
            this.dMunicipio = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.dProvincia = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.dEndereco = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cData = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.cMunicipio = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cProvincia = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cEndereco = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cMatricula = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblTroco = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.lblTotalPagar = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.lblEstadoVenda = new System.Windows.Forms.Label();
            this.dtCarrinho = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColImposto = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnDuplicar = new System.Windows.Forms.Button();
            this.btnEnviar = new System.Windows.Forms.Button();
            this.btnAnular = new System.Windows.Forms.Button();
            this.btnGravar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnRemProduto = new System.Windows.Forms.PictureBox();
            this.gunaGradientPanel2 = new Guna.UI.WinForms.GunaGradientPanel();
            this.btnAddProduto = new System.Windows.Forms.PictureBox();
            this.pnMotivo = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnConfirmarMotivo = new System.Windows.Forms.Button();
            this.btnCancelarMotivo = new System.Windows.Forms.Button();
            this.txtMotivoAnulacao = new System.Windows.Forms.TextBox();
            this.picExitMotivo = new System.Windows.Forms.PictureBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.pnItemSelect.SuspendLayout();
            this.pnBarra.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nIdentificador)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbRef.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nDocumento)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nDescontoGlobal)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCarrinho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddProduto)).BeginInit();
            this.pnMotivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picExitMotivo)).BeginInit();
            this.SuspendLayout();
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
            // pnItemSelect
            // 
            this.pnItemSelect.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnItemSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(112)))), ((int)(((byte)(91)))));
            this.pnItemSelect.Controls.Add(this.lblTextItemSelect);
            this.pnItemSelect.Location = new System.Drawing.Point(653, 326);
            this.pnItemSelect.MaximumSize = new System.Drawing.Size(123, 30);
            this.pnItemSelect.MinimumSize = new System.Drawing.Size(123, 30);
            this.pnItemSelect.Name = "pnItemSelect";
            this.pnItemSelect.Size = new System.Drawing.Size(123, 30);
            this.pnItemSelect.TabIndex = 56;
            this.pnItemSelect.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 181);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 13);
            this.label18.TabIndex = 46;
            this.label18.Text = "Código de Barra:";
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCodigoBarra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodigoBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoBarra.Location = new System.Drawing.Point(5, 1);
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Size = new System.Drawing.Size(329, 16);
            this.txtCodigoBarra.TabIndex = 17;
            // 
            // pnBarra
            // 
            this.pnBarra.BackColor = System.Drawing.SystemColors.Window;
            this.pnBarra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBarra.Controls.Add(this.txtCodigoBarra);
            this.pnBarra.Controls.Add(this.btnSearchProduto);
            this.pnBarra.Location = new System.Drawing.Point(123, 177);
            this.pnBarra.Name = "pnBarra";
            this.pnBarra.Padding = new System.Windows.Forms.Padding(5, 1, 2, 1);
            this.pnBarra.Size = new System.Drawing.Size(359, 21);
            this.pnBarra.TabIndex = 48;
            // 
            // btnSearchProduto
            // 
            this.btnSearchProduto.BackColor = System.Drawing.Color.White;
            this.btnSearchProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchProduto.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearchProduto.FlatAppearance.BorderSize = 0;
            this.btnSearchProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchProduto.Image = global::SyviVia.Properties.Resources.search__16;
            this.btnSearchProduto.Location = new System.Drawing.Point(334, 1);
            this.btnSearchProduto.Name = "btnSearchProduto";
            this.btnSearchProduto.Size = new System.Drawing.Size(21, 17);
            this.btnSearchProduto.TabIndex = 18;
            this.btnSearchProduto.Text = " ";
            this.btnSearchProduto.UseVisualStyleBackColor = false;
            this.btnSearchProduto.Click += new System.EventHandler(this.btnSearchProduto_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panel4.Location = new System.Drawing.Point(775, 323);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(25, 3);
            this.panel4.TabIndex = 40;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(288, 109);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "Dt. Stock:";
            // 
            // cmbArmazem
            // 
            this.cmbArmazem.FormattingEnabled = true;
            this.cmbArmazem.Location = new System.Drawing.Point(119, 105);
            this.cmbArmazem.Name = "cmbArmazem";
            this.cmbArmazem.Size = new System.Drawing.Size(163, 21);
            this.cmbArmazem.TabIndex = 34;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 109);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 33;
            this.label12.Text = "Armazém:";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel6.Location = new System.Drawing.Point(7, 97);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(471, 1);
            this.panel6.TabIndex = 32;
            // 
            // dtVencimento
            // 
            this.dtVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtVencimento.Location = new System.Drawing.Point(349, 41);
            this.dtVencimento.MinimumSize = new System.Drawing.Size(4, 21);
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Size = new System.Drawing.Size(129, 21);
            this.dtVencimento.TabIndex = 31;
            // 
            // txtReferencia
            // 
            this.txtReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtReferencia.Location = new System.Drawing.Point(349, 68);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(129, 21);
            this.txtReferencia.TabIndex = 30;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(288, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "V/ Ref.:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(288, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Dt. Venc.:";
            // 
            // txtCliente
            // 
            this.txtCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.Location = new System.Drawing.Point(-1, 2);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(82, 14);
            this.txtCliente.TabIndex = 17;
            this.txtCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCliente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCliente_KeyPress);
            // 
            // dtStock
            // 
            this.dtStock.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStock.Location = new System.Drawing.Point(349, 105);
            this.dtStock.MinimumSize = new System.Drawing.Size(4, 21);
            this.dtStock.Name = "dtStock";
            this.dtStock.Size = new System.Drawing.Size(129, 21);
            this.dtStock.TabIndex = 36;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtStock);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmbArmazem);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.panel6);
            this.groupBox1.Controls.Add(this.dtVencimento);
            this.groupBox1.Controls.Add(this.txtReferencia);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cmbModalidade);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmbPagamento);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblNomeVendedor);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(4, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(486, 140);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            // 
            // cmbModalidade
            // 
            this.cmbModalidade.FormattingEnabled = true;
            this.cmbModalidade.Location = new System.Drawing.Point(119, 68);
            this.cmbModalidade.Name = "cmbModalidade";
            this.cmbModalidade.Size = new System.Drawing.Size(163, 21);
            this.cmbModalidade.TabIndex = 26;
            this.cmbModalidade.SelectedIndexChanged += new System.EventHandler(this.cmbModalidade_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Tipo Pagamento:";
            // 
            // cmbPagamento
            // 
            this.cmbPagamento.FormattingEnabled = true;
            this.cmbPagamento.Location = new System.Drawing.Point(119, 41);
            this.cmbPagamento.Name = "cmbPagamento";
            this.cmbPagamento.Size = new System.Drawing.Size(163, 21);
            this.cmbPagamento.TabIndex = 24;
            this.cmbPagamento.SelectedIndexChanged += new System.EventHandler(this.cmbPagamento_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Prazo de Pagamento:";
            // 
            // lblNomeVendedor
            // 
            this.lblNomeVendedor.AutoSize = true;
            this.lblNomeVendedor.Location = new System.Drawing.Point(182, 18);
            this.lblNomeVendedor.Name = "lblNomeVendedor";
            this.lblNomeVendedor.Size = new System.Drawing.Size(100, 13);
            this.lblNomeVendedor.TabIndex = 22;
            this.lblNomeVendedor.Text = "Paulo Exemplo";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Window;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.txtVendedor);
            this.panel5.Controls.Add(this.btnSearchVendedor);
            this.panel5.Location = new System.Drawing.Point(119, 14);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(57, 21);
            this.panel5.TabIndex = 21;
            // 
            // txtVendedor
            // 
            this.txtVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVendedor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedor.Location = new System.Drawing.Point(-1, 2);
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Size = new System.Drawing.Size(40, 14);
            this.txtVendedor.TabIndex = 17;
            this.txtVendedor.Text = "2";
            this.txtVendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSearchVendedor
            // 
            this.btnSearchVendedor.BackColor = System.Drawing.Color.White;
            this.btnSearchVendedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchVendedor.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearchVendedor.FlatAppearance.BorderSize = 0;
            this.btnSearchVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchVendedor.Image = global::SyviVia.Properties.Resources.search__16;
            this.btnSearchVendedor.Location = new System.Drawing.Point(40, 0);
            this.btnSearchVendedor.Name = "btnSearchVendedor";
            this.btnSearchVendedor.Size = new System.Drawing.Size(15, 19);
            this.btnSearchVendedor.TabIndex = 18;
            this.btnSearchVendedor.Text = " ";
            this.btnSearchVendedor.UseVisualStyleBackColor = false;
            this.btnSearchVendedor.Click += new System.EventHandler(this.btnSearchVendedor_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Vendedor:";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtCliente);
            this.panel2.Controls.Add(this.btnSearchCliente);
            this.panel2.Location = new System.Drawing.Point(697, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(99, 21);
            this.panel2.TabIndex = 45;
            // 
            // btnSearchCliente
            // 
            this.btnSearchCliente.BackColor = System.Drawing.Color.White;
            this.btnSearchCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchCliente.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearchCliente.FlatAppearance.BorderSize = 0;
            this.btnSearchCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchCliente.Image = global::SyviVia.Properties.Resources.search__16;
            this.btnSearchCliente.Location = new System.Drawing.Point(82, 0);
            this.btnSearchCliente.Name = "btnSearchCliente";
            this.btnSearchCliente.Size = new System.Drawing.Size(15, 19);
            this.btnSearchCliente.TabIndex = 18;
            this.btnSearchCliente.Text = " ";
            this.btnSearchCliente.UseVisualStyleBackColor = false;
            this.btnSearchCliente.Click += new System.EventHandler(this.btnSearchCliente_Click);
            // 
            // lblEntidade
            // 
            this.lblEntidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEntidade.AutoSize = true;
            this.lblEntidade.Location = new System.Drawing.Point(597, 11);
            this.lblEntidade.MinimumSize = new System.Drawing.Size(100, 13);
            this.lblEntidade.Name = "lblEntidade";
            this.lblEntidade.Size = new System.Drawing.Size(100, 13);
            this.lblEntidade.TabIndex = 44;
            this.lblEntidade.Text = "Cliente:";
            this.lblEntidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSerie
            // 
            this.cmbSerie.FormattingEnabled = true;
            this.cmbSerie.Location = new System.Drawing.Point(228, 7);
            this.cmbSerie.Name = "cmbSerie";
            this.cmbSerie.Size = new System.Drawing.Size(108, 21);
            this.cmbSerie.TabIndex = 43;
            this.cmbSerie.SelectedIndexChanged += new System.EventHandler(this.cmbSerie_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(457, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Data:";
            // 
            // nIdentificador
            // 
            this.nIdentificador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nIdentificador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nIdentificador.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nIdentificador.Location = new System.Drawing.Point(0, 0);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.nIdentificador);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Location = new System.Drawing.Point(342, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(94, 21);
            this.panel1.TabIndex = 35;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Dock = System.Windows.Forms.DockStyle.Right;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::SyviVia.Properties.Resources.search__16;
            this.button1.Location = new System.Drawing.Point(73, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(21, 21);
            this.button1.TabIndex = 18;
            this.button1.Text = " ";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // cmbDocumento
            // 
            this.cmbDocumento.Enabled = false;
            this.cmbDocumento.FormattingEnabled = true;
            this.cmbDocumento.Location = new System.Drawing.Point(69, 8);
            this.cmbDocumento.Name = "cmbDocumento";
            this.cmbDocumento.Size = new System.Drawing.Size(153, 21);
            this.cmbDocumento.TabIndex = 33;
            // 
            // txtData
            // 
            this.txtData.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtData.Location = new System.Drawing.Point(496, 8);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(127, 21);
            this.txtData.TabIndex = 31;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Documento:";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(153, 110);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(16, 13);
            this.label17.TabIndex = 45;
            this.label17.Text = "$:";
            // 
            // txtSaldo
            // 
            this.txtSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtSaldo.Location = new System.Drawing.Point(172, 105);
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.Size = new System.Drawing.Size(122, 21);
            this.txtSaldo.TabIndex = 44;
            this.txtSaldo.Text = "0,00";
            this.txtSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNome.Location = new System.Drawing.Point(78, 14);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(216, 21);
            this.txtNome.TabIndex = 43;
            // 
            // txtEndereco
            // 
            this.txtEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndereco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtEndereco.Location = new System.Drawing.Point(78, 41);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(216, 21);
            this.txtEndereco.TabIndex = 42;
            // 
            // txtMunicipio
            // 
            this.txtMunicipio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMunicipio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtMunicipio.Location = new System.Drawing.Point(248, 68);
            this.txtMunicipio.Name = "txtMunicipio";
            this.txtMunicipio.Size = new System.Drawing.Size(46, 21);
            this.txtMunicipio.TabIndex = 41;
            // 
            // txtProvincia
            // 
            this.txtProvincia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtProvincia.Location = new System.Drawing.Point(78, 68);
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Size = new System.Drawing.Size(164, 21);
            this.txtProvincia.TabIndex = 40;
            // 
            // txtNIF
            // 
            this.txtNIF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNIF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNIF.Location = new System.Drawing.Point(133, 105);
            this.txtNIF.Name = "txtNIF";
            this.txtNIF.Size = new System.Drawing.Size(14, 21);
            this.txtNIF.TabIndex = 39;
            // 
            // cmbNIF
            // 
            this.cmbNIF.FormattingEnabled = true;
            this.cmbNIF.Location = new System.Drawing.Point(78, 105);
            this.cmbNIF.Name = "cmbNIF";
            this.cmbNIF.Size = new System.Drawing.Size(49, 21);
            this.cmbNIF.TabIndex = 38;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 109);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 37;
            this.label13.Text = "Contribuinte:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 13);
            this.label14.TabIndex = 36;
            this.label14.Text = "Localidade:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 13);
            this.label15.TabIndex = 35;
            this.label15.Text = "Endereço:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 13);
            this.label16.TabIndex = 34;
            this.label16.Text = "Nome:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtSaldo);
            this.groupBox2.Controls.Add(this.txtNome);
            this.groupBox2.Controls.Add(this.txtEndereco);
            this.groupBox2.Controls.Add(this.txtMunicipio);
            this.groupBox2.Controls.Add(this.txtProvincia);
            this.groupBox2.Controls.Add(this.txtNIF);
            this.groupBox2.Controls.Add(this.cmbNIF);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Location = new System.Drawing.Point(496, 31);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 140);
            this.groupBox2.TabIndex = 49;
            this.groupBox2.TabStop = false;
            // 
            // gbRef
            // 
            this.gbRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRef.Controls.Add(this.lblRef);
            this.gbRef.Controls.Add(this.label40);
            this.gbRef.Controls.Add(this.panel10);
            this.gbRef.Controls.Add(this.panel9);
            this.gbRef.Controls.Add(this.refSerie);
            this.gbRef.Controls.Add(this.refDoc);
            this.gbRef.Controls.Add(this.refTipo);
            this.gbRef.Controls.Add(this.label39);
            this.gbRef.Controls.Add(this.linkReferencia);
            this.gbRef.Controls.Add(this.label38);
            this.gbRef.Location = new System.Drawing.Point(4, 200);
            this.gbRef.Name = "gbRef";
            this.gbRef.Size = new System.Drawing.Size(792, 93);
            this.gbRef.TabIndex = 57;
            this.gbRef.TabStop = false;
            // 
            // lblRef
            // 
            this.lblRef.AutoSize = true;
            this.lblRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRef.Location = new System.Drawing.Point(571, 35);
            this.lblRef.Name = "lblRef";
            this.lblRef.Size = new System.Drawing.Size(0, 13);
            this.lblRef.TabIndex = 51;
            this.lblRef.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(4, 62);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(99, 13);
            this.label40.TabIndex = 49;
            this.label40.Text = "Motivo de Emissão:";
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.BackColor = System.Drawing.SystemColors.Window;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.txtMotivoEmissao);
            this.panel10.Location = new System.Drawing.Point(119, 58);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(5, 1, 2, 1);
            this.panel10.Size = new System.Drawing.Size(667, 21);
            this.panel10.TabIndex = 50;
            // 
            // txtMotivoEmissao
            // 
            this.txtMotivoEmissao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMotivoEmissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMotivoEmissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotivoEmissao.Location = new System.Drawing.Point(5, 1);
            this.txtMotivoEmissao.Name = "txtMotivoEmissao";
            this.txtMotivoEmissao.Size = new System.Drawing.Size(658, 16);
            this.txtMotivoEmissao.TabIndex = 17;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.nDocumento);
            this.panel9.Location = new System.Drawing.Point(488, 31);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(77, 21);
            this.panel9.TabIndex = 45;
            this.panel9.Visible = false;
            // 
            // nDocumento
            // 
            this.nDocumento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nDocumento.Location = new System.Drawing.Point(0, 0);
            this.nDocumento.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.nDocumento.Name = "nDocumento";
            this.nDocumento.Size = new System.Drawing.Size(77, 21);
            this.nDocumento.TabIndex = 17;
            this.nDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nDocumento.ValueChanged += new System.EventHandler(this.nDocumento_ValueChanged);
            this.nDocumento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nDocumento_KeyPress);
            // 
            // refSerie
            // 
            this.refSerie.FormattingEnabled = true;
            this.refSerie.Location = new System.Drawing.Point(383, 31);
            this.refSerie.Name = "refSerie";
            this.refSerie.Size = new System.Drawing.Size(99, 21);
            this.refSerie.TabIndex = 44;
            this.refSerie.Visible = false;
            this.refSerie.SelectedIndexChanged += new System.EventHandler(this.refSerie_SelectedIndexChanged);
            // 
            // refDoc
            // 
            this.refDoc.FormattingEnabled = true;
            this.refDoc.Items.AddRange(new object[] {
            "Factura",
            "Factura Recibo"});
            this.refDoc.Location = new System.Drawing.Point(224, 31);
            this.refDoc.Name = "refDoc";
            this.refDoc.Size = new System.Drawing.Size(153, 21);
            this.refDoc.TabIndex = 34;
            this.refDoc.Visible = false;
            this.refDoc.SelectedIndexChanged += new System.EventHandler(this.refDoc_SelectedIndexChanged);
            // 
            // refTipo
            // 
            this.refTipo.FormattingEnabled = true;
            this.refTipo.Items.AddRange(new object[] {
            "FT",
            "FR"});
            this.refTipo.Location = new System.Drawing.Point(119, 31);
            this.refTipo.Name = "refTipo";
            this.refTipo.Size = new System.Drawing.Size(99, 21);
            this.refTipo.TabIndex = 26;
            this.refTipo.Visible = false;
            this.refTipo.SelectedIndexChanged += new System.EventHandler(this.refTipo_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(4, 31);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(108, 26);
            this.label39.TabIndex = 25;
            this.label39.Text = "Ref. Manual:\r\n(Tipo, Doc, Serie, Nº)";
            this.label39.Visible = false;
            // 
            // linkReferencia
            // 
            this.linkReferencia.AutoSize = true;
            this.linkReferencia.Location = new System.Drawing.Point(681, 10);
            this.linkReferencia.Name = "linkReferencia";
            this.linkReferencia.Size = new System.Drawing.Size(58, 13);
            this.linkReferencia.TabIndex = 1;
            this.linkReferencia.TabStop = true;
            this.linkReferencia.Text = "clique aqui";
            this.linkReferencia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 10);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(679, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "Deve ser usado para referênciar manualmente um documento que não existe no sistema. Para indicar os produtos de um documento existente ";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(205, 369);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(377, 139);
            this.tabControl1.TabIndex = 60;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.lblBruto);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.lblDesconto);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.lblLiquido);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.lblImposto);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.lblRetencao);
            this.tabPage1.Controls.Add(this.nDescontoGlobal);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(369, 113);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Totais";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.SystemColors.Control;
            this.label36.Location = new System.Drawing.Point(230, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(19, 13);
            this.label36.TabIndex = 40;
            this.label36.Text = "Kz";
            // 
            // lblBruto
            // 
            this.lblBruto.AutoSize = true;
            this.lblBruto.Location = new System.Drawing.Point(90, 7);
            this.lblBruto.MinimumSize = new System.Drawing.Size(144, 0);
            this.lblBruto.Name = "lblBruto";
            this.lblBruto.Size = new System.Drawing.Size(144, 13);
            this.lblBruto.TabIndex = 41;
            this.lblBruto.Text = "0,00";
            this.lblBruto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.SystemColors.Control;
            this.label34.Location = new System.Drawing.Point(230, 29);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(19, 13);
            this.label34.TabIndex = 38;
            this.label34.Text = "Kz";
            // 
            // lblDesconto
            // 
            this.lblDesconto.AutoSize = true;
            this.lblDesconto.Location = new System.Drawing.Point(90, 29);
            this.lblDesconto.MinimumSize = new System.Drawing.Size(144, 0);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(144, 13);
            this.lblDesconto.TabIndex = 39;
            this.lblDesconto.Text = "0,00";
            this.lblDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.SystemColors.Control;
            this.label32.Location = new System.Drawing.Point(230, 51);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(19, 13);
            this.label32.TabIndex = 36;
            this.label32.Text = "Kz";
            // 
            // lblLiquido
            // 
            this.lblLiquido.AutoSize = true;
            this.lblLiquido.Location = new System.Drawing.Point(90, 51);
            this.lblLiquido.MinimumSize = new System.Drawing.Size(144, 0);
            this.lblLiquido.Name = "lblLiquido";
            this.lblLiquido.Size = new System.Drawing.Size(144, 13);
            this.lblLiquido.TabIndex = 37;
            this.lblLiquido.Text = "0,00";
            this.lblLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.SystemColors.Control;
            this.label30.Location = new System.Drawing.Point(230, 72);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(19, 13);
            this.label30.TabIndex = 34;
            this.label30.Text = "Kz";
            // 
            // lblImposto
            // 
            this.lblImposto.AutoSize = true;
            this.lblImposto.Location = new System.Drawing.Point(90, 72);
            this.lblImposto.MinimumSize = new System.Drawing.Size(144, 0);
            this.lblImposto.Name = "lblImposto";
            this.lblImposto.Size = new System.Drawing.Size(144, 13);
            this.lblImposto.TabIndex = 35;
            this.lblImposto.Text = "0,00";
            this.lblImposto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.SystemColors.Control;
            this.label28.Location = new System.Drawing.Point(230, 94);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(19, 13);
            this.label28.TabIndex = 32;
            this.label28.Text = "Kz";
            // 
            // lblRetencao
            // 
            this.lblRetencao.AutoSize = true;
            this.lblRetencao.Location = new System.Drawing.Point(90, 94);
            this.lblRetencao.MinimumSize = new System.Drawing.Size(144, 0);
            this.lblRetencao.Name = "lblRetencao";
            this.lblRetencao.Size = new System.Drawing.Size(144, 13);
            this.lblRetencao.TabIndex = 33;
            this.lblRetencao.Text = "0,00";
            this.lblRetencao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nDescontoGlobal
            // 
            this.nDescontoGlobal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nDescontoGlobal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nDescontoGlobal.DecimalPlaces = 2;
            this.nDescontoGlobal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nDescontoGlobal.Location = new System.Drawing.Point(257, 30);
            this.nDescontoGlobal.Name = "nDescontoGlobal";
            this.nDescontoGlobal.Size = new System.Drawing.Size(106, 21);
            this.nDescontoGlobal.TabIndex = 29;
            this.nDescontoGlobal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nDescontoGlobal.ValueChanged += new System.EventHandler(this.nDescontoGlobal_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(253, 14);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(106, 13);
            this.label24.TabIndex = 28;
            this.label24.Text = "Desconto Global (%):";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel3.Location = new System.Drawing.Point(251, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 100);
            this.panel3.TabIndex = 27;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 72);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(74, 13);
            this.label23.TabIndex = 25;
            this.label23.Text = "Total Imposto:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 13);
            this.label22.TabIndex = 24;
            this.label22.Text = "Total Líquido:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 29);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 13);
            this.label21.TabIndex = 23;
            this.label21.Text = "Total Desconto:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 94);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(84, 13);
            this.label20.TabIndex = 22;
            this.label20.Text = "Total Retenção:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(62, 13);
            this.label19.TabIndex = 21;
            this.label19.Text = "Total Bruto:";
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(369, 113);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Local de Carga / Descarga";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dData);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.dMunicipio);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.dProvincia);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.dEndereco);
            this.groupBox6.Location = new System.Drawing.Point(348, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(331, 150);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Local de Descarga";
            // 
            // dData
            // 
            this.dData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dData.Location = new System.Drawing.Point(82, 92);
            this.dData.MinimumSize = new System.Drawing.Size(4, 21);
            this.dData.Name = "dData";
            this.dData.Size = new System.Drawing.Size(234, 21);
            this.dData.TabIndex = 40;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 97);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(33, 13);
            this.label29.TabIndex = 39;
            this.label29.Text = "Data:";
            // 
            // dMunicipio
            // 
            this.dMunicipio.Location = new System.Drawing.Point(201, 63);
            this.dMunicipio.Name = "dMunicipio";
            this.dMunicipio.Size = new System.Drawing.Size(115, 20);
            this.dMunicipio.TabIndex = 38;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 66);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(62, 13);
            this.label31.TabIndex = 37;
            this.label31.Text = "Localidade:";
            // 
            // dProvincia
            // 
            this.dProvincia.Location = new System.Drawing.Point(82, 63);
            this.dProvincia.Name = "dProvincia";
            this.dProvincia.Size = new System.Drawing.Size(115, 20);
            this.dProvincia.TabIndex = 36;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 21);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(56, 13);
            this.label33.TabIndex = 35;
            this.label33.Text = "Endereço:";
            // 
            // dEndereco
            // 
            this.dEndereco.Location = new System.Drawing.Point(82, 18);
            this.dEndereco.Multiline = true;
            this.dEndereco.Name = "dEndereco";
            this.dEndereco.Size = new System.Drawing.Size(234, 36);
            this.dEndereco.TabIndex = 34;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cData);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.cMunicipio);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.cProvincia);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.cEndereco);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.cMatricula);
            this.groupBox5.Location = new System.Drawing.Point(4, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(331, 150);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Local de Carga";
            // 
            // cData
            // 
            this.cData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cData.Location = new System.Drawing.Point(82, 120);
            this.cData.MinimumSize = new System.Drawing.Size(4, 21);
            this.cData.Name = "cData";
            this.cData.Size = new System.Drawing.Size(234, 21);
            this.cData.TabIndex = 33;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 125);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(33, 13);
            this.label26.TabIndex = 32;
            this.label26.Text = "Data:";
            // 
            // cMunicipio
            // 
            this.cMunicipio.Location = new System.Drawing.Point(201, 91);
            this.cMunicipio.Name = "cMunicipio";
            this.cMunicipio.Size = new System.Drawing.Size(115, 20);
            this.cMunicipio.TabIndex = 26;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Localidade:";
            // 
            // cProvincia
            // 
            this.cProvincia.Location = new System.Drawing.Point(82, 91);
            this.cProvincia.Name = "cProvincia";
            this.cProvincia.Size = new System.Drawing.Size(115, 20);
            this.cProvincia.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 49);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 13);
            this.label25.TabIndex = 23;
            this.label25.Text = "Endereço:";
            // 
            // cEndereco
            // 
            this.cEndereco.Location = new System.Drawing.Point(82, 46);
            this.cEndereco.Multiline = true;
            this.cEndereco.Name = "cEndereco";
            this.cEndereco.Size = new System.Drawing.Size(234, 36);
            this.cEndereco.TabIndex = 22;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 21);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 13);
            this.label35.TabIndex = 21;
            this.label35.Text = "Matricula:";
            // 
            // cMatricula
            // 
            this.cMatricula.Location = new System.Drawing.Point(82, 18);
            this.cMatricula.Name = "cMatricula";
            this.cMatricula.Size = new System.Drawing.Size(234, 20);
            this.cMatricula.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.lblTroco);
            this.groupBox4.Controls.Add(this.panel8);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.lblTotalPagar);
            this.groupBox4.Location = new System.Drawing.Point(586, 363);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(210, 145);
            this.groupBox4.TabIndex = 59;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Total à pagar";
            // 
            // lblTroco
            // 
            this.lblTroco.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTroco.AutoSize = true;
            this.lblTroco.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTroco.Location = new System.Drawing.Point(5, 107);
            this.lblTroco.MinimumSize = new System.Drawing.Size(200, 0);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Size = new System.Drawing.Size(200, 20);
            this.lblTroco.TabIndex = 34;
            this.lblTroco.Text = "0,00 Kz";
            this.lblTroco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel8.Location = new System.Drawing.Point(5, 99);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(200, 1);
            this.panel8.TabIndex = 33;
            // 
            // label37
            // 
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(83, 78);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(45, 17);
            this.label37.TabIndex = 22;
            this.label37.Text = "Troco";
            // 
            // lblTotalPagar
            // 
            this.lblTotalPagar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTotalPagar.AutoSize = true;
            this.lblTotalPagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPagar.Location = new System.Drawing.Point(2, 32);
            this.lblTotalPagar.MinimumSize = new System.Drawing.Size(206, 31);
            this.lblTotalPagar.Name = "lblTotalPagar";
            this.lblTotalPagar.Size = new System.Drawing.Size(206, 31);
            this.lblTotalPagar.TabIndex = 16;
            this.lblTotalPagar.Text = "0,00 Kz";
            this.lblTotalPagar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.txtObservacao);
            this.groupBox3.Location = new System.Drawing.Point(4, 363);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(195, 145);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Observações";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObservacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtObservacao.Location = new System.Drawing.Point(1, 18);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(192, 124);
            this.txtObservacao.TabIndex = 2;
            // 
            // lblEstadoVenda
            // 
            this.lblEstadoVenda.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblEstadoVenda.AutoSize = true;
            this.lblEstadoVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstadoVenda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEstadoVenda.Location = new System.Drawing.Point(148, 314);
            this.lblEstadoVenda.MinimumSize = new System.Drawing.Size(450, 0);
            this.lblEstadoVenda.Name = "lblEstadoVenda";
            this.lblEstadoVenda.Size = new System.Drawing.Size(504, 46);
            this.lblEstadoVenda.TabIndex = 46;
            this.lblEstadoVenda.Text = "DOCUMENTO ANULADO";
            this.lblEstadoVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtCarrinho
            // 
            this.dtCarrinho.AllowUserToAddRows = false;
            this.dtCarrinho.AllowUserToDeleteRows = false;
            this.dtCarrinho.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtCarrinho.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtCarrinho.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtCarrinho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtCarrinho.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dtCarrinho.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.ColImposto,
            this.Column7,
            this.Column6,
            this.Column8,
            this.Column9});
            this.dtCarrinho.Location = new System.Drawing.Point(4, 299);
            this.dtCarrinho.Name = "dtCarrinho";
            this.dtCarrinho.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(112)))), ((int)(((byte)(91)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtCarrinho.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtCarrinho.RowHeadersVisible = false;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(112)))), ((int)(((byte)(91)))));
            this.dtCarrinho.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dtCarrinho.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtCarrinho.Size = new System.Drawing.Size(791, 58);
            this.dtCarrinho.TabIndex = 61;
            this.dtCarrinho.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtCarrinho_CellClick);
            this.dtCarrinho.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtCarrinho_CellEndEdit);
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
            // 
            // Column3
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column3.FillWeight = 25F;
            this.Column3.HeaderText = "Quant.";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column4.FillWeight = 80F;
            this.Column4.HeaderText = "Preço";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column5.FillWeight = 25F;
            this.Column5.HeaderText = "Desc.";
            this.Column5.MaxInputLength = 6;
            this.Column5.Name = "Column5";
            // 
            // ColImposto
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColImposto.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColImposto.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColImposto.FillWeight = 50F;
            this.ColImposto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColImposto.HeaderText = "Imposto";
            this.ColImposto.Name = "ColImposto";
            this.ColImposto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColImposto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column7
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column7.HeaderText = "Total";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.FillWeight = 0.001F;
            this.Column6.HeaderText = "";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // Column8
            // 
            this.Column8.FillWeight = 0.001F;
            this.Column8.HeaderText = "";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Visible = false;
            // 
            // Column9
            // 
            this.Column9.FillWeight = 0.001F;
            this.Column9.HeaderText = "";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(775, 326);
            this.btnPrint.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(25, 30);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.Text = " ";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnPrint.MouseHover += new System.EventHandler(this.btnPrint_MouseHover);
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDuplicar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.btnDuplicar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDuplicar.FlatAppearance.BorderSize = 0;
            this.btnDuplicar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDuplicar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDuplicar.ForeColor = System.Drawing.Color.White;
            this.btnDuplicar.Image = ((System.Drawing.Image)(resources.GetObject("btnDuplicar.Image")));
            this.btnDuplicar.Location = new System.Drawing.Point(775, 293);
            this.btnDuplicar.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(25, 30);
            this.btnDuplicar.TabIndex = 38;
            this.btnDuplicar.Text = " ";
            this.btnDuplicar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDuplicar.UseVisualStyleBackColor = false;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            this.btnDuplicar.MouseLeave += new System.EventHandler(this.btnDuplicar_MouseLeave);
            this.btnDuplicar.MouseHover += new System.EventHandler(this.btnDuplicar_MouseHover);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnEnviar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.btnEnviar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviar.FlatAppearance.BorderSize = 0;
            this.btnEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnviar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviar.ForeColor = System.Drawing.Color.White;
            this.btnEnviar.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviar.Image")));
            this.btnEnviar.Location = new System.Drawing.Point(775, 263);
            this.btnEnviar.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(25, 30);
            this.btnEnviar.TabIndex = 37;
            this.btnEnviar.Text = " ";
            this.btnEnviar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEnviar.UseVisualStyleBackColor = false;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            this.btnEnviar.MouseLeave += new System.EventHandler(this.btnEnviar_MouseLeave);
            this.btnEnviar.MouseHover += new System.EventHandler(this.btnEnviar_MouseHover);
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAnular.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.btnAnular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnular.FlatAppearance.BorderSize = 0;
            this.btnAnular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnular.ForeColor = System.Drawing.Color.White;
            this.btnAnular.Image = ((System.Drawing.Image)(resources.GetObject("btnAnular.Image")));
            this.btnAnular.Location = new System.Drawing.Point(775, 233);
            this.btnAnular.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(25, 30);
            this.btnAnular.TabIndex = 36;
            this.btnAnular.Text = " ";
            this.btnAnular.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAnular.UseVisualStyleBackColor = false;
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            this.btnAnular.MouseLeave += new System.EventHandler(this.btnAnular_MouseLeave);
            this.btnAnular.MouseHover += new System.EventHandler(this.btnAnular_MouseHover);
            // 
            // btnGravar
            // 
            this.btnGravar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnGravar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.btnGravar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGravar.FlatAppearance.BorderSize = 0;
            this.btnGravar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGravar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGravar.ForeColor = System.Drawing.Color.White;
            this.btnGravar.Image = ((System.Drawing.Image)(resources.GetObject("btnGravar.Image")));
            this.btnGravar.Location = new System.Drawing.Point(775, 203);
            this.btnGravar.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(25, 30);
            this.btnGravar.TabIndex = 34;
            this.btnGravar.Text = " ";
            this.btnGravar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGravar.UseVisualStyleBackColor = false;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            this.btnGravar.MouseLeave += new System.EventHandler(this.btnGravar_MouseLeave);
            this.btnGravar.MouseHover += new System.EventHandler(this.btnGravar_MouseHover);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderSize = 0;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(775, 173);
            this.btnCancelar.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(25, 30);
            this.btnCancelar.TabIndex = 32;
            this.btnCancelar.Text = " ";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnCancelar.MouseLeave += new System.EventHandler(this.btnCancelar_MouseLeave);
            this.btnCancelar.MouseHover += new System.EventHandler(this.btnCancelar_MouseHover);
            // 
            // btnRemProduto
            // 
            this.btnRemProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRemProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnRemProduto.Image")));
            this.btnRemProduto.Location = new System.Drawing.Point(523, 177);
            this.btnRemProduto.Name = "btnRemProduto";
            this.btnRemProduto.Size = new System.Drawing.Size(21, 21);
            this.btnRemProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRemProduto.TabIndex = 55;
            this.btnRemProduto.TabStop = false;
            this.btnRemProduto.Click += new System.EventHandler(this.btnRemProduto_Click);
            // 
            // gunaGradientPanel2
            // 
            this.gunaGradientPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gunaGradientPanel2.BackgroundImage")));
            this.gunaGradientPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gunaGradientPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gunaGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.gunaGradientPanel2.GradientColor2 = System.Drawing.Color.Transparent;
            this.gunaGradientPanel2.GradientColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.gunaGradientPanel2.GradientColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(162)))), ((int)(((byte)(0)))));
            this.gunaGradientPanel2.Location = new System.Drawing.Point(0, 0);
            this.gunaGradientPanel2.Name = "gunaGradientPanel2";
            this.gunaGradientPanel2.Size = new System.Drawing.Size(800, 2);
            this.gunaGradientPanel2.TabIndex = 41;
            this.gunaGradientPanel2.Text = "gunaGradientPanel2";
            // 
            // btnAddProduto
            // 
            this.btnAddProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAddProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProduto.Image")));
            this.btnAddProduto.Location = new System.Drawing.Point(496, 177);
            this.btnAddProduto.Name = "btnAddProduto";
            this.btnAddProduto.Size = new System.Drawing.Size(21, 21);
            this.btnAddProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAddProduto.TabIndex = 54;
            this.btnAddProduto.TabStop = false;
            this.btnAddProduto.Click += new System.EventHandler(this.btnAddProduto_Click);
            // 
            // pnMotivo
            // 
            this.pnMotivo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnMotivo.BackColor = System.Drawing.Color.White;
            this.pnMotivo.Controls.Add(this.panel14);
            this.pnMotivo.Controls.Add(this.panel13);
            this.pnMotivo.Controls.Add(this.panel12);
            this.pnMotivo.Controls.Add(this.panel7);
            this.pnMotivo.Controls.Add(this.btnConfirmarMotivo);
            this.pnMotivo.Controls.Add(this.btnCancelarMotivo);
            this.pnMotivo.Controls.Add(this.txtMotivoAnulacao);
            this.pnMotivo.Controls.Add(this.picExitMotivo);
            this.pnMotivo.Controls.Add(this.panel11);
            this.pnMotivo.Controls.Add(this.panel15);
            this.pnMotivo.Controls.Add(this.label42);
            this.pnMotivo.Location = new System.Drawing.Point(162, 211);
            this.pnMotivo.Name = "pnMotivo";
            this.pnMotivo.Size = new System.Drawing.Size(476, 134);
            this.pnMotivo.TabIndex = 62;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel14.Location = new System.Drawing.Point(0, 1);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1, 132);
            this.panel14.TabIndex = 50;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(475, 1);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1, 132);
            this.panel13.TabIndex = 49;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(0, 133);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(476, 1);
            this.panel12.TabIndex = 48;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(476, 1);
            this.panel7.TabIndex = 47;
            // 
            // btnConfirmarMotivo
            // 
            this.btnConfirmarMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmarMotivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.btnConfirmarMotivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirmarMotivo.FlatAppearance.BorderSize = 0;
            this.btnConfirmarMotivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirmarMotivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmarMotivo.ForeColor = System.Drawing.Color.White;
            this.btnConfirmarMotivo.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmarMotivo.Image")));
            this.btnConfirmarMotivo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfirmarMotivo.Location = new System.Drawing.Point(19, 101);
            this.btnConfirmarMotivo.Name = "btnConfirmarMotivo";
            this.btnConfirmarMotivo.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnConfirmarMotivo.Size = new System.Drawing.Size(119, 33);
            this.btnConfirmarMotivo.TabIndex = 46;
            this.btnConfirmarMotivo.Text = "CONFIRMAR";
            this.btnConfirmarMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfirmarMotivo.UseVisualStyleBackColor = false;
            this.btnConfirmarMotivo.Click += new System.EventHandler(this.btnConfirmarMotivo_Click);
            // 
            // btnCancelarMotivo
            // 
            this.btnCancelarMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarMotivo.BackColor = System.Drawing.Color.DarkRed;
            this.btnCancelarMotivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelarMotivo.FlatAppearance.BorderSize = 0;
            this.btnCancelarMotivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelarMotivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelarMotivo.ForeColor = System.Drawing.Color.White;
            this.btnCancelarMotivo.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelarMotivo.Image")));
            this.btnCancelarMotivo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelarMotivo.Location = new System.Drawing.Point(144, 101);
            this.btnCancelarMotivo.Name = "btnCancelarMotivo";
            this.btnCancelarMotivo.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnCancelarMotivo.Size = new System.Drawing.Size(111, 33);
            this.btnCancelarMotivo.TabIndex = 45;
            this.btnCancelarMotivo.Text = "CANCELAR";
            this.btnCancelarMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarMotivo.UseVisualStyleBackColor = false;
            this.btnCancelarMotivo.Click += new System.EventHandler(this.btnCancelarMotivo_Click);
            // 
            // txtMotivoAnulacao
            // 
            this.txtMotivoAnulacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoAnulacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtMotivoAnulacao.Location = new System.Drawing.Point(19, 42);
            this.txtMotivoAnulacao.Multiline = true;
            this.txtMotivoAnulacao.Name = "txtMotivoAnulacao";
            this.txtMotivoAnulacao.Size = new System.Drawing.Size(428, 43);
            this.txtMotivoAnulacao.TabIndex = 44;
            // 
            // picExitMotivo
            // 
            this.picExitMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picExitMotivo.BackColor = System.Drawing.Color.Transparent;
            this.picExitMotivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExitMotivo.Image = ((System.Drawing.Image)(resources.GetObject("picExitMotivo.Image")));
            this.picExitMotivo.Location = new System.Drawing.Point(450, 1);
            this.picExitMotivo.Name = "picExitMotivo";
            this.picExitMotivo.Size = new System.Drawing.Size(25, 25);
            this.picExitMotivo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picExitMotivo.TabIndex = 20;
            this.picExitMotivo.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.panel11.Location = new System.Drawing.Point(19, 91);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(428, 2);
            this.panel11.TabIndex = 3;
            // 
            // panel15
            // 
            this.panel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.panel15.Location = new System.Drawing.Point(19, 34);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(428, 2);
            this.panel15.TabIndex = 2;
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(112)))), ((int)(((byte)(91)))));
            this.label42.Location = new System.Drawing.Point(132, 6);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(212, 22);
            this.label42.TabIndex = 1;
            this.label42.Text = "MOTIVO DE EMISSÃO";
            // 
            // frNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 509);
            this.Controls.Add(this.pnMotivo);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnDuplicar);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.btnAnular);
            this.Controls.Add(this.btnGravar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.pnItemSelect);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnRemProduto);
            this.Controls.Add(this.gunaGradientPanel2);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.pnBarra);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cmbSerie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmbDocumento);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAddProduto);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbRef);
            this.Controls.Add(this.lblEntidade);
            this.Controls.Add(this.lblEstadoVenda);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.dtCarrinho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frNota";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nota";
            this.Load += new System.EventHandler(this.frNota_Load);
            this.pnItemSelect.ResumeLayout(false);
            this.pnItemSelect.PerformLayout();
            this.pnBarra.ResumeLayout(false);
            this.pnBarra.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nIdentificador)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbRef.ResumeLayout(false);
            this.gbRef.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nDocumento)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nDescontoGlobal)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCarrinho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddProduto)).EndInit();
            this.pnMotivo.ResumeLayout(false);
            this.pnMotivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picExitMotivo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnDuplicar;
        private System.Windows.Forms.Button btnEnviar;
        private System.Windows.Forms.Button btnAnular;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.PictureBox btnRemProduto;
        private Guna.UI.WinForms.GunaGradientPanel gunaGradientPanel2;
        private System.Windows.Forms.Label lblTextItemSelect;
        private System.Windows.Forms.Panel pnItemSelect;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtCodigoBarra;
        private System.Windows.Forms.Button btnSearchProduto;
        private System.Windows.Forms.Panel pnBarra;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbArmazem;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DateTimePicker dtVencimento;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.DateTimePicker dtStock;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbModalidade;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbPagamento;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblNomeVendedor;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtVendedor;
        private System.Windows.Forms.Button btnSearchVendedor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSearchCliente;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblEntidade;
        private System.Windows.Forms.ComboBox cmbSerie;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nIdentificador;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbDocumento;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox btnAddProduto;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtSaldo;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.TextBox txtMunicipio;
        private System.Windows.Forms.TextBox txtProvincia;
        private System.Windows.Forms.TextBox txtNIF;
        private System.Windows.Forms.ComboBox cmbNIF;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox gbRef;
        private System.Windows.Forms.LinkLabel linkReferencia;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox refSerie;
        private System.Windows.Forms.ComboBox refDoc;
        private System.Windows.Forms.ComboBox refTipo;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TextBox txtMotivoEmissao;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.NumericUpDown nDocumento;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblBruto;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblDesconto;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblLiquido;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblImposto;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblRetencao;
        private System.Windows.Forms.NumericUpDown nDescontoGlobal;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DateTimePicker dData;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox dMunicipio;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox dProvincia;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox dEndereco;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DateTimePicker cData;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox cMunicipio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox cProvincia;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox cEndereco;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox cMatricula;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblTroco;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblTotalPagar;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label lblEstadoVenda;
        private System.Windows.Forms.DataGridView dtCarrinho;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColImposto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Panel pnMotivo;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnConfirmarMotivo;
        private System.Windows.Forms.Button btnCancelarMotivo;
        private System.Windows.Forms.TextBox txtMotivoAnulacao;
        private System.Windows.Forms.PictureBox picExitMotivo;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label42;
    }
}
