/*
 * Edits one client or supplier. The caller sets the static idSeleted (0 for a new one) and
 * varTipo. The layout builds one text box per entry of colunas into campos, and the constructor
 * clears the form, fills the lookups and proposes a reference before loading an existing row.
 * Saving validates name and contributor, then builds the INSERT or UPDATE from the same column
 * names that key the text boxes, so a column added to colunas is read, shown and written without
 * other changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SyviVia.frConsulta;
using SyviVia.frSQL;

namespace SyviVia.frPreencimento
{
    /// <summary>
    /// Novo cliente/fornecedor (idSeleted 0) ou alteração de idSeleted; varTipo ("Cliente" ou
    /// "Fornecedor") dá o idtipo_entidade. O tipo alternativo escolhe-se em frListTipoEntidade.
    /// </summary>
    public class frEntidadeDados : Form
    {
        /// <summary>
        /// Static and kept between openings; it is set before construction and reset to 0 by
        /// Cancel.
        /// </summary>
        public static int idSeleted;
        /// <summary>
        /// Used in the title; on save, "Cliente" gives idtipo_entidade 1 and anything else gives 2.
        /// </summary>
        public static string varTipo = "";

        private SQLcomando SQL = new SQLcomando();
        private string opExecute = "G";

        /// <summary>As colunas de texto de _entidade e os seus rótulos.</summary>
        private static readonly string[,] colunas =
        {
            { "referencia", "Referência:" }, { "nome", "Nome:" }, { "nome_comercial", "Nome comercial:" }, { "nif", "Contribuinte:" },
            { "endereco", "Endereço:" }, { "postal", "Cód. postal:" }, { "pais", "País:" }, { "provincia", "Província:" },
            { "municipio", "Município:" }, { "nome_contacto", "Contacto:" }, { "telefone_1", "Telefone geral:" }, { "telefone_2", "Telefone 2:" },
            { "email_geral", "E-mail geral:" }, { "email_contacto", "E-mail contacto:" }, { "web", "Web site:" }
        };
        /// <summary>
        /// Filled in InitializeComponent, which the constructor runs before anything reads it.
        /// </summary>
        private Dictionary<string, TextBox> campos = new Dictionary<string, TextBox>();

        private GroupBox groupBox1 = new GroupBox();
        private GroupBox groupBox2 = new GroupBox();
        private TextBox txtTipoAlterna = new TextBox();
        private Button btnTipoAlterna = new Button();
        private ComboBox cmbPagamento = new ComboBox();
        private ComboBox cmbModalidade = new ComboBox();
        private ComboBox cmbNIF = new ComboBox();
        private NumericUpDown nAviso = new NumericUpDown();
        private CheckBox chkAutoFactura = new CheckBox();
        private Button btnGravar = new Button();
        private Button btnCancelar = new Button();

        public frEntidadeDados()
        {
            InitializeComponent();
            limparForm();
            if (idSeleted != 0)
            {
                this.Text = "Alterar - " + varTipo;
                opExecute = "A";
                carregaDados();
            }
        }

        private void cCombo(ComboBox combo, string tabela, string valor)
        {
            // Each lookup table must have a descricao column; these lookups are not filtered by
            // company.
            combo.DataSource = SQL.Tabelas("SELECT * FROM " + tabela);
            combo.DisplayMember = "descricao";
            combo.ValueMember = valor;
        }

        private void limparForm()
        {
            foreach (TextBox campo in campos.Values)
            {
                campo.Clear();
            }
            this.txtTipoAlterna.Clear();
            this.nAviso.Value = 0;
            this.chkAutoFactura.Checked = false;
            cCombo(this.cmbPagamento, "_pagamento", "idpagamento");
            cCombo(this.cmbModalidade, "_modalidade", "idmodalidade");
            cCombo(this.cmbNIF, "_tipo_nif", "idtipo_nif");
            try
            {
                // The proposed reference is one more than the highest identidade in _entidade, so
                // 41 gives "42"; if the query or the conversion throws, "1" is used.
                campos["referencia"].Text = (Convert.ToInt32(SQL.Dados("SELECT MAX(identidade) FROM _entidade")) + 1).ToString();
            }
            catch (Exception)
            {
                campos["referencia"].Text = "1";
            }
            this.Text = "Novo - " + varTipo;
            opExecute = "G";
        }

        private void carregaDados()
        {
            DataTable data = SQL.Tabelas("SELECT * FROM _entidade WHERE identidade = @id AND idempresa = @idempresa",
                new MySqlParameter("@id", idSeleted), new MySqlParameter("@idempresa", SQLcomando.idEmpresa));
            foreach (DataRow item in data.Rows)
            {
                foreach (KeyValuePair<string, TextBox> campo in campos)
                {
                    // Every key in campos must be a column of _entidade, or the row indexer
                    // throws.
                    campo.Value.Text = item[campo.Key].ToString();
                }
                this.txtTipoAlterna.Text = item["tipo_alterna"].ToString();
                // nAviso accepts 0 to 999999999, so a stored value outside that range throws here.
                this.nAviso.Value = Convert.ToDecimal(item["aviso"]);
                this.chkAutoFactura.Checked = item["auto_factura"].ToString() == "1";
                this.cmbPagamento.SelectedValue = item["idpagamento"];
                this.cmbModalidade.SelectedValue = item["idmodalidade"];
                this.cmbNIF.SelectedValue = item["idtipo_nif"];
            }
        }

        public bool verifica()
        {
            if (campos["nome"].Text.Equals(""))
            {
                MessageBox.Show("O nome é um item importante...");
                campos["nome"].Focus();
                return false;
            }
            else if (campos["nif"].Text.Equals(""))
            {
                MessageBox.Show("O contribuinte é um item importante...");
                campos["nif"].Focus();
                return false;
            }
            return true;
        }

        private void btnTipoAlterna_Click(object sender, EventArgs e)
        {
            // Emptied first, so the box shows only what the list dialog leaves in
            // SQLcomando.varTipoEntidade, and stays empty if it sets nothing.
            SQLcomando.varTipoEntidade = "";
            new frListTipoEntidade().ShowDialog();
            this.txtTipoAlterna.Text = SQLcomando.varTipoEntidade;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (verifica())
            {
                // One parameter per text box, named after its column, so the read-only referencia
                // is written like any other field.
                List<MySqlParameter> valores = campos.Select(campo => new MySqlParameter("@" + campo.Key, campo.Value.Text)).ToList();
                valores.Add(new MySqlParameter("@tipo_alterna", this.txtTipoAlterna.Text));
                valores.Add(new MySqlParameter("@idpagamento", this.cmbPagamento.SelectedValue));
                valores.Add(new MySqlParameter("@idmodalidade", this.cmbModalidade.SelectedValue));
                valores.Add(new MySqlParameter("@aviso", this.nAviso.Value));
                valores.Add(new MySqlParameter("@auto_factura", this.chkAutoFactura.Checked ? 1 : 0));
                valores.Add(new MySqlParameter("@idtipo_nif", this.cmbNIF.SelectedValue));
                valores.Add(new MySqlParameter("@idtipo_entidade", varTipo == "Cliente" ? 1 : 2));
                valores.Add(new MySqlParameter("@idempresa", SQLcomando.idEmpresa));
                // Stripping the "@" turns each parameter name back into its column name, so
                // columns and values always line up.
                string[] nomes = valores.Select(valor => valor.ParameterName.Substring(1)).ToArray();
                if (opExecute.Equals("G"))
                {
                    // With nomes { "nome", "nif" } this reads INSERT INTO _entidade(nome, nif)
                    // VALUES(@nome, @nif).
                    SQL.Instrucao("INSERT INTO _entidade(" + string.Join(", ", nomes) + ") VALUES(@" + string.Join(", @", nomes) + ")", valores.ToArray());
                    if (SQLcomando.op)
                    {
                        MessageBox.Show("Operação realizado com sucesso...", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }
                else
                {
                    // @id is added after nomes was taken, so it appears only in WHERE and is never
                    // set as a column; idempresa and idtipo_entidade are rewritten with the
                    // current values.
                    valores.Add(new MySqlParameter("@id", idSeleted));
                    SQL.Instrucao("UPDATE _entidade SET " + string.Join(", ", nomes.Select(nome => nome + " = @" + nome)) + " WHERE identidade = @id", valores.ToArray());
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
            // Clearing the static id makes the next opening start as a new entity too.
            idSeleted = 0;
            limparForm();
            this.Cursor = Cursors.Default;
        }

        private void campo(string texto, Control controlo, int x, int y, int largura)
        {
            this.groupBox1.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 3), Text = texto });
            controlo.Location = new Point(x + 105, y);
            controlo.Size = new Size(largura, 21);
            this.groupBox1.Controls.Add(controlo);
        }

        /// <summary>
        /// Places colunas in two columns, even indexes at x 8 and odd ones at x 330, with 30 pixels
        /// per row. "nif", index 3, lands at (330, 50), and "web", index 14, lands at (8, 230),
        /// beside the alternative-type box. The reference is read-only, so only the proposed or
        /// loaded value is saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Size = new Size(660, 370);
            for (int i = 0; i < colunas.GetLength(0); i++)
            {
                TextBox caixa = new TextBox();
                campos.Add(colunas[i, 0], caixa);
                campo(colunas[i, 1], caixa, i % 2 == 0 ? 8 : 330, 20 + i / 2 * 30, 200);
            }
            campos["referencia"].ReadOnly = true;
            campos["nome"].CharacterCasing = campos["nome_comercial"].CharacterCasing = CharacterCasing.Upper;
            campo("Tipo alternativo:", this.txtTipoAlterna, 330, 230, 170);
            this.txtTipoAlterna.ReadOnly = true;
            this.btnTipoAlterna.SetBounds(610, 229, 25, 23);
            this.btnTipoAlterna.Text = "...";
            this.btnTipoAlterna.Click += new EventHandler(this.btnTipoAlterna_Click);
            this.groupBox1.Controls.Add(this.btnTipoAlterna);
            campo("Pagamento:", this.cmbPagamento, 8, 260, 200);
            campo("Modalidade:", this.cmbModalidade, 330, 260, 200);
            campo("Tipo de NIF:", this.cmbNIF, 8, 290, 200);
            campo("Aviso de crédito:", this.nAviso, 330, 290, 200);
            campo("", this.chkAutoFactura, 8, 320, 200);
            this.chkAutoFactura.Text = "Auto-facturação";
            this.nAviso.DecimalPlaces = 2;
            this.nAviso.Maximum = 999999999;
            this.cmbPagamento.DropDownStyle = this.cmbModalidade.DropDownStyle = this.cmbNIF.DropDownStyle = ComboBoxStyle.DropDownList;
            this.groupBox2.Location = new Point(12, 388);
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
            this.ClientSize = new Size(684, 460);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
