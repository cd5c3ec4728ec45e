/*
 * Asks for a login and password, looks the user up and, on success, stores the user and company
 * ids in static fields of SQLcomando, which other forms later read, for example as the company
 * filter in the list queries. The form closes with DialogResult.OK only after a match; otherwise
 * it warns, clears the password and stays open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SyviVia.frSQL;

namespace SyviVia
{
    public class frLogin : Form
    {
        private SQLcomando SQL = new SQLcomando();
        public TextBox txtUsuario = new TextBox();
        public TextBox txtSenha = new TextBox();
        private Button btnEntrar = new Button();

        public frLogin()
        {
            this.Text = "SyviVia - Iniciar sessão";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ClientSize = new Size(300, 130);
            this.Controls.Add(new Label { Text = "Utilizador:", Location = new Point(12, 18), AutoSize = true });
            this.Controls.Add(new Label { Text = "Senha:", Location = new Point(12, 52), AutoSize = true });
            this.txtUsuario.SetBounds(90, 15, 195, 21);
            this.txtSenha.SetBounds(90, 49, 195, 21);
            this.txtSenha.UseSystemPasswordChar = true;
            this.btnEntrar.SetBounds(195, 88, 90, 28);
            this.btnEntrar.Text = "Entrar";
            this.btnEntrar.Click += new EventHandler(this.btnEntrar_Click);
            this.Controls.AddRange(new Control[] { this.txtUsuario, this.txtSenha, this.btnEntrar });
            this.AcceptButton = this.btnEntrar;
        }

        /// <summary>
        /// Procura o utilizador activo com esta senha (SQLcomando.ConfereSenha, como frUsuarioDados a grava) e guarda o
        /// utilizador e a empresa em SQLcomando.
        /// </summary>
        public bool entrar()
        {
            // Only active users are fetched, and the password is not part of the query; it is
            // checked row by row below.
            DataTable dados = SQL.Tabelas("SELECT idusuario, idempresa, senha FROM _usuario WHERE usuario = @usuario AND idstatus = 1",
                new MySqlParameter("@usuario", this.txtUsuario.Text));
            // If several active rows share the login, the first whose stored senha passes
            // ConfereSenha wins; no match gives null.
            DataRow linha = dados.Rows.Cast<DataRow>().FirstOrDefault(r => SQLcomando.ConfereSenha(this.txtSenha.Text, r["senha"].ToString()));
            // An empty login is refused even when a row would match.
            if (this.txtUsuario.Text == "" || linha == null)
            {
                return false;
            }
            // These statics stay set for the rest of the session and scope later queries to this
            // company.
            SQLcomando.idLogado = Convert.ToInt32(linha["idusuario"]);
            SQLcomando.idEmpresa = Convert.ToInt32(linha["idempresa"]);
            return true;
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            if (entrar())
            {
                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Utilizador ou senha inválidos...", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Only the password is cleared; the login is kept and focused for another try.
                this.txtSenha.Clear();
                this.txtUsuario.Focus();
            }
        }
    }
}
