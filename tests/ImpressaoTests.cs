/*
 * Checks what the print forms hand to the ReportViewer. nota seeds a credit note with a taxed
 * product line and a tax-exempt service line. The A4 note and stock forms are then loaded by
 * calling their Load handlers, and their report parameters and data sources are read back. Print
 * forms take the document id and the copy label from static fields, which must be set before the
 * form is created. The last test drives frModalPrint and counts PDF files in the user's PDF folder
 * to see how many copies it wrote.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Reporting.WinForms;
using SyviVia.frPrint;
using Xunit;

namespace SyviVia.Tests
{
    [Collection("bd")]
    public class ImpressaoTests
    {
        /// <summary>
        /// The report's hash parameter is expected to be "ABCD - ": the letters at positions 0, 10,
        /// 20 and 30 of this value, followed by " - ".
        /// </summary>
        private const string Hash = "A123456789B123456789C123456789D123456789";

        /// <summary>An NC of client 1 with two lines (14% and 0%); returns its idinvoice.</summary>
        private static int nota()
        {
            // P1 gives 2 × 100 = 200 at idtaxa 1 with tax 28; S1 gives 1 × 50 at idtaxa 2 with no
            // tax; totals are 250 + 28 = 278. The note takes its client from LAST_INSERT_ID after
            // the entity insert, and an empty _carga_descarga row is attached to it.
            BaseDados.Raiz(@"USE branenex_bd;
                INSERT INTO _unidade(codigo, descricao, idempresa) VALUES('CX', 'CAIXA', 1);
                INSERT INTO _artigo(referencia, descricao, c_descricao, codigo, idstatus, barra, validade, p_custo_s, p_venda1_s, p_venda2_s, p_venda3_s, p_custo_c, p_venda1_c, p_venda2_c, p_venda3_c, retencao, stock, gestao, picbarra, idcategoria, idtaxa, idunidade, idarmazem, idempresa)
                  VALUES('P1', 'PRODUTO', 'PRODUTO', 'P', 1, '', '2030-01-01', 0, 100, 0, 0, 0, 114, 0, 0, 0, 0, '1', '', 1, 1, LAST_INSERT_ID(), 1, 1);
                SET @p = LAST_INSERT_ID();
                INSERT INTO _artigo(referencia, descricao, c_descricao, codigo, idstatus, barra, validade, p_custo_s, p_venda1_s, p_venda2_s, p_venda3_s, p_custo_c, p_venda1_c, p_venda2_c, p_venda3_c, retencao, stock, gestao, picbarra, idcategoria, idtaxa, idunidade, idarmazem, idempresa)
                  SELECT 'S1', 'SERVICO', 'SERVICO', 'S', 1, '', '2030-01-01', 0, 50, 0, 0, 0, 50, 0, 0, 0, 0, '0', '', 1, 2, idunidade, 1, 1 FROM _artigo WHERE idartigo = @p;
                SET @s = LAST_INSERT_ID();
                INSERT INTO _entidade(referencia, tipo_alterna, nome, nome_comercial, nif, endereco, postal, pais, provincia, municipio, nome_contacto, telefone_1, telefone_2, email_contacto, email_geral, web, idpagamento, idmodalidade, aviso, auto_factura, idtipo_nif, idtipo_entidade, idempresa)
                  VALUES('1', '', 'CLIENTE NOTA', '', '999', '', '', '', '', '', '', '', '', '', '', '', 1, 1, 0, 0, 1, 1, 1);
                INSERT INTO _invoice(identificador, tipo, documento, codigo, serie, estado, origem, data_venda, hora_venda, idpagamento, data_vencimento, v_referencia, idarmazem, data_stock, idmodalidade, idusuario, idcliente, nome_cliente, morada_cliente, observacao, motivo, modo, bruto, desconto, desconto_percentual, descontoLinha, liquido, imposto, retencao, valor_entregue, total_geral, troco, hash, hashControl, status, idtipo_documento, idempresa, ref_idinvoice, ref_identificador, ref_tipo, ref_codigo, ref_serie, ref_block)
                  VALUES(1, 'NC', 'Nota de Crédito', 'LGA.', 2026, 'N', 'P', '2026-12-14', '10:00:00', 1, '2026-12-14', '', 1, '2026-12-14', 1, 1, LAST_INSERT_ID(), 'CLIENTE NOTA', '', '', 'DEVOLUCAO', '', 250, 0, 0, 0, 250, 28, 0, 0, 278, 0, '" + Hash + @"', '0', 'EM PROCESSAMENTO', 1, 1, 0, 0, '', '', '', '');
                SET @v = LAST_INSERT_ID();
                INSERT INTO _itens_invoice(qtd, venda, compra, subtotal, total, lucro, descricao, descperc, desco, idtaxa, idartigo, idvenda, idreferencia_venda, ref_identificador, ref_tipo, ref_codigo, ref_serie)
                  VALUES(2, 100, 0, 200, 228, 200, 'PRODUTO', 0, 0, 1, @p, @v, 0, 0, '', '', ''), (1, 50, 0, 50, 50, 50, 'SERVICO', 0, 0, 2, @s, @v, 0, 0, '', '', '');
                INSERT INTO _carga_descarga(matricula, cendereco, cprocinvia, cmunicipio, cdata, dendereco, dprocinvia, dmunicipio, ddata, idvenda) VALUES('', '', '', '', '', '', '', '', '', @v);");
            return Convert.ToInt32(new SyviVia.frSQL.SQLcomando().Dados("SELECT MAX(idinvoice) FROM _invoice"));
        }

        private static string parametro(ReportViewer rp, string nome)
        {
            // Returns the first value of the named parameter; First throws when the report
            // declares no such parameter.
            return rp.LocalReport.GetParameters().First(p => p.Name == nome).Values[0];
        }

        [Fact]
        public void NotaA4EntregaAoRelatorioTotaisTaxasHashELinhas()
        {
            frPrintA4Nota.idvenda = nota();
            frPrintA4Nota.viafactura = "Original";
            frPrintA4Nota tela = new frPrintA4Nota();
            Tela.Chamar(tela, "frPrintA4_Load");
            ReportViewer rp = Tela.Campo<ReportViewer>(tela, "rpA4");
            Assert.Equal("Original", parametro(rp, "via_factura"));
            // Per-tax parameters are newline-joined with one entry per tax in the same order:
            // incidence 200 and 50, tax 28 and 0.
            Assert.Equal("IVA\nIsento\n", parametro(rp, "taxa_vendas"));
            Assert.Equal("200,00\n50,00\n", parametro(rp, "taxa_incidencia"));
            Assert.Equal("28,00\n0,00\n", parametro(rp, "taxa_Total"));
            // Only the exempt line brings an exemption reason.
            Assert.Equal("M04 - IVA - Regime de não sujeição\n", parametro(rp, "t_motivo"));
            Assert.Equal("ABCD - ", parametro(rp, "hash"));
            Assert.Equal("250,00", parametro(rp, "TotalSemImposto"));
            // Totals are split by article code: P lines give 200 and S lines give 50.
            Assert.Equal("200,00", parametro(rp, "vproduto"));
            Assert.Equal("50,00", parametro(rp, "vservico"));
            Assert.Equal("Anulação", parametro(rp, "varOpcao"));
            // DataSet1 holds one row per note line.
            Assert.Equal(new[] { "PRODUTO", "SERVICO" }, LocalReport.Linhas(rp.LocalReport.DataSources.Single(d => d.Name == "DataSet1").Value).Select(r => r["produto"].ToString()).OrderBy(x => x));
        }

        [Fact]
        public void StockA4DaZeroParaUmaSomaVaziaERecusaParametroQueORelatorioNaoDeclara()
        {
            nota();
            // A stock entry holding only the service article: 3 × 10 = 30.
            BaseDados.Raiz(@"USE branenex_bd;
                INSERT INTO _stockactual(identificador, tipo, documento, codigo, serie, estado, origem, data_venda, hora_venda, idarmazem, idarmazem_destino, idusuario, observacao, motivo, bruto, desconto, descontolinha, liquido, imposto, retencao, total_geral, idempresa)
                  VALUES(1, 'EDS', 'Entrada de Stock', 'LGA.', 2026, 'N', 'P', '2026-12-14', '10:00:00', 1, 0, 1, '', '', 30, 0, 0, 30, 0, 0, 30, 1);
                SET @e = LAST_INSERT_ID();
                INSERT INTO _itens_stock(qtd, venda, compra, subtotal, total, lucro, descricao, descperc, desco, idtaxa, idartigo, idstockactual, data)
                  SELECT 3, 10, 0, 30, 30, 0, descricao, 0, 0, idtaxa, idartigo, @e, '2026-12-14' FROM _artigo WHERE codigo = 'S' LIMIT 1;");
            frPrintA4Stock.idvenda = Convert.ToInt32(new SyviVia.frSQL.SQLcomando().Dados("SELECT MAX(idstockactual) FROM _stockactual"));
            frPrintA4Stock.viafactura = "Segunda Via";
            frPrintA4Stock tela = new frPrintA4Stock();
            Tela.Chamar(tela, "frPrintA4Stock_Load");
            ReportViewer rp = Tela.Campo<ReportViewer>(tela, "rpA4");
            // With no product lines, vproduto is the plain "0" of an empty sum rather than "0,00".
            Assert.Equal("0", parametro(rp, "vproduto"));
            Assert.Equal("30,00", parametro(rp, "vservico"));
            Assert.Single(LocalReport.Linhas(rp.LocalReport.DataSources[0].Value));
            // The stock report declares no varOpcao, so setting it throws.
            Assert.Throws<ArgumentException>(() => rp.LocalReport.SetParameters(new[] { new ReportParameter("varOpcao", "x") }));
        }

        private static int pdfs()
        {
            // Counts the PDFs in the PDF folder under the user profile, or 0 when that folder does
            // not exist yet.
            string pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            return Directory.Exists(pasta) ? Directory.GetFiles(pasta, "*.pdf").Length : 0;
        }

        [Fact]
        public void TicketEscolhidoEmfrModalPrintImprimeAsCopiasPedidas()
        {
            frPrintA4Nota.idvenda = nota(); // as frNota hands the document on
            frPrintA4Nota.viafactura = "Original";
            frModalPrint.vTipo = "FT";
            frModalPrint modal = new frModalPrint();
            modal.Show();
            Tela.Campo<System.Windows.Forms.ComboBox>(modal, "cmbFormato").Text = "Folha Ticket";
            int antes = pdfs();
            // Zero copies and then two: the count must rise by exactly 2, so zero copies must
            // write nothing.
            Tela.Campo<System.Windows.Forms.NumericUpDown>(modal, "nCopias").Value = 0;
            modal.imprimir();
            Tela.Campo<System.Windows.Forms.NumericUpDown>(modal, "nCopias").Value = 2;
            modal.imprimir();
            // Waits up to 30 s (60 × 500 ms) for the files, then 2 s more so that a late extra
            // file would still be counted.
            for (int i = 0; i < 60 && pdfs() < antes + 2; i++) Thread.Sleep(500);
            Thread.Sleep(2000);
            Assert.Equal(antes + 2, pdfs());
            // The ticket form receives the same document id that was given to the A4 note form.
            Assert.Equal(frPrintA4Nota.idvenda, frPrintTicketVenda.idvenda);
        }
    }
}
