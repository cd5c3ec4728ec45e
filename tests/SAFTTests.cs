/*
 * Exercises the SAF-T export against a shared database. A seeding helper inserts credit notes
 * once. Each test then writes the sales and purchase XML files for November 2026 into a fresh
 * temporary folder and reads them back with LINQ to XML. The first test checks header fields and
 * which documents land in each file. The second adds rows for a second company and checks three
 * things: only company 1 data appear, decimals use a point, and a failing export still releases
 * its file. Seeded rows persist between runs, so seeding is guarded and the second test restores
 * what it changes.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SyviVia.Ficheiro;
using SyviVia.frSQL;
using Xunit;

namespace SyviVia.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so the two tests cannot seed and
    /// export against the same database at the same time.
    /// </summary>
    [Collection("bd")]
    public class SAFTTests
    {
        /// <summary>
        /// Used only to ask whether the seed data already exist before inserting them.
        /// </summary>
        private SQLcomando SQL = new SQLcomando();

        /// <summary>A client NC and a supplier V/NC dated 2026-11-10, and a client NC dated 2026-01-05.</summary>
        private void documentos()
        {
            // Seeding happens once per database: if the credit note with hash HASHDENTRO exists,
            // an earlier call or run already inserted all three documents and their child rows.
            if (SQL.Linhas("SELECT * FROM _invoice WHERE hash = 'HASHDENTRO'") > 0) return;
            // The article's idunidade takes LAST_INSERT_ID() from the unit just inserted, and @a
            // and @e keep the article and entity ids for the invoices and lines below. Invoice 9
            // is dated January, so a November export must leave it out. Invoice 8 differs from 7
            // in idtipo_documento 2 and the V/ prefix, and the test expects it in the purchase
            // file rather than the sales file.
            BaseDados.Raiz(@"USE branenex_bd;
                INSERT INTO _unidade(codigo, descricao, idempresa) VALUES('SF', 'SAFT', 1);
                INSERT INTO _artigo(referencia, descricao, c_descricao, codigo, idstatus, barra, validade, p_custo_s, p_venda1_s, p_venda2_s, p_venda3_s, p_custo_c, p_venda1_c, p_venda2_c, p_venda3_c, retencao, stock, gestao, picbarra, idcategoria, idtaxa, idunidade, idarmazem, idempresa)
                  VALUES('SF1', 'ARTIGO SAFT', 'SAFT', 'P', 1, '', '2030-01-01', 0, 100, 0, 0, 0, 114, 0, 0, 0, 0, '1', '', 1, 1, LAST_INSERT_ID(), 1, 1);
                SET @a = LAST_INSERT_ID();
                INSERT INTO _entidade(referencia, tipo_alterna, nome, nome_comercial, nif, endereco, postal, pais, provincia, municipio, nome_contacto, telefone_1, telefone_2, email_contacto, email_geral, web, idpagamento, idmodalidade, aviso, auto_factura, idtipo_nif, idtipo_entidade, idempresa)
                  VALUES('1', 'Fornecedor', 'CLIENTE SAFT', '', '777', 'RUA', '', 'AO', 'Luanda', 'Luanda', '', '', '', '', '', '', 1, 1, 0, 0, 1, 1, 1);
                SET @e = LAST_INSERT_ID();
                INSERT INTO _invoice(identificador, tipo, documento, codigo, serie, estado, origem, data_venda, hora_venda, idpagamento, data_vencimento, v_referencia, idarmazem, data_stock, idmodalidade, idusuario, idcliente, nome_cliente, morada_cliente, observacao, motivo, modo, bruto, desconto, desconto_percentual, descontoLinha, liquido, imposto, retencao, valor_entregue, total_geral, troco, hash, hashControl, status, idtipo_documento, idempresa, ref_idinvoice, ref_identificador, ref_tipo, ref_codigo, ref_serie, ref_block)
                  VALUES(7, 'NC', 'Nota de Crédito', 'LGA.', 2026, 'N', 'P', '2026-11-10', '10:00:00', 1, '2026-11-10', '', 1, '2026-11-10', 1, 1, @e, 'CLIENTE SAFT', '', '', 'DEVOLUCAO', '', 114, 0, 0, 0, 100, 14, 0, 0, 114, 0, 'HASHDENTRO', '0', '', 1, 1, 0, 0, '', '', '', ''),
                        (8, 'NC', 'V/Nota de Crédito', 'LGA.', 2026, 'N', 'P', '2026-11-10', '11:00:00', 1, '2026-11-10', '', 1, '2026-11-10', 1, 1, @e, 'CLIENTE SAFT', '', '', 'DEVOLUCAO', '', 114, 0, 0, 0, 100, 14, 0, 0, 114, 0, 'HASHCOMPRA', '0', '', 2, 1, 0, 0, '', '', '', ''),
                        (9, 'NC', 'Nota de Crédito', 'LGA.', 2026, 'N', 'P', '2026-01-05', '10:00:00', 1, '2026-01-05', '', 1, '2026-01-05', 1, 1, @e, 'CLIENTE SAFT', '', '', 'DEVOLUCAO', '', 114, 0, 0, 0, 100, 14, 0, 0, 114, 0, 'HASHFORA', '0', '', 1, 1, 0, 0, '', '', '', '');
                INSERT INTO _itens_invoice(qtd, venda, compra, subtotal, total, lucro, descricao, descperc, desco, idtaxa, idartigo, idvenda, idreferencia_venda, ref_identificador, ref_tipo, ref_codigo, ref_serie)
                  SELECT 1, 100, 0, 100, 114, 100, 'ARTIGO SAFT', 0, 0, 1, @a, idinvoice, 0, 0, '', '', '' FROM _invoice WHERE hash IN ('HASHDENTRO', 'HASHCOMPRA', 'HASHFORA');
                INSERT INTO _estado_invoice(idinvoice, idusuario, data, hora) SELECT idinvoice, 1, data_venda, hora_venda FROM _invoice WHERE hash IN ('HASHDENTRO', 'HASHCOMPRA', 'HASHFORA');
                INSERT INTO _carga_descarga(matricula, cendereco, cprocinvia, cmunicipio, cdata, dendereco, dprocinvia, dmunicipio, ddata, idvenda)
                  SELECT '', '', '', '', '', '', '', '', '', idinvoice FROM _invoice WHERE hash IN ('HASHDENTRO', 'HASHCOMPRA', 'HASHFORA');");
        }

        /// <summary>
        /// Exports both files for November 2026 and expects each to hold exactly one of the seeded
        /// credit notes.
        /// </summary>
        [Fact]
        public void ExportacaoDeVendasECompras()
        {
            documentos();
            // A GUID in N format (32 hex digits, no hyphens) gives each run its own folder, so a
            // file left by an earlier run can't be read back by mistake.
            string pasta = Path.Combine(Path.GetTempPath(), "saft" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            // Both exports take the period as yyyy-MM-dd strings and write fixed file names into
            // the folder, which the loop below opens.
            new SAFTxml().xmlSAFT_VENDA("2026-11-01", "2026-11-30", pasta);
            new SAFTxml().xmlSAFT_COMPRA("2026-11-01", "2026-11-30", pasta);
            // Each pair is a file name and the only InvoiceNo expected in it, built from tipo,
            // codigo, serie and identificador: NC, LGA., 2026 and 7 give NC LGA.2026/7.
            foreach (string[] f in new[] { new[] { "SAFT-AO_VENDA.xml", "NC LGA.2026/7" }, new[] { "SAFT-AO_COMPRA.xml", "NC LGA.2026/8" } })
            {
                XDocument saft = XDocument.Load(Path.Combine(pasta, f[0]));
                XElement cabecalho = saft.Root.Element("Header");
                Assert.Equal("5000000000", (string)cabecalho.Element("TaxRegistrationNumber"));
                // The header dates must echo the period passed to the export.
                Assert.Equal("2026-11-01", (string)cabecalho.Element("StartDate"));
                Assert.Equal("2026-11-30", (string)cabecalho.Element("EndDate"));
                // Descendants collects Invoice elements at any depth under SourceDocuments, so the
                // sequence equality below also proves that no extra document, such as the January
                // note, was exported.
                var documentos = saft.Root.Element("SourceDocuments").Descendants("Invoice").ToList();
                Assert.Equal(new[] { f[1] }, documentos.Select(d => (string)d.Element("InvoiceNo")));
                // The sales file carries the stored hash, while the purchase entry is expected to
                // carry 0, the same value as the seeded hashControl column.
                Assert.Equal(f[0].Contains("VENDA") ? "HASHDENTRO" : "0", (string)documentos[0].Element("Hash"));
            }
        }

        /// <summary>
        /// Checks that the export keeps to company 1, writes amounts with a decimal point, and
        /// releases the sales file when it throws.
        /// </summary>
        [Fact]
        public void SAFTSoComOsDadosDaEmpresaDecimaisComPontoEFicheiroFechadoQuandoFalha()
        {
            // The script below finds customer 777 and article SF1 by value, so the base seed must
            // exist first.
            documentos();
            // another company (2) with its own customer and supplier, a proforma, a receipt and a guide in the period;
            // this company's proforma whose tax has an amount with cents
            BaseDados.Raiz(@"USE branenex_bd; SET FOREIGN_KEY_CHECKS = 0;
                INSERT INTO _taxa(codigo, descricao, descricao_detalhada, pais, percentagem, montante, idtipo_taxa, idmotivo_taxa) VALUES('NOR', 'Normal', 'Normal montante', 'AO', 14, 12.5, 1, 1);
                SET @t = LAST_INSERT_ID();
                INSERT INTO _entidade(referencia, tipo_alterna, nome, nome_comercial, nif, endereco, postal, pais, provincia, municipio, nome_contacto, telefone_1, telefone_2, email_contacto, email_geral, web, idpagamento, idmodalidade, aviso, auto_factura, idtipo_nif, idtipo_entidade, idempresa)
                  VALUES('2', 'Cliente', 'CLIENTE OUTRA', '', '888', 'RUA', '', 'AO', 'Luanda', 'Luanda', '', '', '', '', '', '', 1, 1, 0, 0, 1, 2, 2),
                        ('3', 'Fornecedor', 'FORNECEDOR OUTRA', '', '999', 'RUA', '', 'AO', 'Luanda', 'Luanda', '', '', '', '', '', '', 1, 1, 0, 0, 1, 1, 2);
                SET @o = LAST_INSERT_ID();
                SET @e = (SELECT MAX(identidade) FROM _entidade WHERE nif = '777');
                SET @a = (SELECT MAX(idartigo) FROM _artigo WHERE referencia = 'SF1');
                INSERT INTO _invoice(identificador, tipo, documento, codigo, serie, estado, origem, data_venda, hora_venda, idpagamento, data_vencimento, v_referencia, idarmazem, data_stock, idmodalidade, idusuario, idcliente, nome_cliente, morada_cliente, observacao, motivo, modo, bruto, desconto, desconto_percentual, descontoLinha, liquido, imposto, retencao, valor_entregue, total_geral, troco, hash, hashControl, status, idtipo_documento, idempresa, ref_idinvoice, ref_identificador, ref_tipo, ref_codigo, ref_serie, ref_block)
                  SELECT 1, tipo, tipo, 'LGA.', 2026, 'N', 'P', '2026-11-10', '10:00:00', 1, '2026-11-10', '', 1, '2026-11-10', 1, 1, cliente, '', '', '', '', '', 114, 0, 0, 0, 100, 14, 0, 0, 114, 0, hash, '0', '', 1, empresa, 0, 0, '', '', '', ''
                  FROM (SELECT 'PP' tipo, @o cliente, 2 empresa, 'OUTRAPP' hash UNION SELECT 'RG', @o, 2, 'OUTRARG' UNION SELECT 'GR', @o, 2, 'OUTRAGR' UNION SELECT 'PP', @e, 1, 'NOSSAPP') d;
                INSERT INTO _itens_invoice(qtd, venda, compra, subtotal, total, lucro, descricao, descperc, desco, idtaxa, idartigo, idvenda, idreferencia_venda, ref_identificador, ref_tipo, ref_codigo, ref_serie)
                  SELECT 5, 100, 0, 100, 114, 100, 'ARTIGO SAFT', 0, 0, @t, @a, idinvoice, 0, 0, '', '', '' FROM _invoice WHERE hash IN ('OUTRAGR', 'NOSSAPP');
                INSERT INTO _estado_invoice(idinvoice, idusuario, data, hora) SELECT idinvoice, 1, data_venda, hora_venda FROM _invoice WHERE hash = 'NOSSAPP';");
            string pasta = Path.Combine(Path.GetTempPath(), "saft" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            new SAFTxml().xmlSAFT_VENDA("2026-11-01", "2026-11-30", pasta);
            new SAFTxml().xmlSAFT_COMPRA("2026-11-01", "2026-11-30", pasta);
            XElement venda = XDocument.Load(Path.Combine(pasta, "SAFT-AO_VENDA.xml")).Root, compra = XDocument.Load(Path.Combine(pasta, "SAFT-AO_COMPRA.xml")).Root;
            // Customer 777 of company 1 must appear, while the second company's customer 888 and
            // supplier 999 must be absent.
            Assert.Contains(venda.Descendants("Customer"), c => (string)c.Element("CustomerTaxID") == "777");
            Assert.DoesNotContain(venda.Descendants("Customer"), c => (string)c.Element("CustomerTaxID") == "888");
            Assert.DoesNotContain(compra.Descendants("Supplier"), s => s.ToString().Contains("999"));
            // Percentages are expected with two decimals and a point: 14 becomes 14.00.
            Assert.Equal("14.00", (string)compra.Descendants("TaxTableEntry").First().Element("TaxPercentage"));
            // The only guide, OUTRAGR, belongs to company 2, so the movement-of-goods section must
            // report zero lines and zero quantity.
            Assert.Equal("0", (string)venda.Descendants("NumberOfMovementLines").Single());
            Assert.Equal("0", (string)venda.Descendants("TotalQuantityIssued").Single());
            // NOSSAPP is the only company 1 working document. It gives one entry, a credit of
            // 100.00, and a tax of 12.50 taken from the tax row's montante rather than 14 percent
            // of 100, which would give 14.00.
            XElement trabalho = venda.Descendants("WorkingDocuments").Single();
            Assert.Equal("1", (string)trabalho.Element("NumberOfEntries"));
            Assert.Equal("100.00", (string)trabalho.Element("TotalCredit"));
            Assert.Equal("12.50", (string)trabalho.Descendants("TaxAmount").Single());
            // The only receipt, OUTRARG, belongs to company 2, so the payments section must report
            // no entries.
            Assert.Equal("0", (string)venda.Descendants("Payments").Single().Element("NumberOfEntries"));

            // a guide without an unloading date stops the export: the file is closed all the same
            BaseDados.Raiz(@"USE branenex_bd; UPDATE _invoice SET idempresa = 1 WHERE hash = 'OUTRAGR';
                INSERT INTO _estado_invoice(idinvoice, idusuario, data, hora) SELECT idinvoice, 1, data_venda, hora_venda FROM _invoice WHERE hash = 'OUTRAGR';
                INSERT INTO _carga_descarga(matricula, cendereco, cprocinvia, cmunicipio, cdata, dendereco, dprocinvia, dmunicipio, ddata, idvenda) SELECT '', '', '', '', '', '', '', '', '', idinvoice FROM _invoice WHERE hash = 'OUTRAGR';");
            // The finally block runs even when an assertion fails. Without it, OUTRAGR would stay
            // in company 1 and make this test's first export throw on later runs.
            try
            {
                // The exception must propagate out of xmlSAFT_VENDA rather than be caught inside
                // it.
                Assert.Throws<FormatException>(() => new SAFTxml().xmlSAFT_VENDA("2026-11-01", "2026-11-30", pasta));
                // Opening with FileShare.None throws IOException while another handle holds the
                // file, so this line passes only if the export released the file on its failure
                // path.
                File.Open(Path.Combine(pasta, "SAFT-AO_VENDA.xml"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
            finally
            {
                // Returns the guide to company 2. Its new estado and carga_descarga rows stay, but
                // the assertions above show that company 2 documents are kept out of the export.
                BaseDados.Raiz("UPDATE branenex_bd._invoice SET idempresa = 2 WHERE hash = 'OUTRAGR'");
            }
        }
    }
}
