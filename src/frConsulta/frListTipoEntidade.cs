/*
 * Lists every row of _tipo_entidade with its code and description and narrows the list as the
 * filter box changes. A double-click stores the chosen row's description in
 * SQLcomando.varTipoEntidade and closes the form.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace SyviVia.frConsulta
{
    public partial class frListTipoEntidade : Form
    {
        frSQL.SQLcomando SQL = new frSQL.SQLcomando();

        public frListTipoEntidade()
        {
            InitializeComponent();
            cListagem();

            this.txtFiltro.Focus();
        }

        private void cListagem()
        {
            this.dtItens.DataSource = this.SQL.Tabelas("SELECT idtipo_entidade as 'CODIGO', descricao as 'DESCRICAO' FROM _tipo_entidade");
        }
        private void cListagemFiltro()
        {
            // The same escaped text is matched exactly against the code and as '%text%' against
            // the description. For example, typing "3" lists type 3 plus any description that
            // contains 3.
            string filtro = this.txtFiltro.Text == null ? "" : MySqlHelper.EscapeString(this.txtFiltro.Text);

            this.dtItens.DataSource = this.SQL.Tabelas("SELECT idtipo_entidade as 'CODIGO', descricao as 'DESCRICAO' FROM _tipo_entidade" +
            " WHERE idtipo_entidade = '" + filtro + "' OR descricao LIKE '%" + filtro + "%'");
        }
        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.cListagemFiltro();
            }
            catch (Exception except)
            {
                MessageBox.Show("Impossível realizar essa operação: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dtItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // -1 means the header row was double-clicked.
            if (e.RowIndex < 0)
                return;

            // Stores the description text from cell 1, not the code in cell 0.
            frSQL.SQLcomando.varTipoEntidade = this.dtItens.Rows[e.RowIndex].Cells[1].Value.ToString();

            this.Close();
        }
    }
}
