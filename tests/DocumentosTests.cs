/*
 * Drives the credit-note and stock-document forms end to end against the branenex_bd database.
 * Each test seeds a client and two articles with dados, opens frNota or frStock and fires their
 * handlers by name through Tela. It then checks the rows written and the stock they move. The
 * forms take their mode from static fields (vProcesso, vTipo) and the chosen entity, article and
 * quantity from SQLcomando statics, so these must be set before a form is created or a handler is
 * called. Stock is read as the pair _artigo.stock and _stock.quant, which must always move
 * together. The bd collection keeps these tests from running in parallel with other tests in that
 * collection.
 */
using System;
using System.Windows.Forms;
using SyviVia.frPreencimento;
using SyviVia.frSQL;
using Xunit;

namespace SyviVia.Tests
{
    [Collection("bd")]
    public class DocumentosTests
    {
        /// <summary>
        /// Query helper as used here: Dados gives a single value as text, Linhas a row count and
        /// Tabelas a DataTable.
        /// </summary>
        private SQLcomando SQL = new SQLcomando();

        /// <summary>A client, two stock-managed articles (14% and 0%) with 10 in stock each; returns their ids.</summary>
        private int[] dados()
        {
            // Seeds one unit and two articles: D1 sells at 100 before tax and 114 after (idtaxa
            // 1), D2 at 50 with no tax (idtaxa 2), each with stock 10. The _stock insert skips
            // articles that already have a row, so no article gets a second quantity row. The
            // client has idtipo_entidade 1, which the sales list treats as a customer.
            BaseDados.Raiz(@"USE branenex_bd;
                INSERT INTO _unidade(codigo, descricao, idempresa) VALUES('UD', 'UNIDADE', 1);
                SET @u = LAST_INSERT_ID();
                INSERT INTO _artigo(referencia, descricao, c_descricao, codigo, idstatus, barra, validade, p_custo_s, p_venda1_s, p_venda2_s, p_venda3_s, p_custo_c, p_venda1_c, p_venda2_c, p_venda3_c, retencao, stock, gestao, picbarra, idcategoria, idtaxa, idunidade, idarmazem, idempresa)
                  VALUES('D1', 'ARTIGO UM', 'UM', 'P', 1, '', '2030-01-01', 10, 100, 0, 0, 11.4, 114, 0, 0, 0, 10, '1', '', 1, 1, @u, 1, 1),
                        ('D2', 'ARTIGO DOIS', 'DOIS', 'P', 1, '', '2030-01-01', 10, 50, 0, 0, 10, 50, 0, 0, 0, 10, '1', '', 1, 2, @u, 1, 1);
                INSERT INTO _stock(quant, vendido, perda, idartigo, idempresa) SELECT 10, 0, 0, idartigo, 1 FROM _artigo WHERE referencia IN ('D1', 'D2') AND idartigo NOT IN (SELECT idartigo FROM _stock);
                INSERT INTO _entidade(referencia, tipo_alterna, nome, nome_comercial, nif, endereco, postal, pais, provincia, municipio, nome_contacto, telefone_1, telefone_2, email_contacto, email_geral, web, idpagamento, idmodalidade, aviso, auto_factura, idtipo_nif, idtipo_entidade, idempresa)
                  VALUES('1', '', 'CLIENTE DOC', '', '555', 'RUA', '', 'AO', 'Luanda', 'Luanda', '', '', '', '', '', '', 1, 1, 0, 0, 1, 1, 1);");
            // MAX returns the newest client and the newest D1 and D2, so repeated seeding still
            // yields the rows just inserted. The order is client, 14% article, 0% article, which
            // the tests index as d[0], d[1], d[2].
            return new[] { Convert.ToInt32(SQL.Dados("SELECT MAX(identidade) FROM _entidade")),
                Convert.ToInt32(SQL.Dados("SELECT MAX(idartigo) FROM _artigo WHERE referencia = 'D1'")), Convert.ToInt32(SQL.Dados("SELECT MAX(idartigo) FROM _artigo WHERE referencia = 'D2'")) };
        }

        /// <summary>
        /// A sales credit note; passing 0 as cliente leaves the note without a client.
        /// </summary>
        private static frNota notaDeCredito(int cliente, params int[] artigos)
        {
            return nota("VENDA", "Nota de Crédito", cliente, artigos);
        }

        /// <summary>
        /// vProcesso and vTipo are static, so they are set before the form is built. Each article
        /// enters the cart with quantity 2, and the issuing reason is filled in, so only the client
        /// and the lines decide whether saving succeeds.
        /// </summary>
        private static frNota nota(string processo, string tipo, int cliente, params int[] artigos)
        {
            frNota.vProcesso = processo;
            frNota.vTipo = tipo;
            frNota tela = new frNota();
            tela.Show();
            // A cliente of 0 skips loading an entity, which the refusal test relies on.
            if (cliente != 0)
            {
                SQLcomando.idEntidade = cliente;
                Tela.Chamar(tela, "cCarregarEntidade");
            }
            foreach (int artigo in artigos)
            {
                SQLcomando.idSelected = artigo;
                SQLcomando.varQTD = 2;
                Tela.Chamar(tela, "addCarrinho");
            }
            Tela.Campo<TextBox>(tela, "txtMotivoEmissao").Text = "DEVOLUCAO";
            return tela;
        }

        private string stock(int artigo)
        {
            // Gives for example "12,00/12,00": the article's stock column and its _stock quantity
            // joined by a slash, formatted with comma decimals.
            return SQL.Dados("SELECT stock FROM _artigo WHERE idartigo = " + artigo) + "/" + SQL.Dados("SELECT quant FROM _stock WHERE idartigo = " + artigo);
        }

        [Fact]
        public void NotaDeCreditoGravadaAssinadaEmCadeiaMoveOStockEAnulada()
        {
            int[] d = dados();
            // Hash of the newest credit note in series LGA. before this save. It is empty when
            // there is none, and then the signed text gets no trailing field.
            string anterior = SQL.Dados("SELECT hash FROM _invoice WHERE idinvoice = (SELECT MAX(idinvoice) FROM _invoice WHERE tipo = 'NC' AND documento = 'Nota de Crédito' AND codigo = 'LGA.')");
            int antes = SQL.Linhas("SELECT * FROM _invoice");
            Tela.Chamar(notaDeCredito(d[0], d[1], d[2]), "btnGravar_Click");
            Assert.Equal(antes + 1, SQL.Linhas("SELECT * FROM _invoice"));
            var nc = SQL.Tabelas("SELECT * FROM _invoice WHERE idinvoice = (SELECT MAX(idinvoice) FROM _invoice)").Rows[0];
            Assert.Equal("CLIENTE DOC", nc["nome_cliente"]);
            Assert.Equal(2, SQL.Linhas("SELECT * FROM _itens_invoice WHERE idvenda = " + nc["idinvoice"]));
            Assert.Equal(328m, nc["bruto"]); // 200 + 14% and 100 at 0%
            // Rebuilds the signed text: sale date; date, then T, then time; "NC LGA."
            // serie/identificador; the total 328 with two decimals; and the previous hash when one
            // exists. Verifica must accept the stored hash for this text.
            string texto = nc["data_venda"] + ";" + nc["data_venda"] + "T" + nc["hora_venda"] + ";NC LGA." + nc["serie"] + "/" + nc["identificador"] + ";328.00" + (anterior == "" ? "" : ";" + anterior);
            Assert.True(BaseDados.Verifica(texto, nc["hash"].ToString()));
            // Returning 2 units raises stock from 10 to 12 in both places.
            Assert.Equal("12,00/12,00", stock(d[1]));

            // A fresh form in the same mode loads the saved note by its number, and Enter in the
            // number box triggers the load.
            frNota.vProcesso = "VENDA";
            frNota.vTipo = "Nota de Crédito";
            frNota tela = new frNota();
            tela.Show();
            Tela.Campo<NumericUpDown>(tela, "nIdentificador").Value = Convert.ToDecimal(nc["identificador"]);
            Tela.Chamar(tela, "nIdentificador_KeyPress", null, new KeyPressEventArgs((char)Keys.Enter));
            Assert.Equal(2, Tela.Campo<DataGridView>(tela, "dtCarrinho").Rows.Count);
            Tela.Campo<TextBox>(tela, "txtMotivoAnulacao").Text = "ERRO";
            // Annulling sets estado to "A" and takes the 2 units back out, so stock returns to 10.
            Tela.Chamar(tela, "btnConfirmarMotivo_Click");
            Assert.Equal("A", SQL.Dados("SELECT estado FROM _invoice WHERE idinvoice = " + nc["idinvoice"]));
            Assert.Equal("10,00/10,00", stock(d[1]));
        }

        [Fact]
        public void DescontoGlobalEQuantidadeDecimalNaNotaENoDocumentoDeStock()
        {
            int[] d = dados();
            frNota tela = notaDeCredito(d[0], d[1]);
            NumericUpDown desconto = Tela.Campo<NumericUpDown>(tela, "nDescontoGlobal");
            // Setting 20 and then 10 checks that the discounts do not compound: 10% of 385 gives
            // 346.5, which total_geral must equal.
            desconto.Value = 20;
            desconto.Value = 10; // 10% of the lines' total, not of the total already discounted
            SQLcomando.idSelected = d[2];
            SQLcomando.varQTD = 2;
            Tela.Chamar(tela, "addCarrinho"); // lines added after the discount is set
            DataGridView linhas = Tela.Campo<DataGridView>(tela, "dtCarrinho");
            // Column 2 holds the quantity, typed with a comma as a user would type it. CellEndEdit
            // must then recompute the line: 2.5 × 100 = 250 before tax.
            linhas.Rows[0].Cells[2].Value = "2,5";
            Tela.Chamar(tela, "dtCarrinho_CellEndEdit", null, new DataGridViewCellEventArgs(2, 0));
            Tela.Chamar(tela, "btnGravar_Click");
            var nc = SQL.Tabelas("SELECT * FROM _invoice WHERE idinvoice = (SELECT MAX(idinvoice) FROM _invoice)").Rows[0];
            Assert.Equal(385m, nc["bruto"]); // 250 + 14% and 100 at 0%
            Assert.Equal(346.5m, nc["total_geral"]);
            // 10 in stock plus 2.5 returned units.
            Assert.Equal("12,50/12,50", stock(d[1]));

            // A stock entry for D2, added with quantity 3 and edited to 1.5. Its liquido is 1.5 ×
            // 50 = 75, and stock goes from 12 (after the note's 2 units) to 13.5.
            frStock entrada = documentoDeStock("Entrada de Stock", d[2]);
            DataGridView linhasDeStock = Tela.Campo<DataGridView>(entrada, "dtCarrinho");
            linhasDeStock.Rows[0].Cells[2].Value = "1,5";
            Tela.Chamar(entrada, "dtCarrinho_CellEndEdit", null, new DataGridViewCellEventArgs(2, 0));
            Tela.Chamar(entrada, "btnGravar_Click");
            Assert.Equal(75m, SQL.Tabelas("SELECT liquido FROM _stockactual WHERE idstockactual = (SELECT MAX(idstockactual) FROM _stockactual)").Rows[0][0]);
            Assert.Equal("13,50/13,50", stock(d[2]));
        }

        [Fact]
        public void NotaSemClienteOuSemArtigoERecusadaENadaEscrito()
        {
            int[] d = dados();
            int antes = SQL.Linhas("SELECT * FROM _invoice");
            // Each refusal is found among the texts Tela.Chamar returns, and neither attempt may
            // add an _invoice row.
            Assert.Contains("Selecione um cliente, por favor!", Tela.Chamar(notaDeCredito(0, d[1]), "btnGravar_Click"));
            Assert.Contains("Não foi adicionado nenhum artigo para realizar a operação", Tela.Chamar(notaDeCredito(d[0]), "btnGravar_Click"));
            Assert.Equal(antes, SQL.Linhas("SELECT * FROM _invoice"));
        }
    
        private static frStock documentoDeStock(string tipo, int artigo)
        {
            // vTipo is static and set before construction; the article enters with quantity 3.
            frStock.vTipo = tipo;
            frStock tela = new frStock();
            tela.Show();
            SQLcomando.idSelected = artigo;
            SQLcomando.varQTD = 3;
            Tela.Chamar(tela, "addCarrinho");
            return tela;
        }

        [Fact]
        public void EntradaDeStockAumentaOStockEAnuladaRepoeETransferenciaMudaOArmazem()
        {
            int[] d = dados();
            // 10 in stock plus 3 entered.
            Tela.Chamar(documentoDeStock("Entrada de Stock", d[1]), "btnGravar_Click");
            Assert.Equal("13,00/13,00", stock(d[1]));
            var entrada = SQL.Tabelas("SELECT * FROM _stockactual WHERE idstockactual = (SELECT MAX(idstockactual) FROM _stockactual)").Rows[0];
            Assert.Equal("EDS", entrada["tipo"]);

            frStock.vTipo = "Entrada de Stock";
            frStock anular = new frStock();
            anular.Show();
            // Loads the saved entry by number, duplicates it and saves the copy, which must carry
            // the same total_geral.
            Tela.Campo<NumericUpDown>(anular, "nIdentificador").Value = Convert.ToDecimal(entrada["identificador"]);
            Tela.Chamar(anular, "nIdentificador_KeyPress", null, new KeyPressEventArgs((char)13));
            Tela.Chamar(anular, "btnDuplicar_Click");
            Tela.Chamar(anular, "btnGravar_Click");
            Assert.Equal(entrada["total_geral"], SQL.Tabelas("SELECT total_geral FROM _stockactual WHERE idstockactual = (SELECT MAX(idstockactual) FROM _stockactual)").Rows[0][0]);
            // Reloads the original entry and annuls it with a reason, so its estado becomes "A".
            Tela.Campo<NumericUpDown>(anular, "nIdentificador").Value = Convert.ToDecimal(entrada["identificador"]);
            Tela.Chamar(anular, "nIdentificador_KeyPress", null, new KeyPressEventArgs((char)13));
            Tela.Campo<TextBox>(anular, "txtMotivoEmissao").Text = "ERRO";
            Tela.Chamar(anular, "btnConfirmarMotivo_Click");
            Assert.Equal("A", SQL.Dados("SELECT estado FROM _stockactual WHERE idstockactual = " + entrada["idstockactual"]));
            // After the copy and the annulment, the article is expected to stand at 13.
            Assert.Equal("13,00/13,00", stock(d[1]));

            // A second warehouse to transfer into. cArmazemDestino fills the destination combo
            // before LOJA is chosen by its text.
            BaseDados.Raiz("INSERT INTO branenex_bd._armazem(descricao, alerta, negativo, idstatus, idempresa) VALUES('LOJA', 0, 0, 1, 1)");
            frStock transferencia = documentoDeStock("Transferência de Stock", d[2]);
            ComboBox destino = Tela.Campo<ComboBox>(transferencia, "cmbArmazemDestino");
            Tela.Chamar(transferencia, "cArmazemDestino");
            destino.Text = "LOJA";
            Tela.Chamar(transferencia, "btnGravar_Click");
            // The transfer must move the article's idarmazem to LOJA.
            Assert.Equal("LOJA", SQL.Dados("SELECT ar.descricao FROM _artigo a INNER JOIN _armazem ar ON a.idarmazem = ar.idarmazem WHERE a.idartigo = " + d[2]));
        }
    
        [Fact]
        public void LinhasDeUmaFacturaReferenciadaEntramNaNotaAteAoLimiteDaFactura()
        {
            int[] d = dados();
            // Template for invoice FT number 50 of the seeded client, where {0} is its estado. @f
            // keeps the new id for the lines that follow.
            string factura = @"INSERT INTO _invoice(identificador, tipo, documento, codigo, serie, estado, origem, data_venda, hora_venda, idpagamento, data_vencimento, v_referencia, idarmazem, data_stock, idmodalidade, idusuario, idcliente, nome_cliente, morada_cliente, observacao, motivo, modo, bruto, desconto, desconto_percentual, descontoLinha, liquido, imposto, retencao, valor_entregue, total_geral, troco, hash, hashControl, status, idtipo_documento, idempresa, ref_idinvoice, ref_identificador, ref_tipo, ref_codigo, ref_serie, ref_block)
                  VALUES(50, 'FT', 'Factura', 'LGA.', 2026, '{0}', 'P', '2026-12-01', '10:00:00', 1, '2026-12-01', '', 1, '2026-12-01', 1, 1, " + d[0] + @", 'CLIENTE DOC', '', '', '', '', 342, 0, 0, 0, 300, 42, 0, 0, 342, 0, 'H', '0', '', 1, 1, 0, 0, '', '', '', '');
                SET @f = LAST_INSERT_ID();";
            // Line template: {0} is the quantity, {1} the description and {2} the article.
            string linha = @"INSERT INTO _itens_invoice(qtd, venda, compra, subtotal, total, lucro, descricao, descperc, desco, idtaxa, idartigo, idvenda, idreferencia_venda, ref_identificador, ref_tipo, ref_codigo, ref_serie)
                  VALUES({0}, 100, 0, 300, 342, 300, '{1}', 0, 0, 1, {2}, @f, 0, 0, '', '', '');";
            // an annulled invoice with the same number comes first: its lines must not be offered
            BaseDados.Raiz("USE branenex_bd;" + string.Format(factura, "A") + string.Format(linha, 9, "ARTIGO DOIS", d[2])
                + string.Format(factura, "N") + string.Format(linha, 3, "ARTIGO UM", d[1]) + string.Format(linha, 1, "ARTIGO DOIS", d[2]));
            frNota nota = notaDeCredito(d[0]);
            System.Collections.Generic.List<string> excesso = new System.Collections.Generic.List<string>();
            string cliqueNoCarrinho = null;
            // Polls every 100 ms for the reference form. Being a WinForms timer, it ticks on the
            // UI thread, so it can only run while the link-click call below is still pumping
            // messages.
            Timer relogio = new Timer { Interval = 100 };
            relogio.Tick += (s, e) =>
            {
                frReferenciaVenda referencia = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<frReferenciaVenda>(Application.OpenForms));
                if (referencia == null) return;
                // Stops at the first sighting so the scripted steps run only once.
                relogio.Stop();
                Tela.Campo<ComboBox>(referencia, "cmbDocumento").Text = "Factura";
                Tela.Campo<NumericUpDown>(referencia, "nIdentificador").Value = 50;
                Tela.Chamar(referencia, "cVenda");
                // Row 1 of the offered lines is the ARTIGO DOIS line with quantity 1. One unit is
                // added to the cart, the cart line is clicked and its description recorded, and
                // then that unit is removed again.
                Tela.Chamar(referencia, "dtItens_CellClick", null, new DataGridViewCellEventArgs(0, 1));
                Tela.Campo<NumericUpDown>(referencia, "nADD").Value = 1;
                Tela.Chamar(referencia, "btnADD_Click");
                DataGridView carrinho = Tela.Campo<DataGridView>(referencia, "dtCarrinho");
                carrinho.CurrentCell = carrinho.Rows[0].Cells[1]; // the user clicks the cart's line and removes its whole quantity
                Tela.Chamar(referencia, "dtCarrinho_CellClick", null, new DataGridViewCellEventArgs(1, 0));
                cliqueNoCarrinho = SQLcomando.varDescricao;
                Tela.Campo<NumericUpDown>(referencia, "nREM").Value = 1;
                Tela.Chamar(referencia, "btnREM_Click");
                // Row 0 is ARTIGO UM, with 3 on the invoice. Adding 4 is refused with the limit
                // message, and adding 2 is accepted and confirmed into the note.
                Tela.Chamar(referencia, "dtItens_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                Tela.Campo<NumericUpDown>(referencia, "nADD").Value = 4;
                excesso.AddRange(Tela.Chamar(referencia, "btnADD_Click"));
                Tela.Campo<NumericUpDown>(referencia, "nADD").Value = 2;
                Tela.Chamar(referencia, "btnADD_Click");
                Tela.Chamar(referencia, "btnConfirmar_Click");
            };
            relogio.Start();
            excesso.AddRange(Tela.Chamar(nota, "linkLabel1_LinkClicked", null, null)); // the boxes are closed by whichever watcher sees them first
            Assert.Contains("Impossível adicionar, pois não pode exceder o limite da Factura.", excesso);
            Assert.Equal("ARTIGO DOIS", cliqueNoCarrinho);
            DataGridView linhas = Tela.Campo<DataGridView>(nota, "dtCarrinho");
            // Only ARTIGO UM reaches the note, with quantity 2 and referenced type FT. The 9 units
            // on the annulled invoice 50 are never offered.
            Assert.Equal(1, linhas.Rows.Count);
            Assert.Equal(2m, linhas.Rows[0].Cells[2].Value);
            Assert.Equal("FT", linhas.Rows[0].Cells[7].Value);
        }
    
        [Fact]
        public void ListasDeEscolhaDaoAEntidadeDoProcessoEOUtilizador()
        {
            int[] d = dados();
            // A supplier (idtipo_entidade 2) with nif 444, added next to the seeded customer.
            BaseDados.Raiz("INSERT INTO branenex_bd._entidade(referencia, tipo_alterna, nome, nome_comercial, nif, endereco, postal, pais, provincia, municipio, nome_contacto, telefone_1, telefone_2, email_contacto, email_geral, web, idpagamento, idmodalidade, aviso, auto_factura, idtipo_nif, idtipo_entidade, idempresa) " +
                "VALUES('2', '', 'FORNECEDOR DOC', '', '444', '', '', '', '', '', '', '', '', '', '', '', 1, 1, 0, 0, 1, 2, 1)");
            frConsulta.frListEntidade.vTipo = "VENDA";
            frConsulta.frListEntidade clientes = new frConsulta.frListEntidade();
            clientes.Show();
            DataGridView grelha = Tela.Campo<DataGridView>(clientes, "dtItens");
            // The sales list must leave out the supplier; column 0 holds the id and column 1 the
            // name.
            Assert.DoesNotContain(System.Linq.Enumerable.Cast<DataGridViewRow>(grelha.Rows), r => r.Cells[1].Value.ToString() == "FORNECEDOR DOC");
            int linha = System.Linq.Enumerable.First(System.Linq.Enumerable.Cast<DataGridViewRow>(grelha.Rows), r => Convert.ToInt32(r.Cells[0].Value) == d[0]).Index;
            // Double-clicking the client's row publishes its id through SQLcomando.idEntidade.
            Tela.Chamar(clientes, "dtItens_CellDoubleClick", null, new DataGridViewCellEventArgs(0, linha));
            Assert.Equal(d[0], SQLcomando.idEntidade);

            frConsulta.frListEntidade.vTipo = "COMPRA";
            frConsulta.frListEntidade fornecedores = new frConsulta.frListEntidade();
            fornecedores.Show();
            // Filtering the purchase list by nif 444 puts the supplier in the first row.
            Tela.Campo<TextBox>(fornecedores, "txtFiltro").Text = "444";
            Assert.Equal("FORNECEDOR DOC", Tela.Campo<DataGridView>(fornecedores, "dtItens").Rows[0].Cells[1].Value);

            // The article list is limited to warehouse "1"; filtering by name leaves ARTIGO DOIS
            // first, and double-clicking it sets idSelected.
            frConsulta.frListProduto.varArmazem = "1";
            frConsulta.frListProduto artigos = new frConsulta.frListProduto();
            artigos.Show();
            Tela.Campo<TextBox>(artigos, "txtFiltro").Text = "ARTIGO DOIS";
            Tela.Chamar(artigos, "dtItens_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(d[2], SQLcomando.idSelected);

            frConsulta.frListUsuario usuarios = new frConsulta.frListUsuario();
            usuarios.Show();
            // Double-clicking the first user row sets SQLcomando.idProcess, which is expected to
            // be 1.
            Tela.Chamar(usuarios, "dtItens_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(1, SQLcomando.idProcess);
        }
    
        [Fact]
        public void NotaDeCreditoDeFornecedorDiminuiOStock()
        {
            int[] d = dados();
            // The client becomes a supplier. D3 copies D1's unit, has stock 0 and no _stock row,
            // and goes into a purchase credit note together with D1.
            BaseDados.Raiz("UPDATE branenex_bd._entidade SET idtipo_entidade = 2 WHERE identidade = " + d[0]);
            BaseDados.Raiz("INSERT INTO branenex_bd._artigo(referencia, descricao, c_descricao, codigo, idstatus, barra, validade, p_custo_s, p_venda1_s, p_venda2_s, p_venda3_s, p_custo_c, p_venda1_c, p_venda2_c, p_venda3_c, retencao, stock, gestao, picbarra, idcategoria, idtaxa, idunidade, idarmazem, idempresa) " +
                "SELECT 'D3', 'SEM STOCK', '', 'P', 1, '', '2030-01-01', 0, 10, 0, 0, 0, 10, 0, 0, 0, 0, '1', '', 1, 2, idunidade, 1, 1 FROM branenex_bd._artigo WHERE idartigo = " + d[1]);
            int semLinhaDeStock = Convert.ToInt32(SQL.Dados("SELECT MAX(idartigo) FROM _artigo"));
            Tela.Chamar(nota("COMPRA", "V/Nota de Crédito", d[0], d[1], semLinhaDeStock), "btnGravar_Click");
            // A purchase credit note is stored with idtipo_documento 2.
            Assert.Equal("2", SQL.Dados("SELECT idtipo_documento FROM _invoice WHERE idinvoice = (SELECT MAX(idinvoice) FROM _invoice)"));
            Assert.Equal(2, SQL.Linhas("SELECT * FROM _itens_invoice WHERE idvenda = (SELECT MAX(idinvoice) FROM _invoice)")); // an article without a _stock row is saved too
            // The purchase credit note takes stock out: 10 − 2 = 8.
            Assert.Equal("8,00/8,00", stock(d[1]));
        }
    }
}
