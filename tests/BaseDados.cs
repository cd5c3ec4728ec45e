using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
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
            using (MySqlConnection conexao = new MySqlConnection("server=" + File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "config.txt").Last() + ";uid=root;pwd=;Allow User Variables=true"))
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

        /// <summary>Checks a signature against the public part of the program's key pair.</summary>
        public static bool Verifica(string texto, string assinatura)
        {
            RSACryptoServiceProvider par = new RSACryptoServiceProvider();
            par.FromXmlString(File.ReadAllText(new SQLcomando().arChave));
            RSACryptoServiceProvider publica = new RSACryptoServiceProvider();
            publica.FromXmlString(par.ToXmlString(false));
            return publica.VerifyData(Encoding.UTF8.GetBytes(texto), new SHA1CryptoServiceProvider(), Convert.FromBase64String(assinatura));
        }

        public void Dispose()
        {
            Raiz("DROP DATABASE IF EXISTS branenex_bd; DROP USER IF EXISTS 'branenex_v'@'%', 'branenex_v'@'localhost'");
        }
    }

    [CollectionDefinition("bd")]
    public class ColecaoBD : ICollectionFixture<BaseDados> { }
}

namespace SyviVia.Tests
{
    /// <summary>Reaches a form's own fields and handlers, as the user's clicks do.</summary>
    public static class Tela
    {
        private const System.Reflection.BindingFlags Tudo = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;

        public static T Campo<T>(object tela, string nome)
        {
            return (T)tela.GetType().GetField(nome, Tudo).GetValue(tela);
        }

        public static void Definir(object tela, string nome, object valor)
        {
            tela.GetType().GetField(nome, Tudo).SetValue(tela, valor);
        }

        /// <summary>Calls a handler or method of the form; returns the texts of the message boxes it showed.</summary>
        public static System.Collections.Generic.List<string> Chamar(object tela, string metodo, params object[] argumentos)
        {
            System.Reflection.MethodInfo m = tela.GetType().GetMethod(metodo, Tudo);
            if (argumentos.Length == 0 && m.GetParameters().Length == 2)
            {
                argumentos = new object[] { null, EventArgs.Empty };
            }
            return BaseDados.Caixas(() => m.Invoke(tela, argumentos));
        }
    }
}
