using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SyviVia.frSQL;
using Xunit;

namespace SyviVia.Tests
{
    /// <summary>
    /// Creates branenex_bd on the server of config.txt through SQLdatabase, loads the first data
    /// and drops it all at the end: run the tests on a server without real data.
    /// </summary>
    public class BaseDados : IDisposable
    {
        public BaseDados()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("pt-PT");
            Dispose();
            SQLdatabase bd = new SQLdatabase();
            bd.EXECUTA_USER_BD();
            bd.EXECUTA_BD();
            Raiz("USE branenex_bd;" + File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "dados_iniciais.sql"));
            SQLcomando.idEmpresa = 1;
            SQLcomando.idLogado = 1;
        }

        public static void Raiz(string sql)
        {
            using (MySqlConnection conexao = new MySqlConnection("server=" + File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "config.txt").Last() + ";uid=root;pwd="))
            {
                conexao.Open();
                new MySqlCommand(sql, conexao).ExecuteNonQuery();
            }
        }

        /// <summary>Runs the action, closing each message box it shows; returns their texts.</summary>
        public static List<string> Caixas(Action acao)
        {
            List<string> textos = new List<string>();
            Timer relogio = new Timer { Interval = 50 };
            relogio.Tick += (s, e) =>
            {
                foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    textos.Add(Convert.ToString(caixa.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(caixa)));
                    caixa.Close();
                }
            };
            relogio.Start();
            try { acao(); } finally { relogio.Stop(); }
            return textos;
        }

        public void Dispose()
        {
            Raiz("DROP DATABASE IF EXISTS branenex_bd; DROP USER IF EXISTS 'branenex_v'@'%', 'branenex_v'@'localhost'");
        }
    }

    [CollectionDefinition("bd")]
    public class ColecaoBD : ICollectionFixture<BaseDados> { }
}
