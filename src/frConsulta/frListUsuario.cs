/*
 * Lets the user pick an active user of the current company, narrowing the grid on every keystroke,
 * and returns the choice through the shared static SQLcomando.idProcess. The constructor first
 * sets it to 0, so closing without a pick leaves 0.
 */
using System;
using System.Windows.Forms;
using Guna.UI.WinForms;
using MySql.Data.MySqlClient;
using SyviVia.frSQL;

namespace SyviVia.frConsulta
{
    /// <summary>Escolha de um utilizador activo; ao fechar, SQLcomando.idProcess tem o escolhido (0 se nenhum).</summary>
    public class frListUsuario : Form
    {
        private SQLcomando SQL = new SQLcomando();
        private GunaTextBox txtFiltro = new GunaTextBox();
        private GunaDataGridView dtItens = new GunaDataGridView();

        public frListUsuario()
        {
            InitializeComponent();
            SQLcomando.idProcess = 0;
            cListagem();
            this.txtFiltro.Focus();
        }

        private void cListagem()
        {
            // Only rows with idstatus '1' are listed; the text matches anywhere in the name or the
            // login, and an empty box lists them all.
            this.dtItens.DataSource = SQL.Tabelas("SELECT idusuario AS 'CODIGO', nome AS 'NOME', usuario AS 'UTILIZADOR' FROM _usuario " +
                "WHERE idempresa = @idempresa AND idstatus = '1' AND (nome LIKE @filtro OR usuario LIKE @filtro)",
                new MySqlParameter("@idempresa", SQLcomando.idEmpresa), new MySqlParameter("@filtro", "%" + this.txtFiltro.Text + "%"));
        }

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            cListagem();
        }

        private void dtItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Cells[0] is the CODIGO column, which holds the idusuario.
            SQLcomando.idProcess = Convert.ToInt32(this.dtItens.Rows[e.RowIndex].Cells[0].Value);
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtFiltro.Dock = DockStyle.Top;
            this.txtFiltro.TextChanged += new EventHandler(this.txtFiltro_TextChanged);
            this.dtItens.Dock = DockStyle.Fill;
            this.dtItens.ReadOnly = true;
            this.dtItens.AllowUserToAddRows = false;
            this.dtItens.RowHeadersVisible = false;
            this.dtItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtItens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dtItens.CellDoubleClick += new DataGridViewCellEventHandler(this.dtItens_CellDoubleClick);
            this.Controls.Add(this.dtItens);
            this.Controls.Add(this.txtFiltro);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Listagem - Utilizadores";
        }
    }
}
