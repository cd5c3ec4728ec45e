/*
 * Starts the desktop app with a pt-PT culture using "Kz" as currency, runs database setup through
 * SQLdatabase when needed, then opens the main form only after a successful login.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using SyviVia.frSQL;

namespace SyviVia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Os valores do programa usam a vírgula decimal (fMudarVirgula, "0,00") e a moeda é o kwanza.
            CultureInfo cultura = new CultureInfo("pt-PT");
            cultura.NumberFormat.CurrencySymbol = "Kz";
            // Both threads get the culture before any form exists, so every form formats numbers
            // with it.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = cultura;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SQLdatabase bd = new SQLdatabase();
            try
            {
                // An empty result from VERIFICA_BD runs EXECUTA_USER_BD before EXECUTA_BD.
                if (bd.VERIFICA_BD() == "")
                {
                    bd.EXECUTA_USER_BD();
                    bd.EXECUTA_BD();
                }
            }
            catch (Exception except)
            {
                MessageBox.Show("Impossível ligar ao servidor: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Any failure here ends the program before the login form appears.
                return;
            }
            if (new frLogin().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frPrincipal());
            }
        }
    }
}
