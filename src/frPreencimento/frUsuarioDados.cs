/*
 * Provides a Windows Forms dialog for creating or editing one row of the _usuario table for the
 * current company (SQLcomando.idEmpresa). The caller sets the static idSeleted before building the
 * form. Zero gives an empty form with the next code number, and any other value switches it to
 * edit mode and loads that user's row. Validation runs before saving. The save then runs either an
 * INSERT or an UPDATE built from the text boxes and the two lookup combos. The form closes only
 * when SQLcomando.op reports that the statement succeeded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyviVia.frSQL;
using SyviVia.Properties;
using MySql.Data.MySqlClient;

namespace SyviVia.frPreencimento
{
	public class frUsuarioDados : Form
	{
		/// <summary>
		/// Shared across all instances: 0 means a new user, and any other value is the idusuario to
		/// edit. The Novo and Apagar buttons reset it to 0.
		/// </summary>
		public static int idSeleted;

		private SQLcomando SQL = new SQLcomando();

		/// <summary>
		/// "G" makes the save run an INSERT and "A" makes it run an UPDATE; limparForm sets it back
		/// to "G".
		/// </summary>
		private string opExecute = "G";

		/// <summary>
		/// Values computed by btnGravar_Click just before building SQL; they are not read anywhere
		/// else.
		/// </summary>
		private string varFuncio = "";

		private string varUser = "";

		private string varSenha = "";

		private IContainer components;

		private Label label1;

		private GroupBox groupBox3;

		private Button btnNovo;

		private Button btnGravar;

		private Button btnApagar;

		private GroupBox groupBox2;

		private TextBox txtEmail;

		private Label label11;

		private TextBox txtTelefone;

		private Label label8;

		private GroupBox groupBox1;

		private TextBox txtEndereco;

		private Label label3;

		private TextBox txtNIF;

		private ComboBox cmbNIF;

		private Label label13;

		private Panel panel1;

		private TextBox txtReferencia;

		private Button btnSearch;

		private TextBox txtNome;

		private Label label16;

		private GroupBox groupAcesso;

		private TextBox txtSenha;

		private Label label4;

		private TextBox txtUsuario;

		private Label label2;

		private ComboBox cmbFuncionario;

		private ComboBox cmbAcesso;

		private Label label6;

		/// <summary>
		/// limparForm must run before carregaDados so the combos are already bound when
		/// carregaDados selects their items by display text.
		/// </summary>
		public frUsuarioDados()
		{
			this.InitializeComponent();
			this.limparForm();
			if (idSeleted != 0)
			{
				this.Text = "Alterar - Usuário";
				this.opExecute = "A";
				this.carregaDados();
			}
		}

		/// <summary>
		/// Escapes a value for use inside single quotes in the SQL text; null becomes an empty
		/// string.
		/// </summary>
		private static string esc(string valor)
		{
			return MySqlHelper.EscapeString(valor ?? "");
		}

		/// <summary>
		/// Every returned row overwrites the fields, so the last row wins. With no row, the cleared
		/// fields and the calculated next code stay in place. The combos get each row's description
		/// text, not its id.
		/// </summary>
		private void carregaDados()
		{
			DataTable dataTable = new DataTable();
			dataTable = this.SQL.Tabelas("SELECT a.idusuario AS 'CODIGO', a.nome AS 'NOME', ac.descricao AS 'NIVEL DE ACESSO', a.endereco AS 'ENDERECO', a.nif AS 'CONTRIBUINTE', a.telefone AS 'TELEFONE GERAL', a.email AS 'E-MAIL GERAL', a.usuario, tn.descricao AS 'TNIF', s.descricao AS 'ESTADO' FROM _usuario a INNER JOIN _status s ON a.idstatus = s.idstatus INNER JOIN _acesso ac ON a.idacesso = ac.idacesso INNER JOIN _tipo_nif tn ON a.idtipo_nif = tn.idtipo_nif WHERE a.idempresa = '" + SQLcomando.idEmpresa + "' AND a.idusuario = '" + frUsuarioDados.idSeleted + "'");
			foreach (DataRow dataRow in dataTable.Rows)
			{
				this.txtReferencia.Text = dataRow["CODIGO"].ToString();
				this.txtNome.Text = dataRow["NOME"].ToString();
				this.txtNIF.Text = dataRow["CONTRIBUINTE"].ToString();
				this.txtEndereco.Text = dataRow["ENDERECO"].ToString();
				this.txtTelefone.Text = dataRow["TELEFONE GERAL"].ToString();
				this.txtEmail.Text = dataRow["E-MAIL GERAL"].ToString();
				this.txtUsuario.Text = dataRow["usuario"].ToString();
				this.cmbAcesso.Text = dataRow["NIVEL DE ACESSO"].ToString();
				this.cmbNIF.Text = dataRow["TNIF"].ToString();
			}
		}

		/// <summary>
		/// The next code is the company's highest idusuario plus one; for example, a maximum of 7
		/// shows 8. If the query throws or its text is not an integer, the code shown is "1". The
		/// value is only displayed, because the INSERT does not send it.
		/// </summary>
		private void calcReferencia()
		{
			try
			{
				this.txtReferencia.Text = this.SQL.Dados("SELECT MAX(idusuario) FROM _usuario WHERE idempresa = '" + SQLcomando.idEmpresa + "'");
				this.txtReferencia.Text = (Convert.ToInt32(this.txtReferencia.Text) + 1).ToString();
			}
			catch (Exception)
			{
				this.txtReferencia.Text = "1";
			}
		}

		private void cAcesso()
		{
			// Access level 1 is left out of the list, so it cannot be assigned from this form.
			this.cmbAcesso.DataSource = this.SQL.Tabelas("SELECT * FROM _acesso WHERE idacesso != '1'");
			this.cmbAcesso.DisplayMember = "descricao";
			this.cmbAcesso.ValueMember = "idacesso";
		}

		private void cNIF()
		{
			this.cmbNIF.DataSource = this.SQL.Tabelas("SELECT * FROM _tipo_nif");
			this.cmbNIF.DisplayMember = "descricao";
			this.cmbNIF.ValueMember = "idtipo_nif";
		}

		/// <summary>
		/// txtSenha and cmbFuncionario are not cleared here.
		/// </summary>
		private void limparForm()
		{
			this.calcReferencia();
			this.txtNome.Clear();
			this.txtNIF.Clear();
			this.txtEndereco.Clear();
			this.txtTelefone.Clear();
			this.txtEmail.Clear();
			this.txtUsuario.Clear();
			this.Text = "Novo - Usuário";
			this.opExecute = "G";
			this.cAcesso();
			this.cNIF();
		}

		/// <summary>
		/// Only the first empty required field is reported; focus moves to that field.
		/// </summary>
		public bool verifica()
		{
			if (this.txtNome.Text.Equals(""))
			{
				MessageBox.Show("O nome é um item importante...");
				this.txtNome.Focus();
				return false;
			}
			if (this.txtNIF.Text.Equals(""))
			{
				MessageBox.Show("O contribuinte é um item importante...");
				this.txtNIF.Focus();
				return false;
			}
			if (this.cmbAcesso.Text.Equals(""))
			{
				MessageBox.Show("O estado é um item importante...");
				this.cmbAcesso.Focus();
				return false;
			}
			return true;
		}

		private void btnNovo_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			frUsuarioDados.idSeleted = 0;
			this.limparForm();
			this.btnNovo.Enabled = false;
			this.Cursor = Cursors.Default;
		}

		private void btnGravar_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if (this.verifica())
			{
				// With no employee chosen, idfuncionario is stored as "0".
				if (this.cmbFuncionario.Text == "")
				{
					this.varFuncio = "0";
				}
				else
				{
					this.varFuncio = Convert.ToString(this.cmbFuncionario.SelectedValue);
				}
				if (this.opExecute == "G")
				{
					// A blank username or password defaults to the displayed code. With code 8 and
					// both fields empty, the user is "8" and the stored password is
					// SQLcomando.Senha("8").
					if (this.txtUsuario.Text == "")
					{
						this.varUser = this.txtReferencia.Text;
					}
					else
					{
						this.varUser = this.txtUsuario.Text;
					}
					if (this.txtSenha.Text == "")
					{
						this.varSenha = this.txtReferencia.Text;
					}
					else
					{
						this.varSenha = this.txtSenha.Text;
					}
					// In On-line mode the identical INSERT is sent once with varModoPrograma
					// switched to Off-line, and then again after the mode is set back to On-line.
					if (SQLcomando.varModoPrograma == "On-line")
					{
						SQLcomando.varModoPrograma = "Off-line";
						this.SQL.Instrucao(string.Concat(new string[]
						{
							"INSERT INTO _usuario(nome, nif, endereco, telefone, email, usuario, senha, first_acesso, idfuncionario, idtipo_nif, idstatus, idacesso, idempresa) VALUES('",
							esc(this.txtNome.Text),
							"','",
							esc(this.txtNIF.Text),
							"', '",
							esc(this.txtEndereco.Text),
							"', '",
							esc(this.txtTelefone.Text),
							"', '",
							esc(this.txtEmail.Text),
							"', '",
							esc(this.varUser),
							"', '",
							esc(SQLcomando.Senha(this.varSenha)),
							"', '0', '",
							esc(this.varFuncio),
							"', '",
							Convert.ToString(this.cmbNIF.SelectedValue),
							"', '1', '",
							Convert.ToString(this.cmbAcesso.SelectedValue),
							"', '",
							Convert.ToString(SQLcomando.idEmpresa),
							"')"
						}));
						SQLcomando.varModoPrograma = "On-line";
					}
					// first_acesso is always written as '0' and idstatus as '1' for new users.
					this.SQL.Instrucao(string.Concat(new string[]
					{
						"INSERT INTO _usuario(nome, nif, endereco, telefone, email, usuario, senha, first_acesso, idfuncionario, idtipo_nif, idstatus, idacesso, idempresa) VALUES('",
						esc(this.txtNome.Text),
						"','",
						esc(this.txtNIF.Text),
						"', '",
						esc(this.txtEndereco.Text),
						"', '",
						esc(this.txtTelefone.Text),
						"', '",
						esc(this.txtEmail.Text),
						"', '",
						esc(this.varUser),
						"', '",
						esc(SQLcomando.Senha(this.varSenha)),
						"', '0', '",
						esc(this.varFuncio),
						"', '",
						Convert.ToString(this.cmbNIF.SelectedValue),
						"', '1', '",
						Convert.ToString(this.cmbAcesso.SelectedValue),
						"', '",
						Convert.ToString(SQLcomando.idEmpresa),
						"')"
					}));
					// The form stays open when SQLcomando.op is false, so the user can correct the
					// data and try again.
					if (SQLcomando.op)
					{
						MessageBox.Show("Operação realizado com sucesso...", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						base.Close();
					}
				}
				else
				{
					// Username and password are not part of this UPDATE, and the WHERE clause
					// matches on idusuario alone.
					this.SQL.Instrucao(string.Concat(new string[]
					{
						"UPDATE _usuario SET nome = '",
						esc(this.txtNome.Text),
						"', nif = '",
						esc(this.txtNIF.Text),
						"', endereco = '",
						esc(this.txtEndereco.Text),
						"', telefone = '",
						esc(this.txtTelefone.Text),
						"', email = '",
						esc(this.txtEmail.Text),
						"', idfuncionario = '",
						esc(this.varFuncio),
						"', idtipo_nif = '",
						Convert.ToString(this.cmbNIF.SelectedValue),
						"', idacesso = '",
						Convert.ToString(this.cmbAcesso.SelectedValue),
						"' WHERE idusuario = '",
						frUsuarioDados.idSeleted.ToString(),
						"'"
					}));
					if (SQLcomando.op)
					{
						// Credentials change only when the edited user is the logged-in one and a
						// new password was typed. A changed username with a blank password is
						// therefore not saved.
						if (frUsuarioDados.idSeleted == SQLcomando.idLogado && this.txtSenha.Text != "")
						{
							this.SQL.Instrucao(string.Concat(new string[]
							{
								"UPDATE _usuario SET usuario = '",
								esc(this.txtUsuario.Text),
								"', senha = '",
								esc(SQLcomando.Senha(this.txtSenha.Text)),
								"' WHERE  idusuario = '",
								frUsuarioDados.idSeleted.ToString(),
								"'"
							}));
						}
						MessageBox.Show("Actualização realizado com sucesso...", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						base.Close();
					}
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Clears the form and returns to new-user mode like Novo, but re-enables the Novo button.
		/// No database row is removed.
		/// </summary>
		private void btnApagar_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			frUsuarioDados.idSeleted = 0;
			this.limparForm();
			this.btnNovo.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and hooks up the Click handlers of the Novo, Gravar and Apagar
		/// buttons. Labels marked with an asterisk match the fields that verifica requires.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frUsuarioDados));
			this.label1 = new Label();
			this.groupBox3 = new GroupBox();
			this.btnNovo = new Button();
			this.btnGravar = new Button();
			this.btnApagar = new Button();
			this.groupBox2 = new GroupBox();
			this.txtTelefone = new TextBox();
			this.label8 = new Label();
			this.txtEmail = new TextBox();
			this.label11 = new Label();
			this.groupBox1 = new GroupBox();
			this.cmbAcesso = new ComboBox();
			this.label6 = new Label();
			this.cmbFuncionario = new ComboBox();
			this.txtEndereco = new TextBox();
			this.label3 = new Label();
			this.txtNIF = new TextBox();
			this.cmbNIF = new ComboBox();
			this.label13 = new Label();
			this.panel1 = new Panel();
			this.txtReferencia = new TextBox();
			this.btnSearch = new Button();
			this.txtNome = new TextBox();
			this.label16 = new Label();
			this.groupAcesso = new GroupBox();
			this.txtSenha = new TextBox();
			this.label4 = new Label();
			this.txtUsuario = new TextBox();
			this.label2 = new Label();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupAcesso.SuspendLayout();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(8, 25);
			this.label1.Name = "label1";
			this.label1.Size = new Size(50, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Código:";
			this.groupBox3.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.groupBox3.Controls.Add(this.btnNovo);
			this.groupBox3.Controls.Add(this.btnGravar);
			this.groupBox3.Controls.Add(this.btnApagar);
			this.groupBox3.Location = new Point(12, 359);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(760, 68);
			this.groupBox3.TabIndex = 111;
			this.groupBox3.TabStop = false;
			this.btnNovo.Anchor = AnchorStyles.Right;
			this.btnNovo.BackColor = Color.FromArgb(0, 102, 51);
			this.btnNovo.Cursor = Cursors.Hand;
			this.btnNovo.FlatAppearance.BorderSize = 0;
			this.btnNovo.FlatStyle = FlatStyle.Flat;
			this.btnNovo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnNovo.ForeColor = Color.White;
			this.btnNovo.Image = (Image)resources.GetObject("btnNovo.Image");
			this.btnNovo.Location = new Point(619, 19);
			this.btnNovo.Name = "btnNovo";
			this.btnNovo.Size = new Size(40, 33);
			this.btnNovo.TabIndex = 65;
			this.btnNovo.Text = " ";
			this.btnNovo.TextAlign = ContentAlignment.BottomCenter;
			this.btnNovo.UseVisualStyleBackColor = false;
			this.btnNovo.Click += this.btnNovo_Click;
			this.btnGravar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnGravar.BackColor = Color.FromArgb(0, 102, 51);
			this.btnGravar.Cursor = Cursors.Hand;
			this.btnGravar.FlatAppearance.BorderSize = 0;
			this.btnGravar.FlatStyle = FlatStyle.Flat;
			this.btnGravar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnGravar.ForeColor = Color.White;
			this.btnGravar.Image = (Image)resources.GetObject("btnGravar.Image");
			this.btnGravar.Location = new Point(665, 19);
			this.btnGravar.Name = "btnGravar";
			this.btnGravar.Size = new Size(40, 33);
			this.btnGravar.TabIndex = 5;
			this.btnGravar.Text = " ";
			this.btnGravar.TextAlign = ContentAlignment.BottomCenter;
			this.btnGravar.UseVisualStyleBackColor = false;
			this.btnGravar.Click += this.btnGravar_Click;
			this.btnApagar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnApagar.BackColor = Color.DarkRed;
			this.btnApagar.Cursor = Cursors.Hand;
			this.btnApagar.FlatAppearance.BorderSize = 0;
			this.btnApagar.FlatStyle = FlatStyle.Flat;
			this.btnApagar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnApagar.ForeColor = Color.White;
			this.btnApagar.Image = (Image)resources.GetObject("btnApagar.Image");
			this.btnApagar.Location = new Point(710, 19);
			this.btnApagar.Name = "btnApagar";
			this.btnApagar.Size = new Size(40, 33);
			this.btnApagar.TabIndex = 4;
			this.btnApagar.Text = " ";
			this.btnApagar.TextAlign = ContentAlignment.BottomCenter;
			this.btnApagar.UseVisualStyleBackColor = false;
			this.btnApagar.Click += this.btnApagar_Click;
			this.groupBox2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupBox2.Controls.Add(this.txtTelefone);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.txtEmail);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Location = new Point(12, 237);
			this.groupBox2.MinimumSize = new Size(481, 87);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(481, 87);
			this.groupBox2.TabIndex = 110;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Contacto";
			this.txtTelefone.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtTelefone.Font = new Font("Microsoft Sans Serif", 9f);
			this.txtTelefone.Location = new Point(110, 21);
			this.txtTelefone.Name = "txtTelefone";
			this.txtTelefone.Size = new Size(354, 21);
			this.txtTelefone.TabIndex = 47;
			this.label8.AutoSize = true;
			this.label8.Location = new Point(8, 25);
			this.label8.Name = "label8";
			this.label8.Size = new Size(80, 13);
			this.label8.TabIndex = 46;
			this.label8.Text = "Telefone Geral:";
			this.txtEmail.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtEmail.Font = new Font("Microsoft Sans Serif", 9f);
			this.txtEmail.Location = new Point(110, 52);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new Size(354, 21);
			this.txtEmail.TabIndex = 53;
			this.label11.AutoSize = true;
			this.label11.Location = new Point(8, 56);
			this.label11.Name = "label11";
			this.label11.Size = new Size(64, 13);
			this.label11.TabIndex = 52;
			this.label11.Text = "E-mail geral:";
			this.groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupBox1.Controls.Add(this.cmbAcesso);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.cmbFuncionario);
			this.groupBox1.Controls.Add(this.txtEndereco);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtNIF);
			this.groupBox1.Controls.Add(this.cmbNIF);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Controls.Add(this.txtNome);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.MinimumSize = new Size(481, 218);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(481, 218);
			this.groupBox1.TabIndex = 109;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Geral";
			this.cmbAcesso.FormattingEnabled = true;
			this.cmbAcesso.Location = new Point(110, 183);
			this.cmbAcesso.Name = "cmbAcesso";
			this.cmbAcesso.Size = new Size(174, 21);
			this.cmbAcesso.TabIndex = 72;
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label6.Location = new Point(8, 186);
			this.label6.Name = "label6";
			this.label6.Size = new Size(96, 13);
			this.label6.TabIndex = 71;
			this.label6.Text = "Nível Acesso: *";
			this.cmbFuncionario.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.cmbFuncionario.FormattingEnabled = true;
			this.cmbFuncionario.Location = new Point(290, 21);
			this.cmbFuncionario.Name = "cmbFuncionario";
			this.cmbFuncionario.Size = new Size(174, 21);
			this.cmbFuncionario.TabIndex = 56;
			this.txtEndereco.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtEndereco.Font = new Font("Microsoft Sans Serif", 9f);
			this.txtEndereco.Location = new Point(110, 112);
			this.txtEndereco.Multiline = true;
			this.txtEndereco.Name = "txtEndereco";
			this.txtEndereco.Size = new Size(354, 60);
			this.txtEndereco.TabIndex = 55;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(8, 116);
			this.label3.Name = "label3";
			this.label3.Size = new Size(59, 13);
			this.label3.TabIndex = 54;
			this.label3.Text = "Endereço: ";
			this.txtNIF.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtNIF.Font = new Font("Microsoft Sans Serif", 9f);
			this.txtNIF.Location = new Point(179, 81);
			this.txtNIF.Name = "txtNIF";
			this.txtNIF.Size = new Size(285, 21);
			this.txtNIF.TabIndex = 53;
			this.cmbNIF.FormattingEnabled = true;
			this.cmbNIF.Location = new Point(110, 81);
			this.cmbNIF.Name = "cmbNIF";
			this.cmbNIF.Size = new Size(63, 21);
			this.cmbNIF.TabIndex = 52;
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label13.Location = new Point(8, 85);
			this.label13.Name = "label13";
			this.label13.Size = new Size(88, 13);
			this.label13.TabIndex = 51;
			this.label13.Text = "Contribuinte: *";
			this.panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.panel1.BackColor = SystemColors.Window;
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.txtReferencia);
			this.panel1.Controls.Add(this.btnSearch);
			this.panel1.Location = new Point(110, 21);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(5, 1, 2, 1);
			this.panel1.Size = new Size(174, 21);
			this.panel1.TabIndex = 50;
			this.txtReferencia.BorderStyle = BorderStyle.None;
			this.txtReferencia.Dock = DockStyle.Fill;
			this.txtReferencia.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtReferencia.Location = new Point(5, 1);
			this.txtReferencia.Name = "txtReferencia";
			this.txtReferencia.Size = new Size(144, 16);
			this.txtReferencia.TabIndex = 17;
			this.btnSearch.BackColor = Color.White;
			this.btnSearch.Cursor = Cursors.Hand;
			this.btnSearch.Dock = DockStyle.Right;
			this.btnSearch.FlatAppearance.BorderSize = 0;
			this.btnSearch.FlatStyle = FlatStyle.Flat;
			this.btnSearch.Image = Resources.search__16;
			this.btnSearch.Location = new Point(149, 1);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(21, 17);
			this.btnSearch.TabIndex = 18;
			this.btnSearch.Text = " ";
			this.btnSearch.UseVisualStyleBackColor = false;
			this.txtNome.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtNome.Font = new Font("Microsoft Sans Serif", 9f);
			this.txtNome.Location = new Point(110, 51);
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new Size(354, 21);
			this.txtNome.TabIndex = 45;
			this.label16.AutoSize = true;
			this.label16.Location = new Point(8, 55);
			this.label16.Name = "label16";
			this.label16.Size = new Size(45, 13);
			this.label16.TabIndex = 44;
			this.label16.Text = "Nome: *";
			this.groupAcesso.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.groupAcesso.Controls.Add(this.txtSenha);
			this.groupAcesso.Controls.Add(this.label4);
			this.groupAcesso.Controls.Add(this.txtUsuario);
			this.groupAcesso.Controls.Add(this.label2);
			this.groupAcesso.Location = new Point(499, 12);
			this.groupAcesso.Name = "groupAcesso";
			this.groupAcesso.Size = new Size(273, 140);
			this.groupAcesso.TabIndex = 112;
			this.groupAcesso.TabStop = false;
			this.groupAcesso.Text = "Dados de Acesso";
			this.txtSenha.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtSenha.Font = new Font("Microsoft Sans Serif", 9f);
			this.txtSenha.Location = new Point(9, 94);
			this.txtSenha.Name = "txtSenha";
			this.txtSenha.PasswordChar = '*';
			this.txtSenha.Size = new Size(254, 21);
			this.txtSenha.TabIndex = 49;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(6, 78);
			this.label4.Name = "label4";
			this.label4.Size = new Size(41, 13);
			this.label4.TabIndex = 48;
			this.label4.Text = "Senha:";
			this.txtUsuario.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtUsuario.Font = new Font("Microsoft Sans Serif", 9f);
			this.txtUsuario.Location = new Point(9, 46);
			this.txtUsuario.Name = "txtUsuario";
			this.txtUsuario.Size = new Size(254, 21);
			this.txtUsuario.TabIndex = 47;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(6, 30);
			this.label2.Name = "label2";
			this.label2.Size = new Size(46, 13);
			this.label2.TabIndex = 46;
			this.label2.Text = "Usuário:";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(784, 411);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupAcesso);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "frUsuarioDados";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Novo - Usuário";
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupAcesso.ResumeLayout(false);
			this.groupAcesso.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
