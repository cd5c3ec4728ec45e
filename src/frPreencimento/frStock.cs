/*
 * Builds, saves, reloads and voids stock documents whose type code is "EDS", "SDS" or "TDS", with
 * one grid row per article line. Articles chosen in picker dialogs arrive through static
 * SQLcomando fields (idSelected, varQTD, varPreco and others). addCarrinho merges them into
 * dtCarrinho, and calculaTotal rebuilds every total from the grid. Saving runs btnGravar_Click and
 * then efectuaVenda: it inserts the header, then each line, and adjusts stock by document type.
 * Pressing Enter in the number box loads a saved document read-only through cVenda. Voiding one
 * goes through the motive panel and btnConfirmarMotivo_Click, which marks the header "A" and
 * reverses each line's stock movement.
 */
using SyviVia.frConsulta;
using SyviVia.frPrint;
using SyviVia.frSQL;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace SyviVia.frPreencimento
{
    public partial class frStock : Form
    {
       
        /// <summary>
        /// Every read and write in this form goes through this one helper, with values built into
        /// the statement text.
        /// </summary>
        SQLcomando SQL = new SQLcomando();
        DataTable DTCD = new DataTable();
        /// <summary>
        /// Must be set before the form is constructed. It becomes the window title, and limparForm
        /// selects the document type by this text, so it has to equal a descricao in _documento.
        /// </summary>
        public static string vTipo = "";
        public static string vDocumento = "";
        int varTipo;
        int varClienteId;
        /// <summary>
        /// Running totals rebuilt from the grid by calculaTotal; efectuaVenda writes them into the
        /// header row, so they must be current when saving.
        /// </summary>
        decimal varBruto;
        decimal varDesconto;
        decimal varLiquido;
        decimal varImposto;
        decimal varRetencao;
        decimal varTroco;
        decimal varTotalPagar;
        /// <summary>
        /// A document-wide discount, reset to zero in limparForm, subtracted from the total and
        /// stored as the header's desconto.
        /// </summary>
        decimal varDescGlobal;
        decimal varEntregue;
        decimal varDescontoLinha;
        /// <summary>
        /// Primary key of the document cVenda has on screen. An empty string means no saved
        /// document is shown, and print and void refuse to run.
        /// </summary>
        string varIDInvoice = "";
        string vEstadoPagamento = "";

        public frStock()
        {
            // Controls must exist before limparForm binds the combos and reads
            // cmbDocumento.SelectedValue.
            InitializeComponent();
            this.Text = vTipo;
            limparForm();
            // Fills the tax column's list, so that tax descriptions put into cell 5 by addCarrinho
            // or cVenda match an item.
            cImposto();
            // Combines the selected document code, the designer name "frStock", an underscore and
            // vTipo, so instances opened for different document types get different names.
            this.Name = cmbDocumento.SelectedValue + this.Name + "_" + vTipo;
        }

        private void cVenda()
        {
            // Counts matches first, so that a number with no saved document falls to limparForm
            // instead of loading an empty result. The series code is always "LG" + series value +
            // ".".
            if (SQL.Linhas(@"SELECT idstockactual FROM _stockactual WHERE identificador = '" + nIdentificador.Value + @"' AND codigo = 'LG" + cmbSerie.SelectedValue + @".' AND tipo = '"+ cmbDocumento.SelectedValue + @"' AND idempresa = '" + SQLcomando.idEmpresa + @"'") > 0)
            {
                // Cleared before reloading, so lines of a previously shown document do not pile
                // up.
                dtCarrinho.Rows.Clear();

                // The id of the matching header, used as the key of the large join below.
                var venda = SQL.Dados(@"SELECT idstockactual FROM _stockactual WHERE identificador = '" + nIdentificador.Value + @"' AND codigo = 'LG" + cmbSerie.SelectedValue + @".' AND tipo = '" + cmbDocumento.SelectedValue + @"' AND idempresa = '" + SQLcomando.idEmpresa + @"'");

                DataTable DT = new DataTable();

                // Returns one row per item line, each repeating the header, company, user and tax
                // fields. Inner joins drop any line whose article, unit, tax or tax reason row is
                // missing.
                DT = SQL.Tabelas(@"SELECT `i`.`idstockactual` AS `idstockactual`,`i`.`identificador` AS `identificador`,`i`.`tipo` AS `tipo`,`i`.`documento` AS `documento`,`i`.`codigo` AS `codigo`,`i`.`serie` AS `serie`,`i`.`estado` AS `estado`,`i`.`origem` AS `origem`,
                `i`.`data_venda` AS `data_venda`,`i`.`hora_venda` AS `hora_venda`,`i`.`idarmazem` AS `armazemid`,`ma`.`descricao` AS `ARMAZEMORIGEM`,`i`.`idarmazem_destino`, `u`.`nome` AS `usuario`,`i`.`observacao` AS `observacao`,`i`.`motivo` AS `motivo`,
                `i`.`bruto` AS `bruto`,`i`.`desconto` AS `desconto`, `i`.`descontolinha` AS `descontoLinha`,`i`.`liquido` AS `liquido`,`i`.`imposto` AS `imposto`,`i`.`retencao` AS `retencao`,`i`.`total_geral` AS `total_geral`,`ep`.`marca` AS `marca`, `ep`.`nome` AS `FIRMA`,
                `ep`.`nif` AS `NIFFIRMA`,`ep`.`endereco` AS `ENDERECOFIRMA`, `ep`.`postal` AS `POSTALFIRMA`,`ep`.`provincia` AS `PROVINCIAFIRMA`,`ep`.`municipio` AS `MUNICIPIOFIRMA`,`ep`.`telefone_1` AS `telefone_1`,`ep`.`telefone_2` AS `telefone_2`, `ep`.`email` AS `email`,
                `ep`.`web` AS `web`,`ep`.`logotipo` AS `logotipo`,`ep`.`banco` AS `banco`, `r`.`descricao` AS `REGIME`,`uni`.`codigo` AS `UNIDADE`,`ite`.`qtd` AS `qtd`,`ite`.`venda` AS `venda`,`ite`.`compra` AS `compra`,`ite`.`subtotal` AS `subtotalItem`, `ite`.`total` AS `totalII`,
                `ite`.`lucro` AS `lucro`,`art`.`codigo` AS `codproduto`,`ite`.`idartigo` AS `idartigoproduto`, `ite`.`descricao` AS `produto`,`ite`.`descperc` AS `descpercII`,`ite`.`desco` AS `descolinha`,`t`.`percentagem` AS `TAXA`,`t`.`descricao_detalhada` AS `TAXADESCRICAO`,
                `mt`.`codigo` AS `codigoMT`,`mt`.`descricao` AS `descricaoMT` from `_empresa` `ep` inner join `_stockactual` `i` on `ep`.`idempresa` = `i`.`idempresa` inner join `_armazem` `ma` on `i`.`idarmazem` = `ma`.`idarmazem`
                inner join `_usuario` `u` on `i`.`idusuario` = `u`.`idusuario` inner join `_regime` `r` on `ep`.`idregime` = `r`.`idregime` inner join `_itens_stock` `ite` on `i`.`idstockactual` = `ite`.`idstockactual` inner join `_taxa` `t` on `ite`.`idtaxa` = `t`.`idtaxa` 
                inner join `_motivo_taxa` `mt` on `t`.`idmotivo_taxa` = `mt`.`idmotivo_taxa` inner join `_artigo` `art` on `ite`.`idartigo` = `art`.`idartigo` inner join `_unidade` `uni` on `art`.`idunidade` = `uni`.`idunidade` WHERE i.idstockactual = '" + venda + "' AND i.idempresa = '" + SQLcomando.idEmpresa + "'");

                // Header fields are reassigned on every line row; they are the same in each row,
                // so the result equals the last row's copy.
                foreach (DataRow dr in DT.Rows)
                {
                    varIDInvoice = dr["idstockactual"].ToString();

                    // State "N" shows PROCESSADO; any other state shows the voided banner.
                    // BringToFront raises the label above the grid.
                    if (dr["estado"].ToString() == "N")
                    {
                        lblEstadoVenda.Text = "PROCESSADO";
                        lblEstadoVenda.BringToFront();
                    }
                    else
                    {
                        lblEstadoVenda.Text = "DOCUMENTO ANULADO";
                        lblEstadoVenda.BringToFront();
                    }

                    // The origin warehouse is matched by display text because the query returns
                    // its description, while the destination is matched by id through
                    // SelectedValue.
                    cmbArmazem.Text = dr["ARMAZEMORIGEM"].ToString();
                    cmbArmazemDestino.SelectedValue = dr["idarmazem_destino"].ToString();
                    txtObservacao.Text = dr["observacao"].ToString();
                    // Each stored amount passes through SQL.fMudarVirgula, is parsed with
                    // decimal.Parse under the current culture, then is reformatted by "{0:n}" with
                    // two decimals and group separators.
                    lblBruto.Text = SQL.fMudarVirgula(dr["bruto"].ToString());
                    lblBruto.Text = string.Format("{0:n}", decimal.Parse(lblBruto.Text));
                    // The shown discount is the header discount plus the summed line discounts,
                    // the same sum calculaTotal shows (varDesconto + varDescGlobal); efectuaVenda
                    // stores those two as desconto and descontolinha.
                    lblDesconto.Text = (Convert.ToDecimal(SQL.fMudarVirgula(dr["desconto"].ToString())) + Convert.ToDecimal(SQL.fMudarVirgula(dr["descontoLinha"].ToString()))).ToString("F");
                    lblDesconto.Text = string.Format("{0:n}", decimal.Parse(lblDesconto.Text));
                    lblLiquido.Text = SQL.fMudarVirgula(dr["liquido"].ToString());
                    lblLiquido.Text = string.Format("{0:n}", decimal.Parse(lblLiquido.Text));
                    lblImposto.Text = SQL.fMudarVirgula(dr["imposto"].ToString());
                    lblImposto.Text = string.Format("{0:n}", decimal.Parse(lblImposto.Text));
                    lblRetencao.Text = SQL.fMudarVirgula(dr["retencao"].ToString());
                    lblRetencao.Text = string.Format("{0:n}", decimal.Parse(lblRetencao.Text));
                    lblTotalPagar.Text = string.Format("{0:n}", decimal.Parse(SQL.fMudarVirgula(dr["total_geral"].ToString())));
                    lblTotalPagar.Text = lblTotalPagar.Text + " Kz";

                    // Cell order is id, description, quantity, price, discount percent, tax
                    // description, subtotal. addCarrinho, calculaTotal, efectuaVenda and the void
                    // loop all index cells 0 to 6 in this order.
                    dtCarrinho.Rows.Add(new object[]{
                    dr["idartigoproduto"].ToString(),
                    dr["produto"].ToString(),
                    dr["qtd"].ToString(),
                    Convert.ToDecimal(SQL.fMudarVirgula(dr["venda"].ToString())),
                    Convert.ToDecimal(SQL.fMudarVirgula(dr["descpercII"].ToString())),
                    dr["TAXADESCRICAO"].ToString(),
                    Convert.ToDecimal(SQL.fMudarVirgula(dr["subtotalItem"].ToString()))
                    });


                    // A loaded document is read-only: editing, saving and line changes are off,
                    // and only void, duplicate and print stay available.
                    btnCancelar.Enabled = false;
                    btnGravar.Enabled = false;
                    btnAddProduto.Enabled = false;
                    btnRemProduto.Enabled = false;

                    btnAnular.Enabled = true;
                    btnDuplicar.Enabled = true;
                    btnPrint.Enabled = true;

                    dtCarrinho.Enabled = false;
                    groupBox1.Enabled = false;
                    groupBox3.Enabled = false;

                    // A document already in state "A" cannot be voided a second time.
                    if (dr["estado"].ToString() == "A")
                    {
                        btnAnular.Enabled = false;
                    }
                    else
                    {
                        btnAnular.Enabled = true;
                    }
                }
            }
            else
            {
                // An unknown number resets the form to a new blank document.
                limparForm();
            }
        }

        void userProcess(int id)
        {
            // The name is looked up only within the current company; ?? turns a null result into
            // an empty label.
            lblNomeVendedor.Text = SQL.Dados(@"SELECT nome FROM _usuario WHERE idusuario = '" + id + "' AND idempresa = '" + SQLcomando.idEmpresa + "'") ?? "";
            // The id stays in txtVendedor, and efectuaVenda saves that text as the header's
            // idusuario.
            txtVendedor.Text = id.ToString();
        }

        /// <summary>
        /// Returns the form to a blank new-document state. The constructor, cancel, a successful
        /// save and a void all call it.
        /// </summary>
        private void limparForm()
        {
            // The list must be bound before its Text is set, because setting Text selects the
            // matching item, and the SelectedValue checks below depend on that selection.
            cDocumento();
            cmbDocumento.Text = vTipo;
            txtData.Text = DateTime.Now.Date.ToString("yyyy-MM-dd");
            userProcess(SQLcomando.idLogado);
            // Origin is bound before destination, so the destination query can exclude the chosen
            // origin.
            cArmazem();
            // Only transfers ("TDS") take a destination warehouse; for other types the box stays
            // disabled, and efectuaVenda then stores "0".
            if (cmbDocumento.SelectedValue.ToString() == "TDS")
            {
                cmbArmazemDestino.Enabled = true;
                cArmazemDestino();
            }
            else
            {
                cmbArmazemDestino.Enabled = false;
            }
            txtCodigoBarra.Clear();
            txtObservacao.Clear();
            // Reset as literal "0,00" strings until calculaTotal formats real values.
            lblBruto.Text = lblDesconto.Text = lblLiquido.Text = lblImposto.Text = lblRetencao.Text = "0,00";
            lblTotalPagar.Text = "0,00 Kz";
            dtCarrinho.Rows.Clear();
            // varDescGlobal is zeroed here as well, so each new document starts with no
            // document-wide discount.
            varBruto = varDesconto = varLiquido = varImposto = varRetencao = varTroco = varTotalPagar = varDescGlobal = 0;
            lblEstadoVenda.Text = "";
            lblEstadoVenda.SendToBack();
            txtMotivoEmissao.Clear();
            pnMotivo.Visible = false;
            // Hides the void motive panel and discards any half-typed motive.
            pnMotivo.SendToBack();

            // New-document button state: entry actions on; void, duplicate and print off until a
            // saved document is loaded.
            btnCancelar.Enabled = true;
            btnGravar.Enabled = true;
            btnAddProduto.Enabled = true;
            btnRemProduto.Enabled = true;
            
            btnAnular.Enabled = false;
            btnDuplicar.Enabled = false;
            btnPrint.Enabled = false;

            dtCarrinho.Enabled = true;
            groupBox1.Enabled = true;
            groupBox3.Enabled = true;

            // Transfer documents show only reference, description and price; quantity, discount,
            // tax and total columns are hidden.
            if (cmbDocumento.SelectedValue.ToString() == "TDS")
            {
                dtCarrinho.Columns[2].Visible = false;
                dtCarrinho.Columns[4].Visible = false;
                dtCarrinho.Columns[5].Visible = false;
                dtCarrinho.Columns[6].Visible = false;
            }
        }

        //Cabeçalho
        private void calcReferencia()
        {
            try
            {
                // The next free number is MAX + 1 among headers with the same document text, type
                // code and series code. Maximum is set to the same value, so the spinner cannot
                // pass it. Example: highest saved 7 gives Maximum 8 and Value 8.
                nIdentificador.Maximum = Convert.ToInt32(SQL.Dados("SELECT MAX(identificador) FROM _stockactual WHERE documento = '" + cmbDocumento.Text + "' AND tipo = '" + cmbDocumento.SelectedValue + "' AND codigo = 'LG" + cmbSerie.SelectedValue + ".' AND idempresa = '" + SQLcomando.idEmpresa + "'")) + 1;
                nIdentificador.Value = nIdentificador.Maximum;
            }
            catch (Exception)
            {
                // Any failure, such as a result that does not convert, falls back to number 1.
                nIdentificador.Maximum = 1;
                nIdentificador.Value = 1;
            }
        }

        private void cDocumento()
        {
            // Descriptions are shown and codes are the values; the codes are what the form
            // compares with "TDS", "EDS" and "SDS".
            cmbDocumento.DataSource = SQL.Tabelas("SELECT * FROM _documento");
            cmbDocumento.DisplayMember = "descricao"; cmbDocumento.ValueMember = "codigo";
        }

        private void cSerie()
        {
            // The series value becomes the middle of the "LG<value>." code used in lookups and
            // inserts.
            cmbSerie.DataSource = SQL.Tabelas("SELECT * FROM _serie WHERE idempresa = '" + SQLcomando.idEmpresa + "'");
            cmbSerie.DisplayMember = "descricao"; cmbSerie.ValueMember = "valor";
        }

        private void cArmazem()
        {
            // Only warehouses with idstatus 1 in the current company are listed.
            cmbArmazem.DataSource = SQL.Tabelas(@"SELECT * FROM _armazem WHERE idempresa = '" + SQLcomando.idEmpresa + "' AND idstatus = '1'");
            cmbArmazem.DisplayMember = "descricao"; cmbArmazem.ValueMember = "idarmazem";
        }

        private void cArmazemDestino()
        {
            // The currently selected origin is excluded, so a transfer cannot name the same
            // warehouse as both ends.
            cmbArmazemDestino.DataSource = SQL.Tabelas("SELECT * FROM _armazem WHERE idarmazem != '" + cmbArmazem.SelectedValue + "' AND idempresa = '" + SQLcomando.idEmpresa + "' AND idstatus = '1'");
            cmbArmazemDestino.DisplayMember = "descricao"; cmbArmazemDestino.ValueMember = "idarmazem";
        }

        private void cImposto()
        {
            // The tax column both shows and stores descricao_detalhada. Later tax lookups query
            // _taxa by that text, so descriptions serve as keys.
            ColImposto.DataSource = SQL.Tabelas("SELECT * FROM _taxa");
            ColImposto.DisplayMember = "descricao_detalhada";
            ColImposto.ValueMember = "descricao_detalhada";
        }
                
        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void cmbArmazem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the destination list on each origin change, keeping the origin out of
                // it; exceptions here are swallowed.
                if (cmbDocumento.SelectedValue.ToString() == "TDS")
                {
                    cArmazemDestino();
                }
            }
            catch (Exception)
            {
                
            }
        }
             
        //ITEM MENU SELECT

        void moveItem(int y, int x)
        {
            // Parameters are (y, x). Callers pass the button's X minus 123, the panel's fixed
            // width, so the caption sits flush against the button's left edge.
            pnItemSelect.BringToFront();
            pnItemSelect.Location = new System.Drawing.Point(x, y);
            pnItemSelect.Visible = true;
        }


        private void btnCancelar_MouseHover(object sender, EventArgs e)
        {
            // Hover captions for the side buttons share pnItemSelect; each MouseLeave handler just
            // hides it.
            lblTextItemSelect.Text = "Cancelar Documento";
            moveItem(this.btnCancelar.Location.Y, this.btnCancelar.Location.X - 123);
        }

        private void btnCancelar_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancel discards the current lines and header input without any confirmation.
            this.Cursor = Cursors.WaitCursor;

            limparForm();

            this.Cursor = Cursors.Default;
        }
        
        private void btnGravar_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Gravar Documento";
            moveItem(this.btnGravar.Location.Y, this.btnGravar.Location.X - 123);
        }

        private void btnGravar_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }



        private bool diminuiEstoque(decimal quant, int idArtigo)
        {
            // Lowers the warehouse stock row (_stock.quant) for the article in the current
            // company; efectuaVenda updates _artigo.stock separately.
            bool SUCCESS = true;

            try
            {
                // A missing _stock row or a failing statement lands in the catch, and the method
                // returns false.
                int id = Convert.ToInt32(SQL.Dados(@"SELECT idstock FROM _stock WHERE idartigo = '" + idArtigo + "' AND idempresa = '" + SQLcomando.idEmpresa + "'"));
                SQL.Instrucao("update _stock set quant = quant - '" + SQL.fMudarPonto(quant.ToString()) + "' where idstock = '" + id + "'");
            }
            catch (Exception)
            {
                SUCCESS = false;
            }

            return SUCCESS;
        }

        private bool aumentaEstoque(decimal quant, int idArtigo)
        {
            // Mirror of diminuiEstoque: raises _stock.quant by the quantity, and returns false if
            // the lookup or update throws.
            bool SUCCESS = true;

            try
            {
                int id = Convert.ToInt32(SQL.Dados(@"SELECT idstock FROM _stock WHERE idartigo = '" + idArtigo + "' AND idempresa = '" + SQLcomando.idEmpresa + "'"));
                SQL.Instrucao("update _stock set quant = quant + '" + SQL.fMudarPonto(quant.ToString()) + "' where idstock = '" + id + "'");
            }
            catch (Exception)
            {
                SUCCESS = false;
            }

            return SUCCESS;
        }

        private void efectuaVenda()
        {            
            // Writes the header row, then one _itens_stock row per grid line, and moves stock
            // according to the document type.
            int referencia;

            try
            {
                // Numbering is also filtered by serie, which btnGravar_Click sets to the current
                // year, so each year counts separately. No result or a failed conversion gives 0,
                // so the first document gets 1; a max of 41 gives 42.
                referencia = Convert.ToInt32(SQL.Dados(@"SELECT MAX(identificador) FROM _stockactual WHERE tipo = '" + cmbDocumento.SelectedValue + "' AND documento = '" + cmbDocumento.Text + "' AND serie = '" + SQLcomando.serie_venda + "' AND codigo = 'LG" + cmbSerie.SelectedValue + ".' AND idempresa = '" + SQLcomando.idEmpresa + "'"));
            }
            catch (Exception)
            {
                referencia = 0;
            }

            referencia += 1;

            // The header stores the date as yyyy-MM-dd and the time as the current culture's long
            // time text.
            string data = DateTime.Now.Date.ToString("yyyy-MM-dd");
            string hora = DateTime.Now.ToLongTimeString();


            string idArmazemDestino = "";

            // With no destination chosen, "0" is stored, as for every non-transfer document, whose
            // destination box is disabled.
            if (cmbArmazemDestino.Text == "")
            {
                idArmazemDestino = "0";
            }
            else 
            {
                idArmazemDestino = cmbArmazemDestino.SelectedValue.ToString();
            }

            
            //REALIZA A VENDA E INSERE OS CAMPOS
            SQL.Instrucao(@"INSERT INTO _stockactual(identificador, tipo, documento, codigo, serie, estado, origem, data_venda, hora_venda, idarmazem, idarmazem_destino, idusuario, observacao, motivo, bruto, desconto, descontolinha, liquido, imposto, retencao, total_geral, idempresa) VALUES('" + referencia + "' ,'" + cmbDocumento.SelectedValue + "', '" + cmbDocumento.Text + "', '" + SQLcomando.codigo_venda + "', '" + SQLcomando.serie_venda + "', '" + SQLcomando.estado_venda + "', '" + SQLcomando.origem_venda + "', '" + data + "', '" + hora + "', '" + cmbArmazem.SelectedValue + "', '" + idArmazemDestino + "', '" + MySqlHelper.EscapeString(txtVendedor.Text) + "', '" + MySqlHelper.EscapeString(txtObservacao.Text) + "', '', '" + SQL.fMudarPonto(varBruto.ToString()) + "', '" + SQL.fMudarPonto(varDescGlobal.ToString()) + "', '" + SQL.fMudarPonto(varDesconto.ToString()) + "', '" + SQL.fMudarPonto(varLiquido.ToString()) + "', '" + SQL.fMudarPonto(varImposto.ToString()) + "', '" + SQL.fMudarPonto(varRetencao.ToString()) + "', '" + SQL.fMudarPonto(varTotalPagar.ToString()) + "', '" + SQLcomando.idEmpresa + "')");

            // Lines are written only if SQLcomando.op reports success for the header insert;
            // SQLcomando.idInserido is then used as the new header's id for every line.
            if (SQLcomando.op)
            {
                //INICIO DE ITENS DA VENDA 
                string idfact = SQLcomando.idInserido.ToString();


                // lucro sums over all lines, while lucroItem is the per-line value stored with
                // each item.
                decimal lucro = 0;

                decimal preco_custo = 0;

                // Each pass copies id, stock flag, price, quantity and subtotal from grid cells 0,
                // 3, 2 and 6 into the shared SQLcomando fields, overwriting earlier values.
                for (int i = 0; i < dtCarrinho.Rows.Count; i++)
                {
                    //add varialbes
                    SQLcomando.idSelected = Convert.ToInt32(dtCarrinho.Rows[i].Cells[0].Value.ToString());
                    SQLcomando.varGestao = SQL.Dados("select gestao from _artigo where idartigo = '" + SQLcomando.idSelected + "'");
                    SQLcomando.varPreco = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[3].Value.ToString());
                    SQLcomando.varQTD = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[2].Value.ToString());
                    SQLcomando.varSubTotal = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString());

                    //PEGA CUSTO DE COMPRA PARA USO DE LUCROS
                    preco_custo = Convert.ToDecimal(SQL.fMudarVirgula(SQL.Dados("SELECT p_custo_s FROM _artigo WHERE idartigo = '" + SQLcomando.idSelected + "'")));
                    // Profit is subtotal minus cost times quantity. Example: subtotal 1000, cost
                    // 300, quantity 2 gives 1000 − 600 = 400.
                    lucro = lucro + (SQLcomando.varSubTotal - (preco_custo * SQLcomando.varQTD));

                    decimal lucroItem = SQLcomando.varSubTotal - (preco_custo * SQLcomando.varQTD);

                    //AUMENTA E DIMINUI TANTO OS STOCKS E OS STOCKS POR ARMAZEM
                    if (cmbDocumento.SelectedValue.ToString() == "EDS" && SQLcomando.varGestao.Contains("1"))
                    {
                        // Entries ("EDS") raise both _artigo.stock and _stock.quant, but only for
                        // articles whose gestao text contains "1".
                        SQL.Instrucao("UPDATE _artigo SET stock = stock + '" + SQL.fMudarPonto(SQLcomando.varQTD.ToString()) + "' WHERE idartigo = '" + SQLcomando.idSelected + "'");
                        aumentaEstoque(SQLcomando.varQTD, SQLcomando.idSelected);
                    }

                    if (cmbDocumento.SelectedValue.ToString() == "SDS" && SQLcomando.varGestao.Contains("1"))
                    {
                        // Exits ("SDS") lower both stock figures under the same gestao condition;
                        // btnConfirmarMotivo_Click reverses this when the document is voided.
                        SQL.Instrucao("UPDATE _artigo SET stock = stock - '" + SQL.fMudarPonto(SQLcomando.varQTD.ToString()) + "' WHERE idartigo = '" + SQLcomando.idSelected + "'");
                        diminuiEstoque(SQLcomando.varQTD, SQLcomando.idSelected);
                    }

                    if (cmbDocumento.SelectedValue.ToString() == "TDS")
                    {
                        // Transfers do not change quantities; they reassign the article to the
                        // destination warehouse.
                        SQL.Instrucao("UPDATE _artigo SET idarmazem = '" + cmbArmazemDestino.SelectedValue + "' WHERE idartigo = '" + SQLcomando.idSelected + "'");
                    }

                    // The tax id and percentage are looked up by the description text in cell 5.
                    string idTaxa = SQL.Dados("SELECT idtaxa FROM _taxa WHERE descricao_detalhada = '" + MySqlHelper.EscapeString(Convert.ToString(dtCarrinho.Rows[i].Cells[5].Value)) + "'");
                    SQLcomando.percTaxa = Convert.ToDecimal(SQL.fMudarVirgula(SQL.Dados("SELECT percentagem FROM _taxa WHERE descricao_detalhada = '" + MySqlHelper.EscapeString(Convert.ToString(dtCarrinho.Rows[i].Cells[5].Value)) + "'")));
                    // The line total adds tax to the subtotal. Example: subtotal 1000 at 10 %
                    // gives 1000 + 100 = 1100.
                    decimal totalItem = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString()) + (Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString()) * (SQLcomando.percTaxa / 100));
                    // The discount is a percentage of the taxed total. Example: 5 % of 1100 gives
                    // 55, stored as desco.
                    decimal descontoItem = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[4].Value) / 100 * totalItem;

                    //GRAVA OS ITENS DA VENDA
                    SQL.Instrucao("INSERT INTO _itens_stock(qtd, venda, compra, subtotal, total, lucro, descricao, descperc, desco, idtaxa, idartigo, idstockactual, data) VALUES('" + SQL.fMudarPonto(SQLcomando.varQTD.ToString()) + "', '" + SQL.fMudarPonto(SQLcomando.varPreco.ToString()) + "', '" + SQL.fMudarPonto(preco_custo.ToString()) + "', '" + SQL.fMudarPonto(SQLcomando.varSubTotal.ToString()) + "', '" + SQL.fMudarPonto(totalItem.ToString()) + "', '" + SQL.fMudarPonto(lucroItem.ToString()) + "', '" + MySqlHelper.EscapeString(Convert.ToString(dtCarrinho.Rows[i].Cells[1].Value)) + "', '" + SQL.fMudarPonto(dtCarrinho.Rows[i].Cells[4].Value.ToString()) + "', '" + SQL.fMudarPonto(descontoItem.ToString()) + "', '" + idTaxa + "', '" + SQLcomando.idSelected + "', '" + idfact + "', '" + data + "')");
                }
                //FIM DE ITENS DA VENDA

                if (SQLcomando.op)
                {
                    // The print statics are set just before frModalPrint is created and shown
                    // modally.
                    DialogResult resultBox = MessageBox.Show("Operação realizada com sucesso, Desejas imprimir?", "Confirmação",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information);

                    if (resultBox == DialogResult.OK)
                    {
                        frPrintA4Stock.idvenda = Convert.ToInt32(idfact);
                        frPrintA4Stock.viafactura = "Segunda Via";
                        frModalPrint.vTipo = cmbDocumento.SelectedValue.ToString();
                        frModalPrint conM = new frModalPrint();
                        conM.ShowDialog();
                    }
                }
                // Clears the form, then computes the next free number for the same type and
                // series.
                limparForm();
                calcReferencia();
            }
        }


        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Refuses to save when the newest header (highest id, any company) is dated after
            // today's clock date, and asks the user to check the computer's date.
            this.Cursor = Cursors.WaitCursor;

            string data;

            try
            {
                data = SQL.Dados("SELECT data_venda FROM _stockactual WHERE idstockactual = (SELECT MAX(idstockactual) FROM _stockactual)");
                // An empty result, or any failure to read one, makes the check compare today with
                // today, which passes.
                if (data == "")
                {
                    data = DateTime.Now.Date.ToString("yyyy-MM-dd");
                }
            }
            catch (Exception)
            {
                data = DateTime.Now.Date.ToString("yyyy-MM-dd");                
            }

            // Compare is positive only when the stored date is later than today; equal or earlier
            // dates allow the save.
            if (DateTime.Compare(Convert.ToDateTime(data), Convert.ToDateTime(DateTime.Now.Date.ToString("yyyy-MM-dd"))) >= 1)
            {
                MessageBox.Show("Impossivel realizar está operação.\n\nVerifica a data e hora do seu computador, por favor!");                
            }
            else
            {
                // An empty grid is rejected before any header is written.
                if (dtCarrinho.Rows.Count != 0)
                {
                    // These shared fields feed efectuaVenda's header insert, so they must be set
                    // before it runs. The state "N" is what cVenda later shows as PROCESSADO.
                    SQLcomando.serie_venda = DateTime.Now.Date.Year;
                    SQLcomando.codigo_venda = "LG" + cmbSerie.SelectedValue + ".";
                    SQLcomando.origem_venda = "P";
                    SQLcomando.estado_venda = "N";                                                           

                    efectuaVenda();
                }
                else
                {
                    MessageBox.Show("Não foi adicionado nenhum artigo para realizar a operação", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void btnAnular_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Anular Documento";
            moveItem(this.btnAnular.Location.Y, this.btnAnular.Location.X - 123);
        }

        private void btnAnular_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            // Only opens the motive panel; the void itself happens in btnConfirmarMotivo_Click.
            this.Cursor = Cursors.WaitCursor;
            txtMotivoEmissao.Clear();
            pnMotivo.Visible = true;
            pnMotivo.BringToFront();
            txtMotivoEmissao.Focus();
            this.Cursor = Cursors.Default;
        }
        
        private void btnDuplicar_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Duplicar Documento";
            moveItem(this.btnDuplicar.Location.Y, this.btnDuplicar.Location.X - 123);
        }

        private void btnDuplicar_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Clearing the id turns the loaded lines into an unsaved new document; saving then
            // inserts a fresh header instead of touching the old one.
            varIDInvoice = "";

            // Takes the next free number, then recomputes totals from the copied grid lines.
            calcReferencia();
            calculaTotal();

            // Restores the editable new-document button state, the same as limparForm but keeping
            // the grid rows.
            btnCancelar.Enabled = true;
            btnGravar.Enabled = true;

            btnAddProduto.Enabled = true;
            btnRemProduto.Enabled = true;

            btnAnular.Enabled = false;
            btnDuplicar.Enabled = false;
            btnPrint.Enabled = false;

            dtCarrinho.Enabled = true;
            groupBox1.Enabled = true;
            groupBox3.Enabled = true;

            lblEstadoVenda.Text = "";
            lblEstadoVenda.SendToBack();
            this.Cursor = Cursors.Default;
        }

        private void btnPrint_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Imprimir Documento";
            moveItem(this.btnPrint.Location.Y, this.btnPrint.Location.X - 123);
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Printing needs a loaded saved document; a new or duplicated one has no id yet.
            if (varIDInvoice == "")
            {
                MessageBox.Show("Impossível realizar esta operação, por falta de dados...", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
            {
                DialogResult resultBox = MessageBox.Show("Desejas imprimir?", "Confirmação",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Information);

                if (resultBox == DialogResult.OK)
                {
                    // The loaded id goes to frPrintA4Stock with the "Segunda Via" label before the
                    // print modal opens.
                    frPrintA4Stock.idvenda = Convert.ToInt32(varIDInvoice);
                    frPrintA4Stock.viafactura = "Segunda Via";
                    frModalPrint.vTipo = cmbDocumento.SelectedValue.ToString();
                    frModalPrint conM = new frModalPrint();
                    conM.ShowDialog();

                }
            }
            this.Cursor = Cursors.Default;
        }

        private void btnSearchVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                // The user picker returns its choice through SQLcomando.idProcess; 0 leaves the
                // current seller unchanged.
                frListUsuario conUsuario = new frListUsuario();
                conUsuario.ShowDialog();
                if (SQLcomando.idProcess != 0)
                {
                    userProcess(SQLcomando.idProcess);
                }
            }
            catch (Exception)
            {
            }
        }

        private string getEstoque(int idArtigo)
        {
            // Returns the _stock quantity text for the article in the current company.
            return SQL.Dados(@"SELECT quant FROM _stock WHERE idartigo = '" + idArtigo + "' AND idempresa = '" + SQLcomando.idEmpresa + "'");
        }

        private bool verificaEstoque(int idArtigo, decimal qtd)
        {
            // True only when a _stock row exists and its quantity is at least qtd; a missing row
            // counts as insufficient.
            if (SQL.Linhas(@"SELECT * FROM _stock WHERE idartigo = '" + idArtigo + "' AND idempresa = '" + SQLcomando.idEmpresa + "'") != 0)
            {
                if (Convert.ToDecimal(SQL.fMudarVirgula(getEstoque(idArtigo))) >= qtd)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        private void buscaDados()
        {
            DataTable DT = new DataTable();
            // Loads the article's tax, first sale price, description, gestao flag and code into
            // shared SQLcomando fields. The inner join returns nothing for an article without a
            // tax row, and the fields then keep their previous values.
            DT = SQL.Tabelas(@"SELECT t.idtaxa, t.descricao_detalhada, t.percentagem, a.p_venda1_s, a.descricao, a.gestao, a.codigo FROM _artigo a INNER JOIN _taxa t ON t.idtaxa = a.idtaxa WHERE a.idartigo = '" + SQLcomando.idSelected + "'");

            foreach (DataRow dr in DT.Rows)
            {
                SQLcomando.idTaxa = Convert.ToInt32(dr["idtaxa"].ToString());
                SQLcomando.iva_descricao = dr["descricao_detalhada"].ToString();
                SQLcomando.percTaxa = Convert.ToDecimal(SQL.fMudarVirgula(dr["percentagem"].ToString()));
                SQLcomando.varPreco = Convert.ToDecimal(SQL.fMudarVirgula(dr["p_venda1_s"].ToString()));
                SQLcomando.varDescricao = dr["descricao"].ToString();
                SQLcomando.varGestao = dr["gestao"].ToString();
                SQLcomando.varCodigo = dr["codigo"].ToString();
            }
        }

        private void addCarrinho()
        {
            // Uses SQLcomando.idSelected and SQLcomando.varQTD as set before the call; an id of 0
            // adds nothing.
            bool add = true;

            if (SQLcomando.idSelected != 0)
            {
                buscaDados();

                if (!dtCarrinho.Rows.Count.Equals(0))
                {
                    int intIndex = dtCarrinho.Rows.Count;
                    for (int i = 0; i < intIndex; i++)
                    {
                        // A line with the same article id is merged into, not duplicated. Its
                        // existing grid price is kept over the catalogue price.
                        if (SQLcomando.idSelected == Convert.ToInt32(dtCarrinho.Rows[i].Cells[0].Value.ToString()))
                        {
                            SQLcomando.varPreco = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[3].Value);
                            decimal quant = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[2].Value.ToString());

                            // Quantities are summed. Example: a row with 2 at price 50 plus 3
                            // picked gives 5 and subtotal 250.
                            SQLcomando.varQTD = SQLcomando.varQTD + quant;

                            if (!SQLcomando.varGestao.Equals("0"))
                            {
                                SQLcomando.varSubTotal = SQLcomando.varPreco * SQLcomando.varQTD;

                                dtCarrinho.Rows[i].Cells[2].Value = SQLcomando.varQTD.ToString();
                                dtCarrinho.Rows[i].Cells[5].Value = SQLcomando.iva_descricao;
                                dtCarrinho.Rows[i].Cells[6].Value = Convert.ToDecimal(SQLcomando.varSubTotal.ToString("F"));
                                add = false;
                            }
                            else
                            {
                                SQLcomando.varSubTotal = SQLcomando.varPreco * SQLcomando.varQTD;

                                dtCarrinho.Rows[i].Cells[2].Value = SQLcomando.varQTD.ToString();
                                dtCarrinho.Rows[i].Cells[5].Value = SQLcomando.iva_descricao;
                                dtCarrinho.Rows[i].Cells[6].Value = Convert.ToDecimal(SQLcomando.varSubTotal.ToString("F"));
                                add = false;
                            }
                        }
                    }
                }
                // A new line starts with a 0 % discount and the article's catalogue tax
                // description.
                if (add)
                {
                    SQLcomando.varSubTotal = SQLcomando.varPreco * SQLcomando.varQTD;
                    dtCarrinho.Rows.Add(new object[]{
                    SQLcomando.idSelected,
                    SQLcomando.varDescricao,
                    SQLcomando.varQTD,
                    Convert.ToDecimal(SQLcomando.varPreco.ToString("F")),
                    0,
                    SQLcomando.iva_descricao,
                    Convert.ToDecimal(SQLcomando.varSubTotal.ToString("F"))
                    });
                }
                // Totals are rebuilt after every add or merge.
                calculaTotal();
            }
        }


        private void btnSearchProduto_Click(object sender, EventArgs e)
        {
            // Zeroed before the picker opens, so a closed picker leaves 0 and nothing is added.
            SQLcomando.idSelected = 0;
            // The picker receives the origin warehouse id through a static field.
            frListProduto.varArmazem = cmbArmazem.SelectedValue.ToString();

            frListProduto conP = new frListProduto();
            conP.ShowDialog();

            if (SQLcomando.idSelected != 0)
            {
                // Exits accept only stock-managed articles (gestao "1") with at least 1 unit in
                // _stock.
                if (cmbDocumento.SelectedValue.ToString() == "SDS")
                {
                    if (SQL.Dados(@"SELECT gestao FROM _artigo WHERE idartigo = '" + SQLcomando.idSelected + "' AND idempresa = '" + SQLcomando.idEmpresa + "'") == "1") //se tiver gestão no artigo
                    {
                        if (Convert.ToDecimal(SQL.fMudarVirgula(getEstoque(SQLcomando.idSelected))) < 1) //verificar o stock se está zero ou negativo
                        {
                            //enquanto for menor do que 1, não executar a operação
                            MessageBox.Show("Impossível adicionar este artigo, pois a quantidade excede o stock total.");
                        }
                        else
                        {
                            addCarrinho();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Impossível adicionar este artigo, pois não tem gestão de stock.");
                    }
                }
                else if (cmbDocumento.SelectedValue.ToString() == "TDS")
                {
                    if (SQL.Dados(@"SELECT gestao FROM _artigo WHERE idartigo = '" + SQLcomando.idSelected + "' AND idempresa = '" + SQLcomando.idEmpresa + "'") == "1") //se tiver gestão no artigo
                    {
                        SQLcomando.varQTD = Convert.ToDecimal(SQL.fMudarVirgula(getEstoque(SQLcomando.idSelected)));

                        addCarrinho();
                    }
                    else
                    {
                        SQLcomando.varQTD = 0;
                        addCarrinho();
                    }

                }
                else
                {
                    // Other types add with whatever quantity the picker left in SQLcomando.varQTD.
                    addCarrinho();
                }
            }

            // Reset afterwards, so later handlers do not act on a stale selection.
            SQLcomando.idSelected = 0;

        }

        //ADICIONAR A TABELA DA VENDA
        private void btnAddProduto_Click(object sender, EventArgs e)
        {
            // Same flow as btnSearchProduto_Click, with the same per-type rules for exits and
            // transfers.
            SQLcomando.idSelected = 0;
            frListProduto.varArmazem = cmbArmazem.SelectedValue.ToString();

            frListProduto conP = new frListProduto();
            conP.ShowDialog();

            if (SQLcomando.idSelected != 0)
            {
                if (cmbDocumento.SelectedValue.ToString() == "SDS")
                {
                    if (SQL.Dados(@"SELECT gestao FROM _artigo WHERE idartigo = '" + SQLcomando.idSelected + "' AND idempresa = '" + SQLcomando.idEmpresa + "'") == "1") //se tiver gestão no artigo
                    {
                        if (Convert.ToDecimal(SQL.fMudarVirgula(getEstoque(SQLcomando.idSelected))) < 1) //verificar o stock se está zero ou negativo
                        {
                            //enquanto for menor do que 1, não executar a operação
                            MessageBox.Show("Impossível adicionar este artigo, pois a quantidade excede o stock total.");
                        }
                        else
                        {
                            addCarrinho();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Impossível adicionar este artigo, pois não tem gestão de stock.");
                    }
                }
                else if (cmbDocumento.SelectedValue.ToString() == "TDS")
                {
                    if (SQL.Dados(@"SELECT gestao FROM _artigo WHERE idartigo = '" + SQLcomando.idSelected + "' AND idempresa = '" + SQLcomando.idEmpresa + "'") == "1") //se tiver gestão no artigo
                    {
                        SQLcomando.varQTD = Convert.ToDecimal(SQL.fMudarVirgula(getEstoque(SQLcomando.idSelected)));

                        addCarrinho();
                    }
                    else
                    {
                        SQLcomando.varQTD = 0;
                        addCarrinho();
                    }
                    
                }
                else
                {
                    addCarrinho();
                }
            }

            SQLcomando.idSelected = 0;
        }
                
        private void btnRemProduto_Click(object sender, EventArgs e)
        {
            // Removes the current row, then rebuilds the totals.
            EliminaProduto();
            calculaTotal();
        }

        //REMOVER PRODUTO
        private void EliminaProduto()
        {
            // Guards the empty grid; otherwise the selected row (CurrentRow) is removed.
            if (dtCarrinho.Rows.Count == 0)
            {
                MessageBox.Show("Não há nenhum produto para remover.", "Venda", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int i = dtCarrinho.CurrentRow.Index;
            dtCarrinho.Rows.RemoveAt(i);
        }
        
        //CALCULOS DE VENDA
        private void calculaTotal()
        {
            varTotalPagar = 0;
            varLiquido = 0;
            varImposto = 0;
            varRetencao = 0;
            varBruto = 0;
            varDesconto = 0;

            if (dtCarrinho.Rows.Count != 0)
            {
                for (int i = 0; i < dtCarrinho.Rows.Count; i++)
                {

                    // The tax percentage is re-read from _taxa for every row by its description,
                    // so a changed tax choice takes effect here.
                    SQLcomando.percTaxa = Convert.ToDecimal(SQL.fMudarVirgula(SQL.Dados("SELECT percentagem FROM _taxa WHERE descricao_detalhada = '" + MySqlHelper.EscapeString(Convert.ToString(dtCarrinho.Rows[i].Cells[5].Value)) + "'")));
                    varLiquido = varLiquido + Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString());
                    varImposto = varImposto + (Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString()) * (SQLcomando.percTaxa / 100));
                    decimal totI = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString()) + Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString()) * (SQLcomando.percTaxa / 100);
                    decimal percDesc = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[4].Value) / 100;
                    // The line discount applies to the taxed line amount, as in efectuaVenda.
                    varDesconto = varDesconto + (totI * percDesc);

                    ////Retenção em fonte
                    if (SQL.Dados("SELECT codigo FROM _artigo WHERE idartigo = '" + MySqlHelper.EscapeString(dtCarrinho.Rows[i].Cells[0].Value.ToString()) + "'") == "S")
                    {
                        // Only for articles whose code is exactly "S": adds 0.065 × subtotal to
                        // the retention. Example: 1000 gives 65, which lowers the total from 1045
                        // to 980.
                        varRetencao = varRetencao + (Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString()) * 0.065m);
                    }
                }
            }

            varBruto = varLiquido + varImposto;
            // Retention, line discounts and the document-wide discount all come off the gross
            // amount.
            varTotalPagar = (varBruto - varRetencao - varDesconto) - varDescGlobal;

            lblTotalPagar.Text = string.Format("{0:n}", varTotalPagar);
            lblTotalPagar.Text = lblTotalPagar.Text + " Kz";
            lblBruto.Text = string.Format("{0:n}", varBruto);
            // Shows both discount kinds together, as cVenda does for saved documents.
            lblDesconto.Text = string.Format("{0:n}", (varDesconto + varDescGlobal));
            lblLiquido.Text = string.Format("{0:n}", varLiquido);
            lblImposto.Text = string.Format("{0:n}", varImposto);
            lblRetencao.Text = string.Format("{0:n}", varRetencao);            
            fazCalculosFinais();
        }
        
        private void calculoTabela(int i)
        {
            try
            {
                // Runs on every cell click or edit end. A header click (row index −1) or a
                // non-numeric cell throws, and the catch leaves the row unchanged.
                SQLcomando.idSelected = Convert.ToInt32(dtCarrinho.Rows[i].Cells[0].Value.ToString());
                buscaDados();
                SQLcomando.varQTD = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[2].Value.ToString());

                if (cmbDocumento.SelectedValue.ToString() == "SDS")
                {
                    // For exits, a typed quantity above stock is clamped. Example: stock 4 and a
                    // typed 6 shows the warning and sets the cell to 4.
                    if (SQL.Dados(@"SELECT gestao FROM _artigo WHERE idartigo = '" + SQLcomando.idSelected + "' AND idempresa = '" + SQLcomando.idEmpresa + "'") == "1" && Convert.ToDecimal(SQL.fMudarVirgula(getEstoque(SQLcomando.idSelected))) < SQLcomando.varQTD)
                    {
                        MessageBox.Show("A quantidade inserida é superior ao stock atual.", "Aviso");
                        SQLcomando.varQTD = Convert.ToDecimal(SQL.fMudarVirgula(getEstoque(SQLcomando.idSelected)));
                        dtCarrinho.Rows[i].Cells[2].Value = SQLcomando.varQTD;
                    }
                }

                // The subtotal is price × quantity only; the row's discount percent is applied
                // later in calculaTotal.
                SQLcomando.varPreco = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[3].Value);
                SQLcomando.varDescLinha = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[4].Value);
                SQLcomando.percTaxa = Convert.ToDecimal(SQL.fMudarVirgula(SQL.Dados("SELECT percentagem FROM _taxa WHERE descricao_detalhada = '" + MySqlHelper.EscapeString(Convert.ToString(dtCarrinho.Rows[i].Cells[5].Value)) + "'")));
                SQLcomando.varSubTotal = SQLcomando.varPreco * SQLcomando.varQTD;
                // Formatting with "F" and converting back rounds the subtotal to two decimals.
                // Example: 3 × 33.335 gives 100.01 (100.005 rounded).
                dtCarrinho.Rows[i].Cells[6].Value = Convert.ToDecimal(SQLcomando.varSubTotal.ToString("F"));
                calculaTotal();
            }
            catch (Exception)
            {                
            }
        }

        //EDIÇÃO DA TABELA
        private void dtCarrinho_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Recalculates the edited row; calculoTabela swallows its own errors as well.
                calculoTabela(e.RowIndex);
            }
            catch (Exception)
            {
                
            }
        }
                
        private void dtCarrinho_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A plain click also recalculates, so a value in a cell still open for editing is
                // read as it stands.
                calculoTabela(e.RowIndex);
            }
            catch (Exception)
            {
            }
        }

        private void frStock_Load(object sender, EventArgs e)
        {
            // Series are bound first. Selecting the active series by description fires
            // cmbSerie_SelectedIndexChanged, which computes a number; a failed lookup leaves the
            // default selection.
            cSerie();
            try
            {
                cmbSerie.Text = SQL.Dados("SELECT descricao FROM _serie WHERE activo = 'Activo' AND idempresa = '" + SQLcomando.idEmpresa + "'");
            }
            catch (Exception)
            {
            }
            
            // Starts from 1, then calcReferencia replaces it with the next free number.
            nIdentificador.Value = 1;

            calcReferencia();
        }

        private void fazCalculosFinais()
        {
            try
            {
                // Both tendered amount and change start at zero on each recalculation.
                varTroco = varEntregue =  0;
                // Change is tendered minus total only when the tendered amount covers the total;
                // otherwise it stays 0.
                if (varEntregue >= varTotalPagar)
                {
                    varTroco = varEntregue - varTotalPagar;
                }
                else
                {
                    varTroco = 0;
                }                
            }
            catch (Exception)
            {
            }
        }

        private void picExitMotivo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Closing the panel discards the typed motive and leaves the document unchanged.
            txtMotivoEmissao.Clear();
            pnMotivo.Visible = false;
            pnMotivo.SendToBack();

            this.Cursor = Cursors.Default;
        }

        private void btnCancelarMotivo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Same as the close icon: discards the motive and hides the panel.
            txtMotivoEmissao.Clear();
            pnMotivo.Visible = false;
            pnMotivo.SendToBack();
            this.Cursor = Cursors.Default;
        }

        private void btnConfirmarMotivo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Voiding needs a loaded saved document.
            if (varIDInvoice == "")
            {
                MessageBox.Show("Impossível realizar esta operação, por falta de dados...", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //add no MOTIVO a emissão
                SQL.Instrucao(@"UPDATE _stockactual SET estado = 'A', motivo = '"+ MySqlHelper.EscapeString(txtMotivoEmissao.Text) + "' WHERE idstockactual = '" + varIDInvoice + "' AND idempresa = '" + SQLcomando.idEmpresa + "'");

                //repõe o stock de cada artigo do documento anulado
                for (int i = 0; i < dtCarrinho.Rows.Count; i++)
                {
                    //add variables
                    SQLcomando.idSelected = Convert.ToInt32(dtCarrinho.Rows[i].Cells[0].Value.ToString());
                    // Reversal reads the grid, so it must still hold the loaded document's lines;
                    // cVenda disables the grid, which keeps them intact.
                    SQLcomando.varGestao = SQL.Dados("select gestao from _artigo where idartigo = '" + SQLcomando.idSelected + "'");
                    SQLcomando.varQTD = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[2].Value.ToString());

                    // Undoes an entry by removing the same quantity from both stock figures, only
                    // for stock-managed articles.
                    if (cmbDocumento.SelectedValue.ToString() == "EDS" && SQLcomando.varGestao.Contains("1"))
                    {
                        SQL.Instrucao("UPDATE _artigo SET stock = stock - '" + SQL.fMudarPonto(SQLcomando.varQTD.ToString()) + "' WHERE idartigo = '" + SQLcomando.idSelected + "'");
                        diminuiEstoque(SQLcomando.varQTD, SQLcomando.idSelected);
                    }

                    // Undoes an exit by adding the quantity back to both stock figures.
                    if (cmbDocumento.SelectedValue.ToString() == "SDS" && SQLcomando.varGestao.Contains("1"))
                    {
                        SQL.Instrucao("UPDATE _artigo SET stock = stock + '" + SQL.fMudarPonto(SQLcomando.varQTD.ToString()) + "' WHERE idartigo = '" + SQLcomando.idSelected + "'");
                        aumentaEstoque(SQLcomando.varQTD, SQLcomando.idSelected);
                    }

                    // Undoes a transfer by returning the article to the origin warehouse shown on
                    // screen.
                    if (cmbDocumento.SelectedValue.ToString() == "TDS")
                    {
                        SQL.Instrucao("UPDATE _artigo SET idarmazem = '" + cmbArmazem.SelectedValue + "' WHERE idartigo = '" + SQLcomando.idSelected + "'");
                    }

                }
                MessageBox.Show("Operação realizada com sucesso, Desejas imprimir?", "Confirmação",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Information);

                // Clears the voided document from the screen, then starts from 1 and computes the
                // next free number.
                limparForm();
                nIdentificador.Value = 1;
                calcReferencia();
            }
            this.Cursor = Cursors.Default;
        }

        private void cmbSerie_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each series has its own numbering, so a series change computes the next number
                // again; errors are swallowed.
                calcReferencia();
            }
            catch (Exception)
            {

            }
        }

        private void nIdentificador_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter loads the document whose number was typed, or resets the form if none
            // matches; errors are swallowed.
            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    cVenda();
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
