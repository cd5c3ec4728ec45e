/*
 * Shows one sale as an A4 invoice report. When the form loads, it runs database queries for each
 * tax rate used by the sale and builds twelve report parameters from the results. It then binds
 * the sale's rows from v_invoice to the report's DataSet1 and renders the report. The static
 * idvenda and viafactura are read only at load time, so callers set them before showing the form.
 * After loading, vHash holds the short hash printed on the report.
 */
using SyviVia.frSQL;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyviVia.frPrint
{
    public partial class frPrintA4Venda : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance; idvenda selects the sale in every query
        /// below.
        /// </summary>
        public static int idvenda;
        /// <summary>
        /// viafactura goes straight into the via_factura parameter; vHash is overwritten with four
        /// hash characters on each load.
        /// </summary>
        public static string viafactura,vHash;
        SQLcomando SQL = new SQLcomando();

        public frPrintA4Venda()
        {
            InitializeComponent();
            // The caminho parameter holds a file path on disk, and the report can only load that
            // logo as an external image.
            this.rpA4.LocalReport.EnableExternalImages = true;
        }

        private void frPrintA4_Load(object sender, EventArgs e)
        {
            // The slots are filled in index order below; SetParameters receives the whole array,
            // so indexes 0 to 11 must all be set before that call.
            ReportParameter[] rp = new ReportParameter[12];
            rp[0] = new ReportParameter("via_factura", viafactura);
            // The two motive strings start as a single space rather than empty, and keep that
            // value when no rate is zero.
            String taxaIva = "", taxaTotal = "", incidencia = "", motivoIsencao = " ", t_motivo = " ",taxaVar = "";
            double TotalIncidenciaMont = 0;
            
            // A failure anywhere in this block is shown, and the report is not rendered with
            // missing tax figures.
            try
            {
                DataTable dt = new DataTable();

                // Returns one row per distinct tax id among the sale's items. Each pass of the
                // loop adds one newline-ended line to the column strings, giving the report one
                // line per rate.
                dt = SQL.Tabelas("SELECT DISTINCT iv.idtaxa from _invoice v INNER JOIN _itens_invoice iv ON v.idinvoice = iv.idvenda INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa where v.idinvoice = " + idvenda);

                foreach (DataRow item in dt.Rows)
                {
                    // taxaIva gains a line only for the codes NOR and NS; any other code adds
                    // nothing to it.
                    if (SQL.Dados("SELECT codigo FROM _taxa WHERE idtaxa = '" + item["idtaxa"] + "'") == "NOR")
                    {
                        taxaIva = taxaIva + "IVA" + "\n";
                    }
                    if (SQL.Dados("SELECT codigo FROM _taxa WHERE idtaxa = '" + item["idtaxa"] + "'") == "NS")
                    {
                        taxaIva = taxaIva + "Isento" + "\n";
                    }
                    taxaVar = taxaVar + SQL.Dados("SELECT percentagem FROM _taxa WHERE idtaxa = '" + item["idtaxa"] + "'") + "\n";
                    // The incidence is the sum of price times quantity over this sale's items that
                    // carry this tax id, written with two decimals.
                    incidencia = incidencia + (Convert.ToDouble(SQL.fMudarVirgula(SQL.Dados("SELECT SUM(iv.venda * iv.qtd) from _invoice v INNER JOIN _itens_invoice iv ON v.idinvoice = iv.idvenda INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa where v.idinvoice = '" + idvenda + "' AND iv.idtaxa = '" + item["idtaxa"] + "'")))).ToString("F") + "\n";
                    // The same sum is kept as a number so the tax amount below can be computed
                    // from it.
                    TotalIncidenciaMont = Convert.ToDouble(SQL.fMudarVirgula(SQL.Dados("SELECT SUM(iv.venda * iv.qtd) from _invoice v INNER JOIN _itens_invoice iv ON v.idinvoice = iv.idvenda INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa where v.idinvoice = '" + idvenda + "' AND iv.idtaxa = '" + item["idtaxa"] + "'")));
                    
                    // Example: a percentage of 14 with an incidence of 200 gives 14 / 100 * 200 =
                    // 28.00.
                    taxaTotal = taxaTotal + SQL.fMudarVirgula((Convert.ToDouble(SQL.fMudarVirgula(SQL.Dados("SELECT percentagem FROM _taxa WHERE idtaxa = '" + item["idtaxa"] + "'"))) / 100 * TotalIncidenciaMont).ToString("F")) + "\n";
                    
                    // Compares the raw text from Dados with "0,00", before any conversion.
                    if (SQL.Dados("SELECT percentagem FROM _taxa WHERE idtaxa = '" + item["idtaxa"] + "'") == "0,00")
                    {
                        motivoIsencao = "Motivo de isenção";
                        // Assigned, not appended: when several rates are zero, only the last "code
                        // - description" is kept.
                        t_motivo = SQL.Dados("SELECT m.codigo FROM _taxa t INNER JOIN _motivo_taxa m ON t.idmotivo_taxa = m.idmotivo_taxa WHERE idtaxa = '" + item["idtaxa"] + "'") + " - " + SQL.Dados("SELECT m.descricao FROM _taxa t INNER JOIN _motivo_taxa m ON t.idmotivo_taxa = m.idmotivo_taxa WHERE idtaxa = '" + item["idtaxa"] + "'") + "\n";
                    }
                }
            }
            catch (Exception except)
            {
                // Returning here leaves the parameters unset and the report unrendered.
                MessageBox.Show("Impossível calcular os impostos do documento: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            rp[1] = new ReportParameter("taxa_vendas", taxaIva);
            rp[2] = new ReportParameter("taxa_id", taxaVar);
            rp[3] = new ReportParameter("taxa_motivo", motivoIsencao);
            rp[4] = new ReportParameter("t_motivo", t_motivo);
            rp[5] = new ReportParameter("taxa_incidencia", incidencia);
            rp[6] = new ReportParameter("taxa_Total", taxaTotal);
            // Takes the characters at positions 0, 10, 20 and 30 of the invoice's stored hash for
            // the current company; Substring needs that hash to be at least 31 characters long.
            String Y = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(0, 1);
            String I = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(10, 1);
            String A = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(20, 1);
            String E = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(30, 1);

            vHash = Y + I + A + E;
            rp[7] = new ReportParameter("hash", vHash + " - ");

            rp[8] = new ReportParameter("TotalSemImposto", SQL.fMudarVirgula(SQL.Dados("select liquido from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'")));
            // The logo file name stored for the company is appended to the application folder's
            // imags/logo/ path.
            string path = System.AppDomain.CurrentDomain.BaseDirectory + "imags/logo/" + SQL.Dados("select logotipo from _empresa where idempresa = '"+SQLcomando.idEmpresa+"'");
            rp[9] = new ReportParameter("caminho", path);
            String vproduto = SQL.Dados("select sum(subtotalItem) from v_invoice where idinvoice = '" + idvenda + "' AND codproduto = 'P'");
            String vservico = SQL.Dados("select sum(subtotalItem) from v_invoice where idinvoice = '" + idvenda + "' AND codproduto = 'S'");
            // Empty sums become "0" so the report always receives a number.
            if (vproduto == "") vproduto = "0";
            if (vservico == "") vservico = "0";
            rp[10] = new ReportParameter("vproduto", vproduto);
            rp[11] = new ReportParameter("vservico", vservico);
            // Parameters are set before the data is bound and the report is refreshed, so the
            // render uses them.
            this.rpA4.LocalReport.SetParameters(rp);
           
            v_invoiceBindingSource.DataSource = SQL.Tabelas("select * from v_invoice where idinvoice = '" + idvenda + "'");
            this.rpA4.RefreshReport();
        }
    }
}
