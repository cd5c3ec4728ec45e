/*
 * Loads an existing document by type, series and number, shows its lines in dtItens, and lets the
 * user build a selection in dtCarrinho that can never exceed the quantities on that document.
 * Static fields on frSQL.SQLcomando (idSelected, varDescricao, varQTD, varPreco) carry the last
 * clicked row between the click handlers, the limit check in adicionaDocumento and the merge in
 * addCarrinho. vProcesso must be set before the constructor runs. The grids and the option buttons
 * stay disabled until a document with at least one line is loaded. Confirming passes every
 * selected line to SQL.addDado and closes the form only when SQLcomando.op is true.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SyviVia.frPreencimento
{
    public partial class frReferenciaVenda : Form
    {
        /// <summary>
        /// Chooses the document family: "VENDA" offers document ids 1 and 2 with varTipo 1, and any
        /// other value, empty included, offers ids 9 and 10 with varTipo 2. It is also appended to
        /// the form's Name.
        /// </summary>
        public static string vProcesso = "";

        /// <summary>
        /// Set by cDocumento and used in cVenda as the idtipo_documento filter, so it always
        /// matches the family listed in cmbDocumento.
        /// </summary>
        private int varTipo;
        /// <summary>
        /// Id of the last clicked dtCarrinho row, used only to allow the REM buttons. It starts at
        /// 0 and is never reset after a removal.
        /// </summary>
        private int varIdSelected;

        public frReferenciaVenda()
        {
            InitializeComponent();
            
            this.Name = this.Name + "_" + vProcesso;
            
            // The field is static, so a selection left over from an earlier form would otherwise
            // let ADD work before any row of this document is clicked.
            frSQL.SQLcomando.idSelected = 0;
            cDocumento();
            cSerie();
        }

        private void cDocumento()
        {
            if (vProcesso == "VENDA")
            {
                cmbDocumento.DataSource = SQL.Tabelas(@"SELECT * FROM _documento WHERE iddocumento = '1' OR iddocumento = '2'");
                varTipo = 1;
            }
            else
            {
                cmbDocumento.DataSource = SQL.Tabelas(@"SELECT * FROM _documento WHERE iddocumento = '10' OR iddocumento = '9'");
                varTipo = 2;
            }
            cmbDocumento.DisplayMember = "descricao";
            cmbDocumento.ValueMember = "codigo";
        }

        private void cSerie()
        {
            // Series are limited to the current company. Their "valor" column later builds the
            // document code searched in cVenda.
            cmbSerie.DataSource = SQL.Tabelas(@"SELECT * FROM _serie WHERE idempresa = '" + frSQL.SQLcomando.idEmpresa + "'");
            cmbSerie.DisplayMember = "descricao";
            cmbSerie.ValueMember = "valor";
        }

        private void cVenda()
        {
            // Counts matching documents that are not in state 'A'. The code is "LG" + series value
            // + ".", so a series value "X" searches for "LGX.". The same filter is repeated in the
            // next query to fetch the id.
            if (SQL.Linhas(@"SELECT idinvoice FROM _invoice WHERE identificador = '" + nIdentificador.Value + "' AND codigo = 'LG" + cmbSerie.SelectedValue + ".' AND " +
                "tipo = '" + cmbDocumento.SelectedValue + "' AND idtipo_documento = '" + varTipo + "' AND " +
                "idempresa = '" + frSQL.SQLcomando.idEmpresa + "' AND estado != 'A'") > 0)
            {
                // Clearing first means a repeated search replaces the listed lines instead of
                // appending to them.
                dtItens.Rows.Clear();
                string IdInvoice = SQL.Dados(@"SELECT idinvoice FROM _invoice WHERE identificador = '" + nIdentificador.Value + "' AND codigo = 'LG" + cmbSerie.SelectedValue + ".' AND " +
                "tipo = '" + cmbDocumento.SelectedValue + "' AND idtipo_documento = '" + varTipo + "' AND " +
                "idempresa = '" + frSQL.SQLcomando.idEmpresa + "' AND estado != 'A'");

                DataTable dt = new DataTable();
                dt = SQL.Tabelas(@"SELECT `ite`.`qtd` AS `qtd`,`ite`.`venda` AS `venda`,`ite`.`compra` AS `compra`,`ite`.`subtotal` AS `subtotalItem`,
                `ite`.`total` AS `totalII`,`ite`.`lucro` AS `lucro`,`ite`.`idartigo` AS `idartigoproduto`,`ite`.`descricao` AS `produto`,`ite`.`descperc` AS `descpercII`,`ite`.`desco` AS `descolinha` 
                from _invoice i INNER JOIN _itens_invoice ite on i.idinvoice = ite.idvenda WHERE i.idinvoice = '" + IdInvoice + "' AND i.idempresa = '" + frSQL.SQLcomando.idEmpresa + "'");

                foreach (DataRow dr in dt.Rows)
                {
                    // Grid columns are article id, description, quantity and unit price. The price
                    // goes through SQL.fMudarVirgula before the decimal conversion.
                    dtItens.Rows.Add(
                        dr["idartigoproduto"].ToString(),
                        dr["produto"].ToString(),
                        dr["qtd"].ToString(),
                        Convert.ToDecimal(SQL.fMudarVirgula(dr["venda"].ToString()))
                    );

                    // These switches sit inside the loop, so a document with no lines leaves the
                    // search enabled and the grids disabled.
                    dtItens.Enabled = true;
                    dtCarrinho.Enabled = true;
                    gbOpcao.Enabled = true;
                    gbTop.Enabled = false;
                }

            }
            else
            {
                MessageBox.Show("Este documento não existe, por favor verifique!", "Aviso");
            }
        }

        /// <summary>
        /// Merges the selection into dtCarrinho. If the id is already there, varQTD becomes old
        /// quantity + new quantity, for example 2 + 3 = 5, and that row's quantity is overwritten.
        /// Otherwise a new row is added. "F" rounds both values to two decimals.
        /// </summary>
        private void addCarrinho()
        {
            bool inserir = true;

            if (frSQL.SQLcomando.idSelected != 0)
            {
                if (!dtCarrinho.Rows.Count.Equals(0))
                {
                    // i captures the row count once, and the loop does not stop at the first
                    // match.
                    for (int i = dtCarrinho.Rows.Count, x = 0; x < i; x++)
                    {
                        if (frSQL.SQLcomando.idSelected == Convert.ToInt32(dtCarrinho.Rows[x].Cells[0].Value.ToString()))
                        {
                            // On a merge, the row's existing price replaces varPreco.
                            frSQL.SQLcomando.varPreco = Convert.ToDecimal(dtCarrinho.Rows[x].Cells[3].Value);

                            decimal varqtdantiga = Convert.ToDecimal(dtCarrinho.Rows[x].Cells[2].Value.ToString());

                            frSQL.SQLcomando.varQTD += varqtdantiga;

                            dtCarrinho.Rows[x].Cells[2].Value = Convert.ToDecimal(frSQL.SQLcomando.varQTD.ToString("F"));

                            inserir = false;
                        }
                    }
                }

                if (inserir)
                {
                    dtCarrinho.Rows.Add(
                        frSQL.SQLcomando.idSelected,
                        frSQL.SQLcomando.varDescricao,
                        Convert.ToDecimal(frSQL.SQLcomando.varQTD.ToString("F")),
                        Convert.ToDecimal(frSQL.SQLcomando.varPreco.ToString("F"))
                        );
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Search button handler. Pressing Enter in nIdentificador follows the same path, and both
        /// show any query or conversion error in a warning box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                cVenda();
            }
            catch (Exception except)
            {
                MessageBox.Show("Impossível carregar o documento: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void nIdentificador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    cVenda();
                }
                catch (Exception except)
                {
                    MessageBox.Show("Impossível carregar o documento: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// nADD has a minimum of 1 and two decimals. ADD LINHA skips this step, so it uses whatever
        /// varQTD the last row click left: the full document quantity after a dtItens click, or a
        /// cart quantity after a dtCarrinho click.
        /// </summary>
        private void btnADD_Click(object sender, EventArgs e)
        {
            frSQL.SQLcomando.varQTD = nADD.Value;
            adicionaDocumento();
        }

        private void dtItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking a header gives RowIndex -1, which throws. The empty catch keeps the
                // previous selection.
                frSQL.SQLcomando.idSelected = Convert.ToInt32(dtItens.Rows[e.RowIndex].Cells[0].Value.ToString());
                frSQL.SQLcomando.varDescricao = dtItens.Rows[e.RowIndex].Cells[1].Value.ToString();
                frSQL.SQLcomando.varQTD = Convert.ToDecimal(dtItens.Rows[e.RowIndex].Cells[2].Value.ToString());
                frSQL.SQLcomando.varPreco = Convert.ToDecimal(dtItens.Rows[e.RowIndex].Cells[3].Value);
            }
            catch (Exception)
            {
                
            }
        }

        private void btnADDLINHA_Click(object sender, EventArgs e)
        {
            adicionaDocumento();
        }

        /// <summary>
        /// Allows an addition only if cart quantity + varQTD &lt;= document quantity for
        /// idSelected; an id missing from a grid counts as 0. For example, with a document quantity
        /// of 5 and 3 already in the cart, adding 2 passes and adding 3 shows the limit warning.
        /// Conversion errors are swallowed without any message.
        /// </summary>
        private void adicionaDocumento()
        {
            if (frSQL.SQLcomando.idSelected != 0)
            {
                try
                {
                    decimal varQuantidadeCarrinho = 0;
                    decimal varQuantidadeItens = 0;

                    for (int i = 0; i < dtCarrinho.Rows.Count; i++)
                    {
                        if(frSQL.SQLcomando.idSelected == Convert.ToInt32(dtCarrinho.Rows[i].Cells[0].Value))
                        {
                            varQuantidadeCarrinho = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[2].Value);
                        }
                    }

                    for (int i = 0; i < dtItens.Rows.Count; i++)
                    {
                        if (frSQL.SQLcomando.idSelected == Convert.ToInt32(dtItens.Rows[i].Cells[0].Value))
                        {
                            varQuantidadeItens = Convert.ToDecimal(dtItens.Rows[i].Cells[2].Value);
                        }
                    }

                    if (varQuantidadeCarrinho + frSQL.SQLcomando.varQTD <= varQuantidadeItens)
                    {
                        addCarrinho();
                    }
                    else
                    {
                        MessageBox.Show(this, "Impossível adicionar, pois não pode exceder o limite da Factura.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception)
                {
                    
                }
            }
            else
            {
                MessageBox.Show("Selecione um item acima, por favor!", "Aviso");
            }
        }

        private void btnREM_Click(object sender, EventArgs e)
        {
            // Only checks that some cart row was clicked. The removal itself works on
            // dtCarrinho.CurrentRow.
            if (varIdSelected != 0)
            {
                EliminaProdutoItem(nREM.Value);
            }
            else
            {
                MessageBox.Show("Selecione um item abaixo, por favor!", "Aviso");
            }
        }

        /// <summary>
        /// Besides varIdSelected, this also overwrites the shared varDescricao, varQTD and varPreco
        /// that the add path reads.
        /// </summary>
        private void dtCarrinho_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                /* Variaveis de verificação */
                varIdSelected = Convert.ToInt32(dtCarrinho.Rows[e.RowIndex].Cells[0].Value.ToString());
                frSQL.SQLcomando.varDescricao = dtCarrinho.Rows[e.RowIndex].Cells[1].Value.ToString();
                frSQL.SQLcomando.varQTD = Convert.ToDecimal(dtCarrinho.Rows[e.RowIndex].Cells[2].Value.ToString());
                frSQL.SQLcomando.varPreco = Convert.ToDecimal(dtCarrinho.Rows[e.RowIndex].Cells[3].Value);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Removes the grid's current row, which is not necessarily the row whose id is in
        /// varIdSelected.
        /// </summary>
        private void EliminaProduto()
        {
            if (dtCarrinho.Rows.Count == 0)
            {
                MessageBox.Show("Não há nenhum item para remover", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            int index = dtCarrinho.CurrentRow.Index;
            
            dtCarrinho.Rows.RemoveAt(index);
        }

        /// <summary>
        /// Subtracts num from the current row's quantity, or removes the row when num covers it.
        /// For example, a quantity of 5 minus 2 leaves 3, while num = 5 or more removes the row.
        /// </summary>
        private void EliminaProdutoItem(decimal num)
        {
            if (dtCarrinho.Rows.Count == 0)
            {
                MessageBox.Show("Não há nenhum item para remover.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            int index = dtCarrinho.CurrentRow.Index;
            
            if (Convert.ToDecimal(dtCarrinho.Rows[index].Cells[2].Value) <= num)
            {
                EliminaProduto();
                return;
            }
            
            decimal quantidadeAtual = Convert.ToDecimal(dtCarrinho.Rows[index].Cells[2].Value);
            dtCarrinho.Rows[index].Cells[2].Value = quantidadeAtual - num;
        }


        private void btnREMLINHA_Click(object sender, EventArgs e)
        {
            if(varIdSelected != 0)
            {
                EliminaProduto();
            }
            else
            {
                MessageBox.Show("Selecione um item abaixo, por favor!", "Aviso");
            }
        }

        /// <summary>
        /// Stores the display texts of the document and series plus the number as the reference.
        /// Each cart row is then sent with id, description, quantity, price and the selected
        /// document, series and number values.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dtCarrinho.Rows.Count == 0)
            {
                MessageBox.Show("Não há nenhum item adicionado, por favor verifica!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                frSQL.SQLcomando.refDocumentovar = cmbDocumento.Text;
                frSQL.SQLcomando.refSerievar = cmbSerie.Text;
                frSQL.SQLcomando.refIdentificadorvar = Convert.ToInt32(nIdentificador.Value);

                for (int i = 0; i < dtCarrinho.Rows.Count; i++)
                {
                    SQL.addDado(
                        dtCarrinho.Rows[i].Cells[0].Value.ToString(),
                        dtCarrinho.Rows[i].Cells[1].Value.ToString(),
                        Convert.ToDecimal(dtCarrinho.Rows[i].Cells[2].Value),
                        Convert.ToDecimal(dtCarrinho.Rows[i].Cells[3].Value),
                        cmbDocumento.SelectedValue.ToString(),
                        cmbSerie.SelectedValue.ToString(),
                        nIdentificador.Value.ToString()
                        );
                }

                // The form stays open, keeping the cart, when SQLcomando.op is false.
                if (frSQL.SQLcomando.op)
                {
                    Close();
                }
            }

            // The wait cursor set at the start is cleared on both branches.
            this.Cursor = Cursors.Default;
        }
    }
}
