/*
 * Shows the stock report. It reads the static idvenda as a key into the _stockactual table and the
 * v_stock view, passes the net total, the logo path and the product and service subtotals as
 * parameters, then binds the matching v_stock rows. Both statics must be set before the form
 * loads.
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
    public partial class frPrintA4Stock : Form
    {
        SQLcomando SQL = new SQLcomando();
        
        public static int idvenda;
        public static string viafactura;

        public frPrintA4Stock()
        {
            InitializeComponent();
            rpA4.LocalReport.EnableExternalImages = true;
        }

        private void frPrintA4Stock_Load(object sender, EventArgs e)
        {
            // Slots 0 to 4 are each filled below before SetParameters is called.
            ReportParameter[] p = new ReportParameter[5];

            p[0] = new ReportParameter("via_factura", viafactura);

            // The net total is read only for the current company (SQLcomando.idEmpresa).
            p[1] = new ReportParameter("TotalSemImposto", SQL.fMudarVirgula(SQL.Dados("select liquido from _stockactual where idstockactual = '" + idvenda + "' AND idempresa = '" + SQLcomando.idEmpresa + "'")));

            string caminho = AppDomain.CurrentDomain.BaseDirectory + "imags/logo/" + SQL.Dados("select logotipo from _empresa where idempresa = '" + SQLcomando.idEmpresa + "'");
            p[2] = new ReportParameter("caminho", caminho);

            string vp, vs;
            // Codes P and S split the subtotal into products and services. An empty sum, meaning
            // no rows of that kind, is replaced with "0" below.
            vp = SQL.Dados("select sum(subtotalItem) from v_stock where idstockactual = '" + idvenda + "' AND codproduto = 'P'");
            vs = SQL.Dados("select sum(subtotalItem) from v_stock where idstockactual = '" + idvenda + "' AND codproduto = 'S'");
            if (vp == "")
            {
                vp = "0";
            }
            if (vs == "")
            {
                vs = "0";
            }

            p[3] = new ReportParameter("vproduto", vp);
            p[4] = new ReportParameter("vservico", vs);

            this.rpA4.LocalReport.SetParameters(p);

            vstockBindingSource.DataSource = SQL.Tabelas("select * from v_stock where idstockactual = '" + idvenda + "'");
            this.rpA4.RefreshReport();
        }
    }
}
