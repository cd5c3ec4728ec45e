namespace SyviVia.frPreencimento
{
    partial class frStock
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frStock));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.lblTextItemSelect = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCodigoBarra = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnSearchProduto = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblTotalPagar = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbArmazemDestino = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbArmazem = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblNomeVendedor = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtVendedor = new System.Windows.Forms.TextBox();
            this.btnSearchVendedor = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbSerie = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nIdentificador = new System.Windows.Forms.NumericUpDown();
            this.btnSearchDocumento = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbDocumento = new System.Windows.Forms.ComboBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnItemSelect = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnRemProduto = new System.Windows.Forms.PictureBox();
            this.btnAddProduto = new System.Windows.Forms.PictureBox();
            this.gunaGradientPanel2 = new Guna.UI.WinForms.GunaGradientPanel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnDuplicar = new System.Windows.Forms.Button();
            this.btnAnular = new System.Windows.Forms.Button();
            this.btnGravar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.dtCarrinho = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColImposto = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblEstadoVenda = new System.Windows.Forms.Label();
            this.pnMotivo = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnConfirmarMotivo = new System.Windows.Forms.Button();
            this.btnCancelarMotivo = new System.Windows.Forms.Button();
            this.txtMotivoEmissao = new System.Windows.Forms.TextBox();
            this.picExitMotivo = new System.Windows.Forms.PictureBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nIdentificador)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnItemSelect.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCarrinho)).BeginInit();
            this.pnMotivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picExitMotivo)).BeginInit();
            this.SuspendLayout();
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
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(205, 369);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(377, 139);
            this.tabControl1.TabIndex = 52;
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
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 86);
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
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Window;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.txtCodigoBarra);
            this.panel7.Controls.Add(this.btnSearchProduto);
            this.panel7.Location = new System.Drawing.Point(123, 82);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(5, 1, 2, 1);
            this.panel7.Size = new System.Drawing.Size(359, 21);
            this.panel7.TabIndex = 48;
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
            this.panel4.Location = new System.Drawing.Point(775, 298);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(25, 3);
            this.panel4.TabIndex = 40;
            // 
            // lblTotalPagar
            // 
            this.lblTotalPagar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTotalPagar.AutoSize = true;
            this.lblTotalPagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPagar.Location = new System.Drawing.Point(2, 60);
            this.lblTotalPagar.MinimumSize = new System.Drawing.Size(206, 31);
            this.lblTotalPagar.Name = "lblTotalPagar";
            this.lblTotalPagar.Size = new System.Drawing.Size(206, 31);
            this.lblTotalPagar.TabIndex = 16;
            this.lblTotalPagar.Text = "0,00 Kz";
            this.lblTotalPagar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbArmazemDestino);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbArmazem);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.lblNomeVendedor);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(4, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(792, 45);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            // 
            // cmbArmazemDestino
            // 
            this.cmbArmazemDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbArmazemDestino.Enabled = false;
            this.cmbArmazemDestino.FormattingEnabled = true;
            this.cmbArmazemDestino.Location = new System.Drawing.Point(621, 15);
            this.cmbArmazemDestino.Name = "cmbArmazemDestino";
            this.cmbArmazemDestino.Size = new System.Drawing.Size(163, 21);
            this.cmbArmazemDestino.TabIndex = 40;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(527, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 39;
            this.label3.Text = "Armz. de destino:";
            // 
            // cmbArmazem
            // 
            this.cmbArmazem.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbArmazem.FormattingEnabled = true;
            this.cmbArmazem.Location = new System.Drawing.Point(355, 15);
            this.cmbArmazem.Name = "cmbArmazem";
            this.cmbArmazem.Size = new System.Drawing.Size(163, 21);
            this.cmbArmazem.TabIndex = 38;
            this.cmbArmazem.SelectedIndexChanged += new System.EventHandler(this.cmbArmazem_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(296, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 37;
            this.label12.Text = "Armazém:";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // lblNomeVendedor
            // 
            this.lblNomeVendedor.AutoSize = true;
            this.lblNomeVendedor.Location = new System.Drawing.Point(182, 19);
            this.lblNomeVendedor.Name = "lblNomeVendedor";
            this.lblNomeVendedor.Size = new System.Drawing.Size(100, 13);
            this.lblNomeVendedor.TabIndex = 22;
            this.lblNomeVendedor.Text = "Rui Mendes Costa";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Window;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.txtVendedor);
            this.panel5.Controls.Add(this.btnSearchVendedor);
            this.panel5.Location = new System.Drawing.Point(119, 15);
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
            this.label5.Location = new System.Drawing.Point(4, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Vendedor:";
            // 
            // cmbSerie
            // 
            this.cmbSerie.FormattingEnabled = true;
            this.cmbSerie.Location = new System.Drawing.Point(233, 7);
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
            // btnSearchDocumento
            // 
            this.btnSearchDocumento.BackColor = System.Drawing.Color.White;
            this.btnSearchDocumento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchDocumento.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearchDocumento.FlatAppearance.BorderSize = 0;
            this.btnSearchDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchDocumento.Image = global::SyviVia.Properties.Resources.search__16;
            this.btnSearchDocumento.Location = new System.Drawing.Point(73, 0);
            this.btnSearchDocumento.Name = "btnSearchDocumento";
            this.btnSearchDocumento.Size = new System.Drawing.Size(21, 21);
            this.btnSearchDocumento.TabIndex = 18;
            this.btnSearchDocumento.Text = " ";
            this.btnSearchDocumento.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nIdentificador);
            this.panel1.Controls.Add(this.btnSearchDocumento);
            this.panel1.Location = new System.Drawing.Point(347, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(94, 21);
            this.panel1.TabIndex = 34;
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
            // pnItemSelect
            // 
            this.pnItemSelect.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnItemSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(112)))), ((int)(((byte)(91)))));
            this.pnItemSelect.Controls.Add(this.lblTextItemSelect);
            this.pnItemSelect.Location = new System.Drawing.Point(653, 239);
            this.pnItemSelect.MaximumSize = new System.Drawing.Size(123, 30);
            this.pnItemSelect.MinimumSize = new System.Drawing.Size(123, 30);
            this.pnItemSelect.Name = "pnItemSelect";
            this.pnItemSelect.Size = new System.Drawing.Size(123, 30);
            this.pnItemSelect.TabIndex = 56;
            this.pnItemSelect.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.lblTotalPagar);
            this.groupBox4.Location = new System.Drawing.Point(586, 363);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(210, 145);
            this.groupBox4.TabIndex = 51;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Total à pagar";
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
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.txtObservacao);
            this.groupBox3.Location = new System.Drawing.Point(4, 363);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(195, 145);
            this.groupBox3.TabIndex = 50;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Observações";
            // 
            // btnRemProduto
            // 
            this.btnRemProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRemProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnRemProduto.Image")));
            this.btnRemProduto.Location = new System.Drawing.Point(523, 82);
            this.btnRemProduto.Name = "btnRemProduto";
            this.btnRemProduto.Size = new System.Drawing.Size(21, 21);
            this.btnRemProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRemProduto.TabIndex = 55;
            this.btnRemProduto.TabStop = false;
            this.btnRemProduto.Click += new System.EventHandler(this.btnRemProduto_Click);
            // 
            // btnAddProduto
            // 
            this.btnAddProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAddProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProduto.Image")));
            this.btnAddProduto.Location = new System.Drawing.Point(496, 82);
            this.btnAddProduto.Name = "btnAddProduto";
            this.btnAddProduto.Size = new System.Drawing.Size(21, 21);
            this.btnAddProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAddProduto.TabIndex = 54;
            this.btnAddProduto.TabStop = false;
            this.btnAddProduto.Click += new System.EventHandler(this.btnAddProduto_Click);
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
            this.btnPrint.Location = new System.Drawing.Point(775, 301);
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
            this.btnDuplicar.Location = new System.Drawing.Point(775, 268);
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
            this.btnAnular.Location = new System.Drawing.Point(775, 238);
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
            this.btnGravar.Location = new System.Drawing.Point(775, 208);
            this.btnGravar.MaximumSize = new System.Drawing.Size(25, 30);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(25, 30);
            this.btnGravar.TabIndex = 35;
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
            this.btnCancelar.Location = new System.Drawing.Point(775, 178);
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
            this.Column7});
            this.dtCarrinho.Location = new System.Drawing.Point(5, 109);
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
            this.dtCarrinho.Size = new System.Drawing.Size(791, 248);
            this.dtCarrinho.TabIndex = 57;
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
            // lblEstadoVenda
            // 
            this.lblEstadoVenda.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblEstadoVenda.AutoSize = true;
            this.lblEstadoVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstadoVenda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEstadoVenda.Location = new System.Drawing.Point(148, 292);
            this.lblEstadoVenda.MinimumSize = new System.Drawing.Size(450, 0);
            this.lblEstadoVenda.Name = "lblEstadoVenda";
            this.lblEstadoVenda.Size = new System.Drawing.Size(504, 46);
            this.lblEstadoVenda.TabIndex = 58;
            this.lblEstadoVenda.Text = "DOCUMENTO ANULADO";
            this.lblEstadoVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnMotivo
            // 
            this.pnMotivo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnMotivo.BackColor = System.Drawing.Color.White;
            this.pnMotivo.Controls.Add(this.panel14);
            this.pnMotivo.Controls.Add(this.panel13);
            this.pnMotivo.Controls.Add(this.panel12);
            this.pnMotivo.Controls.Add(this.panel9);
            this.pnMotivo.Controls.Add(this.btnConfirmarMotivo);
            this.pnMotivo.Controls.Add(this.btnCancelarMotivo);
            this.pnMotivo.Controls.Add(this.txtMotivoEmissao);
            this.pnMotivo.Controls.Add(this.picExitMotivo);
            this.pnMotivo.Controls.Add(this.panel10);
            this.pnMotivo.Controls.Add(this.panel11);
            this.pnMotivo.Controls.Add(this.label42);
            this.pnMotivo.Location = new System.Drawing.Point(164, 187);
            this.pnMotivo.Name = "pnMotivo";
            this.pnMotivo.Size = new System.Drawing.Size(476, 134);
            this.pnMotivo.TabIndex = 59;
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
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(476, 1);
            this.panel9.TabIndex = 47;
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
            // txtMotivoEmissao
            // 
            this.txtMotivoEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoEmissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtMotivoEmissao.Location = new System.Drawing.Point(19, 42);
            this.txtMotivoEmissao.Multiline = true;
            this.txtMotivoEmissao.Name = "txtMotivoEmissao";
            this.txtMotivoEmissao.Size = new System.Drawing.Size(428, 43);
            this.txtMotivoEmissao.TabIndex = 44;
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
            this.picExitMotivo.Click += new System.EventHandler(this.picExitMotivo_Click);
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.panel10.Location = new System.Drawing.Point(19, 91);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(428, 2);
            this.panel10.TabIndex = 3;
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(51)))));
            this.panel11.Location = new System.Drawing.Point(19, 34);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(428, 2);
            this.panel11.TabIndex = 2;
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
            // frStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 509);
            this.Controls.Add(this.pnMotivo);
            this.Controls.Add(this.lblEstadoVenda);
            this.Controls.Add(this.pnItemSelect);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnRemProduto);
            this.Controls.Add(this.btnAddProduto);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.gunaGradientPanel2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnDuplicar);
            this.Controls.Add(this.btnAnular);
            this.Controls.Add(this.btnGravar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.cmbSerie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmbDocumento);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dtCarrinho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock";
            this.Load += new System.EventHandler(this.frStock_Load);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nIdentificador)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnItemSelect.ResumeLayout(false);
            this.pnItemSelect.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCarrinho)).EndInit();
            this.pnMotivo.ResumeLayout(false);
            this.pnMotivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picExitMotivo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label lblTextItemSelect;
        private System.Windows.Forms.PictureBox btnRemProduto;
        private System.Windows.Forms.PictureBox btnAddProduto;
        private System.Windows.Forms.Label label18;
        private Guna.UI.WinForms.GunaGradientPanel gunaGradientPanel2;
        private System.Windows.Forms.TextBox txtCodigoBarra;
        private System.Windows.Forms.Button btnSearchProduto;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnDuplicar;
        private System.Windows.Forms.Button btnAnular;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label lblTotalPagar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblNomeVendedor;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtVendedor;
        private System.Windows.Forms.Button btnSearchVendedor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbSerie;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nIdentificador;
        private System.Windows.Forms.Button btnSearchDocumento;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbDocumento;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnItemSelect;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbArmazem;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbArmazemDestino;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dtCarrinho;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColImposto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.Label lblEstadoVenda;
        private System.Windows.Forms.Panel pnMotivo;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnConfirmarMotivo;
        private System.Windows.Forms.Button btnCancelarMotivo;
        private System.Windows.Forms.TextBox txtMotivoEmissao;
        private System.Windows.Forms.PictureBox picExitMotivo;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label42;
    }
}
