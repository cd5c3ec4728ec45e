/*
 * Lets the user create, view, annul and print credit and debit notes for a client or a supplier,
 * storing them in _invoice, _itens_invoice, _estado_invoice and _carga_descarga and moving stock
 * when the note is a credit note. The constructor and Load fill the lists and work out the next
 * document number. Products go into the dtCarrinho grid, and calculaTotal rebuilds every total
 * from that grid. Saving runs btnGravar_Click and then efectuaVenda, which writes the header with
 * a chained signature, the items and the stock changes. Pressing Enter on the number field runs
 * cVenda, which reloads a saved document read-only, and btnConfirmarMotivo_Click annuls it. Static
 * scratch fields on SQLcomando (idSelected, varPreco, varQTD, varSubTotal, percTaxa, idEntidade)
 * carry data between the list dialogs and these methods, so they are set just before use and reset
 * afterwards.
 */
using SyviVia.frConsulta;
using SyviVia.frPrint;
using SyviVia.frSQL;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyviVia.frPreencimento
{
    public partial class frNota : Form
    {
        /// <summary>
        /// Every query goes through this helper. As used here, Linhas gives a row count, Dados a
        /// single value as text, Tabelas a DataTable, and Instrucao runs a statement.
        /// </summary>
        private SyviVia.frSQL.SQLcomando SQL = new SyviVia.frSQL.SQLcomando();
        /// <summary>
        /// Set by the caller before the form is built: the text becomes the window title and is
        /// selected in cmbDocumento by limparForm.
        /// </summary>
        public static string vTipo = "";
        /// <summary>
        /// "VENDA" makes the form work with clients; any other value makes it work with suppliers,
        /// through pegaProcesso and cCarregarEntidade.
        /// </summary>
        public static string vProcesso = "";
        public static string vDocumento = "";
        /// <summary>
        /// Scratch table shared by enderecoC and enderecoD, each of which replaces its contents.
        /// </summary>
        private DataTable DTCD = new DataTable();
        /// <summary>
        /// Set by pegaProcesso and used as the idtipo_documento filter in every _invoice lookup, so
        /// client and supplier notes never mix.
        /// </summary>
        private int varTipo = 0; // atribuir 1 para clientes e 2 para fornecedores
        /// <summary>
        /// Written when an entity is loaded; no shown method reads it back.
        /// </summary>
        private int varClienteId = 0;
        /// <summary>
        /// These running totals are rebuilt from the grid by calculaTotal and written as is into
        /// the _invoice row by efectuaVenda.
        /// </summary>
        private decimal varBruto = 0;
        private decimal varDesconto = 0;
        private decimal varLiquido = 0;
        private decimal varImposto = 0;
        private decimal varRetencao = 0;
        private decimal varTroco = 0;
        private decimal varTotalPagar = 0;
        /// <summary>
        /// Money value of the global discount, not its percentage; the percentage stays in
        /// nDescontoGlobal.
        /// </summary>
        private decimal varDescGlobal = 0;
        private decimal varEntregue = 0;
        private decimal varDescontoLinha;
        /// <summary>
        /// Key of the document loaded by cVenda. It stays empty until a document is loaded, and
        /// printing and annulment both refuse to act while it is empty.
        /// </summary>
        private string varIDInvoice = "";
        /// <summary>
        /// Saved into the status column of the new _invoice row; btnGravar_Click sets it to "EM
        /// PROCESSAMENTO" just before efectuaVenda runs.
        /// </summary>
        private string vEstadoPagamento = "";
        // encarregue da referência
        private string ref_idinvoice = "";
        /// <summary>
        /// The reference fields below come from verificadorDocumento and the reference combo
        /// handlers. They are cleared together whenever the referenced document cannot be found.
        /// </summary>
        private string ref_identificador = "";
        private string ref_tipo = "";
        private string ref_codigo = "";
        private string ref_serie = "";

        /// <summary>
        /// Order matters here. limparForm fills cmbDocumento before the Name line reads its
        /// SelectedValue. cImposto fills the tax column's list before any row is added.
        /// pegaProcesso then sets varTipo and the entity caption.
        /// </summary>
        public frNota()
        {
            InitializeComponent();
            this.Text = vTipo;
            limparForm();
            cImposto();
            // Makes the form name distinct per document code, type and process; with code "NC" and
            // process "VENDA" it becomes "NCfrNota_" followed by vTipo and "_VENDA".
            this.Name = this.cmbDocumento.SelectedValue + this.Name + "_" + vTipo + "_" + vProcesso;
            pegaProcesso();
        }

        private static string sqlTexto(object valor) // escapa o texto antes de o colocar na instrução SQL
        {
            // Convert.ToString turns null into an empty string, so null cells and values reach SQL
            // as ''.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        private void cVenda() // funcão especializada na chamada de documentos emitidos
        {
            // A document is identified by number, type code, series code written as 'LG' + series
            // value + '.', client or supplier type and company; with series value "A" and number 5
            // it matches codigo 'LGA.' and identificador 5.
            if (SQL.Linhas("SELECT idinvoice FROM _invoice WHERE identificador = '" + this.nIdentificador.Value
                    + "' AND codigo = 'LG" + this.cmbSerie.SelectedValue + ".' AND tipo = '" + this.cmbDocumento.SelectedValue 
                    + "' AND idtipo_documento = '" + this.varTipo + "' AND idempresa = '" + SQLcomando.idEmpresa + "'") > 0) // verificar se o documento existe
            {
                // The grid is emptied only once the document is known to exist; otherwise the else
                // branch resets the whole form.
                this.dtCarrinho.Rows.Clear();
                string CodigoSerie = SQL.Dados("SELECT idinvoice FROM _invoice WHERE identificador = '" + this.nIdentificador.Value
                            + "' AND codigo = 'LG" + this.cmbSerie.SelectedValue + ".' AND tipo = '" + this.cmbDocumento.SelectedValue 
                            + "' AND idtipo_documento = '" + this.varTipo + "' AND idempresa = '" + SQLcomando.idEmpresa + "'");
                DataTable DT = new DataTable();
                // The joins return one row per invoice item, so the loop below rewrites the header
                // fields on every row and adds one grid line each time. Because they are inner
                // joins, a document that lacks a _carga_descarga row or any other joined record
                // returns no rows and leaves the form empty.
                DT = SQL.Tabelas("SELECT `i`.`idinvoice` AS `idinvoice`,`i`.`identificador` AS `identificador`,`i`.`status` AS `tbstatus`,`i`.`tipo` AS `tipo`,`i`.`documento` AS `documento`,`i`.`codigo` AS `codigo`,`i`.`serie` AS `serie`,`i`.`estado` AS `estado`,`i`.`origem` AS `origem`,\r\n                `i`.`data_venda` AS `data_venda`,`i`.`hora_venda` AS `hora_venda`,`p`.`descricao` AS `PAGAMENTO`,`i`.`data_vencimento` AS `data_vencimento`,`i`.`data_stock` AS `data_stock`,`i`.`v_referencia` AS `v_referencia`,`ar`.`descricao` AS `ARMAZEM`,`m`.`descricao` AS `MODALIDAE`,\r\n                `u`.`nome` AS `usuario`,`i`.`idcliente` AS `idcliente`,`i`.`nome_cliente` AS `nome_cliente`,`i`.`morada_cliente` AS `morada_cliente`,`e`.`nome_comercial` AS `NOMECOMERCIAL`,`e`.`nif` AS `ENTIDADENIF`,`e`.`postal` AS `ENTIDADEPOSTAL`,\r\n                `e`.`provincia` AS `ENTIDADEPROVINCIA`,`e`.`municipio` AS `ENTIDADEMUNICIPIO`,`i`.`observacao` AS `observacao`,`i`.`motivo` AS `motivo`,`i`.`modo` AS `modo`,`i`.`bruto` AS `bruto`,`i`.`desconto` AS `desconto`,`i`.`desconto_percentual` AS `desconto_percentual`,\r\n                `i`.`descontoLinha` AS `descontoLinha`,`i`.`liquido` AS `liquido`,`i`.`imposto` AS `imposto`,`i`.`retencao` AS `retencao`,`i`.`valor_entregue` AS `valor_entregue`,`i`.`total_geral` AS `total_geral`,`i`.`troco` AS `troco`,`i`.`ref_identificador` AS `vref_identificador`,`i`.`ref_tipo` AS `vref_tipo`,`i`.`ref_codigo` AS `vref_codigo`,`i`.`ref_serie` AS `vref_serie`,`ep`.`marca` AS `marca`,\r\n                `ep`.`nome` AS `FIRMA`,`ep`.`nif` AS `NIFFIRMA`,`ep`.`endereco` AS `ENDERECOFIRMA`,`ep`.`postal` AS `POSTALFIRMA`,`ep`.`provincia` AS `PROVINCIAFIRMA`,`ep`.`municipio` AS `MUNICIPIOFIRMA`,`ep`.`telefone_1` AS `telefone_1`,`ep`.`telefone_2` AS `telefone_2`,\r\n                `ep`.`email` AS `email`,`ep`.`web` AS `web`,`ep`.`logotipo` AS `logotipo`,`ep`.`banco` AS `banco`,`r`.`descricao` AS `REGIME`,`uni`.`codigo` AS `UNIDADE`,`ite`.`qtd` AS `qtd`,`ite`.`venda` AS `venda`,`ite`.`compra` AS `compra`,`ite`.`subtotal` AS `subtotalItem`,\r\n                `ite`.`total` AS `totalII`,`ite`.`lucro` AS `lucro`,`art`.`codigo` AS `codproduto`,`ite`.`idartigo` AS `idartigoproduto`,`ite`.`descricao` AS `produto`,`ite`.`descperc` AS `descpercII`,`ite`.`desco` AS `descolinha`,`ite`.`ref_identificador` AS `iref_identificador`,`ite`.`ref_tipo` AS `iref_tipo`,`ite`.`ref_codigo` AS `iref_codigo`,`ite`.`ref_serie` AS `iref_serie`,`t`.`percentagem` AS `TAXA`,`t`.`descricao_detalhada` AS `TAXADESCRICAO`,`mt`.`codigo` AS `codigoMT`,`mt`.`descricao` AS `descricaoMT`,\r\n                `cd`.`matricula` AS `matricula`,`cd`.`cendereco` AS `cendereco`,`cd`.`cprocinvia` AS `cprocinvia`,`cd`.`cmunicipio` AS `cmunicipio`,`cd`.`cdata` AS `cdata`,`cd`.`dendereco` AS `dendereco`,`cd`.`dprocinvia` AS `dprocinvia`,`cd`.`dmunicipio` AS `dmunicipio`,`cd`.`ddata` AS `ddata` \r\n                from (((((((((((((`_empresa` `ep` join `_invoice` `i` on((`ep`.`idempresa` = `i`.`idempresa`))) join `_armazem` `ar` on((`i`.`idarmazem` = `ar`.`idarmazem`))) join `_modalidade` `m` on((`i`.`idmodalidade` = `m`.`idmodalidade`))) join `_usuario` `u` on((`i`.`idusuario` = `u`.`idusuario`))) \r\n                join `_entidade` `e` on((`i`.`idcliente` = `e`.`identidade`))) join `_regime` `r` on((`ep`.`idregime` = `r`.`idregime`))) join `_itens_invoice` `ite` on((`i`.`idinvoice` = `ite`.`idvenda`))) join `_taxa` `t` on((`ite`.`idtaxa` = `t`.`idtaxa`))) \r\n                join `_motivo_taxa` `mt` on((`t`.`idmotivo_taxa` = `mt`.`idmotivo_taxa`))) join `_artigo` `art` on((`ite`.`idartigo` = `art`.`idartigo`))) join `_unidade` `uni` on((`art`.`idunidade` = `uni`.`idunidade`))) join `_carga_descarga` `cd` on((`i`.`idinvoice` = `cd`.`idvenda`))) join `_pagamento` `p` on((`i`.`idpagamento` = `p`.`idpagamento`)))\r\n                WHERE i.idinvoice = '" + CodigoSerie + "' AND i.idempresa = '" + SQLcomando.idEmpresa + "' AND i.idtipo_documento = '" + this.varTipo + "'");
                foreach (DataRow D0 in DT.Rows) // populando os campos
                {
                    this.varIDInvoice = D0["idinvoice"].ToString(); // associar para o botão de impressão
                    // Estado "N" shows the stored status text as a watermark; any other estado is
                    // shown as annulled.
                    switch (D0["estado"].ToString()) // estado da fatura
                    {
                        case "N":
                            {
                                this.lblEstadoVenda.Text = D0["tbstatus"].ToString();
                                // BringToFront lays the large status label over the grid area so
                                // it is visible.
                                this.lblEstadoVenda.BringToFront();
                                break;
                            }
                        default:
                            {
                                this.lblEstadoVenda.Text = "DOCUMENTO ANULADO";
                                this.lblEstadoVenda.BringToFront();
                                break;
                            }
                    }
                    this.cmbPagamento.Text = D0["PAGAMENTO"].ToString(); // esse campo tem de ser carregado para o relatório
                    this.txtReferencia.Text = D0["v_referencia"].ToString();
                    this.cmbArmazem.Text = D0["ARMAZEM"].ToString();
                    this.cmbModalidade.Text = D0["MODALIDAE"].ToString();
                    this.txtCliente.Text = D0["idcliente"].ToString();
                    this.txtNome.Text = D0["nome_cliente"].ToString();
                    this.txtEndereco.Text = D0["morada_cliente"].ToString();
                    this.txtProvincia.Text = D0["ENTIDADEPROVINCIA"].ToString();
                    this.txtMunicipio.Text = D0["ENTIDADEMUNICIPIO"].ToString();
                    this.txtNIF.Text = D0["ENTIDADENIF"].ToString();
                    this.txtMotivoEmissao.Text = D0["motivo"].ToString();
                    // carregar o bloco de referência
                    try
                    {
                        this.refTipo.Text = D0["vref_tipo"].ToString(); // é utilizado na funçãoo para carregar a serie
                        switch (D0["vref_tipo"].ToString())
                        {
                            case "FT": this.refDoc.Text = "Factura"; break;
                            case "FR": this.refDoc.Text = "Factura Recibo"; break;
                        }
                        // Convert.ToInt32 throws on an empty or non-numeric reference number,
                        // which sends control to the catch that blanks the whole reference block.
                        this.nDocumento.Value = Convert.ToInt32(D0["vref_identificador"].ToString()); // esse é o que importa
                        this.refSerie.Text = SQL.Dados("SELECT descricao FROM _serie WHERE valor = '" + sqlTexto(D0["vref_codigo"].ToString()) + "' AND idempresa = '" + SQLcomando.idEmpresa + "'");
                    }
                    catch (Exception) // nessa área, essas referências são ignoradas no layout, prossegue com a normal
                    {
                        this.refTipo.Text = this.refDoc.Text = this.refSerie.Text = "";
                        this.nDocumento.Value = 0;
                    }
                    try
                    {
                        // A date that will not parse leaves the picker at its previous value
                        // instead of stopping the load.
                        this.dtVencimento.Value = Convert.ToDateTime(D0["data_vencimento"].ToString());
                        this.dtStock.Value = Convert.ToDateTime(D0["data_stock"].ToString());
                    }
                    catch (Exception) { }
                    this.txtObservacao.Text = D0["observacao"].ToString();
                    // população dos valores
                    this.lblBruto.Text = SQL.fMudarVirgula(D0["bruto"].ToString());
                    // Each amount passes through SQL.fMudarVirgula before decimal.Parse, and
                    // "{0:n}" then adds group separators and two decimals.
                    this.lblBruto.Text = string.Format("{0:n}", decimal.Parse(this.lblBruto.Text)); // formatação correta do número
                    // Shown discount = global discount amount + sum of line discounts, the same
                    // sum calculaTotal shows; desconto 10 and descontoLinha 5.5 give 15.50 before
                    // formatting.
                    this.lblDesconto.Text = (Convert.ToDecimal(SQL.fMudarVirgula(D0["desconto"].ToString())) 
                        + Convert.ToDecimal(SQL.fMudarVirgula(D0["descontoLinha"].ToString()))).ToString("F");
                    this.lblDesconto.Text = string.Format("{0:n}", decimal.Parse(this.lblDesconto.Text));
                    this.lblLiquido.Text = SQL.fMudarVirgula(D0["liquido"].ToString());
                    this.lblLiquido.Text = string.Format("{0:n}", decimal.Parse(this.lblLiquido.Text));
                    this.lblImposto.Text = SQL.fMudarVirgula(D0["imposto"].ToString());
                    this.lblImposto.Text = string.Format("{0:n}", decimal.Parse(this.lblImposto.Text));
                    this.lblRetencao.Text = SQL.fMudarVirgula(D0["retencao"].ToString());
                    this.lblRetencao.Text = string.Format("{0:n}", decimal.Parse(this.lblRetencao.Text));
                    // Total and change carry the " Kz" suffix that limparForm and calculaTotal
                    // also use.
                    this.lblTotalPagar.Text = string.Format("{0:n}", decimal.Parse(SQL.fMudarVirgula(D0["total_geral"].ToString())));
                    this.lblTotalPagar.Text = this.lblTotalPagar.Text + " Kz";
                    this.lblTroco.Text = string.Format("{0:n}", decimal.Parse(SQL.fMudarVirgula(D0["troco"].ToString())));
                    this.lblTroco.Text = this.lblTroco.Text + " Kz";
                    // Assigning a different value raises nDescontoGlobal_ValueChanged, which
                    // recomputes the totals labels from the grid rows present at that moment. A
                    // value above the control's Maximum throws and leaves the loop.
                    this.nDescontoGlobal.Value = Convert.ToDecimal(SQL.fMudarVirgula(D0["desconto_percentual"].ToString()));
                    this.cMatricula.Text = D0["matricula"].ToString();
                    this.cEndereco.Text = D0["cendereco"].ToString();
                    this.cProvincia.Text = D0["cprocinvia"].ToString();
                    this.cMunicipio.Text = D0["cmunicipio"].ToString();
                    this.dEndereco.Text = D0["dendereco"].ToString();
                    this.dProvincia.Text = D0["dprocinvia"].ToString();
                    this.dMunicipio.Text = D0["dmunicipio"].ToString();
                    try
                    {
                        this.cData.Value = Convert.ToDateTime(D0["cdata"].ToString());
                        this.dData.Value = Convert.ToDateTime(D0["ddata"].ToString());
                    }
                    catch (Exception) { }
                    // Cells follow the grid's column order: article id, description, quantity,
                    // price, discount %, tax description, subtotal, then the hidden reference
                    // type, series code and number of the line.
                    this.dtCarrinho.Rows.Add(D0["idartigoproduto"].ToString(),
                        D0["produto"].ToString(), D0["qtd"].ToString(),
                        Convert.ToDecimal(SQL.fMudarVirgula(D0["venda"].ToString())),
                        Convert.ToDecimal(SQL.fMudarVirgula(D0["descpercII"].ToString())),
                        D0["TAXADESCRICAO"].ToString(),
                        Convert.ToDecimal(SQL.fMudarVirgula(D0["subtotalItem"].ToString())),
                        D0["iref_tipo"].ToString(),
                        D0["iref_codigo"].ToString(),
                        D0["iref_identificador"].ToString());
                    // A loaded document is read-only. Saving and every editing area are disabled,
                    // while annul, email, duplicate and print are enabled.
                    btnCancelar.Enabled = false;
                    btnGravar.Enabled = false;
                    btnAnular.Enabled = true; // podemos activar
                    btnEnviar.Enabled = true;
                    btnDuplicar.Enabled = true;
                    btnPrint.Enabled = true;
                    this.dtCarrinho.Enabled = false;
                    groupBox1.Enabled = false;
                    groupBox2.Enabled = false;
                    groupBox3.Enabled = false;
                    tabPage2.Enabled = false;
                    pnBarra.Enabled = false;
                    btnAddProduto.Enabled = false;
                    btnRemProduto.Enabled = false;
                    this.gbRef.Enabled = false;
                    this.nDescontoGlobal.Enabled = false;
                    this.txtCliente.Enabled = false;
                    // limitações
                    if (D0["estado"].ToString() == "A") // se for anulado
                    {
                        // An annulled document cannot be annulled again.
                        btnAnular.Enabled = false;
                    }
                    // A document with status "PROCESSADO" is shown as blocked and cannot be
                    // annulled either; this label text replaces the one chosen by the estado
                    // switch.
                    if (D0["tbstatus"].ToString() == "PROCESSADO")
                    {
                        this.lblEstadoVenda.Text = "DOCUMENTO BLOQUEADO";
                        btnAnular.Enabled = false;
                    }
                }
            }
            else
            {
                // An unknown number resets the form to a blank new document.
                limparForm();
            }
        }
        /// <summary>
        /// The loading place defaults to the company's own address. The loop runs once for the
        /// single company row, and no row leaves the fields empty.
        /// </summary>
        private void enderecoC() // essa função busca o endereço da entidade empresa
        {
            DTCD = SQL.Tabelas("SELECT * FROM _empresa WHERE idempresa = '" + SQLcomando.idEmpresa + "'");
            foreach (DataRow DR in DTCD.Rows)
            {
                cEndereco.Text = DR["endereco"].ToString();
                cProvincia.Text = DR["provincia"].ToString();
                cMunicipio.Text = DR["municipio"].ToString();
                cData.Value = DateTime.Now; // data atual
            }
        }

        /// <summary>
        /// The unloading place is read from SQLcomando.idEntidade, so this must run while that
        /// static still holds the chosen entity; cCarregarEntidade calls it before its callers
        /// reset the static to 0.
        /// </summary>
        private void enderecoD() // essa função busca o endereço da entidade cliente / fornecedor
        {
            DTCD = SQL.Tabelas("SELECT * FROM _entidade WHERE identidade = '" + SyviVia.frSQL.SQLcomando.idEntidade + "' AND idempresa = '" + SQLcomando.idEmpresa + "'");
            foreach (DataRow DR in DTCD.Rows)
            {
                dEndereco.Text = DR["endereco"].ToString();
                dProvincia.Text = DR["provincia"].ToString();
                dMunicipio.Text = DR["municipio"].ToString();
                // The unloading date defaults to one day after now.
                dData.Value = DateTime.Now.AddDays(1); // data futura
            }
        }

        private void pegaProcesso()
        {
            // Only the exact text "VENDA" selects clients; every other value, including an empty
            // one, selects suppliers.
            if (vProcesso == "VENDA") { varTipo = 1; this.lblEntidade.Text = "Cliente"; } else { varTipo = 2; this.lblEntidade.Text = "Fornecedor"; };
        }

        private void userProcess(int id)
        {
            // The ?? guard covers only a null result; an empty result also gives an empty name.
            this.lblNomeVendedor.Text = (SQL.Dados("SELECT nome FROM _usuario WHERE idusuario = '" + id + "' AND idempresa = '" + SQLcomando.idEmpresa + "'")) ?? "";
            this.txtVendedor.Text = id.ToString();
        }

        /// <summary>
        /// Restores the new-document state. Every lookup list is reloaded from the database, all
        /// totals and the grid are cleared, the watermark and motive panel are hidden, and editing
        /// controls are enabled again.
        /// </summary>
        private void limparForm()
        {
            cDocumento();
            this.cmbDocumento.Text = vTipo;
            this.txtData.Text = DateTime.Now.Date.ToString("yyyy-MM-dd");
            this.txtCliente.Clear();
            userProcess(SQLcomando.idLogado);
            cPagamento();
            this.dtVencimento.Value = DateTime.Now;
            cModalidade();
            this.txtReferencia.Clear();
            cArmazem();
            this.dtStock.Value = DateTime.Now;
            this.txtCodigoBarra.Clear();
            this.txtNome.Clear();
            this.txtEndereco.Clear();
            this.txtProvincia.Clear();
            this.txtMunicipio.Clear();
            cNIF();
            this.txtNIF.Clear();
            // The loading fields are cleared here and then refilled from the company address by
            // enderecoC further down.
            this.cMatricula.Text = this.cEndereco.Text = this.cProvincia.Text = this.cMunicipio.Text = this.dEndereco.Text = this.dProvincia.Text = this.dMunicipio.Text = "";
            this.txtObservacao.Clear();
            lblBruto.Text = lblDesconto.Text = lblLiquido.Text = lblImposto.Text = lblRetencao.Text = "0,00"; // resetando
            this.txtSaldo.Text = "0,00";
            lblTotalPagar.Text = "0,00 Kz";
            lblTroco.Text = "0,00 Kz";
            dtCarrinho.Rows.Clear();
            // Only these running totals are zeroed; varEntregue is reset inside fazCalculosFinais.
            varBruto = varDesconto = varLiquido = varImposto = varRetencao = varTroco = varTotalPagar = varDescGlobal = 0;
            enderecoC();
            this.lblEstadoVenda.Text = "";
            // SendToBack puts the empty status label behind the other controls.
            this.lblEstadoVenda.SendToBack();
            this.refTipo.Text = this.refDoc.Text = this.refSerie.Text = "";
            // Zero is the NumericUpDown default Minimum, so this is the lowest value it accepts.
            this.nDocumento.Value = 0;
            this.txtMotivoEmissao.Clear();
            this.txtMotivoAnulacao.Clear();
            this.pnMotivo.Visible = false;
            this.pnMotivo.SendToBack();
            btnCancelar.Enabled = true;
            btnGravar.Enabled = true;
            btnAnular.Enabled = false;
            btnEnviar.Enabled = false;
            btnDuplicar.Enabled = false;
            btnPrint.Enabled = false;
            this.dtCarrinho.Enabled = true;
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            groupBox3.Enabled = true;
            tabPage2.Enabled = true;
            pnBarra.Enabled = true;
            btnAddProduto.Enabled = true;
            btnRemProduto.Enabled = true;
            this.gbRef.Enabled = true;
            this.nDescontoGlobal.Enabled = true;
            this.lblRef.Visible = false;
            this.txtCliente.Enabled = true;
        }

        /// <summary>
        /// The next number is MAX(identificador) + 1 for the current document description, type and
        /// series code. With a highest number of 41 both Maximum and Value become 42, so the user
        /// cannot step past the next free number. When the query gives nothing convertible, the
        /// catch falls back to 1. The filter has no client or supplier condition, so both kinds
        /// share one sequence.
        /// </summary>
        private void calcReferencia()
        {
            try
            {
                this.nIdentificador.Maximum = Convert.ToInt32(SQL.Dados("SELECT MAX(identificador) FROM _invoice WHERE documento = '" + this.cmbDocumento.Text + "' AND tipo = '" 
                    + this.cmbDocumento.SelectedValue + "' AND codigo = 'LG" + this.cmbSerie.SelectedValue +             
                    ".' AND idempresa = '" + SQLcomando.idEmpresa + "'"))
                    + 1;
                this.nIdentificador.Value = this.nIdentificador.Maximum;
            }
            catch (Exception)
            {
                this.nIdentificador.Maximum = 1;
                this.nIdentificador.Value = 1;
            }
        }

        /// <summary>
        /// Payment terms list. The id is saved with the document, and the description text drives
        /// the due date in cmbPagamento_SelectedIndexChanged.
        /// </summary>
        private void cPagamento()
        {
            this.cmbPagamento.DataSource = SQL.Tabelas("SELECT * FROM _pagamento");
            cmbPagamento.DisplayMember = "descricao";
            cmbPagamento.ValueMember = "idpagamento";
        }

        private void cModalidade()
        {
            this.cmbModalidade.DataSource = SQL.Tabelas("SELECT * FROM _modalidade");
            cmbModalidade.DisplayMember = "descricao";
            cmbModalidade.ValueMember = "idmodalidade";
        }

        /// <summary>
        /// Document types. The ValueMember code ("NC" or "ND") decides in btnGravar_Click whether
        /// saving happens at all, and in efectuaVenda and the annulment whether stock moves.
        /// </summary>
        private void cDocumento()
        {
            this.cmbDocumento.DataSource = SQL.Tabelas("SELECT * FROM _documento");
            cmbDocumento.DisplayMember = "descricao";
            cmbDocumento.ValueMember = "codigo";
        }

        /// <summary>
        /// Series list. Its value becomes the middle of the 'LG&lt;valor&gt;.' code used in every
        /// document lookup.
        /// </summary>
        private void cSerie()
        {
            this.cmbSerie.DataSource = SQL.Tabelas("SELECT * FROM _serie WHERE idempresa = '" + SQLcomando.idEmpresa + "'");
            this.cmbSerie.DisplayMember = "descricao";
            this.cmbSerie.ValueMember = "valor";
        }
        /// <summary>
        /// The same series list for the manual reference block; the selected value becomes
        /// ref_codigo.
        /// </summary>
        private void refSerieFuncion()
        {
            this.refSerie.DataSource = SQL.Tabelas("SELECT * FROM _serie WHERE idempresa = '" + SQLcomando.idEmpresa + "'");
            this.refSerie.DisplayMember = "descricao";
            this.refSerie.ValueMember = "valor";
        }

        private void cArmazem()
        {
            // Only warehouses with idstatus '1' for the current company are offered.
            this.cmbArmazem.DataSource = SQL.Tabelas("SELECT * FROM _armazem WHERE idempresa = '" + SQLcomando.idEmpresa + "' AND idstatus = '1'");
            cmbArmazem.DisplayMember = "descricao";
            cmbArmazem.ValueMember = "idarmazem";
        }

        private void cNIF()
        {
            this.cmbNIF.DataSource = SQL.Tabelas("SELECT * FROM _tipo_nif");
            cmbNIF.DisplayMember = "descricao";
            cmbNIF.ValueMember = "idtipo_nif";
        }

        /// <summary>
        /// Display and value are both descricao_detalhada, so grid cell 5 holds the description
        /// text, and tax percentage and idtaxa are later looked up by that text.
        /// </summary>
        private void cImposto()
        {
            this.ColImposto.DataSource = SQL.Tabelas("SELECT * FROM _taxa");
            ColImposto.DisplayMember = "descricao_detalhada";
            ColImposto.ValueMember = "descricao_detalhada";
        }

        /// <summary>
        /// Shows the hover caption panel at the given point, with y first and x second. Callers
        /// pass the button's X minus 123, the panel's fixed width, so the panel ends exactly where
        /// the button starts.
        /// </summary>
        private void moveItem(int y, int x) // moverItemSelected
        {
            this.pnItemSelect.BringToFront(); // top
            this.pnItemSelect.Location = new Point(x, y);
            this.pnItemSelect.Visible = true;
        }

        /// <summary>
        /// Each action button has this hover and leave pair: hover sets the caption text and places
        /// it, and leave hides it.
        /// </summary>
        private void btnCancelar_MouseHover(object sender, EventArgs e)
        {
            this.lblTextItemSelect.Text = "Cancelar Documento";
            moveItem(this.btnCancelar.Location.Y, this.btnCancelar.Location.X - 123);
        }

        private void btnCancelar_MouseLeave(object sender, EventArgs e)
        {
            this.pnItemSelect.Visible = false;
        }

        /// <summary>
        /// Resets the form without running calcReferencia, so the number field keeps whatever value
        /// it had.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            limparForm();
            Cursor = Cursors.Default;
        }

        private void btnGravar_MouseHover(object sender, EventArgs e)
        {
            this.lblTextItemSelect.Text = "Gravar Documento";
            moveItem(this.btnGravar.Location.Y, this.btnGravar.Location.X - 123);
        }

        private void btnGravar_MouseLeave(object sender, EventArgs e)
        {
            this.pnItemSelect.Visible = false;
        }
        
        /// <summary>
        /// Finds the company's _stock row for the article regardless of warehouse, subtracts the
        /// quantity from quant and adds it to vendido. Any failure, such as no stock row so the id
        /// cannot be converted, returns false, and the callers here ignore that result.
        /// </summary>
        private bool diminuiEstoque(decimal quant, int idArtigo)
        {
            bool vBool = true;
            try
            {
                // SQL.fMudarPonto is applied to each quantity before it is placed in the statement
                // text.
                var idstock = Convert.ToInt32(SQL.Dados("SELECT idstock FROM _stock WHERE idartigo = '" + idArtigo + "' AND idempresa = '" + SQLcomando.idEmpresa + "'"));
                // reduz o estoque
                SQL.Instrucao("update _stock set quant = quant - '" + SQL.fMudarPonto(quant.ToString()) + "', vendido = vendido + '" + SQL.fMudarPonto(quant.ToString()) + "' where idstock = '" + idstock + "'");
            }
            catch (Exception)
            {
                vBool = false;
            }
            return vBool;
        }

        /// <summary>
        /// Mirror of diminuiEstoque: adds the quantity back to quant and takes it off vendido, with
        /// the same false-on-failure return.
        /// </summary>
        private bool aumentaEstoque(decimal quant, int idArtigo)
        {
            bool vBool = true;
            try
            {
                var idstock = Convert.ToInt32(SQL.Dados("SELECT idstock FROM _stock WHERE idartigo = '" + idArtigo + "' AND idempresa = '" + SQLcomando.idEmpresa + "'"));
                // aumenta o estoque
                SQL.Instrucao("update _stock set quant = quant + '" + SQL.fMudarPonto(quant.ToString()) + "', vendido = vendido - '" + SQL.fMudarPonto(quant.ToString()) + "' where idstock = '" + idstock + "'");
            }
            catch (Exception)
            {
                vBool = false;
            }
            return vBool;
        }

        /// <summary>
        /// Writes a complete note. First comes the next number and the signature chained to the
        /// previous document's hash. Then the header row is inserted, and only when that succeeds
        /// are the status, loading/unloading and item rows added, with stock moved for credit
        /// notes. The user may then print, and the form resets.
        /// </summary>
        private void efectuaVenda()
        {
            // informações da tabela invoice
            int vMaximoReferenciaLG;
            int vMaximoReferenciaNoSistema;
            try
            {
                // Unlike calcReferencia, this maximum also filters on serie, the current year set
                // in btnGravar_Click, so numbering here counts within the year.
                vMaximoReferenciaLG = vMaximoReferenciaNoSistema = Convert.ToInt32(SQL.Dados("SELECT MAX(identificador) FROM _invoice WHERE tipo = '" + this.cmbDocumento.SelectedValue +
                    "' AND documento = '" + this.cmbDocumento.Text + "' AND serie = '" + SQLcomando.serie_venda + 
                    "'  AND codigo = 'LG" + this.cmbSerie.SelectedValue + ".' AND idempresa = '" + SQLcomando.idEmpresa + "'"));
            }
            catch (Exception)
            {
                vMaximoReferenciaLG = 0;
                vMaximoReferenciaNoSistema = 0;
            }
            // A highest number of 7 gives 8; no earlier document gives 1. The unincremented value
            // is kept and saved in the hashControl column.
            vMaximoReferenciaLG += 1;
            var data_venda = DateTime.Now.Date.ToString("yyyy-MM-dd");
            // ToLongTimeString follows the machine's culture, so the stored time and the signed
            // text use that format.
            var hora_venda = DateTime.Now.ToLongTimeString();

            // linhaHash e HashControl
            var lastHash = "0"; // lastHash = serie hash
            var lastHashControl = ""; // lastHashControl = hash control generated
            try
            {
                // The previous hash is taken from the newest _invoice row (highest idinvoice) with
                // the same type, description, series code and company, without a year or
                // client/supplier filter.
                lastHash = SQL.Dados("SELECT hash FROM _invoice WHERE idinvoice = " +
                    "(SELECT MAX(idinvoice) FROM _invoice WHERE tipo = '" + this.cmbDocumento.SelectedValue
                    + "' AND documento = '" + this.cmbDocumento.Text + "'" + "  AND codigo = 'LG" + this.cmbSerie.SelectedValue +
                    ".' AND idempresa = '" + SQLcomando.idEmpresa + "')"); // tenta recuperar a hash anterior caso ela exista
                if (lastHash != "")
                {
                    // The leading ";" makes the previous hash the last field of the signed text;
                    // on the first document the field is left off entirely.
                    lastHashControl = ";" + lastHash;
                }
                else
                {
                    lastHash = "0";
                }
            }
            catch (Exception)
            {
                lastHash = "0";
                lastHashControl = ""; // mandamos vazio para a função não trabalhar
            }
            // Signed text layout: date;dateThh:mm:ss;type code plus space plus series code plus
            // year/number;gross total with two decimals, optionally followed by ;previous hash.
            // For type "NC", code "LGA." and number 8 the third field reads "NC LGA.<year>/8".
            var informacao = data_venda + ";" + data_venda + "T" + hora_venda + ";" + this.cmbDocumento.SelectedValue +
            " " + SyviVia.frSQL.SQLcomando.codigo_venda + SyviVia.frSQL.SQLcomando.serie_venda + "/" + vMaximoReferenciaLG +
            ";" + SQL.fMudarPonto(varBruto.ToString("F")) + lastHashControl + "";
            // The signature of that text is stored in the hash column, and the next document of
            // the same series signs it in turn.
            string hashControl = SQL.AssinarFicheiro(informacao);

            if (SyviVia.frSQL.SQLcomando.vAssin) // as variáveis de referência podem ser vazias
            {
                try // atualização do estado da nota original
                {
                    // The note that references an original document marks it with ref_block '1'.
                    // btnConfirmarMotivo_Click clears that mark when the note is annulled.
                    if (ref_idinvoice != "")
                    {
                        SQL.Instrucao("UPDATE _invoice SET ref_block = '1' WHERE idinvoice = '" + sqlTexto(ref_idinvoice) + "'");
                    }
                    else
                    {
                        // Without a resolved original id, all reference fields are stored empty,
                        // even if a type or number had been chosen.
                        ref_idinvoice = ref_identificador = ref_tipo = ref_codigo = ref_serie = "";
                    }
                }
                catch (Exception) { }
                // Column mapping to note: desconto gets the global discount in money,
                // desconto_percentual its percentage, and descontoLinha the summed line discounts.
                // valor_entregue is always '0', hash gets the signature, hashControl the previous
                // number, and ref_block ''.
                SQL.Instrucao("INSERT INTO _invoice(identificador, tipo, documento, codigo, serie, estado, origem, data_venda, hora_venda, idpagamento, " +
                    "data_vencimento, v_referencia, idarmazem, data_stock, idmodalidade, idusuario, idcliente, nome_cliente, morada_cliente, observacao, motivo, " +
                    "modo, bruto, desconto, desconto_percentual, descontoLinha, liquido, imposto, retencao, valor_entregue, total_geral, troco, hash, hashControl, status, idtipo_documento, " +
                    "idempresa, ref_idinvoice, ref_identificador, ref_tipo, ref_codigo, ref_serie, ref_block) " +
                    "VALUES('" + vMaximoReferenciaLG + "' ,'" + this.cmbDocumento.SelectedValue + "', '" + this.cmbDocumento.Text + "', '" + SyviVia.frSQL.SQLcomando.codigo_venda + "', '" +
                    SyviVia.frSQL.SQLcomando.serie_venda + "', '" + SyviVia.frSQL.SQLcomando.estado_venda + "', '" + SyviVia.frSQL.SQLcomando.origem_venda + "', '" +
                    data_venda + "', '" + hora_venda + "', '" + this.cmbPagamento.SelectedValue + "', '" + this.dtVencimento.Value.Date.ToString("yyyy-MM-dd") + "', '" +
                    sqlTexto(this.txtReferencia.Text) + "', '" + this.cmbArmazem.SelectedValue + "', '" + this.dtStock.Value.Date.ToString("yyyy-MM-dd") + "', '" +
                    this.cmbModalidade.SelectedValue + "', '" + sqlTexto(this.txtVendedor.Text) + "', '" + sqlTexto(this.txtCliente.Text) + "', '" + sqlTexto(this.txtNome.Text) + "', '" +
                    sqlTexto(this.txtEndereco.Text) + "', '" + sqlTexto(this.txtObservacao.Text) + "', '" + sqlTexto(this.txtMotivoEmissao.Text) + "', '" + SyviVia.frSQL.SQLcomando.modo_venda + "', '" +
                    SQL.fMudarPonto(varBruto.ToString()) + "', '" + SQL.fMudarPonto(varDescGlobal.ToString()) + "', '" +
                    SQL.fMudarPonto(this.nDescontoGlobal.Value.ToString()) + "', '" + SQL.fMudarPonto(this.varDesconto.ToString()) + "', '" +
                    SQL.fMudarPonto(varLiquido.ToString()) + "', '" + SQL.fMudarPonto(varImposto.ToString()) + "', '" +
                    SQL.fMudarPonto(varRetencao.ToString()) + "', '0', '" + SQL.fMudarPonto(varTotalPagar.ToString()) + "',  '" + SQL.fMudarPonto(varTroco.ToString()) +
                    "', '" + hashControl + "', '" + vMaximoReferenciaNoSistema + "', '" + vEstadoPagamento + "', '" + this.varTipo + "', '" + SQLcomando.idEmpresa + "', '" +
                    sqlTexto(ref_idinvoice) + "', '" + sqlTexto(ref_identificador) + "', '" + sqlTexto(ref_tipo) + "', '" + sqlTexto(ref_codigo) + "', '" + sqlTexto(ref_serie) + "', '')");
                // The items and side tables are written only when the header insert reports
                // success through SQLcomando.op. idInserido is read straight away as the new
                // header's key.
                if (SyviVia.frSQL.SQLcomando.op) // registro principal
                {
                    String vIdInvoice = SQLcomando.idInserido.ToString(); // principal chave
                    // One status row per document records who created it and when; annulment later
                    // overwrites this same row.
                    SQL.Instrucao("INSERT INTO _estado_invoice (idinvoice, idusuario, data, hora) " +
                    "VALUES('" + vIdInvoice + "', '" + sqlTexto(this.txtVendedor.Text) + "', '" + data_venda + "', '" + hora_venda + "')");
                    // Dates are written as yyyy-MM-dd plus unpadded hour:minute, so 9:05 becomes
                    // "9:5".
                    SQL.Instrucao("INSERT INTO _carga_descarga (matricula, cendereco, cprocinvia, cmunicipio, cdata, dendereco, dprocinvia, dmunicipio, ddata, idvenda) " +
                        "VALUES('" + sqlTexto(this.cMatricula.Text) + "', '" + sqlTexto(this.cEndereco.Text) + "', '" + sqlTexto(this.cProvincia.Text) + "', '" + sqlTexto(this.cMunicipio.Text) + "', '" + this.cData.Value.Date.ToString("yyyy-MM-dd")
                        + " " + this.cData.Value.TimeOfDay.Hours.ToString() + ":" + this.cData.Value.TimeOfDay.Minutes.ToString() + "', '" +
                        sqlTexto(this.dEndereco.Text) + "', '" + sqlTexto(this.dProvincia.Text) + "', '" + sqlTexto(this.dMunicipio.Text) + "', '" + this.dData.Value.Date.ToString("yyyy-MM-dd") +
                        " " + this.dData.Value.TimeOfDay.Hours.ToString() + ":" + this.dData.Value.TimeOfDay.Minutes.ToString() + "', '" + vIdInvoice + "')");
                    // atualizando o stock e inserindo os itens
                    decimal vValorProduto; // lucro da linha
                    decimal vValorCusto;
                    decimal vDesconto; // desconto dos itens
                    for (int krow = 0; krow < this.dtCarrinho.Rows.Count; krow++) // cada produto
                    {

                        // The shared SQLcomando scratch fields are overwritten for each row; they
                        // hold the values of the last row once the loop ends.
                        SyviVia.frSQL.SQLcomando.idSelected = Convert.ToInt32(this.dtCarrinho.Rows[krow].Cells[0].Value.ToString());
                        SyviVia.frSQL.SQLcomando.varGestao = SQL.Dados("select gestao from _artigo where idartigo = '" + SyviVia.frSQL.SQLcomando.idSelected + "'");
                        SyviVia.frSQL.SQLcomando.varPreco = Convert.ToDecimal(this.dtCarrinho.Rows[krow].Cells[3].Value.ToString()); // preço unitário
                        SyviVia.frSQL.SQLcomando.varQTD = Convert.ToDecimal(this.dtCarrinho.Rows[krow].Cells[2].Value.ToString()); // qtd unitário
                        SyviVia.frSQL.SQLcomando.varSubTotal = Convert.ToDecimal(this.dtCarrinho.Rows[krow].Cells[6].Value.ToString()); // subtotal unitário
                        // Profit of the line = subtotal − cost × quantity; a subtotal of 1000 with
                        // cost 80 and quantity 10 gives 200.
                        vValorCusto = Convert.ToDecimal(SQL.fMudarVirgula(SQL.Dados("SELECT p_custo_s FROM _artigo WHERE idartigo = '"
                            + SyviVia.frSQL.SQLcomando.idSelected + "'")));
                        vValorProduto = SyviVia.frSQL.SQLcomando.varSubTotal - (vValorCusto * SyviVia.frSQL.SQLcomando.varQTD);
                        // A client credit note puts the goods back in stock, both in _artigo.stock
                        // and in _stock. Debit notes never move stock, and articles whose gestao
                        // does not contain "1" are skipped.
                        if (this.cmbDocumento.SelectedValue.ToString() == "NC" && varTipo == 1 && SyviVia.frSQL.SQLcomando.varGestao.Contains("1")) // nota de crédito de cliente aumenta o stock do artigo com gestão de stock
                        {
                            SQL.Instrucao("UPDATE _artigo SET stock = stock + '" + SQL.fMudarPonto(SyviVia.frSQL.SQLcomando.varQTD.ToString()) + "' WHERE idartigo = '"
                                + SyviVia.frSQL.SQLcomando.idSelected + "'");
                            aumentaEstoque(SyviVia.frSQL.SQLcomando.varQTD, SyviVia.frSQL.SQLcomando.idSelected);
                        }

                        if (this.cmbDocumento.SelectedValue.ToString() == "NC" && varTipo == 2 && SyviVia.frSQL.SQLcomando.varGestao.Contains("1")) // nota de crédito de fornecedor diminui o stock do artigo com gestão de stock
                        {
                            SQL.Instrucao("UPDATE _artigo SET stock = stock - '" + SQL.fMudarPonto(SyviVia.frSQL.SQLcomando.varQTD.ToString()) + "' WHERE idartigo = '"
                                + SyviVia.frSQL.SQLcomando.idSelected + "'");
                            diminuiEstoque(SyviVia.frSQL.SQLcomando.varQTD, SyviVia.frSQL.SQLcomando.idSelected);
                        }
                        // The tax id and percentage are found through the description text held in
                        // the grid's tax cell.
                        var idTaxa = SQL.Dados("SELECT idtaxa FROM _taxa WHERE descricao_detalhada = '"
                            + sqlTexto(this.dtCarrinho.Rows[krow].Cells[5].Value) + "'");
                        SyviVia.frSQL.SQLcomando.percTaxa = Convert.ToDecimal(SQL.fMudarVirgula(SQL.Dados("SELECT percentagem FROM _taxa " +
                            "WHERE descricao_detalhada = '" + sqlTexto(this.dtCarrinho.Rows[krow].Cells[5].Value) + "'"))); // para os itens da invoice
                        // Line total with tax; a subtotal of 1000 at 14% gives 1000 + 140 = 1140.
                        decimal vValorTaxa = Convert.ToDecimal(this.dtCarrinho.Rows[krow].Cells[6].Value.ToString())
                            + Convert.ToDecimal(this.dtCarrinho.Rows[krow].Cells[6].Value.ToString()) 
                            * (SyviVia.frSQL.SQLcomando.percTaxa / 100); // valor com aplicação da taxa no subtotal
                        // The line discount in money is taken on the taxed total: 5% of 1140 gives
                        // 57.
                        vDesconto = Convert.ToDecimal(this.dtCarrinho.Rows[krow].Cells[4].Value) / 100 * vValorTaxa; // Desconto aplicado
                        // informações a referência do documento
                        string vIdInvoiceRef2 = ""; // idinvoices aplicado no item
                        string serieRef = "";
                        try // tentar desvincular da divida da nota original caso exista uma referênciação, ela pega o identificador da linha e associa a so original da BD para anula-la
                        {
                            // The hidden cells 9, 7 and 8 (number, type, series code) locate the
                            // referenced, non-annulled document of the same client or supplier
                            // type, and that document is then blocked.
                            vIdInvoiceRef2 = SQL.Dados("SELECT idinvoice FROM _invoice WHERE identificador = '" +
                                sqlTexto(this.dtCarrinho.Rows[krow].Cells[9].Value.ToString())
                                + "' AND tipo = '" + sqlTexto(this.dtCarrinho.Rows[krow].Cells[7].Value.ToString()) + "' AND codigo = 'LG"
                                + sqlTexto(this.dtCarrinho.Rows[krow].Cells[8].Value.ToString()) + ".' " + "AND idempresa = '" + SQLcomando.idEmpresa
                                + "' AND idtipo_documento = '" + this.varTipo + "' AND estado != 'A'");
                            serieRef = SQL.Dados("SELECT serie FROM _invoice WHERE idinvoice = '" + vIdInvoiceRef2 + "' AND idempresa = '" + SQLcomando.idEmpresa
                                + "' AND idtipo_documento = '" + this.varTipo + "'");
                            // Rows added by addCarrinho have nothing in cells 7 to 9, so ToString
                            // throws. The catch then stores "0" as the reference id and fills
                            // those cells with a space.
                            this.dtCarrinho.Rows[krow].Cells[8].Value = this.dtCarrinho.Rows[krow].Cells[8].Value.ToString() ?? "";
                            if (vIdInvoiceRef2 != "") // há alguma nota em referência e com ID associada na linha
                            {
                                SQL.Instrucao("UPDATE _invoice SET ref_block = '1' WHERE idinvoice = '" + vIdInvoiceRef2 + "'");
                            }
                        }
                        catch (Exception)
                        {
                            vIdInvoiceRef2 = "0"; // valor padrão
                            serieRef = "";
                            this.dtCarrinho.Rows[krow].Cells[7].Value = " ";
                            this.dtCarrinho.Rows[krow].Cells[8].Value = " ";
                            this.dtCarrinho.Rows[krow].Cells[9].Value = " ";
                        }
                        // The item row links to the new header through idvenda and to the
                        // referenced document through idreferencia_venda. The quantity, price and
                        // totals are written with decimal points.
                        SQL.Instrucao("INSERT INTO _itens_invoice(qtd, venda, compra, subtotal, total, lucro, descricao, descperc, desco, idtaxa, " +
                            "idartigo, idvenda, idreferencia_venda, ref_identificador, ref_tipo, ref_codigo, ref_serie) " +
                            "VALUES('" + SQL.fMudarPonto(SyviVia.frSQL.SQLcomando.varQTD.ToString()) + "', '" + SQL.fMudarPonto(SyviVia.frSQL.SQLcomando.varPreco.ToString()) + "', '" +
                            SQL.fMudarPonto(vValorCusto.ToString()) + "', '" + SQL.fMudarPonto(SyviVia.frSQL.SQLcomando.varSubTotal.ToString()) + "', '" +
                            SQL.fMudarPonto(vValorTaxa.ToString()) + "', '" + SQL.fMudarPonto(vValorProduto.ToString()) + "', '" +
                            sqlTexto(this.dtCarrinho.Rows[krow].Cells[1].Value) + "', '" + sqlTexto(SQL.fMudarPonto(this.dtCarrinho.Rows[krow].Cells[4].Value.ToString())) + "', '" +
                            SQL.fMudarPonto(vDesconto.ToString()) + "', '" + sqlTexto(idTaxa) + "', '" + SyviVia.frSQL.SQLcomando.idSelected + "', '" +
                            vIdInvoice + "', '" + sqlTexto(vIdInvoiceRef2) + "', '" + sqlTexto(this.dtCarrinho.Rows[krow].Cells[9].Value.ToString()) + "', '" +
                            sqlTexto(this.dtCarrinho.Rows[krow].Cells[7].Value.ToString()) + "', '" +
                            sqlTexto(this.dtCarrinho.Rows[krow].Cells[8].Value.ToString()) + "', '" + sqlTexto(serieRef) + "')");
                    }
                    if (SyviVia.frSQL.SQLcomando.op
                        && MessageBox.Show("Operação realizada com sucesso, Desejas imprimir?", "Confirmação", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        frPrintA4Nota.idvenda = Convert.ToInt32(vIdInvoice);
                        frPrintA4Nota.viafactura = "Original";
                        frModalPrint.vTipo = this.cmbDocumento.SelectedValue.ToString();
                        frModalPrint conM = new frModalPrint();
                        conM.ShowDialog();
                    }
                    // por em baixo de tudo para evitar conflitos e avisos de erros
                    limparForm();
                    // calcReferencia runs after the reset so the number field shows the next free
                    // number.
                    calcReferencia();
                }
            }
        }

        private void btnGravar_Click(object sender, EventArgs e) // gravar venda
        {
            /* linha de código que limpa as ocorrências de gravação gerados por manipulação de data e hora no computador fazendo retroceder para que o utilizador de cobertura a muitas gravações
            retrocedidas no tempo e futuramente sinalizado pela AGT como falha de proceso** // evitar vendas duplicadas e omissão de vendas de forma facilitada e maliciosa // exibe uma menssagem
            */
            Cursor = Cursors.WaitCursor;
            // The date of the newest invoice in the whole table, for any company, is compared with
            // today. If it is later, saving is refused, so a clock set back cannot add documents
            // dated before existing ones.
            string dataDaVenda;
            try
            {
                dataDaVenda = SQL.Dados("SELECT data_venda FROM _invoice WHERE idinvoice = " +
                    "(SELECT MAX(idinvoice) FROM _invoice)");
                if (dataDaVenda == "")
                {
                    dataDaVenda = DateTime.Now.Date.ToString("yyyy-MM-dd");
                }
            }
            catch (Exception)
            {
                dataDaVenda = DateTime.Now.Date.ToString("yyyy-MM-dd");
            }

            // DateTime.Compare returns 1 when the last saved date is after today; equal dates give
            // 0 and are allowed.
            if (DateTime.Compare(Convert.ToDateTime(dataDaVenda), Convert.ToDateTime(DateTime.Now.Date.ToString("yyyy-MM-dd"))) >= 1)
            {
                MessageBox.Show("Impossivel realizar está operação.\n\nVerifica a data e hora do seu computador, por favor!");
            }
            else // aqui insere-se a venda realizando os calculos matemáticos e as inserções no panleDados
            {
                // These statics must be set before efectuaVenda reads them: serie is the current
                // year, code 'LG<series>.', origin "P", estado "N".
                SyviVia.frSQL.SQLcomando.serie_venda = DateTime.Now.Year; //valor numerico
                SyviVia.frSQL.SQLcomando.codigo_venda = "LG" + cmbSerie.SelectedValue + ".";
                SyviVia.frSQL.SQLcomando.origem_venda = "P";
                SyviVia.frSQL.SQLcomando.estado_venda = "N";
                // Checks run in order: entity code, then name, then reason, and focus moves to the
                // first empty one.
                if (txtCliente.Text == "") { MessageBox.Show("Selecione um cliente, por favor!"); txtCliente.Focus(); }
                else if (txtNome.Text == "") { MessageBox.Show("O nome do cliente é obrigatorio..."); txtNome.Focus(); }
                else if (txtMotivoEmissao.Text == "") { MessageBox.Show("O motivo é um item obrigatorio..."); txtMotivoEmissao.Focus(); }
                else
                {
                    if (dtCarrinho.Rows.Count != 0) // está aqui porque ele tem de verificar primeiro infirmações obrigatorias
                    {
                        vEstadoPagamento = "EM PROCESSAMENTO";

                        // Only codes "NC" and "ND" are saved; any other selected document type
                        // ends here with no message.
                        if (cmbDocumento.SelectedValue.ToString() == "NC" || cmbDocumento.SelectedValue.ToString() == "ND")
                        {
                            efectuaVenda();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Não foi adicionado nenhum artigo para realizar a operação", "Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        private void btnAnular_MouseHover(object sender, EventArgs e)
        {
            this.lblTextItemSelect.Text = "Anular Documento";
            moveItem(this.btnAnular.Location.Y, this.btnAnular.Location.X - 123);
        }

        private void btnAnular_MouseLeave(object sender, EventArgs e)
        {
            this.pnItemSelect.Visible = false;
        }

        /// <summary>
        /// Only opens the reason panel; annulment itself happens in btnConfirmarMotivo_Click.
        /// </summary>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            this.txtMotivoAnulacao.Clear();
            this.pnMotivo.Visible = true;
            this.pnMotivo.BringToFront();
            this.txtMotivoAnulacao.Focus();
            Cursor = Cursors.Default;
        }

        private void btnEnviar_MouseHover(object sender, EventArgs e)
        {
            this.lblTextItemSelect.Text = "Enviar E-mail";
            moveItem(this.btnEnviar.Location.Y, this.btnEnviar.Location.X - 123);
        }

        private void btnEnviar_MouseLeave(object sender, EventArgs e)
        {
            this.pnItemSelect.Visible = false;
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Cursor = Cursors.Default;
        }

        private void btnDuplicar_MouseHover(object sender, EventArgs e)
        {
            this.lblTextItemSelect.Text = "Duplicar Documento";
            moveItem(this.btnDuplicar.Location.Y, this.btnDuplicar.Location.X - 123);
        }

        private void btnDuplicar_MouseLeave(object sender, EventArgs e)
        {
            this.pnItemSelect.Visible = false;
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Cursor = Cursors.Default;
        }

        private void btnPrint_MouseHover(object sender, EventArgs e)
        {
            this.lblTextItemSelect.Text = "Imprimir Documento";
            moveItem(this.btnPrint.Location.Y, this.btnPrint.Location.X - 123);
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            this.pnItemSelect.Visible = false;
        }

        /// <summary>
        /// Reprints the loaded document as "Segunda Via"; the first print after saving or annulling
        /// is marked "Original".
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (varIDInvoice == "") // é necessário que esse campo esteja preenchido e que haja itens pertencentes a esse recibo
            {
                MessageBox.Show("Impossível realizar esta operação, por falta de dados...", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (MessageBox.Show("Desejas imprimir?", "Confirmação", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    frPrintA4Nota.idvenda = Convert.ToInt32(this.varIDInvoice);
                    frPrintA4Nota.viafactura = "Segunda Via";
                    frModalPrint.vTipo = this.cmbDocumento.SelectedValue.ToString();
                    frModalPrint conM = new frModalPrint();
                    conM.ShowDialog();
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills the entity fields from the id in SQLcomando.idEntidade. The query restricts the id
        /// to clients or suppliers according to vProcesso. Because of the inner joins, an entity
        /// without a matching payment or modality record returns no row, and the fields keep their
        /// old values.
        /// </summary>
        private void cCarregarEntidade()
        {
            // The code is shown even if the query then finds no matching entity.
            this.txtCliente.Text = SyviVia.frSQL.SQLcomando.idEntidade.ToString();
            varClienteId = SyviVia.frSQL.SQLcomando.idEntidade;
            DataTable dt = new DataTable();
            if (vProcesso == "VENDA")
            {
                dt = SQL.Tabelas("SELECT a.identidade AS 'CODIGO', a.nome AS 'NOME', a.nome_comercial AS 'NOME COMERCIAL', a.pais AS 'PAIS', a.provincia AS 'PROVINCIA', a.municipio AS 'MUNICIPIO', a.endereco AS 'ENDERECO', " +
                    "a.nif AS 'CONTRIBUINTE', a.email_geral AS 'E-MAIL GERAL', p.descricao AS 'PAGAMENTO', m.descricao AS 'MODALIDADE' " +
                    "FROM _entidade a INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                    "WHERE a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' AND (a.idtipo_entidade = '1' OR a.tipo_alterna = 'Cliente') " +
                    "AND a.identidade = '" + SyviVia.frSQL.SQLcomando.idEntidade + "'");
            }
            else
            {
                dt = SQL.Tabelas("SELECT a.identidade AS 'CODIGO', a.nome AS 'NOME', a.nome_comercial AS 'NOME COMERCIAL', a.pais AS 'PAIS', a.provincia AS 'PROVINCIA', a.municipio AS 'MUNICIPIO', a.endereco AS 'ENDERECO', " +
                    "a.nif AS 'CONTRIBUINTE', a.email_geral AS 'E-MAIL GERAL', p.descricao AS 'PAGAMENTO', m.descricao AS 'MODALIDADE' " +
                    "FROM _entidade a INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                    "WHERE a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' AND (a.idtipo_entidade = '2' OR a.tipo_alterna = 'Fornecedor') " +
                    "AND a.identidade = '" + SyviVia.frSQL.SQLcomando.idEntidade + "'");
            }
            foreach (DataRow D0 in dt.Rows)
            {
                txtNome.Text = D0["NOME"].ToString();
                txtEndereco.Text = D0["ENDERECO"].ToString();
                txtProvincia.Text = D0["PROVINCIA"].ToString();
                txtMunicipio.Text = D0["MUNICIPIO"].ToString();
                txtNIF.Text = D0["CONTRIBUINTE"].ToString();
                // Setting the text selects the matching payment item, which raises
                // cmbPagamento_SelectedIndexChanged and recalculates the due date.
                this.cmbPagamento.Text = D0["PAGAMENTO"].ToString();
                this.cmbModalidade.Text = D0["MODALIDADE"].ToString();
            }
            enderecoD();
        }

        // botão de accionamento de procura de entidade de backoffice
        private void btnSearchCliente_Click(object sender, EventArgs e)
        {
            // The list dialog is told whether to show clients or suppliers and is expected to
            // leave the chosen id in SQLcomando.idEntidade. The id is reset afterwards so a later
            // action cannot reuse it.
            frListEntidade.vTipo = vProcesso ?? "";
            frListEntidade conEntidade = new frListEntidade();
            conEntidade.ShowDialog();
            if (SyviVia.frSQL.SQLcomando.idEntidade != 0) // evitar erros
            {
                cCarregarEntidade();
            }
            SyviVia.frSQL.SQLcomando.idEntidade = 0;
        }

        /// <summary>
        /// The due date follows the payment description text: "Pagamento 30 Dias" gives today plus
        /// 30 days, and an unlisted description leaves the date unchanged.
        /// </summary>
        private void cmbPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            try // validar prazo de vencimento pagamento a pagamento
            {
                if (cmbPagamento.Text == "Pronto Pagamento") { dtVencimento.Value = DateTime.Now.Date; }
                if (cmbPagamento.Text == "Pagamento 15 Dias") { dtVencimento.Value = DateTime.Now.Date.AddDays(15); }
                if (cmbPagamento.Text == "Pagamento 30 Dias") { dtVencimento.Value = DateTime.Now.Date.AddDays(30); }
                if (cmbPagamento.Text == "Pagamento 60 Dias") { dtVencimento.Value = DateTime.Now.Date.AddDays(60); }
                if (cmbPagamento.Text == "Pagamento 90 Dias") { dtVencimento.Value = DateTime.Now.Date.AddDays(90); }
                if (cmbPagamento.Text == "Pagamento 120 Dias") { dtVencimento.Value = DateTime.Now.Date.AddDays(120); }
            }
            catch (Exception)
            {
                return;
            }
        }

        private void btnSearchVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                frListUsuario conUsuario = new frListUsuario();
                conUsuario.ShowDialog();
                // The user list dialog leaves its choice in SQLcomando.idProcess; zero means
                // nothing was chosen.
                if (SQLcomando.idProcess != 0)
                {
                    userProcess(SQLcomando.idProcess);
                }
            }
            catch (Exception) { }
        }

        // Obter o stock do artigo selecionado
        string getEstoque(int idArtigo)
        {
            // Stock here is per warehouse, using the warehouse selected in cmbArmazem.
            return SQL.Dados("SELECT quant FROM _stock WHERE idartigo = '" + idArtigo + "' AND idarmazem = '" + cmbArmazem.SelectedValue + "' AND idempresa = '" + SQLcomando.idEmpresa + "'");
        }
        // Verificar se o estoque é suficiente para vender
        bool verificaEstoque(int idArtigo, decimal qtd)
        {
            // Returns true only when a stock row exists for the article in that warehouse and its
            // quantity covers qtd; a missing row counts as not enough.
            if (SQL.Linhas("SELECT * FROM _stock WHERE idartigo = '" + idArtigo + "' AND idarmazem = '" + cmbArmazem.SelectedValue + "' AND idempresa = '" + SQLcomando.idEmpresa + "'") != 0)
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
            return false;
        }
        // Preencher as variables no método addCarrinho()
        void buscaDados()
        {
            // Loads the article's default tax, sale price (p_venda1_s), description, gestao and
            // code into the SQLcomando statics. If no row matches, for example because the
            // article's tax is missing, the statics keep their previous values.
            DataTable dtCon = new DataTable();
            dtCon = SQL.Tabelas("SELECT t.idtaxa, t.descricao_detalhada, t.percentagem, a.p_venda1_s, a.descricao, a.gestao, a.codigo FROM _artigo a INNER JOIN _taxa t ON t.idtaxa = a.idtaxa WHERE a.idartigo = '" + SQLcomando.idSelected + "'");
            foreach (DataRow DR in dtCon.Rows) // carregando as informações por default
            {
                SQLcomando.idTaxa = Convert.ToInt32(DR["idtaxa"].ToString());
                SQLcomando.iva_descricao = DR["descricao_detalhada"].ToString();
                SQLcomando.percTaxa = Convert.ToDecimal(SQL.fMudarVirgula(DR["percentagem"].ToString()));
                SQLcomando.varPreco = Convert.ToDecimal(SQL.fMudarVirgula(DR["p_venda1_s"].ToString()));
                SQLcomando.varDescricao = DR["descricao"].ToString();
                SQLcomando.varGestao = DR["gestao"].ToString();
                SQLcomando.varCodigo = DR["codigo"].ToString();
            }
        }
        // Adicionar um artigo
        void addCarrinho()
        {
            // Adds the article chosen in a dialog. If it is already in the grid, its quantity is
            // added to that row instead of making a new one. SQLcomando.varQTD must already hold
            // the quantity picked in the dialog.
            bool inserir = true;
            if (SQLcomando.idSelected != 0)
            {
                buscaDados();
                if (!dtCarrinho.Rows.Count.Equals(0))
                {
                    var linhas = dtCarrinho.Rows.Count;
                    for (int i = 0; i < linhas; i++)
                    {
                        if (SQLcomando.idSelected == Convert.ToInt32(dtCarrinho.Rows[i].Cells[0].Value.ToString()))
                        {
                            // A merged row keeps the price already in the grid, which the user may
                            // have edited, rather than the price just read by buscaDados; 3
                            // already in the grid plus 2 chosen gives 5 × that price.
                            SQLcomando.varPreco = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[3].Value);
                            decimal varQTD = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[2].Value.ToString());
                            SQLcomando.varQTD += varQTD;
                            if (!SQLcomando.varGestao.Equals("0"))
                            {
                                SQLcomando.varSubTotal = SQLcomando.varPreco * SQLcomando.varQTD;
                                dtCarrinho.Rows[i].Cells[2].Value = SQLcomando.varQTD.ToString();
                                dtCarrinho.Rows[i].Cells[5].Value = SQLcomando.iva_descricao;
                                dtCarrinho.Rows[i].Cells[6].Value = Convert.ToDecimal(SQLcomando.varSubTotal.ToString("F"));
                                inserir = false;
                            }
                            else
                            {
                                SQLcomando.varSubTotal = SQLcomando.varPreco * SQLcomando.varQTD;
                                dtCarrinho.Rows[i].Cells[2].Value = SQLcomando.varQTD.ToString();
                                dtCarrinho.Rows[i].Cells[5].Value = SQLcomando.iva_descricao;
                                dtCarrinho.Rows[i].Cells[6].Value = Convert.ToDecimal(SQLcomando.varSubTotal.ToString("F"));
                                inserir = false;
                            }
                        }
                    }
                }
                if (inserir == true)
                {
                    SQLcomando.varSubTotal = SQLcomando.varPreco * SQLcomando.varQTD;
                    // A new row starts with 0% discount and leaves the hidden reference cells
                    // empty.
                    this.dtCarrinho.Rows.Add(new object[] { SQLcomando.idSelected, SQLcomando.varDescricao, SQLcomando.varQTD, Convert.ToDecimal(SQLcomando.varPreco.ToString("F")), 0, SQLcomando.iva_descricao, Convert.ToDecimal(SQLcomando.varSubTotal.ToString("F")) });
                }
                this.calculaTotal();
            }
        }

        private void btnSearchProduto_Click(object sender, EventArgs e)
        {
            // idSelected is cleared before and after the dialog, so only a choice made in this
            // dialog is added. SelectedValue.ToString requires a warehouse to be selected.
            SQLcomando.idSelected = 0;
            frListProduto.varArmazem = cmbArmazem.SelectedValue.ToString();
            frListProduto conArt = new frListProduto();
            conArt.ShowDialog();
            if (SQLcomando.idSelected != 0)
            {
                addCarrinho();
            }
            SQLcomando.idSelected = 0;
        }

        private void btnAddProduto_Click(object sender, EventArgs e)
        {
            SQLcomando.idSelected = 0;
            frListProduto.varArmazem = cmbArmazem.SelectedValue.ToString();
            frListProduto conArt = new frListProduto();
            conArt.ShowDialog();
            if (SQLcomando.idSelected != 0)
            {
                addCarrinho();
            }
            SQLcomando.idSelected = 0;
        }

        private void btnRemProduto_Click(object sender, EventArgs e)
        {
            this.EliminaProduto();
            this.calculaTotal();
        }

        /// <summary>
        /// Removes the row holding the grid's current cell; an empty grid only shows a warning.
        /// </summary>
        private void EliminaProduto()
        {
            if (this.dtCarrinho.Rows.Count == 0)
            {
                MessageBox.Show("Não há nenhum produto para remover.", "Venda", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int idRemover = this.dtCarrinho.CurrentRow.Index;
            this.dtCarrinho.Rows.RemoveAt(idRemover);
        }

        /// <summary>
        /// Rebuilds all totals from the grid. Net total is the sum of subtotals, and tax is
        /// subtotal × rate. The line discount is taken on the taxed line total, and articles whose
        /// code is "S" withhold 6.5% of their subtotal. With one line of 1000 at 14%, a 5% line
        /// discount and a 10% global discount: tax 140, gross 1140, line discount 57, global 0.10 ×
        /// (1140 − 0 − 57) = 108.30, total due 974.70.
        /// </summary>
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
                    // The rate is looked up by the tax description in cell 5 for every row on
                    // every recalculation.
                    SQLcomando.percTaxa = Convert.ToDecimal(SQL.fMudarVirgula(SQL.Dados("SELECT percentagem FROM _taxa WHERE descricao_detalhada = '"
                            + sqlTexto(dtCarrinho.Rows[i].Cells[5].Value) + "'")));
                    varLiquido = varLiquido + Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString());
                    varImposto = varImposto + (Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString())
                        * (SQLcomando.percTaxa / 100));
                    var vValorLinhaComImposto = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString())
                        + Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString())
                        * (SQLcomando.percTaxa / 100); // preço unitario incluindo os impostos
                    var vPercDesc = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[4].Value) / 100; // desconto do item em percentagem
                    varDesconto = varDesconto + (vValorLinhaComImposto * vPercDesc); // desconto convertido em moeda

                    // The article's code decides withholding: only code "S" is withheld, at 0.065
                    // of the subtotal, so 1000 withholds 65.
                    if (SQL.Dados("SELECT codigo FROM _artigo WHERE idartigo = '" + sqlTexto(dtCarrinho.Rows[i].Cells[0].Value.ToString()) + "'") == "S")
                    {
                        varRetencao = varRetencao + Convert.ToDecimal(dtCarrinho.Rows[i].Cells[6].Value.ToString()) * 0.065m;
                    }
                }
            }
            varBruto = varLiquido + varImposto;
            varDescGlobal = (nDescontoGlobal.Value / 100) * (varBruto - varRetencao - varDesconto); // desconto global sobre o total das linhas
            varTotalPagar = varBruto - varRetencao - varDesconto - varDescGlobal;
            lblTotalPagar.Text = string.Format("{0:n}", varTotalPagar);
            lblTotalPagar.Text = lblTotalPagar.Text + " Kz";
            lblBruto.Text = string.Format("{0:n}", varBruto);
            // The discount label shows line and global discounts together, matching what cVenda
            // shows for a saved document.
            lblDesconto.Text = string.Format("{0:n}", varDesconto + varDescGlobal);
            lblLiquido.Text = string.Format("{0:n}", varLiquido);
            lblImposto.Text = string.Format("{0:n}", varImposto);
            lblRetencao.Text = string.Format("{0:n}", varRetencao);
            this.fazCalculosFinais(); // recalculando o troco da situação
        }

        /// <summary>
        /// Recomputes one row after an edit: subtotal = price × quantity, so quantity 3 at 250
        /// gives 750.00, and the discount is applied only in calculaTotal. Article data is reloaded
        /// from the database first, but quantity and price come from the grid. Any conversion
        /// failure, such as text typed into a number cell, is swallowed and leaves the totals as
        /// they were.
        /// </summary>
        private void calculoTabela(int i)
        {
            try
            {
                SQLcomando.idSelected = Convert.ToInt32(dtCarrinho.Rows[i].Cells[0].Value.ToString()); // recuperar os dados de novo
                buscaDados(); // recuperar os dados de novo BD
                SQLcomando.varQTD = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[2].Value.ToString());
                SQLcomando.varPreco = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[3].Value);
                SQLcomando.varDescLinha = Convert.ToDecimal(dtCarrinho.Rows[i].Cells[4].Value);
                SQLcomando.percTaxa = Convert.ToDecimal(SQL.fMudarVirgula(SQL.Dados("SELECT percentagem FROM _taxa WHERE descricao_detalhada = '"
                    + sqlTexto(dtCarrinho.Rows[i].Cells[5].Value) + "'")));
                SQLcomando.varSubTotal = SQLcomando.varPreco * SQLcomando.varQTD;
                dtCarrinho.Rows[i].Cells[6].Value = Convert.ToDecimal(SQLcomando.varSubTotal.ToString("F"));
                this.calculaTotal();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Both finishing an edit and clicking a cell recompute the row; a header click has
        /// RowIndex −1 and fails silently inside calculoTabela.
        /// </summary>
        private void dtCarrinho_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                calculoTabela(e.RowIndex);
            }
            catch (Exception)
            {
                return;
            }
        }

        private void dtCarrinho_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                calculoTabela(e.RowIndex);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Loads the series, selects the one marked 'Activo', and computes the next number.
        /// Selecting the series also raises cmbSerie_SelectedIndexChanged, which runs
        /// calcReferencia as well.
        /// </summary>
        private void frNota_Load(object sender, EventArgs e)
        {
            cSerie();
            try // evitar erros
            {
                this.cmbSerie.Text = SQL.Dados("SELECT descricao FROM _serie WHERE activo = 'Activo' AND idempresa = '" + SQLcomando.idEmpresa + "'");
            }
            catch (Exception) { }
            this.nIdentificador.Value = 1;
            calcReferencia();
        }

        private void cmbModalidade_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// varEntregue is set to zero on every call, so the change is only non-zero when the total
        /// due is negative: a total of −20 shows 20.00 change, and 974.70 shows 0.00.
        /// </summary>
        private void fazCalculosFinais()
        {
            try
            {
                varTroco = 0;
                varEntregue = 0;
                if (varEntregue >= varTotalPagar)
                {
                    varTroco = varEntregue - varTotalPagar;
                }
                else
                {
                    varTroco = 0;
                }
                lblTroco.Text = string.Format("{0:n}", varTroco);
                lblTroco.Text = lblTroco.Text + " Kz";
            }
            catch (Exception) { }
        }

        /// <summary>
        /// calculaTotal already ends with fazCalculosFinais, so the change is computed twice here
        /// with the same result.
        /// </summary>
        private void nDescontoGlobal_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.calculaTotal(); // calcula também o desconto global
                this.fazCalculosFinais();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Enter loads the document with the number typed in; errors from the load, such as a
        /// stored discount above the control's Maximum, stop it silently.
        /// </summary>
        private void nIdentificador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    this.cVenda(); // função especializada na chamada de documentos emitidos
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Keeps ref_tipo in step with the reference type and reloads the reference series list
        /// once a document name is present.
        /// </summary>
        private void refTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ref_tipo = this.refTipo.Text;
            }
            catch (Exception) { }
            if (refDoc.Text != "")
            {
                refSerieFuncion();
            }
        }

        /// <summary>
        /// Any failure to copy the value into refTipo is ignored; the series list is reloaded
        /// whenever refDoc has text.
        /// </summary>
        private void refDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.refTipo.Text = this.refDoc.SelectedValue.ToString();
            }
            catch (Exception) { }
            if (refDoc.Text != "")
            {
                refSerieFuncion();
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // verificar se há alguma entidade com objecto de pesquisa
            if (this.txtCliente.Text == "")
            {
                MessageBox.Show("Selecione um cliente, por favor!");
                this.txtCliente.Focus();
            }
            // essa função é utilizada para carregar facturas e contas cliente existentes na BD
            else
            {
                frReferenciaVenda.vProcesso = vProcesso;
                // SQL.cabecalhoDado runs before the dialog, which returns its lines in
                // SQLcomando.dadoTemporario and the chosen document's name, series and number in
                // the other SQLcomando ref fields.
                SQL.cabecalhoDado();
                frReferenciaVenda frBuscar = new frReferenciaVenda();
                frBuscar.ShowDialog();
                if (SQLcomando.dadoTemporario.Rows.Count >= 1)
                {
                    // Any document name other than "Factura" is treated as "FR".
                    if (SQLcomando.refDocumentovar == "Factura") { this.refTipo.Text = "FT"; } else { this.refTipo.Text = "FR"; }
                    this.refDoc.Text = SQLcomando.refDocumentovar;
                    this.refSerie.Text = SQLcomando.refSerievar;
                    this.nDocumento.Value = SQLcomando.refIdentificadorvar;
                    foreach (DataRow DR in SQLcomando.dadoTemporario.Rows)
                    {
                        // Each returned line becomes its own grid row without merging with
                        // existing rows. The row carries the original's type, series code and
                        // number in the hidden cells so efectuaVenda can block that document.
                        SyviVia.frSQL.SQLcomando.varPreco = Convert.ToDecimal(SQL.fMudarVirgula(DR["preco"].ToString()));
                        SyviVia.frSQL.SQLcomando.varQTD = Convert.ToDecimal(SQL.fMudarVirgula(DR["quant"].ToString()));
                        SyviVia.frSQL.SQLcomando.varSubTotal = SyviVia.frSQL.SQLcomando.varPreco * SyviVia.frSQL.SQLcomando.varQTD;
                        // dados adicionais da factura
                        var vIdInvoiceRef = SQL.Dados("SELECT idinvoice FROM _invoice WHERE identificador = '" + sqlTexto(DR["vacodigo"].ToString())
                                + "' AND tipo = '" + sqlTexto(DR["vatipo"].ToString()) + "' AND codigo = 'LG" + sqlTexto(DR["vaserie"].ToString())
                                + ".' AND idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' AND idtipo_documento = '" + this.varTipo + "' AND estado != 'A'");
                        // The tax description comes from the original invoice's item with the same
                        // description; the row's tax cell holds whatever this lookup returns.
                        SyviVia.frSQL.SQLcomando.iva_descricao = SQL.Dados("SELECT t.descricao_detalhada FROM _itens_invoice ite INNER JOIN _taxa t ON ite.idtaxa = t.idtaxa WHERE ite.idvenda = '"
                            + sqlTexto(vIdInvoiceRef) + "' AND ite.descricao = '" + sqlTexto(DR["descricao"]) + "'");
                        this.dtCarrinho.Rows.Add(new object[] { DR["idproduto"].ToString(), DR["descricao"].ToString(), SyviVia.frSQL.SQLcomando.varQTD, Convert.ToDecimal(SyviVia.frSQL.SQLcomando.varPreco.ToString("F")), 0, SyviVia.frSQL.SQLcomando.iva_descricao, Convert.ToDecimal(SyviVia.frSQL.SQLcomando.varSubTotal.ToString("F")), DR["vatipo"].ToString(), DR["vaserie"].ToString(), DR["vacodigo"].ToString() });
                    }
                    this.calculaTotal();
                    // After the lines are added, the header reference is checked and resolved so
                    // efectuaVenda can block the original.
                    verificadorDocumento(); // verificar se é possível uma operação deste tipo sendo que há outra parecida nas mesmas condições
                }
            }
            // The shared table is emptied whatever happened, so a later opening starts with no
            // leftover lines.
            try { SyviVia.frSQL.SQLcomando.dadoTemporario.Rows.Clear(); } catch (Exception) { }
        }

        private void refSerie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps ref_codigo equal to the selected reference series value.
            ref_codigo = this.refSerie.SelectedValue.ToString();
        }

        /// <summary>
        /// Resolves the manual reference to a document id. The existence check ignores estado, but
        /// the id lookup excludes annulled documents. So an annulled match still shows "Correcto"
        /// while ref_idinvoice stays empty, and efectuaVenda then stores no reference.
        /// </summary>
        private void verificadorDocumento()
        {
            ref_identificador = this.nDocumento.Value.ToString();
            ref_codigo = this.refSerie.SelectedValue.ToString();
            ref_tipo = this.refTipo.Text;
            // The series (year) of the referenced document is needed to pick the exact id below.
            ref_serie = SQL.Dados("SELECT serie FROM _invoice WHERE identificador = '" + sqlTexto(ref_identificador) + "' AND tipo = '"
                + sqlTexto(ref_tipo) + "' AND codigo = 'LG" + sqlTexto(ref_codigo) + ".' AND idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa
                + "' AND idtipo_documento = '" + this.varTipo + "' AND estado != 'A'");
            // se existir o documento referenciado, associa-se o seu id
            if (SQL.Linhas("SELECT serie FROM _invoice WHERE identificador = '" + sqlTexto(ref_identificador) + "' AND tipo = '" + sqlTexto(ref_tipo) + "' AND codigo = 'LG"
                + sqlTexto(ref_codigo) + ".' AND idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' AND idtipo_documento = '" + this.varTipo + "'") > 0)
            {
                ref_idinvoice = SQL.Dados("SELECT idinvoice FROM _invoice WHERE identificador = '" + sqlTexto(ref_identificador) + "' AND tipo = '"
                    + sqlTexto(ref_tipo) + "' AND serie = '" + sqlTexto(ref_serie) + "' AND codigo = 'LG" + sqlTexto(ref_codigo) + ".' AND idempresa = '"
                    + SyviVia.frSQL.SQLcomando.idEmpresa + "' AND idtipo_documento = '" + this.varTipo + "' AND estado != 'A'");
                this.lblRef.Visible = true;
                this.lblRef.ForeColor = Color.SeaGreen;
                this.lblRef.Text = "Correcto";
            }
            else
            {
                this.lblRef.Visible = true;
                this.lblRef.ForeColor = Color.Brown;
                this.lblRef.Text = "Erro";
                // A failed check clears every reference field, so nothing partial is saved.
                ref_codigo = ref_identificador = ref_idinvoice = ref_serie = ref_tipo = "";
            }
        }

        private void nDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter in the number field checks the manual reference again.
                verificadorDocumento();
            }
        }

        private void nDocumento_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            // SQLcomando.SoNumeros is applied to every key before the Enter check.
            SQLcomando.SoNumeros(e);
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (txtCliente.Text == "") { return; }
                // The typed code is passed through the same shared static as the search dialog and
                // cleared afterwards; an empty box does nothing.
                SyviVia.frSQL.SQLcomando.idEntidade = Convert.ToInt32(txtCliente.Text);
                if (SyviVia.frSQL.SQLcomando.idEntidade != 0) // evitar erros
                {
                    cCarregarEntidade();
                }
                SyviVia.frSQL.SQLcomando.idEntidade = 0;
            }
        }

        private void btnCancelarMotivo_Click(object sender, EventArgs e)
        {
            // Closes the reason panel without annulling.
            this.txtMotivoAnulacao.Clear();
            this.pnMotivo.Visible = false;
            this.pnMotivo.SendToBack();
        }

        private void btnConfirmarMotivo_Click(object sender, EventArgs e) // anulação do documento
        {
            if (varIDInvoice == "") // é necessário que esse campo esteja preenchido e que haja itens pertencentes a esse recibo
            {
                MessageBox.Show("Impossível realizar esta operação, por falta de dados...", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Marks the document annulled. The reason entered here replaces the emission
                // reason in the same motivo column.
                SQL.Instrucao("UPDATE _invoice SET estado = 'A', motivo = '" + sqlTexto(this.txtMotivoAnulacao.Text)
                    + "' WHERE idinvoice = '" + varIDInvoice + "' AND idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "'");
                // registar quem anulou e quando
                var idestado_invoice = Convert.ToInt32(SQL.Dados("SELECT idestado_invoice FROM _estado_invoice WHERE idinvoice = '" + varIDInvoice + "'"));
                // The status row created at save time is overwritten, so it now records who
                // annulled the document and when.
                SQL.Instrucao("UPDATE _estado_invoice SET idusuario = '" + SyviVia.frSQL.SQLcomando.idLogado + "', data = '" + DateTime.Now.Date.ToString("yyyy-MM-dd")
                    + "', hora = '" + DateTime.Now.ToLongTimeString() + "' WHERE idestado_invoice = '" + idestado_invoice + "'");
                try // anulando o bloqueio da factura primária
                {
                    // This local variable shadows the field of the same name. When the document
                    // has no original reference, the conversion fails and the unblocking is
                    // skipped.
                    var ref_idinvoice = Convert.ToInt32(SQL.Dados("SELECT ref_idinvoice FROM _invoice WHERE idinvoice = '" + varIDInvoice
                        + "' AND idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "'"));
                    SQL.Instrucao("UPDATE _invoice SET ref_block = '' WHERE idinvoice = '" + ref_idinvoice + "' AND idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "'");
                }
                catch (Exception) { }
                // anulando os estoques do documento
                for (int krow = 0; krow < this.dtCarrinho.Rows.Count; krow++) // cada produto
                {
                    // The grid holds the rows loaded by cVenda, so stock is reversed from what was
                    // saved.
                    SyviVia.frSQL.SQLcomando.idSelected = Convert.ToInt32(this.dtCarrinho.Rows[krow].Cells[0].Value.ToString());
                    SyviVia.frSQL.SQLcomando.varGestao = SQL.Dados("select gestao from _artigo where idartigo = '" + SyviVia.frSQL.SQLcomando.idSelected + "'");
                    SyviVia.frSQL.SQLcomando.varQTD = Convert.ToDecimal(this.dtCarrinho.Rows[krow].Cells[2].Value.ToString()); // qtd unitário
                    // Stock moves the opposite way to efectuaVenda: annulling a client credit note
                    // removes the returned goods again, and a supplier one puts them back.
                    if (this.cmbDocumento.SelectedValue.ToString() == "NC" && varTipo == 1 && SyviVia.frSQL.SQLcomando.varGestao.Contains("1")) // anular a nota de crédito de cliente diminui o stock do artigo
                    {
                        SQL.Instrucao("UPDATE _artigo SET stock = stock - '" + SQL.fMudarPonto(SyviVia.frSQL.SQLcomando.varQTD.ToString()) + "' WHERE idartigo = '"
                                + SyviVia.frSQL.SQLcomando.idSelected + "'");
                        diminuiEstoque(SyviVia.frSQL.SQLcomando.varQTD, SyviVia.frSQL.SQLcomando.idSelected);
                    }
                    if (this.cmbDocumento.SelectedValue.ToString() == "NC" && varTipo == 2 && SyviVia.frSQL.SQLcomando.varGestao.Contains("1")) // anular a nota de crédito de fornecedor aumenta o stock do artigo
                    {
                        SQL.Instrucao("UPDATE _artigo SET stock = stock + '" + SQL.fMudarPonto(SyviVia.frSQL.SQLcomando.varQTD.ToString()) + "' WHERE idartigo = '"
                                + SyviVia.frSQL.SQLcomando.idSelected + "'");
                        aumentaEstoque(SyviVia.frSQL.SQLcomando.varQTD, SyviVia.frSQL.SQLcomando.idSelected);
                    }
                    // desbloquear os documentos referenciados nas linhas
                    string vIdInvoiceRef2 = ""; // idinvoices aplicado no item
                    try
                    {
                        // Originals referenced on individual lines are unblocked too, using the
                        // hidden cells 9, 7 and 8.
                        vIdInvoiceRef2 = SQL.Dados("SELECT idinvoice FROM _invoice WHERE identificador = '" +
                            sqlTexto(this.dtCarrinho.Rows[krow].Cells[9].Value.ToString())
                            + "' AND tipo = '" + sqlTexto(this.dtCarrinho.Rows[krow].Cells[7].Value.ToString()) + "' AND codigo = 'LG"
                            + sqlTexto(this.dtCarrinho.Rows[krow].Cells[8].Value.ToString()) + ".' " + "AND idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa
                            + "' AND idtipo_documento = '" + this.varTipo + "' AND estado != 'A'");
                        if (vIdInvoiceRef2 != "") // se for diferente de vazio
                        {
                            SQL.Instrucao("UPDATE _invoice SET ref_block = '' WHERE idinvoice = '" + vIdInvoiceRef2 + "' AND idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "'");
                        }
                    }
                    catch (Exception) { }
                }
                if (MessageBox.Show("Operação realizada com sucesso, Desejas imprimir?", "Confirmação", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    frPrintA4Nota.idvenda = Convert.ToInt32(varIDInvoice);
                    frPrintA4Nota.viafactura = "Original";
                    frModalPrint.vTipo = this.cmbDocumento.SelectedValue.ToString();
                    frModalPrint conM = new frModalPrint();
                    conM.ShowDialog();
                }
                limparForm();
                // The number is reset to 1 and then recomputed to the next free number.
                nIdentificador.Value = 1;
                calcReferencia();
            }
        }

        /// <summary>
        /// Each series change, including the one caused by filling the list, recomputes the next
        /// number for that series.
        /// </summary>
        private void cmbSerie_SelectedIndexChanged(object sender, EventArgs e)
        {
            try // recuperar o proximo identificador da BD
            {
                calcReferencia();
            }
            catch (Exception) { }
        }
    }
}
