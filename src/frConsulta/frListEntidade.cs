/*
 * Lets the user pick a client or supplier from a grid that is filtered as they type, and hands the
 * pick back through the shared static SQLcomando.idEntidade. The caller sets vTipo before creating
 * the form. The constructor clears idEntidade, every filter change reruns the query, and a
 * double-click on a row stores its code and closes the form.
 */
using System;
using System.Windows.Forms;
using Guna.UI.WinForms;
using MySql.Data.MySqlClient;
using SyviVia.frSQL;

namespace SyviVia.frConsulta
{
    /// <summary>
    /// Escolha de um cliente (vTipo "VENDA") ou fornecedor; ao fechar, SQLcomando.idEntidade tem a
    /// entidade escolhida (0 se nenhuma).
    /// </summary>
    public class frListEntidade : Form
    {
        /// <summary>
        /// Read by both the query and the window title, so it must be set before the constructor
        /// runs; any value other than "VENDA" lists suppliers.
        /// </summary>
        public static string vTipo = "";

        private SQLcomando SQL = new SQLcomando();
        private GunaTextBox txtFiltro = new GunaTextBox();
        private GunaDataGridView dtItens = new GunaDataGridView();

        public frListEntidade()
        {
            InitializeComponent();
            SQLcomando.idEntidade = 0;
            cListagem();
            this.txtFiltro.Focus();
        }

        private void cListagem()
        {
            // The text is matched anywhere in nome or nif, or exactly against the code; an empty
            // box gives "%%" and lists every entity of that type in the company.
            this.dtItens.DataSource = SQL.Tabelas("SELECT identidade AS 'CODIGO', nome AS 'NOME', nome_comercial AS 'NOME COMERCIAL', nif AS 'CONTRIBUINTE' FROM _entidade " +
                "WHERE idempresa = @idempresa AND (idtipo_entidade = @tipo OR tipo_alterna = @alterna) AND (nome LIKE @filtro OR nif LIKE @filtro OR identidade = @codigo)",
                new MySqlParameter("@idempresa", SQLcomando.idEmpresa), new MySqlParameter("@tipo", vTipo == "VENDA" ? 1 : 2),
                new MySqlParameter("@alterna", vTipo == "VENDA" ? "Cliente" : "Fornecedor"),
                new MySqlParameter("@filtro", "%" + this.txtFiltro.Text + "%"), new MySqlParameter("@codigo", this.txtFiltro.Text));
        }

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            cListagem();
        }

        private void dtItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex < 0)
                return;
            SQLcomando.idEntidade = Convert.ToInt32(this.dtItens.Rows[e.RowIndex].Cells[0].Value);
            this.Close();
        }

        /// <summary>
        /// The grid is added before the filter box so that its Fill dock takes only the space left
        /// below the Top-docked box.
        /// </summary>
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
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = vTipo == "VENDA" ? "Listagem - Clientes" : "Listagem - Fornecedores";
        }
    }
}
