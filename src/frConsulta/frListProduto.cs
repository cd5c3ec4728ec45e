/*
 * Shows a product picker. The grid is filled with the articles of the warehouse in varArmazem and
 * the company in SQLcomando.idEmpresa, each joined to its status, category, unit and tax text.
 * Every edit of the filter box runs the same query again, narrowed by the typed text.
 * Double-clicking a row writes that row's code and a fixed varQTD of 1 into static fields of
 * SQLcomando and closes the form, so the opener reads the choice from there once the form is
 * closed.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace SyviVia.frConsulta
{
    public partial class frListProduto : Form
    {
        /// <summary>
        /// Warehouse id used by both queries. It is static and is read inside the constructor, so
        /// it must be assigned before the form is created. Left at "", the queries compare
        /// idarmazem to an empty string.
        /// </summary>
        public static string varArmazem = "";

        frSQL.SQLcomando SQL = new frSQL.SQLcomando();

        public frListProduto()
        {
            InitializeComponent();
            // Loads the unfiltered list as soon as the controls exist. This call is outside any
            // try, so a query failure here propagates out of the constructor.
            cListagem();

            this.txtFiltro.Focus();
        }

        /// <summary>
        /// Turns null into "" and otherwise passes the text through MySqlHelper.EscapeString, so
        /// quotes in the value cannot end the quoted literal it is pasted into.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        private void cListagem()
        {
            // The INNER JOINs keep only articles whose status, category, unit and tax rows all
            // exist. The aliases become the grid's column headers, and CODIGO being the first
            // column is what the double-click handler relies on when it reads cell 0.
            this.dtItens.DataSource = this.SQL.Tabelas("SELECT a.idartigo AS 'CODIGO', " +
                                                                "a.descricao AS 'DESCRICAO', " +
                                                                "a.c_descricao AS 'NOME', " +
                                                                "c.descricao AS 'CATEGORIA', " +
                                                                "u.codigo AS 'UNIDADE', " +
                                                                "a.stock AS 'STOCK', " +
                                                                "t.descricao_detalhada AS 'TAXA', " +
                                                                "a.p_custo_s AS 'P. DE CUSTO S/IMPOSTO', " +
                                                                "a.p_custo_c AS 'P. DE CUSTO C/IMPOSTO', " +
                                                                "a.p_venda1_s AS 'P. DE VENDA S/IMPOSTO', " +
                                                                "a.p_venda1_c AS 'P. DE VENDA C/IMPOSTO', " +
                                                                "a.barra AS 'COD. BARRA', " +
                                                                "a.validade AS 'DATA DE VALIDADE', " +
                                                                "s.descricao AS 'ESTADO'" +
                                                " FROM _artigo a INNER JOIN _status s ON a.idstatus = s.idstatus" +
                                                " INNER JOIN _categoria c ON a.idcategoria = c.idcategoria" +
                                                " INNER JOIN _unidade u ON a.idunidade = u.idunidade" +
                                                " INNER JOIN _taxa t ON a.idtaxa = t.idtaxa" +
                                                " WHERE a.idarmazem = '" + Escapar(varArmazem) + "'" +
                                                " AND a.idempresa = '" + frSQL.SQLcomando.idEmpresa + "'");
        }
        private void cListagemFiltro()
        {
            // The text is escaped once and pasted into three LIKE patterns. Typing "ab" gives
            // '%ab%' against description, name and category. An empty box gives '%%', which keeps
            // any row where at least one of those columns is not null.
            string filtro = Escapar(this.txtFiltro.Text);

            this.dtItens.DataSource = this.SQL.Tabelas("SELECT a.idartigo AS 'CODIGO', " +
                                                                "a.descricao AS 'DESCRICAO', " +
                                                                "a.c_descricao AS 'NOME', " +
                                                                "c.descricao AS 'CATEGORIA', " +
                                                                "u.codigo AS 'UNIDADE', " +
                                                                "a.stock AS 'STOCK', " +
                                                                "t.descricao_detalhada AS 'TAXA', " +
                                                                "a.p_custo_s AS 'P. DE CUSTO S/IMPOSTO', " +
                                                                "a.p_custo_c AS 'P. DE CUSTO C/IMPOSTO', " +
                                                                "a.p_venda1_s AS 'P. DE VENDA S/IMPOSTO', " +
                                                                "a.p_venda1_c AS 'P. DE VENDA C/IMPOSTO', " +
                                                                "a.barra AS 'COD. BARRA', " +
                                                                "a.validade AS 'DATA DE VALIDADE', " +
                                                                "s.descricao AS 'ESTADO'" +
                                                " FROM _artigo a INNER JOIN _status s ON a.idstatus = s.idstatus" +
                                                " INNER JOIN _categoria c ON a.idcategoria = c.idcategoria" +
                                                " INNER JOIN _unidade u ON a.idunidade = u.idunidade" +
                                                " INNER JOIN _taxa t ON a.idtaxa = t.idtaxa" +
                                                " WHERE a.idarmazem = '" + Escapar(varArmazem) + "'" +
                                                " AND a.idempresa = '" + frSQL.SQLcomando.idEmpresa + "' AND (a.descricao LIKE '%" + filtro + "%'" +
                                                " OR a.c_descricao LIKE '%" + filtro + "%' OR c.descricao" +
                                                " LIKE '%" + filtro + "%')");
        }
        /// <summary>
        /// Runs on every change of the text, so each keystroke issues a new query. A failure shows
        /// a warning and leaves the previous grid contents in place, because DataSource is only
        /// assigned after the query returns.
        /// </summary>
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
            // RowIndex is -1 when the column header is double-clicked, and the header has no data
            // row to read.
            if (e.RowIndex < 0)
                return;

            // Cell 0 is the CODIGO column, and Convert.ToInt32 turns its value into the selected
            // id.
            frSQL.SQLcomando.idSelected = Convert.ToInt32(this.dtItens.Rows[e.RowIndex].Cells[0].Value);
            // varQTD is reset to 1 on every pick.
            frSQL.SQLcomando.varQTD = 1;

            // The form closes only after both static writes, so the caller sees both values once
            // the form is gone.
            this.Close();
        }
    }
}
