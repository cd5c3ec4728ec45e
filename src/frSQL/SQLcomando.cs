using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace SyviVia.frSQL
{
    /// <summary>
    /// Runs the program's queries on branenex_bd with the account that SQLdatabase.EXECUTA_USER_BD
    /// creates, and keeps the state that the screens hand to each other in static fields.
    /// </summary>
    public class SQLcomando
    {
        public static int idEmpresa, idLogado, idProcess, idSelected, idEntidade, idTaxa, serie_venda, refIdentificadorvar;
        public static decimal varQTD, varPreco, varSubTotal, varDescLinha, percTaxa;
        public static string varGestao, varDescricao, varCodigo, iva_descricao, varTipoEntidade, varModoPrograma,
            codigo_venda, origem_venda, estado_venda, modo_venda, refDocumentovar, refSerievar;
        /// <summary>
        /// True when the last Instrucao (or addDado) succeeded: the opposite of SQLdatabase.op.
        /// </summary>
        public static bool op = false;
        /// <summary>The AUTO_INCREMENT id of the row that the last Instrucao inserted, read on its own connection.</summary>
        public static long idInserido;
        /// <summary>True when the last AssinarFicheiro produced a signature.</summary>
        public static bool vAssin = false;
        public static DataTable dadoTemporario = new DataTable();

        public string arConfig = AppDomain.CurrentDomain.BaseDirectory + "config.txt";
        /// <summary>The signing key pair (RSA, XML), made on the first signature.</summary>
        public string arChave = AppDomain.CurrentDomain.BaseDirectory + "chave.xml";

        /// <summary>Server from the last line of the config file, as SQLdatabase reads it.</summary>
        public MySqlConnection AbrirConexao()
        {
            string[] linhas = File.ReadAllLines(arConfig);
            MySqlConnection conexao = new MySqlConnection("server=" + linhas[linhas.Length - 1] +
                ";database=branenex_bd;uid=branenex_v;pwd=DB_USER_PASSWORD;charset=utf8");
            conexao.Open();
            // As instruções do programa gravam '' em colunas numéricas: sem o modo estrito do servidor.
            new MySqlCommand("SET SESSION sql_mode = ''", conexao).ExecuteNonQuery();
            return conexao;
        }

        /// <summary>First column of the first row as text; "" when there is no row or it is NULL.</summary>
        public string Dados(string SQL, params MySqlParameter[] parametros)
        {
            using (MySqlConnection conexao = AbrirConexao())
            {
                MySqlCommand comando = new MySqlCommand(SQL, conexao);
                comando.Parameters.AddRange(parametros);
                return Convert.ToString(comando.ExecuteScalar());
            }
        }

        /// <summary>The rows of a query, with its aliases as column names. A failing query throws.</summary>
        public DataTable Tabelas(string SQL, params MySqlParameter[] parametros)
        {
            DataTable tabela = new DataTable();
            using (MySqlConnection conexao = AbrirConexao())
            {
                MySqlDataAdapter adaptador = new MySqlDataAdapter(SQL, conexao);
                adaptador.SelectCommand.Parameters.AddRange(parametros);
                adaptador.Fill(tabela);
            }
            return tabela;
        }

        public int Linhas(string SQL)
        {
            return Tabelas(SQL).Rows.Count;
        }

        /// <summary>Runs one statement; a failure is shown and leaves op false.</summary>
        public void Instrucao(string SQL, params MySqlParameter[] parametros)
        {
            op = false;
            try
            {
                using (MySqlConnection conexao = AbrirConexao())
                {
                    MySqlCommand comando = new MySqlCommand(SQL, conexao);
                    comando.Parameters.AddRange(parametros);
                    comando.ExecuteNonQuery();
                    idInserido = comando.LastInsertedId;
                }
                op = true;
            }
            catch (Exception except)
            {
                MessageBox.Show("Impossível realizar essa operação: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public string fMudarPonto(string vParam)
        {
            return vParam.Replace(",", ".");
        }

        public string fMudarVirgula(string vParam)
        {
            return vParam.Replace(".", ",");
        }

        public static void SoNumeros(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Signs the document's text (RSA with SHA-1, Base64), with the key pair in arChave.
        /// vAssin tells whether it succeeded.
        /// </summary>
        public string AssinarFicheiro(string texto)
        {
            vAssin = false;
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
                {
                    if (File.Exists(arChave))
                    {
                        rsa.FromXmlString(File.ReadAllText(arChave));
                    }
                    else
                    {
                        File.WriteAllText(arChave, rsa.ToXmlString(true));
                    }
                    string assinatura = Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(texto), new SHA1CryptoServiceProvider()));
                    vAssin = true;
                    return assinatura;
                }
            }
            catch (Exception except)
            {
                MessageBox.Show("Impossível assinar o documento: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return "";
            }
        }

        /// <summary>
        /// The password as _usuario.senha keeps it: PBKDF2 (HMAC-SHA256) with a random salt, "salt:chave" in Base64
        /// (45 characters, the column's size).
        /// </summary>
        public static string Senha(string senha, string sal = null)
        {
            byte[] bytesSal = sal == null ? new byte[12] : Convert.FromBase64String(sal);
            if (sal == null)
            {
                using (RandomNumberGenerator aleatorio = RandomNumberGenerator.Create()) { aleatorio.GetBytes(bytesSal); }
            }
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(senha, bytesSal, 100000, HashAlgorithmName.SHA256))
            {
                return Convert.ToBase64String(bytesSal) + ":" + Convert.ToBase64String(pbkdf2.GetBytes(21));
            }
        }

        /// <summary>Whether the password gives the kept value; a value without salt is an MD5 kept by an older version.</summary>
        public static bool ConfereSenha(string senha, string guardada)
        {
            if (guardada.Contains(":"))
            {
                return Senha(senha, guardada.Split(':')[0]) == guardada;
            }
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(senha))).Replace("-", "").Equals(guardada, StringComparison.OrdinalIgnoreCase);
            }
        }

        public void cabecalhoDado()
        {
            dadoTemporario = new DataTable();
            foreach (string coluna in new string[] { "idproduto", "descricao", "quant", "preco", "vatipo", "vaserie", "vacodigo" })
            {
                dadoTemporario.Columns.Add(coluna);
            }
        }

        public void addDado(string idproduto, string descricao, decimal quant, decimal preco, string vatipo, string vaserie, string vacodigo)
        {
            dadoTemporario.Rows.Add(idproduto, descricao, quant, preco, vatipo, vaserie, vacodigo);
            op = true;
        }
    }
}
