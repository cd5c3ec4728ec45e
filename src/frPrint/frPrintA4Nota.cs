/*
 * Builds the parameters for the embedded note report from database lookups keyed by the static
 * idvenda, then binds the v_invoice rows for that id and refreshes the viewer. Load reads idvenda
 * and viafactura, so callers must set both before showing the form. The tax summary is built as
 * several newline-separated strings, one per report parameter, each adding one line per distinct
 * tax on the invoice. Load also writes the static vHash as a side effect.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Net.Mail;
using Microsoft.Reporting.WinForms;
using SyviVia.frSQL;
using SyviVia.frmClasses;

namespace SyviVia.frPrint
{
    public partial class frPrintA4Nota : Form
    {
        /// <summary>
        /// Used both for single-value lookups (Dados, whose result is handled as a string) and for
        /// table queries (Tabelas).
        /// </summary>
        SQLcomando SQL = new SQLcomando();

        /// <summary>
        /// Static, so every instance shares these values and the last value set wins.
        /// </summary>
        public static int idvenda;
        public static string viafactura;
        public static string vHash;

        public frPrintA4Nota()
        {
            InitializeComponent();
            // Needed because the logo is passed to the report as a file path outside the report
            // resource.
            rpA4.LocalReport.EnableExternalImages = true;
        }

        private void frPrintA4_Load(object sender, EventArgs e)
        {
            // Slots 0 to 12 are each filled below before SetParameters is called.
            ReportParameter[] p = new ReportParameter[13];

            p[0] = new ReportParameter("via_factura", viafactura);

            string taxa_vendas = "";
            string taxa_incidencia = "";
            string taxa_Total = "";
            // These two start as a single space, so the report gets " " when no exempt tax is
            // found.
            String taxa_motivo = " ";
            String t_motivo = " ";
            string taxa_id = "";
            double soma = 0;

            // Any exception inside the loop ends it silently, and the tax strings keep whatever
            // lines were added before the failure.
            try
            {
                DataTable dttaxa = new DataTable();
                // Gives one row per distinct tax used by the invoice's items, so each tax adds one
                // line to each string.
                dttaxa = SQL.Tabelas("SELECT DISTINCT iv.idtaxa from _invoice v INNER JOIN _itens_invoice iv ON v.idinvoice = iv.idvenda INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa where v.idinvoice = " + idvenda + "");
                foreach (DataRow dr in dttaxa.Rows)
                {
                    // Only the codes NOR and NS add a label; any other code adds no line to
                    // taxa_vendas.
                    if (SQL.Dados("SELECT codigo FROM _taxa WHERE idtaxa = '" + dr["idtaxa"] + "'") == "NOR")
                    {
                        taxa_vendas = taxa_vendas + "IVA" + "\n";
                    }

                    if (SQL.Dados("SELECT codigo FROM _taxa WHERE idtaxa = '" + dr["idtaxa"] + "'") == "NS")
                    {
                        taxa_vendas = taxa_vendas + "Isento" + "\n";
                    }

                    taxa_id = taxa_id + SQL.Dados("SELECT percentagem FROM _taxa WHERE idtaxa = '" + dr["idtaxa"] + "'") + "\n";

                    // Incidence is the sum of price times quantity for this tax, shown with two
                    // decimals, so items 2 x 50 and 1 x 20 give 120 with two decimals.
                    taxa_incidencia = taxa_incidencia + Convert.ToDouble(SQL.fMudarVirgula(SQL.Dados("SELECT SUM(iv.venda * iv.qtd) from _invoice v INNER JOIN _itens_invoice iv ON v.idinvoice = iv.idvenda INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa where v.idinvoice = '" + idvenda + "' AND iv.idtaxa = '" + dr["idtaxa"] + "'"))).ToString("F") + "\n";

                    soma = Convert.ToDouble(SQL.fMudarVirgula(SQL.Dados("SELECT SUM(iv.venda * iv.qtd) from _invoice v INNER JOIN _itens_invoice iv ON v.idinvoice = iv.idvenda INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa where v.idinvoice = '" + idvenda + "' AND iv.idtaxa = '" + dr["idtaxa"] + "'")));
                    // Tax is percentage / 100 x incidence: 14 on an incidence of 120 gives 16.8,
                    // shown as 16.80 with two decimals.
                    double imposto = Convert.ToDouble(SQL.fMudarVirgula(SQL.Dados("SELECT percentagem FROM _taxa WHERE idtaxa = '" + dr["idtaxa"] + "'"))) / 100 * soma;

                    taxa_Total = taxa_Total + SQL.fMudarVirgula(imposto.ToString("F")) + "\n";

                    // Compares the raw returned text with "0,00". t_motivo is overwritten rather
                    // than appended, so only the last exempt tax's code and description remain.
                    if (SQL.Dados("SELECT percentagem FROM _taxa WHERE idtaxa = '" + dr["idtaxa"] + "'") == "0,00")
                    {
                        taxa_motivo = "Motivo de isenção";
                        t_motivo = SQL.Dados("SELECT m.codigo FROM _taxa t INNER JOIN _motivo_taxa m ON t.idmotivo_taxa = m.idmotivo_taxa WHERE idtaxa = '" + dr["idtaxa"] + "'") + " - " + SQL.Dados("SELECT m.descricao FROM _taxa t INNER JOIN _motivo_taxa m ON t.idmotivo_taxa = m.idmotivo_taxa WHERE idtaxa = '" + dr["idtaxa"] + "'") + "\n";
                    }
                }
            }
            catch (Exception) { }

            p[1] = new ReportParameter("taxa_vendas", taxa_vendas);
            p[2] = new ReportParameter("taxa_id", taxa_id);
            p[3] = new ReportParameter("taxa_motivo", taxa_motivo);
            p[4] = new ReportParameter("t_motivo", t_motivo);
            p[5] = new ReportParameter("taxa_incidencia", taxa_incidencia);
            p[6] = new ReportParameter("taxa_Total", taxa_Total);


            // Takes the characters at positions 0, 10, 20 and 30 of the stored hash. The hash must
            // be at least 31 characters long, or Substring throws outside the try block and Load
            // fails.
            string a = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(0, 1);
            string b = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(10, 1);
            string c = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(20, 1);
            string d = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(30, 1);
            vHash = a + b + c + d;
            p[7] = new ReportParameter("hash", vHash + " - ");

            p[8] = new ReportParameter("TotalSemImposto", SQL.fMudarVirgula(SQL.Dados("select liquido from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'")));

            // The logo file name from the company record is resolved under imags/logo in the
            // application's base directory.
            string caminho = AppDomain.CurrentDomain.BaseDirectory + "imags/logo/" + SQL.Dados("select logotipo from _empresa where idempresa = '" + SQLcomando.idEmpresa + "'");
            p[9] = new ReportParameter("caminho", caminho);

            string vp, vs;
            vp = SQL.Dados("select sum(subtotalItem) from v_invoice where idinvoice = '" + idvenda + "' AND codproduto = 'P'");
            vs = SQL.Dados("select sum(subtotalItem) from v_invoice where idinvoice = '" + idvenda + "' AND codproduto = 'S'");
            // The sum returns an empty string when the invoice has no rows of that kind, so it is
            // replaced with "0".
            if (vp == "")
            {
                vp = "0";
            }
            if (vs == "")
            {
                vs = "0";
            }

            p[10] = new ReportParameter("vproduto", vp);
            p[11] = new ReportParameter("vservico", vs);
            
            decimal brutoReferencia;
            decimal brutoNota;
            decimal diferenca;

            

            // Compares this note's gross with that of the invoice it refers to. Referenced 100.00
            // and note 100.00 give 0, "Anulação"; a note of 30.00 gives 70.00, "Rectificação".
            // A note that refers to no invoice counts its reference as 0.
            brutoNota = Convert.ToDecimal(SQL.fMudarVirgula(SQL.Dados("SELECT bruto FROM _invoice WHERE idinvoice = '" + idvenda + "'")));
            string idinvoiceRef = SQL.Dados("SELECT ref_idinvoice FROM _invoice WHERE idinvoice = '" + idvenda + "'");
            // Prefixing "0" keeps a real amount unchanged ("100,00" becomes "0100,00") and turns
            // an empty result into "0".
            brutoReferencia = Convert.ToDecimal(SQL.fMudarVirgula("0" + SQL.Dados("SELECT bruto FROM _invoice WHERE idinvoice = '" + idinvoiceRef + "'")));
            diferenca = brutoReferencia - brutoNota;

            string anulacao;
            // A note larger than its reference also counts as "Anulação": 100.00 referenced and
            // 120.00 noted give -20.00.
            if (diferenca <= 0)
                anulacao = "Anulação";
            else
                anulacao = "Rectificação";

            p[12] = new ReportParameter("varOpcao", anulacao);


            // Parameters are set before the data is bound and the report is refreshed.
            this.rpA4.LocalReport.SetParameters(p);

            // Replaces the designer's DataSet binding with a freshly queried table, so the table
            // adapter is never used to fill it.
            vinvoiceBindingSource.DataSource = SQL.Tabelas("select * from v_invoice where idinvoice = '" + idvenda + "'");
            this.rpA4.RefreshReport();
        }
    }
}
