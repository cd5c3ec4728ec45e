/*
 * Edits one article of the current company. The caller sets the static idSeleted (0 for a new
 * article) and opens the form; the constructor clears the fields and fills the lookup combos,
 * then, for an existing id, loads the row and switches to update mode. Saving validates the
 * fields, derives the tax-inclusive prices from the chosen tax, and either inserts the article
 * with a zeroed stock row or updates it. Cancel drops back to an empty new article.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SyviVia.frSQL;

namespace SyviVia.frPreencimento
{
    /// <summary>
    /// Novo artigo (idSeleted 0) ou alteração do artigo idSeleted. Um artigo novo recebe também a
    /// sua linha de _stock, que frStock e frNota lêem.
    /// </summary>
    public class frArtigoDados : Form
    {
        /// <summary>
        /// Static, so it keeps its value between openings; the caller must set it before
        /// construction, and Cancel resets it to 0.
        /// </summary>
        public static int idSeleted;

        private SQLcomando SQL = new SQLcomando();
        /// <summary>
        /// "G" inserts on save; "A" updates the row idSeleted.
        /// </summary>
        private string opExecute = "G";

        private GroupBox groupBox1 = new GroupBox();
        private GroupBox groupBox2 = new GroupBox();
        private TextBox txtReferencia = new TextBox();
        private TextBox txtDescricao = new TextBox();
        private TextBox txtNome = new TextBox();
        private TextBox txtBarra = new TextBox();
        private ComboBox cmbTipo = new ComboBox();
        private ComboBox cmbCategoria = new ComboBox();
        private ComboBox cmbTaxa = new ComboBox();
        private ComboBox cmbUnidade = new ComboBox();
        private ComboBox cmbArmazem = new ComboBox();
        private CheckBox chkGestao = new CheckBox();
        private CheckBox chkRetencao = new CheckBox();
        private DateTimePicker dtValidade = new DateTimePicker();
        private NumericUpDown nCusto = new NumericUpDown();
        private NumericUpDown nVenda1 = new NumericUpDown();
        private NumericUpDown nVenda2 = new NumericUpDown();
        private NumericUpDown nVenda3 = new NumericUpDown();
        private Button btnGravar = new Button();
        private Button btnCancelar = new Button();

        public frArtigoDados()
        {
            InitializeComponent();
            // limparForm must run before carregaDados, because it gives the combos their data
            // sources and SelectedValue can only pick from items already bound.
            limparForm();
            if (idSeleted != 0)
            {
                this.Text = "Alterar - Artigo";
                opExecute = "A";
                carregaDados();
            }
        }

        private void cCombo(ComboBox combo, string sql, string display, string valor)
        {
            // Every lookup receives @idempresa; the _taxa query does not use it, so all tax rates
            // are offered whatever the company.
            combo.DataSource = SQL.Tabelas(sql, new MySqlParameter("@idempresa", SQLcomando.idEmpresa));
            combo.DisplayMember = display;
            // The value of each combo is its id column and the text is the description column.
            combo.ValueMember = valor;
        }

        private void limparForm()
        {
            this.txtReferencia.Clear();
            this.txtDescricao.Clear();
            this.txtNome.Clear();
            this.txtBarra.Clear();
            this.nCusto.Value = this.nVenda1.Value = this.nVenda2.Value = this.nVenda3.Value = 0;
            // A new article defaults to a validity of one year from today, with stock management
            // on and withholding off.
            this.dtValidade.Value = DateTime.Now.Date.AddYears(1);
            this.chkGestao.Checked = true;
            this.chkRetencao.Checked = false;
            // Index 0 is "P - Produto".
            this.cmbTipo.SelectedIndex = 0;
            cCombo(this.cmbCategoria, "SELECT * FROM _categoria WHERE idempresa = @idempresa AND idstatus = '1'", "descricao", "idcategoria");
            cCombo(this.cmbTaxa, "SELECT * FROM _taxa", "descricao_detalhada", "idtaxa");
            cCombo(this.cmbUnidade, "SELECT * FROM _unidade WHERE idempresa = @idempresa", "descricao", "idunidade");
            cCombo(this.cmbArmazem, "SELECT * FROM _armazem WHERE idempresa = @idempresa AND idstatus = '1'", "descricao", "idarmazem");
            this.Text = "Novo - Artigo";
            // Resetting the mode here is what turns Cancel into "start a new article", even after
            // an existing one was loaded.
            opExecute = "G";
        }

        private void carregaDados()
        {
            // The query is limited to the logged-in company, so an id from another company loads
            // nothing and the fields keep their cleared values.
            DataTable data = SQL.Tabelas("SELECT * FROM _artigo WHERE idartigo = @id AND idempresa = @idempresa",
                new MySqlParameter("@id", idSeleted), new MySqlParameter("@idempresa", SQLcomando.idEmpresa));
            foreach (DataRow item in data.Rows)
            {
                this.txtReferencia.Text = item["referencia"].ToString();
                this.txtDescricao.Text = item["descricao"].ToString();
                this.txtNome.Text = item["c_descricao"].ToString();
                this.txtBarra.Text = item["barra"].ToString();
                // Code "S" selects "S - Serviço"; any other code shows as a product.
                this.cmbTipo.SelectedIndex = item["codigo"].ToString() == "S" ? 1 : 0;
                // Both flags count as set only when they are stored as "1".
                this.chkGestao.Checked = item["gestao"].ToString() == "1";
                this.chkRetencao.Checked = item["retencao"].ToString() == "1";
                this.dtValidade.Value = Convert.ToDateTime(item["validade"]);
                // NumericUpDown throws for values outside 0 to 999999999, so a stored price
                // outside that range stops the load here.
                this.nCusto.Value = Convert.ToDecimal(item["p_custo_s"]);
                this.nVenda1.Value = Convert.ToDecimal(item["p_venda1_s"]);
                this.nVenda2.Value = Convert.ToDecimal(item["p_venda2_s"]);
                this.nVenda3.Value = Convert.ToDecimal(item["p_venda3_s"]);
                this.cmbCategoria.SelectedValue = item["idcategoria"];
                this.cmbTaxa.SelectedValue = item["idtaxa"];
                this.cmbUnidade.SelectedValue = item["idunidade"];
                this.cmbArmazem.SelectedValue = item["idarmazem"];
            }
        }

        public bool verifica()
        {
            // Checks run in order and stop at the first failure, focusing that field when it has
            // one.
            if (this.txtReferencia.Text.Equals(""))
            {
                MessageBox.Show("A referência é um item importante...");
                this.txtReferencia.Focus();
                return false;
            }
            else if (this.txtDescricao.Text.Equals(""))
            {
                MessageBox.Show("A descrição é um item importante...");
                this.txtDescricao.Focus();
                return false;
            }
            else if (this.cmbCategoria.Text.Equals("") || this.cmbUnidade.Text.Equals("") || this.cmbArmazem.Text.Equals("") || this.cmbTaxa.Text.Equals(""))
            {
                // A bound DropDownList shows its first row, so a combo's text is empty only when
                // its lookup returned no rows.
                MessageBox.Show("A categoria, a taxa, a unidade e o armazém são itens importantes...");
                return false;
            }
            return true;
        }

        /// <summary>Os preços com imposto são os preços sem imposto mais a taxa do artigo.</summary>
        private MySqlParameter[] valores()
        {
            // SelectedItem is the DataRowView of the chosen _taxa row, so percentagem comes from
            // that rate; a rate of 14 gives a factor of 1.14.
            decimal taxa = 1 + Convert.ToDecimal(((DataRowView)this.cmbTaxa.SelectedItem)["percentagem"]) / 100;
            // Each tax-inclusive price is the plain price times the factor, rounded to two places
            // by decimal Math.Round, which rounds a half to even: 100.00 at 14 % gives 114.00, and
            // 12.50 at 5 % gives 13.125, stored as 13.12. The short name falls back to the
            // description, codigo is the first letter of the type ("P" or "S"), and @id carries
            // idSeleted for the update.
            return new MySqlParameter[]
            {
                new MySqlParameter("@referencia", this.txtReferencia.Text),
                new MySqlParameter("@descricao", this.txtDescricao.Text),
                new MySqlParameter("@c_descricao", this.txtNome.Text == "" ? this.txtDescricao.Text : this.txtNome.Text),
                new MySqlParameter("@codigo", this.cmbTipo.Text.Substring(0, 1)),
                new MySqlParameter("@barra", this.txtBarra.Text),
                new MySqlParameter("@validade", this.dtValidade.Value.Date),
                new MySqlParameter("@p_custo_s", this.nCusto.Value),
                new MySqlParameter("@p_venda1_s", this.nVenda1.Value),
                new MySqlParameter("@p_venda2_s", this.nVenda2.Value),
                new MySqlParameter("@p_venda3_s", this.nVenda3.Value),
                new MySqlParameter("@p_custo_c", Math.Round(this.nCusto.Value * taxa, 2)),
                new MySqlParameter("@p_venda1_c", Math.Round(this.nVenda1.Value * taxa, 2)),
                new MySqlParameter("@p_venda2_c", Math.Round(this.nVenda2.Value * taxa, 2)),
                new MySqlParameter("@p_venda3_c", Math.Round(this.nVenda3.Value * taxa, 2)),
                new MySqlParameter("@retencao", this.chkRetencao.Checked ? 1 : 0),
                new MySqlParameter("@gestao", this.chkGestao.Checked ? "1" : "0"),
                new MySqlParameter("@idcategoria", this.cmbCategoria.SelectedValue),
                new MySqlParameter("@idtaxa", this.cmbTaxa.SelectedValue),
                new MySqlParameter("@idunidade", this.cmbUnidade.SelectedValue),
                new MySqlParameter("@idarmazem", this.cmbArmazem.SelectedValue),
                new MySqlParameter("@idempresa", SQLcomando.idEmpresa),
                new MySqlParameter("@id", idSeleted)
            };
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The cursor is restored at the end whatever happens, including after a failed
            // validation.
            this.Cursor = Cursors.WaitCursor;
            if (verifica())
            {
                if (opExecute.Equals("G"))
                {
                    // Both statements go as one command. LAST_INSERT_ID() yields the idartigo just
                    // generated, which links the new _stock row (quantity, sold and loss all 0) to
                    // it. The article starts active, with stock 0 and an empty picbarra.
                    SQL.Instrucao("INSERT INTO _artigo(referencia, descricao, c_descricao, codigo, idstatus, barra, validade, p_custo_s, p_venda1_s, p_venda2_s, p_venda3_s, " +
                        "p_custo_c, p_venda1_c, p_venda2_c, p_venda3_c, retencao, stock, gestao, picbarra, idcategoria, idtaxa, idunidade, idarmazem, idempresa) " +
                        "VALUES(@referencia, @descricao, @c_descricao, @codigo, '1', @barra, @validade, @p_custo_s, @p_venda1_s, @p_venda2_s, @p_venda3_s, " +
                        "@p_custo_c, @p_venda1_c, @p_venda2_c, @p_venda3_c, @retencao, '0', @gestao, '', @idcategoria, @idtaxa, @idunidade, @idarmazem, @idempresa);" +
                        "INSERT INTO _stock(quant, vendido, perda, idartigo, idempresa) VALUES('0', '0', '0', LAST_INSERT_ID(), @idempresa)", valores());
                    // SQLcomando.op tells whether the statement succeeded; when it did not, the
                    // form stays open with its data.
                    if (SQLcomando.op)
                    {
                        MessageBox.Show("Operação realizado com sucesso...", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }
                else
                {
                    // The update matches only on idartigo and leaves idstatus, stock, picbarra,
                    // idempresa and the _stock row unchanged.
                    SQL.Instrucao("UPDATE _artigo SET referencia = @referencia, descricao = @descricao, c_descricao = @c_descricao, codigo = @codigo, barra = @barra, " +
                        "validade = @validade, p_custo_s = @p_custo_s, p_venda1_s = @p_venda1_s, p_venda2_s = @p_venda2_s, p_venda3_s = @p_venda3_s, p_custo_c = @p_custo_c, " +
                        "p_venda1_c = @p_venda1_c, p_venda2_c = @p_venda2_c, p_venda3_c = @p_venda3_c, retencao = @retencao, gestao = @gestao, idcategoria = @idcategoria, " +
                        "idtaxa = @idtaxa, idunidade = @idunidade, idarmazem = @idarmazem WHERE idartigo = @id", valores());
                    if (SQLcomando.op)
                    {
                        MessageBox.Show("Actualização realizado com sucesso...", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Clearing the static id makes the next opening of the form start as a new article
            // too.
            idSeleted = 0;
            limparForm();
            this.Cursor = Cursors.Default;
        }

        private void campo(string texto, Control controlo, int x, int y, int largura)
        {
            // The label sits at x and 3 pixels lower, to line up with the control's text; the
            // control starts 105 pixels to the right and is 21 pixels high.
            this.groupBox1.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 3), Text = texto });
            controlo.Location = new Point(x + 105, y);
            controlo.Size = new Size(largura, 21);
            this.groupBox1.Controls.Add(controlo);
        }

        /// <summary>
        /// Lays the fields out in two columns at x 8 and 330, with rows 30 pixels apart. Prices
        /// take two decimals up to 999999999, and the description and short name are forced to
        /// upper case.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Size = new Size(660, 300);
            campo("Referência:", this.txtReferencia, 8, 20, 200);
            campo("Tipo:", this.cmbTipo, 330, 20, 200);
            campo("Descrição:", this.txtDescricao, 8, 50, 525);
            campo("Nome curto:", this.txtNome, 8, 80, 200);
            campo("Cód. barra:", this.txtBarra, 330, 80, 200);
            campo("Categoria:", this.cmbCategoria, 8, 110, 200);
            campo("Taxa:", this.cmbTaxa, 330, 110, 200);
            campo("Unidade:", this.cmbUnidade, 8, 140, 200);
            campo("Armazém:", this.cmbArmazem, 330, 140, 200);
            campo("P. custo s/imp.:", this.nCusto, 8, 170, 200);
            campo("Validade:", this.dtValidade, 330, 170, 200);
            campo("P. venda 1 s/imp.:", this.nVenda1, 8, 200, 200);
            campo("P. venda 2 s/imp.:", this.nVenda2, 330, 200, 200);
            campo("P. venda 3 s/imp.:", this.nVenda3, 8, 230, 200);
            campo("", this.chkGestao, 330, 230, 200);
            campo("", this.chkRetencao, 8, 260, 200);
            this.chkGestao.Text = "Gestão de stock";
            this.chkRetencao.Text = "Retenção na fonte";
            this.cmbTipo.DropDownStyle = this.cmbCategoria.DropDownStyle = this.cmbTaxa.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUnidade.DropDownStyle = this.cmbArmazem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipo.Items.AddRange(new object[] { "P - Produto", "S - Serviço" });
            this.txtDescricao.CharacterCasing = this.txtNome.CharacterCasing = CharacterCasing.Upper;
            this.dtValidade.Format = DateTimePickerFormat.Short;
            foreach (NumericUpDown preco in new NumericUpDown[] { this.nCusto, this.nVenda1, this.nVenda2, this.nVenda3 })
            {
                preco.DecimalPlaces = 2;
                preco.Maximum = 999999999;
            }
            this.groupBox2.Location = new Point(12, 318);
            this.groupBox2.Size = new Size(660, 60);
            this.groupBox2.Controls.Add(this.btnGravar);
            this.groupBox2.Controls.Add(this.btnCancelar);
            this.btnGravar.SetBounds(480, 18, 80, 30);
            this.btnGravar.BackColor = Color.FromArgb(0, 102, 51);
            this.btnGravar.ForeColor = Color.White;
            this.btnGravar.FlatStyle = FlatStyle.Flat;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);
            this.btnCancelar.SetBounds(570, 18, 80, 30);
            this.btnCancelar.BackColor = Color.DarkRed;
            this.btnCancelar.ForeColor = Color.White;
            this.btnCancelar.FlatStyle = FlatStyle.Flat;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            this.ClientSize = new Size(684, 390);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Novo - Artigo";
        }
    }
}
