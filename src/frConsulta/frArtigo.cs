/*
 * Lists the current company's articles in a grid and lets the user filter, add, edit, delete or
 * toggle the status of one. Every read and write goes through one SQLcomando instance, scoped by
 * the shared static idEmpresa, and the success messages depend on the static op flag. A click on a
 * grid row stores the article id in idSelect. The edit, delete and status buttons act only when
 * idSelect is nonzero, then reset it to 0 and reload the full list with cItens. Hovering over a
 * side button shows a caption panel beside it, and leaving the button hides the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyviVia.frSQL;

namespace SyviVia.frConsulta
{
    public partial class frArtigo : Form
    {
        /// <summary>
        /// One command object is shared by every query on this form.
        /// </summary>
        SQLcomando SQL = new SQLcomando();
        /// <summary>
        /// Holds the id of the clicked row, taken from the CODIGO column; 0 means no row is
        /// selected.
        /// </summary>
        int idSelect;
        /// <summary>
        /// Fills the grid in the constructor, before Load, so it already shows data when it first
        /// appears.
        /// </summary>
        public frArtigo()
        {
            InitializeComponent();
            cItens();
            sizeColuna();
        }

        /// <summary>
        /// Deletes the selected article and its stock row, in that order, with the stock row looked
        /// up by both article id and company.
        /// </summary>
        void apagarItens()
        {
            // a linha de _stock aponta para o artigo (chave estrangeira): apaga-se primeiro
            string idStock = SQL.Dados("SELECT idstock FROM _stock WHERE idartigo = '" + idSelect + "' AND idempresa = '" + frSQL.SQLcomando.idEmpresa + "'");

            // Dados returns an empty string when nothing matches; mapping that to "0" lets the
            // check below skip the stock delete instead of failing in Convert.ToInt32.
            if (idStock == "")
            {
                idStock = "0";
            }


            // A non-numeric result would throw here. The exception is not caught in this method,
            // so it reaches btnApagar_Click.
            if (Convert.ToInt32(idStock) > 0)
            {
                SQL.Instrucao("DELETE FROM _stock WHERE idstock = '" + idStock + "'");
            }
            // The article row is deleted by id alone, whether or not a stock row existed.
            SQL.Instrucao("DELETE FROM _artigo WHERE idartigo = '" + idSelect + "'");

            // The confirmation appears only when op is true after these statements.
            if (frSQL.SQLcomando.op == true)
            {
                MessageBox.Show("Apagado com sucesso...", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// Toggles the article's status: "1" becomes "2". Any other value, including an empty
        /// result, becomes "1".
        /// </summary>
        void mudarEstado()
        {
            if (SQL.Dados("SELECT idstatus FROM _artigo WHERE idartigo = '" + idSelect + "'") == "1")
            {
                SQL.Instrucao("UPDATE _artigo SET idstatus = '2' WHERE idartigo = '" + idSelect + "'");
            }
            else
            {
                SQL.Instrucao("UPDATE _artigo SET idstatus = '1' WHERE idartigo = '" + idSelect + "'");
            }


            if (frSQL.SQLcomando.op == true)
            {
                MessageBox.Show("Operação realizado com sucesso...", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        void sizeColuna()
        {

        }

        /// <summary>
        /// Binds the grid to every article of the current company, joined to its status, category,
        /// unit, tax and warehouse descriptions. The inner joins drop any article whose foreign key
        /// has no matching row. The column aliases become the grid headers, and column 0 (CODIGO)
        /// is the one the cell click reads.
        /// </summary>
        void cItens()
        {
            dtItens.DataSource = SQL.Tabelas("SELECT a.idartigo AS 'CODIGO', a.descricao AS 'DESCRICAO', a.c_descricao AS 'NOME', ar.descricao AS 'ARMAZEM', c.descricao AS 'CATEGORIA', u.codigo AS 'UNIDADE', t.descricao_detalhada AS 'TAXA', a.p_custo_s AS 'P. DE CUSTO S/IMPOSTO', a.p_custo_c AS 'P. DE CUSTO C/IMPOSTO', a.p_venda1_s AS 'P. DE VENDA S/IMPOSTO', a.p_venda1_c AS 'P. DE VENDA C/IMPOSTO', a.stock AS 'STOCK', a.barra AS 'COD. BARRA', a.validade AS 'DATA DE VALIDADE', s.descricao AS 'ESTADO' FROM _artigo a INNER JOIN _status s ON a.idstatus = s.idstatus INNER JOIN _categoria c ON a.idcategoria = c.idcategoria INNER JOIN _unidade u ON a.idunidade = u.idunidade INNER JOIN _taxa t ON a.idtaxa = t.idtaxa INNER JOIN _armazem ar ON a.idarmazem = ar.idarmazem WHERE a.idempresa = '" + frSQL.SQLcomando.idEmpresa + "'");
        }

        void cFiltroItens()
        {
            if (txtFiltro.Text != "")
            {
                // Doubles backslashes and single quotes so the text can sit inside the quoted
                // literals. For example, O'Ne\x becomes O''Ne\\x.
                string filtro = txtFiltro.Text.Replace("\\", "\\\\").Replace("'", "''");

                if (cmbFiltro.Text == cmbFiltro.Items[0].ToString())
                {
                    dtItens.DataSource = SQL.Tabelas("SELECT a.idartigo AS 'CODIGO', a.descricao AS 'DESCRICAO', a.c_descricao AS 'NOME', ar.descricao AS 'ARMAZEM', c.descricao AS 'CATEGORIA', u.codigo AS 'UNIDADE', t.descricao_detalhada AS 'TAXA', a.p_custo_s AS 'P. DE CUSTO S/IMPOSTO', a.p_custo_c AS 'P. DE CUSTO C/IMPOSTO', a.p_venda1_s AS 'P. DE VENDA S/IMPOSTO', a.p_venda1_c AS 'P. DE VENDA C/IMPOSTO', a.stock AS 'STOCK', a.barra AS 'COD. BARRA', a.validade AS 'DATA DE VALIDADE', s.descricao AS 'ESTADO' FROM _artigo a INNER JOIN _status s ON a.idstatus = s.idstatus INNER JOIN _categoria c ON a.idcategoria = c.idcategoria INNER JOIN _unidade u ON a.idunidade = u.idunidade INNER JOIN _taxa t ON a.idtaxa = t.idtaxa INNER JOIN _armazem ar ON a.idarmazem = ar.idarmazem WHERE a.idempresa = '" + frSQL.SQLcomando.idEmpresa + "' AND (a.idartigo = '" + filtro + "' OR a.descricao LIKE '%" + filtro + "%' OR a.c_descricao LIKE '%" + filtro + "%' OR c.descricao LIKE '%" + filtro + "%' OR u.codigo LIKE '%" + filtro + "%' OR t.descricao_detalhada LIKE '%" + filtro + "%' OR s.descricao LIKE '%" + filtro + "%')");
                }

                // "[Código]" is an exact match on the id, not a LIKE, so "12" does not find 123.
                if (cmbFiltro.Text == cmbFiltro.Items[1].ToString())
                {
                    dtItens.DataSource = SQL.Tabelas("SELECT a.idartigo AS 'CODIGO', a.descricao AS 'DESCRICAO', a.c_descricao AS 'NOME', ar.descricao AS 'ARMAZEM', c.descricao AS 'CATEGORIA', u.codigo AS 'UNIDADE', t.descricao_detalhada AS 'TAXA', a.p_custo_s AS 'P. DE CUSTO S/IMPOSTO', a.p_custo_c AS 'P. DE CUSTO C/IMPOSTO', a.p_venda1_s AS 'P. DE VENDA S/IMPOSTO', a.p_venda1_c AS 'P. DE VENDA C/IMPOSTO', a.stock AS 'STOCK', a.barra AS 'COD. BARRA', a.validade AS 'DATA DE VALIDADE', s.descricao AS 'ESTADO' FROM _artigo a INNER JOIN _status s ON a.idstatus = s.idstatus INNER JOIN _categoria c ON a.idcategoria = c.idcategoria INNER JOIN _unidade u ON a.idunidade = u.idunidade INNER JOIN _taxa t ON a.idtaxa = t.idtaxa INNER JOIN _armazem ar ON a.idarmazem = ar.idarmazem WHERE a.idempresa = '" + frSQL.SQLcomando.idEmpresa + "' AND a.idartigo = '" + filtro + "'");
                }

                // "[Descrição]" searches both the description and the name columns.
                if (cmbFiltro.Text == cmbFiltro.Items[2].ToString())
                {
                    dtItens.DataSource = SQL.Tabelas("SELECT a.idartigo AS 'CODIGO', a.descricao AS 'DESCRICAO', a.c_descricao AS 'NOME', ar.descricao AS 'ARMAZEM', c.descricao AS 'CATEGORIA', u.codigo AS 'UNIDADE', t.descricao_detalhada AS 'TAXA', a.p_custo_s AS 'P. DE CUSTO S/IMPOSTO', a.p_custo_c AS 'P. DE CUSTO C/IMPOSTO', a.p_venda1_s AS 'P. DE VENDA S/IMPOSTO', a.p_venda1_c AS 'P. DE VENDA C/IMPOSTO', a.stock AS 'STOCK', a.barra AS 'COD. BARRA', a.validade AS 'DATA DE VALIDADE', s.descricao AS 'ESTADO' FROM _artigo a INNER JOIN _status s ON a.idstatus = s.idstatus INNER JOIN _categoria c ON a.idcategoria = c.idcategoria INNER JOIN _unidade u ON a.idunidade = u.idunidade INNER JOIN _taxa t ON a.idtaxa = t.idtaxa INNER JOIN _armazem ar ON a.idarmazem = ar.idarmazem WHERE a.idempresa = '" + frSQL.SQLcomando.idEmpresa + "' AND (a.descricao LIKE '%" + filtro + "%' OR a.c_descricao LIKE '%" + filtro + "%')");
                }

                // "[Categoria]" is a substring match on the category description.
                if (cmbFiltro.Text == cmbFiltro.Items[3].ToString())
                {
                    dtItens.DataSource = SQL.Tabelas("SELECT a.idartigo AS 'CODIGO', a.descricao AS 'DESCRICAO', a.c_descricao AS 'NOME', ar.descricao AS 'ARMAZEM', c.descricao AS 'CATEGORIA', u.codigo AS 'UNIDADE', t.descricao_detalhada AS 'TAXA', a.p_custo_s AS 'P. DE CUSTO S/IMPOSTO', a.p_custo_c AS 'P. DE CUSTO C/IMPOSTO', a.p_venda1_s AS 'P. DE VENDA S/IMPOSTO', a.p_venda1_c AS 'P. DE VENDA C/IMPOSTO', a.stock AS 'STOCK', a.barra AS 'COD. BARRA', a.validade AS 'DATA DE VALIDADE', s.descricao AS 'ESTADO' FROM _artigo a INNER JOIN _status s ON a.idstatus = s.idstatus INNER JOIN _categoria c ON a.idcategoria = c.idcategoria INNER JOIN _unidade u ON a.idunidade = u.idunidade INNER JOIN _taxa t ON a.idtaxa = t.idtaxa INNER JOIN _armazem ar ON a.idarmazem = ar.idarmazem WHERE a.idempresa = '" + frSQL.SQLcomando.idEmpresa + "' AND c.descricao LIKE '%" + filtro + "%'");
                }

                // "[Unidade]" matches the unit code, not its description.
                if (cmbFiltro.Text == cmbFiltro.Items[4].ToString())
                {
                    dtItens.DataSource = SQL.Tabelas("SELECT a.idartigo AS 'CODIGO', a.descricao AS 'DESCRICAO', a.c_descricao AS 'NOME', ar.descricao AS 'ARMAZEM', c.descricao AS 'CATEGORIA', u.codigo AS 'UNIDADE', t.descricao_detalhada AS 'TAXA', a.p_custo_s AS 'P. DE CUSTO S/IMPOSTO', a.p_custo_c AS 'P. DE CUSTO C/IMPOSTO', a.p_venda1_s AS 'P. DE VENDA S/IMPOSTO', a.p_venda1_c AS 'P. DE VENDA C/IMPOSTO', a.stock AS 'STOCK', a.barra AS 'COD. BARRA', a.validade AS 'DATA DE VALIDADE', s.descricao AS 'ESTADO' FROM _artigo a INNER JOIN _status s ON a.idstatus = s.idstatus INNER JOIN _categoria c ON a.idcategoria = c.idcategoria INNER JOIN _unidade u ON a.idunidade = u.idunidade INNER JOIN _taxa t ON a.idtaxa = t.idtaxa INNER JOIN _armazem ar ON a.idarmazem = ar.idarmazem WHERE a.idempresa = '" + frSQL.SQLcomando.idEmpresa + "' AND u.codigo LIKE '%" + filtro + "%'");
                }

                // "[Taxa]" matches the detailed tax description.
                if (cmbFiltro.Text == cmbFiltro.Items[5].ToString())
                {
                    dtItens.DataSource = SQL.Tabelas("SELECT a.idartigo AS 'CODIGO', a.descricao AS 'DESCRICAO', a.c_descricao AS 'NOME', ar.descricao AS 'ARMAZEM', c.descricao AS 'CATEGORIA', u.codigo AS 'UNIDADE', t.descricao_detalhada AS 'TAXA', a.p_custo_s AS 'P. DE CUSTO S/IMPOSTO', a.p_custo_c AS 'P. DE CUSTO C/IMPOSTO', a.p_venda1_s AS 'P. DE VENDA S/IMPOSTO', a.p_venda1_c AS 'P. DE VENDA C/IMPOSTO', a.stock AS 'STOCK', a.barra AS 'COD. BARRA', a.validade AS 'DATA DE VALIDADE', s.descricao AS 'ESTADO' FROM _artigo a INNER JOIN _status s ON a.idstatus = s.idstatus INNER JOIN _categoria c ON a.idcategoria = c.idcategoria INNER JOIN _unidade u ON a.idunidade = u.idunidade INNER JOIN _taxa t ON a.idtaxa = t.idtaxa INNER JOIN _armazem ar ON a.idarmazem = ar.idarmazem WHERE a.idempresa = '" + frSQL.SQLcomando.idEmpresa + "' AND t.descricao_detalhada LIKE '%" + filtro + "%'");
                }

                // "[Estado]" matches the status description shown in the ESTADO column.
                if (cmbFiltro.Text == cmbFiltro.Items[6].ToString())
                {
                    dtItens.DataSource = SQL.Tabelas("SELECT a.idartigo AS 'CODIGO', a.descricao AS 'DESCRICAO', a.c_descricao AS 'NOME', ar.descricao AS 'ARMAZEM', c.descricao AS 'CATEGORIA', u.codigo AS 'UNIDADE', t.descricao_detalhada AS 'TAXA', a.p_custo_s AS 'P. DE CUSTO S/IMPOSTO', a.p_custo_c AS 'P. DE CUSTO C/IMPOSTO', a.p_venda1_s AS 'P. DE VENDA S/IMPOSTO', a.p_venda1_c AS 'P. DE VENDA C/IMPOSTO', a.stock AS 'STOCK', a.barra AS 'COD. BARRA', a.validade AS 'DATA DE VALIDADE', s.descricao AS 'ESTADO' FROM _artigo a INNER JOIN _status s ON a.idstatus = s.idstatus INNER JOIN _categoria c ON a.idcategoria = c.idcategoria INNER JOIN _unidade u ON a.idunidade = u.idunidade INNER JOIN _taxa t ON a.idtaxa = t.idtaxa INNER JOIN _armazem ar ON a.idarmazem = ar.idarmazem WHERE a.idempresa = '" + frSQL.SQLcomando.idEmpresa + "' AND s.descricao LIKE '%" + filtro + "%'");
                }
            }
            else
            {
                cItens();
            }
        }

        /// <summary>
        /// Note the argument order, y before x. Every caller passes the button's X minus 123, the
        /// panel's fixed width, so the caption sits flush against the button's left edge. Example:
        /// a button at X 624 puts the panel at 501.
        /// </summary>
        void moveItem(int y, int x)
        {
            pnItemSelect.Location = new Point(x, y);
            pnItemSelect.Visible = true;
        }

        private void btnNovo_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Novo Artigo";
            moveItem(btnNovo.Location.Y, (btnNovo.Location.X - 123));
        }

        private void btnNovo_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        /// <summary>
        /// Clears the selection and opens the data form without touching frArtigoDados.idSeleted.
        /// The Alterar path resets that field to 0 after its dialog closes.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            idSelect = 0;

            frPreencimento.frArtigoDados Cadastro = new frPreencimento.frArtigoDados();
            Cadastro.ShowDialog();
            // ShowDialog blocks until the dialog closes, so this reload picks up whatever it
            // saved.
            cItens();
            Cursor = Cursors.Default;

        }

        private void btnAlterar_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Alterar Artigo";
            moveItem(btnAlterar.Location.Y, (btnAlterar.Location.X - 123));
        }

        private void btnAlterar_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        /// <summary>
        /// The id goes to the edit dialog through a static field, which is set before the dialog is
        /// created.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (idSelect != 0)
            {
                frPreencimento.frArtigoDados.idSeleted = idSelect;
                frPreencimento.frArtigoDados Cadastro = new frPreencimento.frArtigoDados();
                Cadastro.ShowDialog();
                // Both the local selection and the static field are reset, so a later Novo or
                // Alterar does not reuse this id.
                idSelect = 0;
                frPreencimento.frArtigoDados.idSeleted = 0;
                // The reload ignores any filter text, so the grid shows all of the company's
                // articles again.
                cItens();
            }
            else
            {
                MessageBox.Show("Selecione um item, por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor = Cursors.Default;
        }

        private void btnApagar_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Apagar Artigo";
            moveItem(btnApagar.Location.Y, (btnApagar.Location.X - 123));
        }

        private void btnApagar_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        /// <summary>
        /// Deletes only after OK in the confirmation box. A Cancel leaves idSelect set, so the row
        /// stays selected for another action.
        /// </summary>
        private void btnApagar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (idSelect != 0)
            {
                if (MessageBox.Show("Tens certeza que desejas apagar?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // If this throws, for example on a non-numeric stock id, nothing catches it
                    // here and the cursor is not restored.
                    apagarItens();
                    idSelect = 0;
                    cItens();

                }
            }
            else
            {
                MessageBox.Show("Selecione um item, por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor = Cursors.Default;
        }

        private void btnEstado_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Mudar Estado";
            moveItem(btnEstado.Location.Y, (btnEstado.Location.X - 123));
        }

        private void btnEstado_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        /// <summary>
        /// Toggles the status without asking for confirmation, then clears the selection and
        /// reloads.
        /// </summary>
        private void btnEstado_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (idSelect != 0)
            {
                mudarEstado();
                idSelect = 0;
                cItens();

            }
            else
            {
                MessageBox.Show("Selecione um item, por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor = Cursors.Default;
        }

        private void btnPrint_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Relatório";
            moveItem(btnPrint.Location.Y, (btnPrint.Location.X - 123));
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void btnBarra_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Código de Barra";
            moveItem(btnBarra.Location.Y, (btnBarra.Location.X - 123));
        }

        private void btnBarra_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        private void btnBarra_Click(object sender, EventArgs e)
        {

        }

        private void frArtigo_Load(object sender, EventArgs e)
        {
            cmbFiltro.Text = cmbFiltro.Items[0].ToString();
        }

        /// <summary>
        /// The filter runs on every keystroke. A failure is shown as a warning, and the grid keeps
        /// its last contents.
        /// </summary>
        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            try
            {
                cFiltroItens();
            }
            catch (Exception except)
            {
                MessageBox.Show("Impossível realizar essa operação: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Re-runs the same filter as typing does. With unchanged text, it only re-queries.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                cFiltroItens();
            }
            catch (Exception except)
            {
                MessageBox.Show("Impossível realizar essa operação: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Changing the column re-applies the current text to the new column straight away.
        /// </summary>
        private void cmbFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cFiltroItens();
            }
            catch (Exception except)
            {
                MessageBox.Show("Impossível realizar essa operação: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the id from column 0 of the clicked row. A header click gives RowIndex -1, and an
        /// empty cell cannot convert; both throw. The empty catch ignores that, so idSelect keeps
        /// its previous value.
        /// </summary>
        private void dtItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                idSelect = Convert.ToInt32(dtItens.Rows[e.RowIndex].Cells[0].Value);
            }
            catch (Exception)
            {
                
            }
        }
    }
}
