/*
 * Builds a sale's ticket report and prints it without displaying it. All parameters are built in
 * the constructor from the static idvenda and viafactura, so those must be set before the form is
 * created; the Load handler is empty. ImprimirSemVer raises IsLoad, rebinds the sale's rows and
 * refreshes the report. When rendering completes, the handler sends the report to Impresor
 * num_impresso times and then clears the flag.
 */
using SyviVia.frSQL;
using SyviVia.frmClasses;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyviVia.frPrint
{
    public partial class frPrintTicketVenda : Form
    {
        /// <summary>
        /// num_impresso is the copy count used after rendering; zero or less prints nothing.
        /// </summary>
        public static int idvenda,num_impresso;
        public static string viafactura, vHash;
        /// <summary>
        /// Set only by ImprimirSemVer, so only renders started there lead to printing.
        /// </summary>
        bool IsLoad = false;
        SQLcomando SQL = new SQLcomando();

        public frPrintTicketVenda()
        {
            InitializeComponent();
            this.rpTicket.LocalReport.EnableExternalImages = true;

            // Seven parameters; unlike the A4 report, there are no exemption motives or product
            // and service totals.
            ReportParameter[] rp = new ReportParameter[7];
            rp[0] = new ReportParameter("via_factura", viafactura);
            String taxaIva = "", taxaTotal = "", incidencia = "", taxaVar = "";
            double TotalIncidenciaMont = 0;
            try
            {
                DataTable dt = new DataTable();

                // One row per distinct tax id on the sale; each pass adds one newline-ended line
                // to each column string.
                dt = SQL.Tabelas("SELECT DISTINCT iv.idtaxa from _invoice v INNER JOIN _itens_invoice iv ON v.idinvoice = iv.idvenda INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa where v.idinvoice = " + idvenda);

                foreach (DataRow item in dt.Rows)
                {
                    // taxaIva gains a line only for the codes NOR and NS.
                    if (SQL.Dados("SELECT codigo FROM _taxa WHERE idtaxa = '" + item["idtaxa"] + "'") == "NOR")
                    {
                        taxaIva = taxaIva + "IVA" + "\n";
                    }
                    if (SQL.Dados("SELECT codigo FROM _taxa WHERE idtaxa = '" + item["idtaxa"] + "'") == "NS")
                    {
                        taxaIva = taxaIva + "Isento" + "\n";
                    }
                    taxaVar = taxaVar + SQL.Dados("SELECT percentagem FROM _taxa WHERE idtaxa = '" + item["idtaxa"] + "'") + "\n";
                    incidencia = incidencia + (Convert.ToDouble(SQL.fMudarVirgula(SQL.Dados("SELECT SUM(iv.venda * iv.qtd) from _invoice v INNER JOIN _itens_invoice iv ON v.idinvoice = iv.idvenda INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa where v.idinvoice = '" + idvenda + "' AND iv.idtaxa = '" + item["idtaxa"] + "'")))).ToString("F") + "\n";
                    TotalIncidenciaMont = Convert.ToDouble(SQL.fMudarVirgula(SQL.Dados("SELECT SUM(iv.venda * iv.qtd) from _invoice v INNER JOIN _itens_invoice iv ON v.idinvoice = iv.idvenda INNER JOIN _taxa t ON iv.idtaxa = t.idtaxa where v.idinvoice = '" + idvenda + "' AND iv.idtaxa = '" + item["idtaxa"] + "'")));

                    // Tax amount per rate is percentage / 100 * incidence; for example, 14 on 200
                    // gives 28.00.
                    taxaTotal = taxaTotal + SQL.fMudarVirgula((Convert.ToDouble(SQL.fMudarVirgula(SQL.Dados("SELECT percentagem FROM _taxa WHERE idtaxa = '" + item["idtaxa"] + "'"))) / 100 * TotalIncidenciaMont).ToString("F")) + "\n";
                }
            }
            catch (Exception except)
            {
                // no ticket is printed with missing tax figures: zero copies
                MessageBox.Show("Impossível calcular os impostos do documento: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Execution continues past the catch, so the parameters below are still set from
                // whatever the strings held when the failure happened.
                num_impresso = 0;
            }

            rp[1] = new ReportParameter("taxa_vendas", taxaIva);
            rp[2] = new ReportParameter("taxa_id", taxaVar);
            rp[3] = new ReportParameter("taxa_incidencia", incidencia);
            rp[4] = new ReportParameter("taxa_Total", taxaTotal);
            
            // Characters 0, 10, 20 and 30 of the stored hash; Substring needs that hash to be at
            // least 31 characters long.
            String Y = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(0, 1);
            String I = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(10, 1);
            String A = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(20, 1);
            String E = SQL.Dados("select hash from _invoice where idinvoice = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'").Substring(30, 1);

            vHash = Y + I + A + E;
            // A trailing " - " is appended after the four characters.
            rp[5] = new ReportParameter("hash", vHash + " - ");
            String path = System.AppDomain.CurrentDomain.BaseDirectory + "imags/logo/" + SQL.Dados("select logotipo from _empresa where idempresa = '" + SQLcomando.idEmpresa + "'");
            rp[6] = new ReportParameter("caminho", path);
            this.rpTicket.LocalReport.SetParameters(rp);

            // Bound here and bound again in ImprimirSemVer just before refreshing.
            v_invoiceBindingSource.DataSource = SQL.Tabelas("select * from v_invoice where idinvoice = '" + idvenda + "'");
        }

        private void frPrintTicketVenda_Load(object sender, EventArgs e)
        {
           
        }
        public void ImprimirSemVer()
        {
            IsLoad = true;
            v_invoiceBindingSource.DataSource = SQL.Tabelas("select * from v_invoice where idinvoice = '" + idvenda + "'");
            // RefreshReport starts a render, which raises RenderingComplete once it finishes.
            this.rpTicket.RefreshReport();
        }

        private void rpTicket_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Renders not started through ImprimirSemVer skip printing.
            if (IsLoad)
            {
                Impresor impresor = new Impresor();
                // Each pass sends the same rendered LocalReport to Impresor.Imprime once.
                for(int i=0;i< num_impresso; i++)
                impresor.Imprime(rpTicket.LocalReport);
                // Cleared so that a later render does not print again unless ImprimirSemVer is
                // called first.
                IsLoad = false;
            }
        }
    }
}
