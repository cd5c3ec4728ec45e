/*
 * Exports a company's documents for one date range as SAF-T style XML: a purchase file and a sales
 * file, each written into a given folder. Each export opens an XmlTextWriter and writes a Header
 * from the company row. It then writes MasterFiles from the entity, article and tax tables, and
 * finally SourceDocuments, one document type at a time. Every query goes through the shared
 * SQLcomando helper, filtered by the static SQLcomando.idEmpresa, and most results land in the
 * shared DT table before being looped over. The sales export keeps the company address in fields
 * filled by the header loop and reuses them in later ShipTo and ShipFrom elements, so the header
 * has to be written first. Numbers pass through fMudarPonto so that a comma decimal separator is
 * written as a dot.
 */
using System;
using System.Data;
using System.Text;
using SyviVia.frSQL;
using System.Xml;
using MySql.Data.MySqlClient;


namespace SyviVia.Ficheiro
{
    /// <summary>
    /// Both export methods share this instance's fields (the query helper, DT, the address strings
    /// and the two running totals), and each call overwrites them as it goes.
    /// </summary>
    public class SAFTxml
    {
        /// <summary>
        /// One helper per SAFTxml instance; every SELECT in both exports goes through its Tabelas,
        /// Linhas or Dados method.
        /// </summary>
        private SQLcomando sqlComando = new SQLcomando();
        /// <summary>
        /// Holds the result of whichever section query ran last; each section assigns a fresh table
        /// to it before looping over its rows.
        /// </summary>
        private DataTable DT = new DataTable();

        private decimal vTotal;
        private decimal vTotalGrosso;
        /// <summary>
        /// Builds a new string by copying vParam one character at a time and writing a dot wherever
        /// a comma appears, so "1234,56" becomes "1234.56". It is applied to numbers written to the
        /// XML because decimal.ToString follows the current culture, which may use a comma as
        /// decimal separator. It never returns null; an empty input gives "", and a null input
        /// throws NullReferenceException at vParam.Length.
        /// </summary>
        public string fMudarPonto(string vParam)
        {
            string ret = "";
            for (int i = 0; i < vParam.Length; i++)
            {
                // Substring(i, 1) yields a one-character string, so the test is a plain string
                // equality with ","; each step appends to ret, which creates a new string per
                // character.
                if (vParam.Substring(i, 1) == ",")
                {
                    ret = ret + ".";
                }
                else
                {
                    ret = ret + vParam.Substring(i, 1);
                }
            }
            return ret;
        }
        /// <summary>
        /// Mirror of fMudarPonto: copies vParam and writes a comma for every dot, so "14.00"
        /// becomes "14,00". Empty input returns "" and null input throws at vParam.Length, as in
        /// fMudarPonto.
        /// </summary>
        public string fMudarVirgula(string vParam)
        {
            string ret = "";
            for (int i = 0; i < vParam.Length; i++)
            {
                if (vParam.Substring(i, 1) == ".")
                {
                    ret = ret + ",";
                }
                else
                {
                    ret = ret + vParam.Substring(i, 1);
                }
            }
            return ret;
        }
        /// <summary>
        /// The company address parts are captured by the header loop of each export: vDetalhado
        /// from endereco, provincia from provincia, cidade from municipio and pais from descricao.
        /// The sales export writes vDetalhado, cidade and pais into document addresses. If the
        /// company query returns no rows, they keep whatever an earlier call on this instance
        /// stored, or null on a new instance.
        /// </summary>
        private string vDetalhado;
        private string provincia;
        private string cidade;
        private string pais;
        /// <summary>
        /// Writes SAFT-AO_COMPRA.xml into pastaSalva. The file holds a Header, then MasterFiles
        /// with suppliers, products and the tax table, then SourceDocuments with only
        /// PurchaseInvoices. PurchaseInvoices lists FR, FT, ND and NC documents whose
        /// idtipo_documento is '2' and whose data_venda lies between data1 and data2. Purchase
        /// invoices are written with totals only and no lines.
        /// </summary>
        public void xmlSAFT_COMPRA(string data1, string data2, string pastaSalva)
        {
            // data1 and data2 are pasted between quotes into several WHERE clauses below, so both
            // go through MySqlHelper.EscapeString first, and null becomes an empty string. The
            // escaped text is also what StartDate and EndDate show. BETWEEN in MySQL includes both
            // ends of the range.
            data1 = MySqlHelper.EscapeString(data1 ?? "");
            data2 = MySqlHelper.EscapeString(data2 ?? "");
            // using: the file is closed also when a query or conversion below throws
            using XmlTextWriter writer = new XmlTextWriter(pastaSalva + "/SAFT-AO_COMPRA.xml", Encoding.UTF8);
            // No WriteStartDocument call comes first, so the file begins directly with the
            // AuditFile element and has no XML declaration; every later element nests inside it
            // until the final WriteEndElement.
            writer.WriteStartElement("AuditFile");

            // Reads the company row for SQLcomando.idEmpresa joined to its NIF type. Each returned
            // row writes a full Header, so zero rows leave the file without a Header and two
            // matching rows would write two.
            DT = sqlComando.Tabelas("SELECT * FROM _empresa e INNER JOIN _tipo_nif tn ON e.idtipo_nif = tn.idtipo_nif WHERE e.idempresa = '" + SQLcomando.idEmpresa + "'");
            foreach (DataRow dr in DT.Rows) 
            {
                writer.WriteStartElement("Header");
                // AuditFileVersion, TaxAccountingBasis, CurrencyCode, TaxEntity and the product
                // fields below are fixed texts written as they stand. Only the NIF, the names, the
                // address and the dates come from data.
                writer.WriteElementString("AuditFileVersion", "1.01_01");
                // CompanyID and TaxRegistrationNumber both take the nif column, and CompanyName
                // and BusinessName both take nome.
                writer.WriteElementString("CompanyID", dr["nif"].ToString());
                writer.WriteElementString("TaxRegistrationNumber", dr["nif"].ToString());
                writer.WriteElementString("TaxAccountingBasis", "F");
                writer.WriteElementString("CompanyName", dr["nome"].ToString());
                writer.WriteElementString("BusinessName", dr["nome"].ToString());
                // These lines fill the shared address fields. This purchase export reads none of
                // them afterwards, while the sales export reuses them in invoice and guide
                // addresses.
                vDetalhado = dr["endereco"].ToString();
                provincia = dr["provincia"].ToString();
                cidade = dr["municipio"].ToString();
                pais = dr["descricao"].ToString();

                writer.WriteStartElement("CompanyAddress");
                writer.WriteElementString("AddressDetail", dr["endereco"].ToString());
                writer.WriteElementString("City", dr["municipio"].ToString());
                // Country here is the row's pais column, which is a different column from the
                // descricao value stored in the pais field above.
                writer.WriteElementString("Country", dr["pais"].ToString());
                writer.WriteEndElement();

                // FiscalYear is the year of the machine clock at export time, not of data1, so
                // exporting an earlier year's range still writes the current year. DateCreated
                // likewise is today's date as yyyy-MM-dd.
                writer.WriteElementString("FiscalYear", DateTime.Now.Date.Year.ToString());
                writer.WriteElementString("StartDate", data1);
                writer.WriteElementString("EndDate", data2);
                writer.WriteElementString("CurrencyCode", "AOA");
                writer.WriteElementString("DateCreated", DateTime.Now.Date.ToString("yyyy-MM-dd"));
                writer.WriteElementString("TaxEntity", "Global");
                writer.WriteElementString("ProductCompanyTaxID", "5001782274");
                writer.WriteElementString("SoftwareValidationNumber", "NN/AGT/2024");
                writer.WriteElementString("ProductID", "BraneNexst - Gestão Comercial/V. DALTANIX - COMERCIO GERAL & PRESTAÇAO DE SERVIÇOS (SU), LDA");
                writer.WriteElementString("ProductVersion", "1.0.1");
                writer.WriteEndElement();
            }
            // MasterFiles stays open through suppliers, products and the tax table, and closes
            // only after TaxTable ends.
            writer.WriteStartElement("MasterFiles");
            //Consultar os fornecedores da Entidade
            DT = sqlComando.Tabelas("SELECT * FROM _entidade e INNER JOIN _tipo_nif tn ON e.idtipo_nif = tn.idtipo_nif WHERE e.idempresa = '" + SQLcomando.idEmpresa + "' AND (e.idtipo_entidade = '2' OR e.tipo_alterna = 'Fornecedor') ORDER BY e.nif ASC");
            string nifAnterior;
            nifAnterior = "";
            // The rows are entities of this company counted as suppliers, either by
            // idtipo_entidade '2' or by tipo_alterna 'Fornecedor'. ORDER BY nif puts rows with the
            // same NIF next to each other, which the check against nifAnterior depends on.
            foreach (DataRow dr in DT.Rows)
            {
                // Only a change of NIF starts a new Supplier. With NIFs "100", "100", "200" in
                // that order, two Supplier elements are written, and the second "100" row is
                // skipped whatever name or address it holds.
                if (dr["nif"].ToString() != nifAnterior)
                {
                    writer.WriteStartElement("Supplier");
                    writer.WriteElementString("SupplierID", dr["nif"].ToString());
                    // AccountID is the fixed text "Desconhecido" for every supplier. SupplierID
                    // and SupplierTaxID both take the NIF, the same value that purchase invoices
                    // write as SupplierID.
                    writer.WriteElementString("AccountID", "Desconhecido");
                    writer.WriteElementString("SupplierTaxID", dr["nif"].ToString());
                    writer.WriteElementString("CompanyName", dr["nome"].ToString());


                    writer.WriteStartElement("BillingAddress");
                    writer.WriteElementString("AddressDetail", dr["endereco"].ToString());
                    // BillingAddress City comes from provincia, not municipio as in the company
                    // address, and Country comes from descricao.
                    writer.WriteElementString("City", dr["provincia"].ToString());
                    writer.WriteElementString("Country", dr["descricao"].ToString());
                    writer.WriteEndElement();

                    writer.WriteElementString("SelfBillingIndicator", "0");
                    writer.WriteEndElement();
                    // nifAnterior is the last NIF written. It starts empty, so a supplier whose NIF is
                    // itself empty is never written.
                    nifAnterior = dr["nif"].ToString();
                }
            }
            //Artigos
            DT = sqlComando.Tabelas("SELECT * FROM _artigo WHERE idempresa = '" + SQLcomando.idEmpresa + "' ORDER BY idartigo ASC");
            // This loops over every article of the company in idartigo order, with no date filter,
            // so products are listed whether or not a document in the range uses them.
            foreach (DataRow dr in DT.Rows)
            {
                writer.WriteStartElement("Product");
                // ProductType holds the article's codigo column and ProductCode its idartigo, the
                // same id that invoice lines write as ProductCode.
                writer.WriteElementString("ProductType", dr["codigo"].ToString());
                writer.WriteElementString("ProductCode", dr["idartigo"].ToString());
                writer.WriteElementString("ProductDescription", dr["descricao"].ToString());
                // A missing barcode reads as "" both for an empty string and for a database NULL,
                // since DBNull.Value.ToString() returns an empty string; either way the article id
                // is written in its place.
                if (dr["barra"].ToString() == "")
                {
                    writer.WriteElementString("ProductNumberCode", dr["idartigo"].ToString());
                }
                else
                {
                    writer.WriteElementString("ProductNumberCode", dr["barra"].ToString());
                }
                writer.WriteEndElement();
            }
            // TaxTable opens inside MasterFiles, after the last Product.
            writer.WriteStartElement("TaxTable");
            // The tax query has no company filter, so every rate in _taxa is listed, minus any
            // whose type or reason row is missing, since both joins are INNER. The aliases TIPO,
            // PAIS, CODIGO, DESCRICAO and PERCENTAGEM are the names the loop reads.
            DT = sqlComando.Tabelas("SELECT t.idtaxa as '#', t.codigo as 'CODIGO', t.descricao as 'DESCRICAO', t.pais as 'PAIS', t.percentagem as 'PERCENTAGEM', t.montante as 'MONTANTE', m.codigo as 'TIPO', mm.codigo as 'MOTICODIGO', mm.descricao as 'MOTIVO' FROM _taxa t INNER JOIN _tipo_taxa m ON t.idtipo_taxa = m.idtipo_taxa INNER JOIN _motivo_taxa mm ON t.idmotivo_taxa = mm.idmotivo_taxa ORDER BY t.idtaxa ASC");
            foreach (DataRow dr in DT.Rows)
            {
                writer.WriteStartElement("TaxTableEntry");
                writer.WriteElementString("TaxType", dr["TIPO"].ToString());
                writer.WriteElementString("TaxCountryRegion", dr["PAIS"].ToString());
                writer.WriteElementString("TaxCode", dr["CODIGO"].ToString());
                writer.WriteElementString("Description", dr["DESCRICAO"].ToString());
                // Written with a decimal point ("14.00"), as the sales export writes it.
                writer.WriteElementString("TaxPercentage", fMudarPonto(Convert.ToDecimal(dr["PERCENTAGEM"]).ToString("F")));
                writer.WriteEndElement();
            }
            writer.WriteEndElement();//TaxTable
            writer.WriteEndElement();//MasterFiles
            // SourceDocuments in the purchase file holds a single PurchaseInvoices block, with no
            // payments, movements or work documents.
            writer.WriteStartElement("SourceDocuments");
                //COMPRAS
                writer.WriteStartElement("PurchaseInvoices");//Compras
                //NumberOfEntries Contar
                int nrEntry;
                // The count runs on _invoice alone, while the list below adds INNER JOINs to
                // status, user, entity and NIF type. An invoice lacking one of those rows is
                // counted but not listed, and one with several status rows is listed more than
                // once. If the count throws, 0 is written.
                try
                {
                    nrEntry = sqlComando.Linhas("SELECT * FROM _invoice WHERE (tipo = 'FR' OR tipo = 'FT' OR tipo = 'ND' OR tipo = 'NC') AND (data_venda between '" + data1 + "' and '" + data2 + "') AND idempresa = '" + SQLcomando.idEmpresa + "' AND idtipo_documento = '2'");
                }
                catch (Exception)
                {
                    nrEntry = 0;
                }
                writer.WriteElementString("NumberOfEntries", nrEntry + "");
                // idtipo_documento '2' selects these rows, where the sales export uses '1'. cli is
                // the entity linked by idcliente, and its nif, aliased nif_cli, is written as
                // SupplierID. Rows come in idinvoice order.
                DT = sqlComando.Tabelas("SELECT v.idinvoice, v.identificador, v.tipo, v.codigo, v.serie, v.estado, v.origem, v.bruto, v.desconto, v.descontoLinha, v.liquido, v.imposto, v.retencao, v.valor_entregue, v.total_geral, v.troco, v.data_venda, v.hora_venda, v.hash, v.hashControl, v.idcliente, cli.nome, cli.nif as 'nif_cli', tn.descricao as 'TIPONIF', ev.data, ev.hora, ev.idusuario as 'userid', u.nome as 'usuarioNome' FROM _invoice v "
                + "INNER JOIN _estado_invoice ev ON v.idinvoice = ev.idinvoice "
                + "INNER JOIN _usuario u ON ev.idusuario = u.idusuario "
                + "INNER JOIN _entidade cli ON v.idcliente = cli.identidade "
                + "INNER JOIN _tipo_nif tn ON cli.idtipo_nif = tn.idtipo_nif "
                + "WHERE (v.tipo = 'FR' OR v.tipo = 'FT' OR v.tipo = 'ND' OR v.tipo = 'NC') AND v.data_venda between '" + data1 + "' AND '" + data2 + "' AND v.idempresa = '" + SQLcomando.idEmpresa + "' AND v.idtipo_documento = '2' "
                + " ORDER BY v.idinvoice ASC");
                foreach (DataRow dr in DT.Rows)
                {
                    vTotal = 0;
                    writer.WriteStartElement("Invoice");
                    // InvoiceNo joins tipo, a space, codigo and serie with nothing between them, a
                    // slash and identificador. For example, tipo "FT", codigo "X", serie "1" and
                    // identificador "15" give "FT X1/15".
                    writer.WriteElementString("InvoiceNo", dr["tipo"].ToString() + " " + dr["codigo"].ToString() + dr["serie"].ToString() + "/" + dr["identificador"].ToString());
                    // Purchase invoices write the fixed Hash "0" rather than the stored hash
                    // column.
                    writer.WriteElementString("Hash", "0");
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    // Period is the two characters at index 5 and 6 of data_venda's text, which is
                    // the month when the text is laid out as yyyy-MM-dd. If data_venda is a
                    // DateTime, its text follows the current culture's date format. A text shorter
                    // than seven characters throws ArgumentOutOfRangeException.
                    writer.WriteElementString("Period", dr["data_venda"].ToString().Substring(5, 2));
                    writer.WriteElementString("InvoiceDate", dr["data_venda"].ToString());
                    writer.WriteElementString("PurchaseType", dr["tipo"].ToString());
                    writer.WriteElementString("SupplierID", dr["nif_cli"].ToString());

                    writer.WriteStartElement("DocumentTotals");
                    // TaxPayable and NetTotal use the plain ToString of imposto and liquido, so
                    // they keep the stored scale. GrossTotal is reformatted with "F" instead. All
                    // three have commas turned into dots.
                    writer.WriteElementString("TaxPayable", fMudarPonto(dr["imposto"].ToString()) ?? "");
                    writer.WriteElementString("NetTotal", fMudarPonto(dr["liquido"].ToString()) ?? "");
                    // Convert.ToDecimal throws InvalidCastException on a NULL bruto, which stops
                    // the export at this invoice.
                    writer.WriteElementString("GrossTotal", fMudarPonto(Convert.ToDecimal(dr["bruto"]).ToString("F")));
                    vTotalGrosso = 0;
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                // These three calls close PurchaseInvoices, SourceDocuments and AuditFile in that
                // order. An extra WriteEndElement with nothing open throws
                // InvalidOperationException, and a missing one would leave AuditFile unclosed.
                writer.WriteEndElement();//PurchaseInvoices
            writer.WriteEndElement();//SourceDocuments
            writer.WriteEndElement();//AUDITFILE
            // Close flushes and closes the file; the using declaration's Dispose at the end of the
            // method then acts on an already closed writer.
            writer.Close();
        }
        /// <summary>
        /// Writes SAFT-AO_VENDA.xml with a Header and MasterFiles (customers, products, taxes).
        /// SourceDocuments then holds SalesInvoices (FR, FT, ND, then NC), MovementOfGoods (GR,
        /// then GT), WorkingDocuments (PP) and Payments (RG). Most queries keep to this company's
        /// idtipo_documento '1' documents dated from data1 to data2. Each type has its own query,
        /// so elements are grouped by type and sorted by idinvoice within it. Each invoice, guide,
        /// work document and receipt triggers one more query for its lines.
        /// </summary>
        public void xmlSAFT_VENDA(string data1, string data2, string pastaSalva)
        {
            // Same escaping as in the purchase export, since data1 and data2 are again pasted into
            // the SQL text and shown as StartDate and EndDate.
            data1 = MySqlHelper.EscapeString(data1 ?? "");
            data2 = MySqlHelper.EscapeString(data2 ?? "");
            using XmlTextWriter writer = new XmlTextWriter(pastaSalva + "/SAFT-AO_VENDA.xml", Encoding.UTF8);
            writer.WriteStartElement("AuditFile");

            // This header loop must run before any source document is written, because it fills
            // vDetalhado, cidade and pais. Every invoice's ShipTo and ShipFrom reads them, and
            // every guide's ShipFrom reads pais.
            DT = sqlComando.Tabelas("SELECT * FROM _empresa e INNER JOIN _tipo_nif tn ON e.idtipo_nif = tn.idtipo_nif WHERE e.idempresa = '" + SQLcomando.idEmpresa + "'");
            foreach (DataRow dr in DT.Rows)
            {
                writer.WriteStartElement("Header");
                writer.WriteElementString("AuditFileVersion", "1.01_01");
                writer.WriteElementString("CompanyID", dr["nif"].ToString());
                writer.WriteElementString("TaxRegistrationNumber", dr["nif"].ToString());
                writer.WriteElementString("TaxAccountingBasis", "F");
                writer.WriteElementString("CompanyName", dr["nome"].ToString());
                writer.WriteElementString("BusinessName", dr["nome"].ToString());
                vDetalhado = dr["endereco"].ToString();
                provincia = dr["provincia"].ToString();
                cidade = dr["municipio"].ToString();
                pais = dr["descricao"].ToString();

                writer.WriteStartElement("CompanyAddress");
                writer.WriteElementString("AddressDetail", dr["endereco"].ToString());
                writer.WriteElementString("City", dr["municipio"].ToString());
                writer.WriteElementString("Country", dr["pais"].ToString());
                writer.WriteEndElement();

                writer.WriteElementString("FiscalYear", DateTime.Now.Date.Year.ToString());
                writer.WriteElementString("StartDate", data1);
                writer.WriteElementString("EndDate", data2);
                writer.WriteElementString("CurrencyCode", "AOA");
                writer.WriteElementString("DateCreated", DateTime.Now.Date.ToString("yyyy-MM-dd"));
                writer.WriteElementString("TaxEntity", "Global");
                writer.WriteElementString("ProductCompanyTaxID", "5001782274");
                writer.WriteElementString("SoftwareValidationNumber", "NN/AGT/2024");                
                writer.WriteElementString("ProductID", "BraneNexst - Gestão Comercial/V. DALTANIX - COMERCIO GERAL & PRESTAÇAO DE SERVIÇOS (SU), LDA");
                writer.WriteElementString("ProductVersion", "1.0.1");
                writer.WriteEndElement();
            }
            writer.WriteStartElement("MasterFiles");
            //Consultar os clientes da Entidade
            DT = sqlComando.Tabelas("SELECT * FROM _entidade e INNER JOIN _tipo_nif tn ON e.idtipo_nif = tn.idtipo_nif WHERE e.idempresa = '" + SQLcomando.idEmpresa + "' AND (e.idtipo_entidade = '1' OR e.tipo_alterna = 'Cliente') ORDER BY e.nif ASC");
            string nifAnterior;
            nifAnterior = "";
            // Customers are entities with idtipo_entidade '1' or tipo_alterna 'Cliente', sorted by
            // NIF. The nifAnterior check therefore writes one Customer per NIF, taken from the
            // first row of each run of equal NIFs.
            foreach (DataRow dr in DT.Rows)
            {
                if (dr["nif"].ToString() != nifAnterior)
                {
                    // CustomerID is the NIF, the same value each document writes as CustomerID
                    // from nif_cli, so documents point at customers by NIF rather than by entity
                    // id.
                    writer.WriteStartElement("Customer");
                    writer.WriteElementString("CustomerID", dr["nif"].ToString());
                    writer.WriteElementString("AccountID", "Desconhecido");
                    writer.WriteElementString("CustomerTaxID", dr["nif"].ToString());
                    writer.WriteElementString("CompanyName", dr["nome"].ToString());


                    writer.WriteStartElement("BillingAddress");
                    writer.WriteElementString("AddressDetail", dr["endereco"].ToString());
                    writer.WriteElementString("City", dr["provincia"].ToString());
                    writer.WriteElementString("Country", dr["descricao"].ToString());
                    writer.WriteEndElement();

                    // ShipToAddress repeats BillingAddress field for field, from the same
                    // endereco, provincia and descricao columns.
                    writer.WriteStartElement("ShipToAddress");
                    writer.WriteElementString("AddressDetail", dr["endereco"].ToString());
                    writer.WriteElementString("City", dr["provincia"].ToString());
                    writer.WriteElementString("Country", dr["descricao"].ToString());
                    writer.WriteEndElement();

                    writer.WriteElementString("SelfBillingIndicator", "0");
                    writer.WriteEndElement();
                    nifAnterior = dr["nif"].ToString();
                }
            }
            //Artigos
                DT = sqlComando.Tabelas("SELECT * FROM _artigo WHERE idempresa = '" + SQLcomando.idEmpresa + "' ORDER BY idartigo ASC");
                // This is the same product list as in the purchase export: every article of the
                // company, with idartigo in place of an empty or NULL barcode.
                foreach(DataRow dr in DT.Rows)
                {
                    writer.WriteStartElement("Product");
                    writer.WriteElementString("ProductType", dr["codigo"].ToString());
                    writer.WriteElementString("ProductCode", dr["idartigo"].ToString());
                    writer.WriteElementString("ProductDescription", dr["descricao"].ToString());
                    if(dr["barra"].ToString() == "")
                    {
                        writer.WriteElementString("ProductNumberCode", dr["idartigo"].ToString());
                    }
                    else
                    {
                        writer.WriteElementString("ProductNumberCode", dr["barra"].ToString());
                    }
                    writer.WriteEndElement();
                }

                #region Taxa
                writer.WriteStartElement("TaxTable");
                // The tax table matches the purchase export's. Here rates are written with "F"
                // decimals, while the invoice lines below write the same percentage through
                // Convert.ToInt32.
                DT = sqlComando.Tabelas("SELECT t.idtaxa as '#', t.codigo as 'CODIGO', t.descricao as 'DESCRICAO', t.pais as 'PAIS', t.percentagem as 'PERCENTAGEM', t.montante as 'MONTANTE', m.codigo as 'TIPO', mm.codigo as 'MOTICODIGO', mm.descricao as 'MOTIVO' FROM _taxa t INNER JOIN _tipo_taxa m ON t.idtipo_taxa = m.idtipo_taxa INNER JOIN _motivo_taxa mm ON t.idmotivo_taxa = mm.idmotivo_taxa ORDER BY t.idtaxa ASC");
                foreach(DataRow dr in DT.Rows)
                {
                    writer.WriteStartElement("TaxTableEntry");
                    writer.WriteElementString("TaxType", dr["TIPO"].ToString());
                    writer.WriteElementString("TaxCountryRegion", dr["PAIS"].ToString());
                    writer.WriteElementString("TaxCode", dr["CODIGO"].ToString());
                    writer.WriteElementString("Description", dr["DESCRICAO"].ToString());
                    // A percentagem of 14 appears here with its decimals, but in each line's Tax
                    // element as "14".
                    writer.WriteElementString("TaxPercentage", fMudarPonto(Convert.ToDecimal(dr["PERCENTAGEM"]).ToString("F")));
                    writer.WriteEndElement();
                }
            writer.WriteEndElement();//TaxTable
            #endregion
            writer.WriteEndElement();//MasterFiles
            writer.WriteStartElement("SourceDocuments");
            //Fatura
            writer.WriteStartElement("SalesInvoices");
                //NumberOfEntries Contar
                int nrEntry;
                // This counts FR, FT, ND and NC sales rows on _invoice alone, annulled ones
                // included. The four lists below add INNER JOINs, so they can list fewer rows, or
                // more where an invoice has several status rows.
                try
                {
                    nrEntry = sqlComando.Linhas("SELECT * FROM _invoice WHERE (tipo = 'FR' OR tipo = 'FT' OR tipo = 'ND' OR tipo = 'NC') AND (data_venda between '" + data1 + "' and '" + data2 + "') AND idempresa = '" + SQLcomando.idEmpresa + "' AND idtipo_documento = '1'");
                }
                catch (Exception)
                {
                    nrEntry = 0;
                }
                writer.WriteElementString("NumberOfEntries", nrEntry + "");
                //TotalDebit TotalCredit
                decimal vDebito;
                decimal vCredito;
                // TotalCredit is the sum of liquido over FR, FT and ND documents whose estado is
                // not 'A', and TotalDebit is the same sum over NC. If a query or Convert.ToDecimal
                // throws, that total falls back to 0. For example, FT liquido 1000.00 and 500.00
                // with NC liquido 200.00 give TotalCredit 1500.00 and TotalDebit 200.00, after
                // fMudarPonto.
                try
                {
                    vCredito = Convert.ToDecimal(sqlComando.Dados("SELECT SUM(liquido) FROM _invoice WHERE (tipo = 'FR' OR tipo = 'FT' OR tipo = 'ND') AND estado != 'A' AND (data_venda between '" + data1 + "' AND '" + data2 + "') AND idempresa = '" + SQLcomando.idEmpresa + "' AND idtipo_documento = '1'"));
                }
                catch (Exception)
                {
                    vCredito = 0;
                }
                try
                {
                    vDebito = Convert.ToDecimal(sqlComando.Dados("SELECT SUM(liquido) FROM _invoice WHERE tipo = 'NC' AND estado != 'A' AND (data_venda between '" + data1 + "' AND '" + data2 + "') AND idempresa = '" + SQLcomando.idEmpresa + "' AND idtipo_documento = '1'"));
                }
                catch (Exception)
                {
                    vDebito = 0;
                }
                //Debet
                writer.WriteElementString("TotalDebit", fMudarPonto(vDebito.ToString()));
                //Crédit
                writer.WriteElementString("TotalCredit", fMudarPonto(vCredito.ToString()) ?? "");
                //Atribuir vendas
                DT = sqlComando.Tabelas("SELECT v.idinvoice, v.identificador, v.tipo, v.codigo, v.serie, v.estado, v.origem, v.bruto, v.desconto, v.descontoLinha, v.liquido, v.imposto, v.retencao, v.valor_entregue, v.total_geral, v.troco, v.data_venda, v.hora_venda, v.hash, v.hashControl, v.idcliente, cli.nome, cli.nif as 'nif_cli', tn.descricao as 'TIPONIF', ev.data, ev.hora, ev.idusuario as 'userid', u.nome as 'usuarioNome' FROM _invoice v "
                + "INNER JOIN _estado_invoice ev ON v.idinvoice = ev.idinvoice "
                + "INNER JOIN _usuario u ON ev.idusuario = u.idusuario "
                + "INNER JOIN _entidade cli ON v.idcliente = cli.identidade "
                + "INNER JOIN _tipo_nif tn ON cli.idtipo_nif = tn.idtipo_nif "
                + "WHERE v.tipo = 'FR' AND v.data_venda between '" + data1 + "' AND '" + data2 + "' AND v.idempresa = '" + SQLcomando.idEmpresa + "' AND v.idtipo_documento = '1' "
                + " ORDER BY v.idinvoice ASC");
                // This is the first of four sales passes, for FR documents only. The FT, ND and NC
                // passes below repeat this body with another tipo filter, and the NC pass adds
                // references. A change to the element layout has to be made in each pass.
                foreach (DataRow dr in DT.Rows)
                {
                    vTotal = 0;
                    writer.WriteStartElement("Invoice");
                    writer.WriteElementString("InvoiceNo", dr["tipo"].ToString() + " " + dr["codigo"].ToString() + dr["serie"].ToString() + "/" + dr["identificador"].ToString());
                    //Real state
                    writer.WriteStartElement("DocumentStatus");
                    // InvoiceStatus is the raw estado value, the same code the totals compare with
                    // 'A'.
                    writer.WriteElementString("InvoiceStatus", dr["estado"].ToString());
                    // InvoiceStatusDate joins the status row's data and hora with a "T" between
                    // them. Their layout follows how those columns convert to text; a DateTime
                    // column, for instance, uses the current culture.
                    writer.WriteElementString("InvoiceStatusDate", dr["data"].ToString() + "T" + dr["hora"].ToString());
                    // SourceID appears twice per invoice: here inside DocumentStatus and again
                    // after SpecialRegimes, both from the status row's idusuario.
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    writer.WriteElementString("SourceBilling", "P");
                    writer.WriteEndElement();
                    // Hash and HashControl are copied from the stored columns; nothing in this
                    // method computes or checks them.
                    writer.WriteElementString("Hash", dr["hash"].ToString());
                    writer.WriteElementString("HashControl", dr["hashControl"].ToString());
                    writer.WriteElementString("Period", dr["data_venda"].ToString().Substring(5, 2));
                    writer.WriteElementString("InvoiceDate", dr["data_venda"].ToString());
                    writer.WriteElementString("InvoiceType", dr["tipo"].ToString());
                    writer.WriteStartElement("SpecialRegimes");
                    writer.WriteElementString("SelfBillingIndicator", "0");
                    writer.WriteElementString("CashVATSchemeIndicator", "0");
                    writer.WriteElementString("ThirdPartiesBillingIndicator", "0");
                    writer.WriteEndElement();
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    // SystemEntryDate pairs data_venda with hora_venda from the invoice, whereas
                    // InvoiceStatusDate uses the status row's data and hora.
                    writer.WriteElementString("SystemEntryDate", dr["data_venda"].ToString() + "T" + dr["hora_venda"].ToString());
                    writer.WriteElementString("CustomerID", dr["nif_cli"].ToString());
                    // ShipTo takes the company's own address from the header fields, with the
                    // customer's NIF type description TIPONIF as Country. ShipFrom uses the same
                    // address with the pais field as Country.
                    writer.WriteStartElement("ShipTo");
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", vDetalhado);
                        writer.WriteElementString("City", cidade);
                        writer.WriteElementString("Country", dr["TIPONIF"].ToString());
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteStartElement("ShipFrom");
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", vDetalhado);
                        writer.WriteElementString("City", cidade);
                        writer.WriteElementString("Country", pais);
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    //Linha
                    DataTable itens = new DataTable();
                    // The id becomes an int before being pasted into the line query, which runs
                    // once per invoice. Its INNER JOINs to article, unit, tax, tax type and reason
                    // leave out any item missing one of those rows.
                    int idvenda = Convert.ToInt32(dr["idinvoice"]);
                    itens = sqlComando.Tabelas("SELECT iv.iditens_invoice, iv.qtd, iv.subtotal, iv.total, iv.idartigo, iv.descricao as 'Produto', iv.venda, iv.idtaxa, t.codigo as 'TaxaCodigo', t.descricao as 'TaxaDescricao', t.pais as 'TaxaPais', t.percentagem, t.montante, t.idtipo_taxa, t.idmotivo_taxa, tt.codigo as 'TipoTaxa', m.codigo as 'MotivoCodigo', m.descricao as 'MotivoDescricao', un.codigo as 'UNIDADE' FROM _itens_invoice iv "
                    + "INNER JOIN _artigo p ON iv.idartigo = p.idartigo "
                    + "INNER JOIN _unidade un ON p.idunidade = un.idunidade "
                    + "INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa "
                    + "INNER JOIN _tipo_taxa tt ON t.idtipo_taxa = tt.idtipo_taxa "
                    + "INNER JOIN _motivo_taxa m ON t.idmotivo_taxa = m.idmotivo_taxa "
                    + "WHERE iv.idvenda = '" + idvenda + "' ORDER BY iv.iditens_invoice ASC");
                    foreach(DataRow rot in itens.Rows)
                    {
                        string vProduto = rot["Produto"].ToString();
                        string vUNIDADE = rot["UNIDADE"].ToString();
                        string vVenda = rot["venda"].ToString();
                        writer.WriteStartElement("Line");
                        writer.WriteElementString("LineNumber", rot["iditens_invoice"].ToString());
                        writer.WriteElementString("ProductCode", rot["idartigo"].ToString());
                        writer.WriteElementString("ProductDescription", vProduto);
                        // Quantity and UnitPrice are the plain text of qtd and venda with commas
                        // changed to dots, keeping the stored scale.
                        writer.WriteElementString("Quantity", fMudarPonto(rot["qtd"].ToString()));
                        writer.WriteElementString("UnitOfMeasure", vUNIDADE);
                        writer.WriteElementString("UnitPrice", fMudarPonto(vVenda));
                        // TaxPointDate for every line is the invoice's own data_venda.
                        writer.WriteElementString("TaxPointDate", dr["data_venda"].ToString());
                        writer.WriteElementString("Description", vProduto);
                        // CreditAmount is the line's subtotal column; the NC pass writes the same
                        // column as DebitAmount instead.
                        writer.WriteElementString("CreditAmount", fMudarPonto(rot["subtotal"].ToString()));
                        writer.WriteStartElement("Tax");
                            writer.WriteElementString("TaxType", rot["TipoTaxa"].ToString());
                            writer.WriteElementString("TaxCountryRegion", rot["TaxaPais"].ToString());
                            writer.WriteElementString("TaxCode", rot["TaxaCodigo"].ToString());
                            // Convert.ToInt32 on a decimal rounds to the nearest integer and, on a
                            // tie, to the even one: 14.00 gives 14, 14.5 gives 14 and 15.5 gives
                            // 16. A NULL percentagem throws InvalidCastException.
                            writer.WriteElementString("TaxPercentage", Convert.ToInt32(rot["percentagem"]).ToString());
                        writer.WriteEndElement();//Tax
                        // The exemption reason and code are written on every line, taken from the
                        // rate's _motivo_taxa row whatever the percentage is.
                        writer.WriteElementString("TaxExemptionReason", rot["MotivoDescricao"].ToString());
                        writer.WriteElementString("TaxExemptionCode", rot["MotivoCodigo"].ToString());
                        writer.WriteEndElement();
                    }
                    //DocumentaTotals
                    writer.WriteStartElement("DocumentTotals");
                    // The totals come from the invoice row itself, not from the lines just
                    // written. TaxPayable is imposto, NetTotal is liquido and GrossTotal is bruto
                    // with "F" decimals.
                    writer.WriteElementString("TaxPayable", fMudarPonto(dr["imposto"].ToString()) ?? "");
                    writer.WriteElementString("NetTotal", fMudarPonto(dr["liquido"].ToString()) ?? "");
                    writer.WriteElementString("GrossTotal", fMudarPonto(Convert.ToDecimal(dr["bruto"]).ToString("F")));
                    writer.WriteStartElement("Settlement");
                        // desconto is formatted with "F" like bruto, so a zero discount still
                        // writes "0.00" under a two-digit culture; a NULL desconto throws
                        // InvalidCastException.
                        writer.WriteElementString("SettlementAmount", fMudarPonto(Convert.ToDecimal(dr["desconto"]).ToString("F")) ?? "");
                    writer.WriteEndElement();
                    vTotalGrosso = 0;
                    // These two calls close DocumentTotals and then Invoice, after Settlement was
                    // closed just above.
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                //Factura
                DT = sqlComando.Tabelas("SELECT v.idinvoice, v.identificador, v.tipo, v.codigo, v.serie, v.estado, v.origem, v.bruto, v.desconto, v.descontoLinha, v.liquido, v.imposto, v.retencao, v.valor_entregue, v.total_geral, v.troco, v.data_venda, v.hora_venda, v.hash, v.hashControl, v.idcliente, cli.nome, cli.nif as 'nif_cli', tn.descricao as 'TIPONIF', ev.data, ev.hora, ev.idusuario as 'userid', u.nome as 'usuarioNome' FROM _invoice v "
                + "INNER JOIN _estado_invoice ev ON v.idinvoice = ev.idinvoice "
                + "INNER JOIN _usuario u ON ev.idusuario = u.idusuario "
                + "INNER JOIN _entidade cli ON v.idcliente = cli.identidade "
                + "INNER JOIN _tipo_nif tn ON cli.idtipo_nif = tn.idtipo_nif "
                + "WHERE v.tipo = 'FT' AND v.data_venda between '" + data1 + "' AND '" + data2 + "' AND v.idempresa = '" + SQLcomando.idEmpresa + "' AND v.idtipo_documento = '1' "
                + " ORDER BY v.idinvoice ASC");
                // FT pass: the same body as the FR pass, for invoices with tipo 'FT', still in
                // idinvoice order.
                foreach (DataRow dr in DT.Rows)
                {
                    vTotal = 0;
                    writer.WriteStartElement("Invoice");
                    writer.WriteElementString("InvoiceNo", dr["tipo"].ToString() + " " + dr["codigo"].ToString() + dr["serie"].ToString() + "/" + dr["identificador"].ToString());
                    //Real state
                    writer.WriteStartElement("DocumentStatus");
                    writer.WriteElementString("InvoiceStatus", dr["estado"].ToString());
                    writer.WriteElementString("InvoiceStatusDate", dr["data"].ToString() + "T" + dr["hora"].ToString());
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    writer.WriteElementString("SourceBilling", "P");
                    writer.WriteEndElement();
                    writer.WriteElementString("Hash", dr["hash"].ToString());
                    writer.WriteElementString("HashControl", dr["hashControl"].ToString());
                    writer.WriteElementString("Period", dr["data_venda"].ToString().Substring(5, 2));
                    writer.WriteElementString("InvoiceDate", dr["data_venda"].ToString());
                    writer.WriteElementString("InvoiceType", dr["tipo"].ToString());
                    writer.WriteStartElement("SpecialRegimes");
                    writer.WriteElementString("SelfBillingIndicator", "0");
                    writer.WriteElementString("CashVATSchemeIndicator", "0");
                    writer.WriteElementString("ThirdPartiesBillingIndicator", "0");
                    writer.WriteEndElement();
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    writer.WriteElementString("SystemEntryDate", dr["data_venda"].ToString() + "T" + dr["hora_venda"].ToString());
                    writer.WriteElementString("CustomerID", dr["nif_cli"].ToString());
                    writer.WriteStartElement("ShipTo");
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", vDetalhado);
                        writer.WriteElementString("City", cidade);
                        writer.WriteElementString("Country", dr["TIPONIF"].ToString());
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteStartElement("ShipFrom");
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", vDetalhado);
                        writer.WriteElementString("City", cidade);
                        writer.WriteElementString("Country", pais);
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    //Linha
                    DataTable itens = new DataTable();
                    // Same per-invoice line query as in the FR pass, keyed by this FT invoice's
                    // idinvoice.
                    int idvenda = Convert.ToInt32(dr["idinvoice"]);
                    itens = sqlComando.Tabelas("SELECT iv.iditens_invoice, iv.qtd, iv.subtotal, iv.total, iv.idartigo, iv.descricao as 'Produto', iv.venda, iv.idtaxa, t.codigo as 'TaxaCodigo', t.descricao as 'TaxaDescricao', t.pais as 'TaxaPais', t.percentagem, t.montante, t.idtipo_taxa, t.idmotivo_taxa, tt.codigo as 'TipoTaxa', m.codigo as 'MotivoCodigo', m.descricao as 'MotivoDescricao', un.codigo as 'UNIDADE' FROM _itens_invoice iv "
                    + "INNER JOIN _artigo p ON iv.idartigo = p.idartigo "
                    + "INNER JOIN _unidade un ON p.idunidade = un.idunidade "
                    + "INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa "
                    + "INNER JOIN _tipo_taxa tt ON t.idtipo_taxa = tt.idtipo_taxa "
                    + "INNER JOIN _motivo_taxa m ON t.idmotivo_taxa = m.idmotivo_taxa "
                    + "WHERE iv.idvenda = '" + idvenda + "' ORDER BY iv.iditens_invoice ASC");
                    foreach(DataRow rot in itens.Rows)
                    {
                        string vProduto = rot["Produto"].ToString();
                        string vUNIDADE = rot["UNIDADE"].ToString();
                        string vVenda = rot["venda"].ToString();
                        writer.WriteStartElement("Line");
                        writer.WriteElementString("LineNumber", rot["iditens_invoice"].ToString());
                        writer.WriteElementString("ProductCode", rot["idartigo"].ToString());
                        writer.WriteElementString("ProductDescription", vProduto);
                        writer.WriteElementString("Quantity", fMudarPonto(rot["qtd"].ToString()));
                        writer.WriteElementString("UnitOfMeasure", vUNIDADE);
                        writer.WriteElementString("UnitPrice", fMudarPonto(vVenda));
                        writer.WriteElementString("TaxPointDate", dr["data_venda"].ToString());
                        writer.WriteElementString("Description", vProduto);
                        writer.WriteElementString("CreditAmount", fMudarPonto(rot["subtotal"].ToString()));
                        writer.WriteStartElement("Tax");
                            writer.WriteElementString("TaxType", rot["TipoTaxa"].ToString());
                            writer.WriteElementString("TaxCountryRegion", rot["TaxaPais"].ToString());
                            writer.WriteElementString("TaxCode", rot["TaxaCodigo"].ToString());
                            writer.WriteElementString("TaxPercentage", Convert.ToInt32(rot["percentagem"]).ToString());
                        writer.WriteEndElement();//Tax
                        writer.WriteElementString("TaxExemptionReason", rot["MotivoDescricao"].ToString());
                        writer.WriteElementString("TaxExemptionCode", rot["MotivoCodigo"].ToString());
                        writer.WriteEndElement();
                    }
                    //DocumentaTotals
                    writer.WriteStartElement("DocumentTotals");
                    writer.WriteElementString("TaxPayable", fMudarPonto(dr["imposto"].ToString()) ?? "");
                    writer.WriteElementString("NetTotal", fMudarPonto(dr["liquido"].ToString()) ?? "");
                    writer.WriteElementString("GrossTotal", fMudarPonto(Convert.ToDecimal(dr["bruto"]).ToString("F")));
                    writer.WriteStartElement("Settlement");
                        writer.WriteElementString("SettlementAmount", fMudarPonto(Convert.ToDecimal(dr["desconto"]).ToString("F")) ?? "");
                    writer.WriteEndElement();
                    vTotalGrosso = 0;
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                //Nota Debito
                DT = sqlComando.Tabelas("SELECT v.idinvoice, v.identificador, v.tipo, v.codigo, v.serie, v.estado, v.origem, v.bruto, v.desconto, v.descontoLinha, v.liquido, v.imposto, v.retencao, v.valor_entregue, v.total_geral, v.troco, v.data_venda, v.hora_venda, v.hash, v.hashControl, v.idcliente, cli.nome, cli.nif as 'nif_cli', tn.descricao as 'TIPONIF', ev.data, ev.hora, ev.idusuario as 'userid', u.nome as 'usuarioNome' FROM _invoice v "
                + "INNER JOIN _estado_invoice ev ON v.idinvoice = ev.idinvoice "
                + "INNER JOIN _usuario u ON ev.idusuario = u.idusuario "
                + "INNER JOIN _entidade cli ON v.idcliente = cli.identidade "
                + "INNER JOIN _tipo_nif tn ON cli.idtipo_nif = tn.idtipo_nif "
                + "WHERE v.tipo = 'ND' AND v.data_venda between '" + data1 + "' AND '" + data2 + "' AND v.idempresa = '" + SQLcomando.idEmpresa + "' AND v.idtipo_documento = '1' "
                + " ORDER BY v.idinvoice ASC");
                // ND pass: the same body again, for tipo 'ND'. Like the FR and FT passes, it
                // writes each line's subtotal as CreditAmount.
                foreach (DataRow dr in DT.Rows)
                {
                    vTotal = 0;
                    writer.WriteStartElement("Invoice");
                    writer.WriteElementString("InvoiceNo", dr["tipo"].ToString() + " " + dr["codigo"].ToString() + dr["serie"].ToString() + "/" + dr["identificador"].ToString());
                    //Real state
                    writer.WriteStartElement("DocumentStatus");
                    writer.WriteElementString("InvoiceStatus", dr["estado"].ToString());
                    writer.WriteElementString("InvoiceStatusDate", dr["data"].ToString() + "T" + dr["hora"].ToString());
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    writer.WriteElementString("SourceBilling", "P");
                    writer.WriteEndElement();
                    writer.WriteElementString("Hash", dr["hash"].ToString());
                    writer.WriteElementString("HashControl", dr["hashControl"].ToString());
                    writer.WriteElementString("Period", dr["data_venda"].ToString().Substring(5, 2));
                    writer.WriteElementString("InvoiceDate", dr["data_venda"].ToString());
                    writer.WriteElementString("InvoiceType", dr["tipo"].ToString());
                    writer.WriteStartElement("SpecialRegimes");
                    writer.WriteElementString("SelfBillingIndicator", "0");
                    writer.WriteElementString("CashVATSchemeIndicator", "0");
                    writer.WriteElementString("ThirdPartiesBillingIndicator", "0");
                    writer.WriteEndElement();
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    writer.WriteElementString("SystemEntryDate", dr["data_venda"].ToString() + "T" + dr["hora_venda"].ToString());
                    writer.WriteElementString("CustomerID", dr["nif_cli"].ToString());
                    writer.WriteStartElement("ShipTo");
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", vDetalhado);
                        writer.WriteElementString("City", cidade);
                        writer.WriteElementString("Country", dr["TIPONIF"].ToString());
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteStartElement("ShipFrom");
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", vDetalhado);
                        writer.WriteElementString("City", cidade);
                        writer.WriteElementString("Country", pais);
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    //Linha
                    DataTable itens = new DataTable();
                    int idvenda = Convert.ToInt32(dr["idinvoice"]);
                    itens = sqlComando.Tabelas("SELECT iv.iditens_invoice, iv.qtd, iv.subtotal, iv.total, iv.idartigo, iv.descricao as 'Produto', iv.venda, iv.idtaxa, t.codigo as 'TaxaCodigo', t.descricao as 'TaxaDescricao', t.pais as 'TaxaPais', t.percentagem, t.montante, t.idtipo_taxa, t.idmotivo_taxa, tt.codigo as 'TipoTaxa', m.codigo as 'MotivoCodigo', m.descricao as 'MotivoDescricao', un.codigo as 'UNIDADE' FROM _itens_invoice iv "
                    + "INNER JOIN _artigo p ON iv.idartigo = p.idartigo "
                    + "INNER JOIN _unidade un ON p.idunidade = un.idunidade "
                    + "INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa "
                    + "INNER JOIN _tipo_taxa tt ON t.idtipo_taxa = tt.idtipo_taxa "
                    + "INNER JOIN _motivo_taxa m ON t.idmotivo_taxa = m.idmotivo_taxa "
                    + "WHERE iv.idvenda = '" + idvenda + "' ORDER BY iv.iditens_invoice ASC");
                    foreach(DataRow rot in itens.Rows)
                    {
                        string vProduto = rot["Produto"].ToString();
                        string vUNIDADE = rot["UNIDADE"].ToString();
                        string vVenda = rot["venda"].ToString();
                        writer.WriteStartElement("Line");
                        writer.WriteElementString("LineNumber", rot["iditens_invoice"].ToString());
                        writer.WriteElementString("ProductCode", rot["idartigo"].ToString());
                        writer.WriteElementString("ProductDescription", vProduto);
                        writer.WriteElementString("Quantity", fMudarPonto(rot["qtd"].ToString()));
                        writer.WriteElementString("UnitOfMeasure", vUNIDADE);
                        writer.WriteElementString("UnitPrice", fMudarPonto(vVenda));
                        writer.WriteElementString("TaxPointDate", dr["data_venda"].ToString());
                        writer.WriteElementString("Description", vProduto);
                        writer.WriteElementString("CreditAmount", fMudarPonto(rot["subtotal"].ToString()));
                        writer.WriteStartElement("Tax");
                            writer.WriteElementString("TaxType", rot["TipoTaxa"].ToString());
                            writer.WriteElementString("TaxCountryRegion", rot["TaxaPais"].ToString());
                            writer.WriteElementString("TaxCode", rot["TaxaCodigo"].ToString());
                            writer.WriteElementString("TaxPercentage", Convert.ToInt32(rot["percentagem"]).ToString());
                        writer.WriteEndElement();//Tax
                        writer.WriteElementString("TaxExemptionReason", rot["MotivoDescricao"].ToString());
                        writer.WriteElementString("TaxExemptionCode", rot["MotivoCodigo"].ToString());
                        writer.WriteEndElement();
                    }
                    //DocumentaTotals
                    writer.WriteStartElement("DocumentTotals");
                    writer.WriteElementString("TaxPayable", fMudarPonto(dr["imposto"].ToString()) ?? "");
                    writer.WriteElementString("NetTotal", fMudarPonto(dr["liquido"].ToString()) ?? "");
                    writer.WriteElementString("GrossTotal", fMudarPonto(Convert.ToDecimal(dr["bruto"]).ToString("F")));
                    writer.WriteStartElement("Settlement");
                        writer.WriteElementString("SettlementAmount", fMudarPonto(Convert.ToDecimal(dr["desconto"]).ToString("F")) ?? "");
                    writer.WriteEndElement();
                    vTotalGrosso = 0;
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                //Nota Credito
                DT = sqlComando.Tabelas("SELECT v.idinvoice, v.identificador, v.tipo, v.codigo, v.serie, v.ref_idinvoice, v.ref_identificador, v.ref_tipo, v.ref_codigo, v.ref_serie, v.estado, v.origem, v.bruto, v.desconto, v.descontoLinha, v.liquido, v.imposto, v.retencao, v.valor_entregue, v.total_geral, v.troco, v.data_venda, v.hora_venda, v.hash, v.hashControl, v.idcliente, v.motivo, cli.nome, cli.nif as 'nif_cli', tn.descricao as 'TIPONIF', ev.data, ev.hora, ev.idusuario as 'userid', u.nome as 'usuarioNome' FROM _invoice v "
                + "INNER JOIN _estado_invoice ev ON v.idinvoice = ev.idinvoice "
                + "INNER JOIN _usuario u ON ev.idusuario = u.idusuario "
                + "INNER JOIN _entidade cli ON v.idcliente = cli.identidade "
                + "INNER JOIN _tipo_nif tn ON cli.idtipo_nif = tn.idtipo_nif "
                + "WHERE v.tipo = 'NC' AND v.data_venda between '" + data1 + "' AND '" + data2 + "' AND v.idempresa = '" + SQLcomando.idEmpresa + "' AND v.idtipo_documento = '1' "
                + " ORDER BY v.idinvoice ASC");
                // NC pass: the query also reads the ref_ columns naming the credited document and
                // the motivo text, which every line of the credit note repeats in its References.
                foreach (DataRow dr in DT.Rows)
                {
                    string documentoRef = "";
                    string venda = fMudarPonto(sqlComando.Dados("SELECT total_geral FROM _invoice WHERE idinvoice = '" + dr["ref_idinvoice"].ToString() + "'"));
                    // documentoRef is built from the ref_ columns with " LG" after the type and a
                    // dot between codigo and serie, a layout unlike InvoiceNo's. For example,
                    // ref_tipo "FT", ref_codigo "X", ref_serie "1" and ref_identificador "15" give
                    // "FT LGX.1/15".
                    documentoRef = dr["ref_tipo"].ToString() +" LG"+ dr["ref_codigo"].ToString()+"."+ dr["ref_serie"].ToString() + "/"+ dr["ref_identificador"].ToString();
                    vTotal = 0;
                    writer.WriteStartElement("Invoice");
                    writer.WriteElementString("InvoiceNo", dr["tipo"].ToString() + " " + dr["codigo"].ToString() + dr["serie"].ToString() + "/" + dr["identificador"].ToString());
                    //Real state
                    writer.WriteStartElement("DocumentStatus");
                    writer.WriteElementString("InvoiceStatus", dr["estado"].ToString());
                    writer.WriteElementString("InvoiceStatusDate", dr["data"].ToString() + "T" + dr["hora"].ToString());
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    writer.WriteElementString("SourceBilling", "P");
                    writer.WriteEndElement();
                    writer.WriteElementString("Hash", dr["hash"].ToString());
                    writer.WriteElementString("HashControl", dr["hashControl"].ToString());
                    writer.WriteElementString("Period", dr["data_venda"].ToString().Substring(5, 2));
                    writer.WriteElementString("InvoiceDate", dr["data_venda"].ToString());
                    writer.WriteElementString("InvoiceType", dr["tipo"].ToString());
                    writer.WriteStartElement("SpecialRegimes");
                    writer.WriteElementString("SelfBillingIndicator", "0");
                    writer.WriteElementString("CashVATSchemeIndicator", "0");
                    writer.WriteElementString("ThirdPartiesBillingIndicator", "0");
                    writer.WriteEndElement();
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    writer.WriteElementString("SystemEntryDate", dr["data_venda"].ToString() + "T" + dr["hora_venda"].ToString());
                    writer.WriteElementString("CustomerID", dr["nif_cli"].ToString());
                    writer.WriteStartElement("ShipTo");
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", vDetalhado);
                        writer.WriteElementString("City", cidade);
                        writer.WriteElementString("Country", dr["TIPONIF"].ToString());
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteStartElement("ShipFrom");
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", vDetalhado);
                        writer.WriteElementString("City", cidade);
                        writer.WriteElementString("Country", pais);
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    //Linha
                    DataTable itens = new DataTable();
                    int idvenda = Convert.ToInt32(dr["idinvoice"]);
                    itens = sqlComando.Tabelas("SELECT iv.iditens_invoice, iv.qtd, iv.subtotal, iv.total, iv.idartigo, iv.descricao as 'Produto', iv.venda, iv.idtaxa, t.codigo as 'TaxaCodigo', t.descricao as 'TaxaDescricao', t.pais as 'TaxaPais', t.percentagem, t.montante, t.idtipo_taxa, t.idmotivo_taxa, tt.codigo as 'TipoTaxa', m.codigo as 'MotivoCodigo', m.descricao as 'MotivoDescricao', un.codigo as 'UNIDADE' FROM _itens_invoice iv "
                    + "INNER JOIN _artigo p ON iv.idartigo = p.idartigo "
                    + "INNER JOIN _unidade un ON p.idunidade = un.idunidade "
                    + "INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa "
                    + "INNER JOIN _tipo_taxa tt ON t.idtipo_taxa = tt.idtipo_taxa "
                    + "INNER JOIN _motivo_taxa m ON t.idmotivo_taxa = m.idmotivo_taxa "
                    + "WHERE iv.idvenda = '" + idvenda + "' ORDER BY iv.iditens_invoice ASC");
                    foreach (DataRow rot in itens.Rows)
                    {
                        string vProduto = rot["Produto"].ToString();
                        string vUNIDADE = rot["UNIDADE"].ToString();
                        string vVenda = rot["venda"].ToString();
                        writer.WriteStartElement("Line");
                        writer.WriteElementString("LineNumber", rot["iditens_invoice"].ToString());
                        writer.WriteElementString("ProductCode", rot["idartigo"].ToString());
                        writer.WriteElementString("ProductDescription", vProduto);
                        writer.WriteElementString("Quantity", fMudarPonto(rot["qtd"].ToString()));
                        writer.WriteElementString("UnitOfMeasure", vUNIDADE);
                        writer.WriteElementString("UnitPrice", fMudarPonto(vVenda));
                        writer.WriteElementString("TaxPointDate", dr["data_venda"].ToString());
                        // References sits between TaxPointDate and Description. Each line of one
                        // credit note carries the same Reference and Reason.
                        writer.WriteStartElement("References");
                            writer.WriteElementString("Reference", documentoRef);
                            writer.WriteElementString("Reason", dr["motivo"].ToString());
                        writer.WriteEndElement();
                        writer.WriteElementString("Description", vProduto);
                        // DebitAmount takes the place of the CreditAmount written by the other
                        // three passes, and its value is the same subtotal column.
                        writer.WriteElementString("DebitAmount", fMudarPonto(rot["subtotal"].ToString()));
                        writer.WriteStartElement("Tax");
                            writer.WriteElementString("TaxType", rot["TipoTaxa"].ToString());
                            writer.WriteElementString("TaxCountryRegion", rot["TaxaPais"].ToString());
                            writer.WriteElementString("TaxCode", rot["TaxaCodigo"].ToString());
                            writer.WriteElementString("TaxPercentage", Convert.ToInt32(rot["percentagem"]).ToString());
                        writer.WriteEndElement();//Tax
                        writer.WriteElementString("TaxExemptionReason", rot["MotivoDescricao"].ToString());
                        writer.WriteElementString("TaxExemptionCode", rot["MotivoCodigo"].ToString());
                        writer.WriteEndElement();
                    }
                    //DocumentaTotals
                    writer.WriteStartElement("DocumentTotals");
                    writer.WriteElementString("TaxPayable", fMudarPonto(dr["imposto"].ToString()) ?? "");
                    writer.WriteElementString("NetTotal", fMudarPonto(dr["liquido"].ToString()) ?? "");
                    writer.WriteElementString("GrossTotal", fMudarPonto(Convert.ToDecimal(dr["bruto"]).ToString("F")));
                    writer.WriteStartElement("Settlement");
                        writer.WriteElementString("SettlementAmount", fMudarPonto(Convert.ToDecimal(dr["desconto"]).ToString("F")) ?? "");
                    writer.WriteEndElement();
                    vTotalGrosso = 0;
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                // SalesInvoices closes here; MovementOfGoods follows as its sibling inside
                // SourceDocuments.
                writer.WriteEndElement();//SalesInvoices
                writer.WriteStartElement("MovementOfGoods");//MovementOfGoods
                try
                {
                    // Counts joined invoice-item rows, so this is the number of guide lines, not
                    // guides, of this company's sales guides, as the guide queries below list them.
                    nrEntry = sqlComando.Linhas("SELECT * FROM _invoice v INNER JOIN _itens_invoice ite ON v.idinvoice = ite.idvenda WHERE (v.tipo = 'GR' OR v.tipo = 'GT') AND v.estado != 'A' AND (v.data_venda between '" + data1 + "' AND '" + data2 + "') AND v.idempresa = '" + SQLcomando.idEmpresa + "' AND v.idtipo_documento = '1'");
                }
                catch (Exception)
                {
                    nrEntry = 0;
                }
                writer.WriteElementString("NumberOfMovementLines", nrEntry + "");
                decimal vQuantidade;
                try
                {
                    // TotalQuantityIssued is the sum of item quantities across non-annulled GR and
                    // GT guides in the range.
                    vQuantidade = Convert.ToDecimal(sqlComando.Dados("SELECT SUM(ite.qtd) FROM _invoice v INNER JOIN _itens_invoice ite ON v.idinvoice = ite.idvenda WHERE (v.tipo = 'GR' OR v.tipo = 'GT') AND v.estado != 'A' AND (v.data_venda between '" + data1 + "' AND '" + data2 + "') AND v.idempresa = '" + SQLcomando.idEmpresa + "' AND v.idtipo_documento = '1'"));
                }
                catch (Exception)
                {
                    vQuantidade = 0;
                }
                // A failed sum writes "0"; otherwise the decimal's own text is written with its
                // stored scale, since no "F" formatting is applied here.
                writer.WriteElementString("TotalQuantityIssued", fMudarPonto(vQuantidade.ToString()) ?? "");
                //Guia Rermessa
                DT = sqlComando.Tabelas("SELECT v.idinvoice, v.identificador, v.tipo, v.codigo, v.serie, v.ref_idinvoice, v.ref_identificador, v.ref_tipo, v.ref_codigo, v.ref_serie, v.estado, v.origem, v.bruto, v.desconto, v.descontoLinha, v.liquido, v.imposto, v.retencao, v.valor_entregue, v.total_geral, v.troco, v.data_venda, v.hora_venda, v.hash, v.hashControl, v.idcliente, v.motivo, cli.nome, cli.nif as 'nif_cli', tn.descricao as 'TIPONIF', ev.data, ev.hora, ev.idusuario as 'userid', u.nome as 'usuarioNome', cd.matricula, cd.cendereco, cd.cprocinvia, cd.cmunicipio, cd.cdata, cd.dendereco, cd.dprocinvia, cd.dmunicipio, cd.ddata FROM _invoice v "
                + "INNER JOIN _estado_invoice ev ON v.idinvoice = ev.idinvoice "
                + "INNER JOIN _usuario u ON ev.idusuario = u.idusuario "
                + "INNER JOIN _entidade cli ON v.idcliente = cli.identidade "
                + "INNER JOIN _tipo_nif tn ON cli.idtipo_nif = tn.idtipo_nif "
                + "INNER JOIN _carga_descarga cd ON v.idinvoice = cd.idvenda "
                + "WHERE v.tipo = 'GR' AND v.data_venda between '" + data1 + "' AND '" + data2 + "' AND v.idempresa = '" + SQLcomando.idEmpresa + "' AND v.idtipo_documento = '1' "
                + " ORDER BY v.idinvoice ASC");
                // These two dates are shared by the GR and GT loops and are assigned for each
                // guide before being read.
                DateTime descargaData;
                DateTime saidaData;
                // The GR list joins _carga_descarga, so a guide without a row there is left out.
                // It also has no estado filter, unlike the line count and quantity above.
                foreach (DataRow dr in DT.Rows)
                {
                    vTotal = 0;
                    // StockMovement uses DocumentNumber and Movement* element names where invoices
                    // use InvoiceNo and Invoice*, with the same number layout.
                    writer.WriteStartElement("StockMovement");
                    writer.WriteElementString("DocumentNumber", dr["tipo"].ToString() + " " + dr["codigo"].ToString() + dr["serie"].ToString() + "/" + dr["identificador"].ToString());
                    //Real state
                    writer.WriteStartElement("DocumentStatus");
                    writer.WriteElementString("MovementStatus", dr["estado"].ToString());
                    writer.WriteElementString("MovementStatusDate", dr["data"].ToString() + "T" + dr["hora"].ToString());
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    writer.WriteElementString("SourceBilling", "P");
                    writer.WriteEndElement();
                    writer.WriteElementString("Hash", dr["hash"].ToString());
                    writer.WriteElementString("HashControl", dr["hashControl"].ToString());
                    writer.WriteElementString("Period", dr["data_venda"].ToString().Substring(5, 2));
                    writer.WriteElementString("MovementDate", dr["data_venda"].ToString());
                    writer.WriteElementString("MovementType", dr["tipo"].ToString());
                    writer.WriteElementString("SystemEntryDate", dr["data_venda"].ToString() + "T" + dr["hora_venda"].ToString());
                    // In guides, CustomerID and then a second SourceID follow SystemEntryDate,
                    // whereas invoices put SourceID before SystemEntryDate.
                    writer.WriteElementString("CustomerID", dr["nif_cli"].ToString());
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    // ddata is converted through its text with Convert.ToDateTime, which parses
                    // with the current culture. A NULL column becomes "" and throws
                    // FormatException, ending the export.
                    descargaData = Convert.ToDateTime(dr["ddata"].ToString());
                    writer.WriteStartElement("ShipTo");
                    // ShipTo takes the d-prefixed columns: the date part of ddata as DeliveryDate,
                    // then dendereco and dmunicipio, with TIPONIF as Country.
                    writer.WriteElementString("DeliveryDate", descargaData.Date.ToString("yyyy-MM-dd"));
                        //Dados do Destino
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", dr["dendereco"].ToString());
                        writer.WriteElementString("City", dr["dmunicipio"].ToString());
                        writer.WriteElementString("Country", dr["TIPONIF"].ToString());
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    // ShipFrom takes the c-prefixed columns (cdata, cendereco, cmunicipio) and the
                    // company's pais field as Country.
                    saidaData = Convert.ToDateTime(dr["cdata"].ToString());
                    writer.WriteStartElement("ShipFrom");
                    writer.WriteElementString("DeliveryDate", saidaData.Date.ToString("yyyy-MM-dd"));
                        //Entrega
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", dr["cendereco"].ToString());
                        writer.WriteElementString("City", dr["cmunicipio"].ToString());
                        writer.WriteElementString("Country", pais);
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    // MovementEndTime comes from ddata and MovementStartTime from cdata. Each is
                    // the date as yyyy-MM-dd, a "T", then TimeOfDay.ToString(), which gives
                    // hh:mm:ss plus seven fraction digits when there is a sub-second part. A time
                    // of 14:05:30 ends in "T14:05:30".
                    writer.WriteElementString("MovementEndTime", descargaData.Date.ToString("yyyy-MM-dd") + "T" + descargaData.TimeOfDay.ToString());
                    writer.WriteElementString("MovementStartTime", saidaData.Date.ToString("yyyy-MM-dd") + "T" + saidaData.TimeOfDay.ToString());
                    //Linha
                    DataTable itens = new DataTable();
                    int idvenda = Convert.ToInt32(dr["idinvoice"]);
                    itens = sqlComando.Tabelas("SELECT iv.iditens_invoice, iv.qtd, iv.subtotal, iv.total, iv.idartigo, iv.descricao as 'Produto', iv.venda, iv.idtaxa, t.codigo as 'TaxaCodigo', t.descricao as 'TaxaDescricao', t.pais as 'TaxaPais', t.percentagem, t.montante, t.idtipo_taxa, t.idmotivo_taxa, tt.codigo as 'TipoTaxa', m.codigo as 'MotivoCodigo', m.descricao as 'MotivoDescricao', un.codigo as 'UNIDADE' FROM _itens_invoice iv "
                    + "INNER JOIN _artigo p ON iv.idartigo = p.idartigo "
                    + "INNER JOIN _unidade un ON p.idunidade = un.idunidade "
                    + "INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa "
                    + "INNER JOIN _tipo_taxa tt ON t.idtipo_taxa = tt.idtipo_taxa "
                    + "INNER JOIN _motivo_taxa m ON t.idmotivo_taxa = m.idmotivo_taxa "
                    + "WHERE iv.idvenda = '" + idvenda + "' ORDER BY iv.iditens_invoice ASC");
                    foreach (DataRow rot in itens.Rows)
                    {
                        string vProduto = rot["Produto"].ToString();
                        string vUNIDADE = rot["UNIDADE"].ToString();
                        string vVenda = rot["venda"].ToString();
                        writer.WriteStartElement("Line");
                        writer.WriteElementString("LineNumber", rot["iditens_invoice"].ToString());
                        writer.WriteElementString("ProductCode", rot["idartigo"].ToString());
                        writer.WriteElementString("ProductDescription", vProduto);
                        writer.WriteElementString("Quantity", fMudarPonto(rot["qtd"].ToString()));
                        writer.WriteElementString("UnitOfMeasure", vUNIDADE);
                        writer.WriteElementString("UnitPrice", fMudarPonto(vVenda));
                        // Guide lines omit TaxPointDate, which invoice lines write, but otherwise
                        // carry the same fields, including CreditAmount and Tax.
                        writer.WriteElementString("Description", vProduto);
                        writer.WriteElementString("CreditAmount", fMudarPonto(rot["subtotal"].ToString()));
                        writer.WriteStartElement("Tax");
                            writer.WriteElementString("TaxType", rot["TipoTaxa"].ToString());
                            writer.WriteElementString("TaxCountryRegion", rot["TaxaPais"].ToString());
                            writer.WriteElementString("TaxCode", rot["TaxaCodigo"].ToString());
                            writer.WriteElementString("TaxPercentage", Convert.ToInt32(rot["percentagem"]).ToString());
                        writer.WriteEndElement();//Tax
                        writer.WriteElementString("TaxExemptionReason", rot["MotivoDescricao"].ToString());
                        writer.WriteElementString("TaxExemptionCode", rot["MotivoCodigo"].ToString());
                        writer.WriteEndElement();
                    }
                    //DocumentaTotals
                    writer.WriteStartElement("DocumentTotals");
                    writer.WriteElementString("TaxPayable", fMudarPonto(dr["imposto"].ToString()) ?? "");
                    writer.WriteElementString("NetTotal", fMudarPonto(dr["liquido"].ToString()) ?? "");
                    // Guide totals have no Settlement element, unlike sales invoices.
                    writer.WriteElementString("GrossTotal", fMudarPonto(Convert.ToDecimal(dr["bruto"]).ToString("F")));
                    vTotalGrosso = 0;
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                //Guia de Transporte
                DT = sqlComando.Tabelas("SELECT v.idinvoice, v.identificador, v.tipo, v.codigo, v.serie, v.ref_idinvoice, v.ref_identificador, v.ref_tipo, v.ref_codigo, v.ref_serie, v.estado, v.origem, v.bruto, v.desconto, v.descontoLinha, v.liquido, v.imposto, v.retencao, v.valor_entregue, v.total_geral, v.troco, v.data_venda, v.hora_venda, v.hash, v.hashControl, v.idcliente, v.motivo, cli.nome, cli.nif as 'nif_cli', tn.descricao as 'TIPONIF', ev.data, ev.hora, ev.idusuario as 'userid', u.nome as 'usuarioNome', cd.matricula, cd.cendereco, cd.cprocinvia, cd.cmunicipio, cd.cdata, cd.dendereco, cd.dprocinvia, cd.dmunicipio, cd.ddata FROM _invoice v "
                + "INNER JOIN _estado_invoice ev ON v.idinvoice = ev.idinvoice "
                + "INNER JOIN _usuario u ON ev.idusuario = u.idusuario "
                + "INNER JOIN _entidade cli ON v.idcliente = cli.identidade "
                + "INNER JOIN _tipo_nif tn ON cli.idtipo_nif = tn.idtipo_nif "
                + "INNER JOIN _carga_descarga cd ON v.idinvoice = cd.idvenda "
                + "WHERE v.tipo = 'GT' AND v.data_venda between '" + data1 + "' AND '" + data2 + "' AND v.idempresa = '" + SQLcomando.idEmpresa + "' AND v.idtipo_documento = '1' "
                + " ORDER BY v.idinvoice ASC");
                // GT pass: the same body as the GR pass for tipo 'GT', also joined to
                // _carga_descarga and also without an estado filter.
                foreach (DataRow dr in DT.Rows)
                {
                    vTotal = 0;
                    writer.WriteStartElement("StockMovement");
                    writer.WriteElementString("DocumentNumber", dr["tipo"].ToString() + " " + dr["codigo"].ToString() + dr["serie"].ToString() + "/" + dr["identificador"].ToString());
                    //Real state
                    writer.WriteStartElement("DocumentStatus");
                    writer.WriteElementString("MovementStatus", dr["estado"].ToString());
                    writer.WriteElementString("MovementStatusDate", dr["data"].ToString() + "T" + dr["hora"].ToString());
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    writer.WriteElementString("SourceBilling", "P");
                    writer.WriteEndElement();
                    writer.WriteElementString("Hash", dr["hash"].ToString());
                    writer.WriteElementString("HashControl", dr["hashControl"].ToString());
                    writer.WriteElementString("Period", dr["data_venda"].ToString().Substring(5, 2));
                    writer.WriteElementString("MovementDate", dr["data_venda"].ToString());
                    writer.WriteElementString("MovementType", dr["tipo"].ToString());
                    writer.WriteElementString("SystemEntryDate", dr["data_venda"].ToString() + "T" + dr["hora_venda"].ToString());
                    writer.WriteElementString("CustomerID", dr["nif_cli"].ToString());
                    writer.WriteElementString("SourceID", dr["userid"].ToString());
                    descargaData = Convert.ToDateTime(dr["ddata"].ToString());
                    writer.WriteStartElement("ShipTo");
                    writer.WriteElementString("DeliveryDate", descargaData.Date.ToString("yyyy-MM-dd"));
                        //Dados do Destino
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", dr["dendereco"].ToString());
                        writer.WriteElementString("City", dr["dmunicipio"].ToString());
                        writer.WriteElementString("Country", dr["TIPONIF"].ToString());
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    saidaData = Convert.ToDateTime(dr["cdata"].ToString());
                    writer.WriteStartElement("ShipFrom");
                    writer.WriteElementString("DeliveryDate", saidaData.Date.ToString("yyyy-MM-dd"));
                        //Entrega
                        writer.WriteStartElement("Address");
                        writer.WriteElementString("AddressDetail", dr["cendereco"].ToString());
                        writer.WriteElementString("City", dr["cmunicipio"].ToString());
                        writer.WriteElementString("Country", pais);
                        writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteElementString("MovementEndTime", descargaData.Date.ToString("yyyy-MM-dd") + "T" + descargaData.TimeOfDay.ToString());
                    writer.WriteElementString("MovementStartTime", saidaData.Date.ToString("yyyy-MM-dd") + "T" + saidaData.TimeOfDay.ToString());
                    //Linha
                    DataTable itens = new DataTable();
                    int idvenda = Convert.ToInt32(dr["idinvoice"]);
                    itens = sqlComando.Tabelas("SELECT iv.iditens_invoice, iv.qtd, iv.subtotal, iv.total, iv.idartigo, iv.descricao as 'Produto', iv.venda, iv.idtaxa, t.codigo as 'TaxaCodigo', t.descricao as 'TaxaDescricao', t.pais as 'TaxaPais', t.percentagem, t.montante, t.idtipo_taxa, t.idmotivo_taxa, tt.codigo as 'TipoTaxa', m.codigo as 'MotivoCodigo', m.descricao as 'MotivoDescricao', un.codigo as 'UNIDADE' FROM _itens_invoice iv "
                    + "INNER JOIN _artigo p ON iv.idartigo = p.idartigo "
                    + "INNER JOIN _unidade un ON p.idunidade = un.idunidade "
                    + "INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa "
                    + "INNER JOIN _tipo_taxa tt ON t.idtipo_taxa = tt.idtipo_taxa "
                    + "INNER JOIN _motivo_taxa m ON t.idmotivo_taxa = m.idmotivo_taxa "
                    + "WHERE iv.idvenda = '" + idvenda + "' ORDER BY iv.iditens_invoice ASC");
                    foreach (DataRow rot in itens.Rows)
                    {
                        string vProduto = rot["Produto"].ToString();
                        string vUNIDADE = rot["UNIDADE"].ToString();
                        string vVenda = rot["venda"].ToString();
                        writer.WriteStartElement("Line");
                        writer.WriteElementString("LineNumber", rot["iditens_invoice"].ToString());
                        writer.WriteElementString("ProductCode", rot["idartigo"].ToString());
                        writer.WriteElementString("ProductDescription", vProduto);
                        writer.WriteElementString("Quantity", fMudarPonto(rot["qtd"].ToString()));
                        writer.WriteElementString("UnitOfMeasure", vUNIDADE);
                        writer.WriteElementString("UnitPrice", fMudarPonto(vVenda));
                        writer.WriteElementString("Description", vProduto);
                        writer.WriteElementString("CreditAmount", fMudarPonto(rot["subtotal"].ToString()));
                        writer.WriteStartElement("Tax");
                            writer.WriteElementString("TaxType", rot["TipoTaxa"].ToString());
                            writer.WriteElementString("TaxCountryRegion", rot["TaxaPais"].ToString());
                            writer.WriteElementString("TaxCode", rot["TaxaCodigo"].ToString());
                            writer.WriteElementString("TaxPercentage", Convert.ToInt32(rot["percentagem"]).ToString());
                        writer.WriteEndElement();//Tax
                        writer.WriteElementString("TaxExemptionReason", rot["MotivoDescricao"].ToString());
                        writer.WriteElementString("TaxExemptionCode", rot["MotivoCodigo"].ToString());
                        writer.WriteEndElement();
                    }
                    //DocumentaTotals
                    writer.WriteStartElement("DocumentTotals");
                    writer.WriteElementString("TaxPayable", fMudarPonto(dr["imposto"].ToString()) ?? "");
                    writer.WriteElementString("NetTotal", fMudarPonto(dr["liquido"].ToString()) ?? "");
                    writer.WriteElementString("GrossTotal", fMudarPonto(Convert.ToDecimal(dr["bruto"]).ToString("F")));
                    vTotalGrosso = 0;
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                // MovementOfGoods closes here; work documents and payments follow inside
                // SourceDocuments.
                writer.WriteEndElement();//MovementOfGoods

                // These totals are first filled in the payments section, which zeroes them again
                // before summing.
                decimal totalDebit = 0;
                decimal totalCredit = 0;

                try
                {
                    // The proforma count and totals keep to this company's sales documents, as the list below does.
                    nrEntry = sqlComando.Linhas("SELECT * FROM _invoice WHERE tipo = 'PP' AND (data_venda between '" + data1 + "' AND '" + data2 + "') AND idempresa = '" + SQLcomando.idEmpresa + "' AND idtipo_documento = '1'");
                }
                catch (Exception)
                {
                    nrEntry = 0;
                }
                // TotalCredit below is vCredito, the liquido sum of PP documents whose estado is
                // not 'A'. TotalDebit is written as the fixed text "0.00".
                try
                {
                    vCredito = Convert.ToDecimal(sqlComando.Dados("SELECT SUM(liquido) FROM _invoice WHERE tipo = 'PP' AND estado != 'A' AND (data_venda between '" + data1 + "' AND '" + data2 + "') AND idempresa = '" + SQLcomando.idEmpresa + "' AND idtipo_documento = '1'"));
                }
                catch (Exception)
                {
                    vCredito = 0;
                }
                try
                {
                    vDebito = Convert.ToDecimal(sqlComando.Dados("SELECT SUM(liquido) FROM _invoice WHERE tipo = 'PP' AND estado != 'A' AND (data_venda between '" + data1 + "' AND '" + data2 + "') AND idempresa = '" + SQLcomando.idEmpresa + "' AND idtipo_documento = '1'"));
                }
                catch (Exception)
                {
                    vDebito = 0;
                }
                    //Documentos de trabalho
                    writer.WriteStartElement("WorkingDocuments");
                    // NumberOfEntries counts all PP rows in the range, annulled ones included,
                    // while TotalCredit leaves estado 'A' out.
                    writer.WriteElementString("NumberOfEntries", nrEntry + "");
                    writer.WriteElementString("TotalDebit", "0.00");
                    writer.WriteElementString("TotalCredit", fMudarPonto(vCredito.ToString()));
                    DT = sqlComando.Tabelas("SELECT v.idinvoice, v.identificador, v.tipo, v.codigo, v.serie, v.ref_idinvoice, v.ref_identificador, v.ref_tipo, v.ref_codigo, v.ref_serie, v.estado, v.origem, v.bruto, v.desconto, v.descontoLinha, v.liquido, v.imposto, v.retencao, v.valor_entregue, v.total_geral, v.troco, v.data_venda, v.hora_venda, v.hash, v.hashControl, v.idcliente, v.motivo, cli.nome, cli.nif as 'nif_cli', tn.descricao as 'TIPONIF', ev.data, ev.hora, ev.idusuario as 'userid', u.nome as 'usuarioNome' FROM _invoice v "
                    + "INNER JOIN _estado_invoice ev ON v.idinvoice = ev.idinvoice "
                    + "INNER JOIN _usuario u ON ev.idusuario = u.idusuario "
                    + "INNER JOIN _entidade cli ON v.idcliente = cli.identidade "
                    + "INNER JOIN _tipo_nif tn ON cli.idtipo_nif = tn.idtipo_nif "
                    + "WHERE v.tipo = 'PP' AND v.data_venda between '" + data1 + "' AND '" + data2 + "' AND v.idempresa = '" + SQLcomando.idEmpresa + "' AND v.idtipo_documento = '1' "
                    + " ORDER BY v.idinvoice ASC");
                    // Each PP document becomes a WorkDocument with WorkStatus fields in place of
                    // InvoiceStatus, and with no SpecialRegimes, ShipTo or ShipFrom.
                    foreach (DataRow dr in DT.Rows)
                    {
                        vTotal = 0;
                        writer.WriteStartElement("WorkDocument");
                        writer.WriteElementString("DocumentNumber", dr["tipo"].ToString() + " " + dr["codigo"].ToString() + dr["serie"].ToString() + "/" + dr["identificador"].ToString());
                        //Real state
                        writer.WriteStartElement("DocumentStatus");
                        writer.WriteElementString("WorkStatus", dr["estado"].ToString());
                        writer.WriteElementString("WorkStatusDate", dr["data"].ToString() + "T" + dr["hora"].ToString());
                        writer.WriteElementString("SourceID", dr["userid"].ToString());
                        writer.WriteElementString("SourceBilling", "P");
                        writer.WriteEndElement();
                        writer.WriteElementString("Hash", dr["hash"].ToString());
                        writer.WriteElementString("HashControl", dr["hashControl"].ToString());
                        writer.WriteElementString("Period", dr["data_venda"].ToString().Substring(5, 2));
                        writer.WriteElementString("WorkDate", dr["data_venda"].ToString());
                        writer.WriteElementString("WorkType", dr["tipo"].ToString());
                        // The second SourceID of a work document is the user's name, usuarioNome,
                        // while the one inside DocumentStatus is the user id.
                        writer.WriteElementString("SourceID", dr["usuarioNome"].ToString());
                        writer.WriteElementString("SystemEntryDate", dr["data_venda"].ToString() + "T" + dr["hora_venda"].ToString());
                        writer.WriteElementString("CustomerID", dr["nif_cli"].ToString());
                        //Linha
                        DataTable itens = new DataTable();
                        int idvenda = Convert.ToInt32(dr["idinvoice"]);
                        itens = sqlComando.Tabelas("SELECT iv.iditens_invoice, iv.qtd, iv.subtotal, iv.total, iv.idartigo, iv.descricao as 'Produto', iv.venda, iv.idtaxa, t.codigo as 'TaxaCodigo', t.descricao as 'TaxaDescricao', t.pais as 'TaxaPais', t.percentagem, t.montante, t.idtipo_taxa, t.idmotivo_taxa, tt.codigo as 'TipoTaxa', m.codigo as 'MotivoCodigo', m.descricao as 'MotivoDescricao', un.codigo as 'UNIDADE' FROM _itens_invoice iv "
                        + "INNER JOIN _artigo p ON iv.idartigo = p.idartigo "
                        + "INNER JOIN _unidade un ON p.idunidade = un.idunidade "
                        + "INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa "
                        + "INNER JOIN _tipo_taxa tt ON t.idtipo_taxa = tt.idtipo_taxa "
                        + "INNER JOIN _motivo_taxa m ON t.idmotivo_taxa = m.idmotivo_taxa "
                        + "WHERE iv.idvenda = '" + idvenda + "' ORDER BY iv.iditens_invoice ASC");
                        foreach(DataRow rot in itens.Rows)
                        {
                            string vProduto = rot["Produto"].ToString();
                            string vUNIDADE = rot["UNIDADE"].ToString();
                            string vVenda = rot["venda"].ToString();
                            writer.WriteStartElement("Line");
                            writer.WriteElementString("LineNumber", rot["iditens_invoice"].ToString());
                            // OrderReferences points each line back at its own document:
                            // OriginatingON repeats the WorkDocument number and OrderDate its
                            // data_venda.
                            writer.WriteStartElement("OrderReferences");
                                writer.WriteElementString("OriginatingON", dr["tipo"].ToString() + " " + dr["codigo"].ToString() + dr["serie"].ToString() + "/" + dr["identificador"].ToString());
                                writer.WriteElementString("OrderDate", dr["data_venda"].ToString());
                            writer.WriteEndElement();
                            writer.WriteElementString("ProductCode", rot["idartigo"].ToString());
                            writer.WriteElementString("ProductDescription", vProduto);
                            writer.WriteElementString("Quantity", fMudarPonto(rot["qtd"].ToString()));
                            writer.WriteElementString("UnitOfMeasure", vUNIDADE);
                            writer.WriteElementString("UnitPrice", fMudarPonto(vVenda));
                            writer.WriteElementString("TaxPointDate", dr["data_venda"].ToString());
                            writer.WriteElementString("Description", vProduto);
                            writer.WriteElementString("CreditAmount", fMudarPonto(rot["subtotal"].ToString()));
                            writer.WriteStartElement("Tax");
                                writer.WriteElementString("TaxType", rot["TipoTaxa"].ToString());
                                writer.WriteElementString("TaxCountryRegion", rot["TaxaPais"].ToString());
                                writer.WriteElementString("TaxCode", rot["TaxaCodigo"].ToString());
                                writer.WriteElementString("TaxPercentage", Convert.ToInt32(rot["percentagem"]).ToString());
                                // Work-document lines are the only lines that also write
                                // TaxAmount. It is taken from the rate's montante column with "F"
                                // decimals, not computed from the line.
                                writer.WriteElementString("TaxAmount", fMudarPonto(Convert.ToDecimal(rot["montante"]).ToString("F")));
                            writer.WriteEndElement();//Tax
                            writer.WriteElementString("TaxExemptionReason", rot["MotivoDescricao"].ToString());
                            writer.WriteElementString("TaxExemptionCode", rot["MotivoCodigo"].ToString());
                            writer.WriteEndElement();
                        }
                        //DocumentaTotals
                        writer.WriteStartElement("DocumentTotals");
                        writer.WriteElementString("TaxPayable", fMudarPonto(dr["imposto"].ToString()) ?? "");
                        writer.WriteElementString("NetTotal", fMudarPonto(dr["liquido"].ToString()) ?? "");
                        writer.WriteElementString("GrossTotal", fMudarPonto(Convert.ToDecimal(dr["bruto"]).ToString("F")));
                        vTotalGrosso = 0;
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();//Documentos de trabalho

                    #region Pagamentos
                    // Both fields are zeroed here as at each document; the receipt totals below
                    // use the local totalDebit and totalCredit.
                    vTotal = 0;
                    vTotalGrosso = 0;
                    
                    try
                    {
                        // The receipt count has no estado filter, while the totals skip estado 'A';
                        // both keep to this company's sales receipts, as the list does.
                        nrEntry = sqlComando.Linhas("SELECT * FROM _invoice WHERE tipo = 'RG' AND (data_venda between '" + data1 + "' AND '" + data2 + "') AND idempresa = '" + SQLcomando.idEmpresa + "' AND idtipo_documento = '1'");
                    }
                    catch (Exception)
                    {
                        nrEntry = 0;
                    }
                    totalDebit = 0;
                    totalCredit = 0;
                    DataTable ttable = new DataTable();
                    // Lists the non-annulled RG receipts of the range. For each one, the two
                    // queries below sum the liquido of the documents it settles, found through
                    // _itens_payment.
                    ttable = sqlComando.Tabelas("SELECT * FROM _invoice WHERE tipo = 'RG' AND estado != 'A' AND (data_venda between '" + data1 + "' AND '" + data2 + "') AND idempresa = '" + SQLcomando.idEmpresa + "' AND idtipo_documento = '1'");
                    foreach (DataRow dr in ttable.Rows)
                    {
                        // FT and ND documents paid by a receipt add to totalCredit, and NC
                        // documents add to totalDebit. A receipt settling FT 1000.00 and NC 200.00
                        // adds 1000.00 to TotalCredit and 200.00 to TotalDebit. If a call or its
                        // conversion throws, that receipt adds 0 to that total.
                        try
                        {
                            totalCredit += Convert.ToDecimal(sqlComando.Dados("SELECT SUM(iv.liquido) FROM _itens_payment ir INNER JOIN _invoice v ON ir.idinvoice = v.idinvoice INNER JOIN _invoice iv ON ir.iditens_invoice = iv.idinvoice WHERE ir.idinvoice = '" + dr["idinvoice"].ToString() + "' AND (iv.tipo = 'FT' OR iv.tipo = 'ND') ORDER BY ir.iditens_payment ASC"));
                        }
                        catch (Exception)
                        {
                            totalCredit += 0;
                        }

                        try
                        {
                            totalDebit += Convert.ToDecimal(sqlComando.Dados("SELECT SUM(iv.liquido) FROM _itens_payment ir INNER JOIN _invoice v ON ir.idinvoice = v.idinvoice INNER JOIN _invoice iv ON ir.iditens_invoice = iv.idinvoice WHERE ir.idinvoice = '" + dr["idinvoice"].ToString() + "' AND iv.tipo = 'NC' ORDER BY ir.iditens_payment ASC"));
                        }
                        catch (Exception)
                        {
                            totalDebit += 0;
                        }
                    }
                    //BEGIN PAYMENTS
                    writer.WriteStartElement("Payments");//Pagamentos
                    // The Payments header uses the totals gathered above, so receipts are read
                    // twice: once for the sums, and once with the joins for the list.
                    writer.WriteElementString("NumberOfEntries", nrEntry + "");
                    writer.WriteElementString("TotalDebit", fMudarPonto(totalDebit.ToString()) ?? "");
                    writer.WriteElementString("TotalCredit", fMudarPonto(totalCredit.ToString()));

                    // The receipt list has no estado filter, so annulled receipts appear with
                    // their status even though they add nothing to the totals above.
                    DT = sqlComando.Tabelas("SELECT v.idinvoice, v.identificador, v.tipo, v.codigo, v.serie, v.ref_idinvoice, v.ref_identificador, v.ref_tipo, v.ref_codigo, v.ref_serie, v.estado, v.origem, v.bruto, v.desconto, v.descontoLinha, v.liquido, v.imposto, v.retencao, v.valor_entregue, v.total_geral, v.troco, v.data_venda, v.hora_venda, v.hash, v.hashControl, v.idcliente, v.motivo, cli.nome, cli.nif as 'nif_cli', tn.descricao as 'TIPONIF', ev.data, ev.hora, ev.idusuario as 'userid', u.nome as 'usuarioNome' FROM _invoice v "
                    + "INNER JOIN _estado_invoice ev ON v.idinvoice = ev.idinvoice "
                    + "INNER JOIN _usuario u ON ev.idusuario = u.idusuario "
                    + "INNER JOIN _entidade cli ON v.idcliente = cli.identidade "
                    + "INNER JOIN _tipo_nif tn ON cli.idtipo_nif = tn.idtipo_nif "
                    + "WHERE v.tipo = 'RG' AND v.data_venda between '" + data1 + "' AND '" + data2 + "' AND v.idempresa = '" + SQLcomando.idEmpresa + "' AND v.idtipo_documento = '1' "
                    + " ORDER BY v.idinvoice ASC");
                    foreach (DataRow dr in DT.Rows)
                    {
                        vTotal = 0;
                        writer.WriteStartElement("Payment");
                        writer.WriteElementString("PaymentRefNo", dr["tipo"].ToString() + " " + dr["codigo"].ToString() + dr["serie"].ToString() + "/" + dr["identificador"].ToString());
                        //Real state
                        writer.WriteElementString("Period", dr["data_venda"].ToString().Substring(5, 2));
                        writer.WriteElementString("TransactionDate", dr["data_venda"].ToString());
                        writer.WriteElementString("PaymentType", dr["tipo"].ToString());
                        // SystemID is the internal idinvoice of the receipt.
                        writer.WriteElementString("SystemID", dr["idinvoice"].ToString());
                        writer.WriteStartElement("DocumentStatus");
                        writer.WriteElementString("PaymentStatus", dr["estado"].ToString());
                        writer.WriteElementString("PaymentStatusDate", dr["data"].ToString() + "T" + dr["hora"].ToString());
                        writer.WriteElementString("SourceID", dr["userid"].ToString());
                        writer.WriteElementString("SourcePayment", "P");
                        writer.WriteEndElement();
                        // As in work documents, this second SourceID holds the user's name while
                        // the one in DocumentStatus holds the user id. DocumentStatus here comes
                        // after Period, TransactionDate, PaymentType and SystemID.
                        writer.WriteElementString("SourceID", dr["usuarioNome"].ToString());
                        writer.WriteElementString("SystemEntryDate", dr["data_venda"].ToString() + "T" + dr["hora_venda"].ToString());
                        writer.WriteElementString("CustomerID", dr["nif_cli"].ToString());
                        //Linha
                        DataTable itens = new DataTable();
                        int idvenda = Convert.ToInt32(dr["idinvoice"]);
                        // Each receipt line goes through _itens_payment. ir.iditens_invoice names
                        // the settled document, whose liquido and tipo come from the second
                        // _invoice join. documento and data_emissao are copied from the payment
                        // item itself.
                        itens = sqlComando.Tabelas("SELECT ir.iditens_payment, ir.iditens_invoice, ir.documento, ir.data_emissao, ir.data_vencimento, ir.bruto, ir.imposto, ir.retencao, ir.desconto, iv.liquido, iv.tipo FROM _itens_payment ir "
                        + "INNER JOIN _invoice v ON ir.idinvoice = v.idinvoice "
                        + "INNER JOIN _invoice iv ON ir.iditens_invoice = iv.idinvoice "
                        + "WHERE ir.idinvoice = '" + idvenda + "' ORDER BY ir.iditens_payment ASC");
                        foreach(DataRow rot in itens.Rows)
                        {
                            writer.WriteStartElement("Line");
                            writer.WriteElementString("LineNumber", rot["iditens_payment"].ToString());
                            writer.WriteStartElement("SourceDocumentID");
                                writer.WriteElementString("OriginatingON", rot["documento"].ToString());
                                writer.WriteElementString("InvoiceDate", rot["data_emissao"].ToString());
                            writer.WriteEndElement();
                            // A settled NC is written as DebitAmount and any other type as
                            // CreditAmount, both using the settled document's liquido.
                            if (rot["tipo"].ToString() == "NC")
                            {
                                writer.WriteElementString("DebitAmount", fMudarPonto(rot["liquido"].ToString()));
                            }
                            else
                            {
                                writer.WriteElementString("CreditAmount", fMudarPonto(rot["liquido"].ToString()));
                            }
                            writer.WriteEndElement();
                        }
                        //DocumentaTotals
                        writer.WriteStartElement("DocumentTotals");
                        writer.WriteElementString("TaxPayable", fMudarPonto(dr["imposto"].ToString()) ?? "");
                        // NetTotal is bruto minus imposto, not the stored liquido. Decimal
                        // subtraction keeps the larger scale, so 1140.00 minus 140.00 prints as
                        // "1000.00", with no "F" step.
                        writer.WriteElementString("NetTotal", fMudarPonto((Convert.ToDecimal(dr["bruto"]) - Convert.ToDecimal(dr["imposto"])).ToString()) ?? "");
                        writer.WriteElementString("GrossTotal", fMudarPonto(Convert.ToDecimal(dr["bruto"]).ToString("F")));
                        vTotalGrosso = 0;
                        writer.WriteStartElement("Settlement");
                            writer.WriteElementString("SettlementAmount", fMudarPonto(Convert.ToDecimal(dr["desconto"]).ToString("F")) ?? "");
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();//Pagamentos
                    #endregion Pagamentos
                
            // SourceDocuments and then AuditFile close here, so no element is open when Close
            // flushes the file.
            writer.WriteEndElement();//SourceDocuments
            writer.WriteEndElement();//AUDITFILE
            writer.Close();
        }
    }
}
