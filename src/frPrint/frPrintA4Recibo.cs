/*
 * Shows the receipt report: it passes the copy label and the company logo path as parameters, then
 * binds the v_payment rows for the static idvenda. Both statics must be set before the form loads.
 */
using System;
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
    public partial class frPrintA4Recibo : Form
    {
        SQLcomando SQL = new SQLcomando();

        public static int idvenda;
        public static string viafactura;

        public frPrintA4Recibo()
        {
            InitializeComponent();
            rpA4.LocalReport.EnableExternalImages = true;
        }

        private void frPrintA4Recibo_Load(object sender, EventArgs e)
        {
            ReportParameter[] p = new ReportParameter[2];

            p[0] = new ReportParameter("via_factura", viafactura);

            string caminho = AppDomain.CurrentDomain.BaseDirectory + "imags/logo/" + SQL.Dados("select logotipo from _empresa where idempresa = '" + SQLcomando.idEmpresa + "'");
            p[1] = new ReportParameter("caminho", caminho);

            this.rpA4.LocalReport.SetParameters(p);

            // The id is matched against the idinvoice column of the payment view.
            vpaymentBindingSource.DataSource = SQL.Tabelas("select * from v_payment where idinvoice = '" + idvenda + "'");
            this.rpA4.RefreshReport();
        }
    }
}
