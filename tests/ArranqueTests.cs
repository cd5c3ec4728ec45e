/*
 * Checks the start-up path against the shared database: schema creation, SQLcomando's outcome flag
 * and its empty result for a missing row, document signing, and login.
 */
using System;
using SyviVia.frSQL;
using Xunit;

namespace SyviVia.Tests
{
    /// <summary>
    /// Tests in the bd collection never run in parallel with one another, because they share one
    /// database and the same static fields.
    /// </summary>
    [Collection("bd")]
    public class ArranqueTests
    {
        private SQLcomando SQL = new SQLcomando();

        [Fact]
        public void SQLdatabaseCriaOEsquemaQueVERIFICA_BDEncontra()
        {
            Assert.Equal("branenex_bd", new SQLdatabase().VERIFICA_BD());
            Assert.Equal(21, SQL.Linhas("SELECT * FROM _documento"));
            // a conta do programa só tem direitos sobre branenex_bd, sem os poder dar a outros
            Assert.Equal("0", SQL.Dados("SELECT COUNT(*) FROM information_schema.USER_PRIVILEGES WHERE PRIVILEGE_TYPE <> 'USAGE' OR IS_GRANTABLE = 'YES'"));
        }

        [Fact]
        public void InstrucaoDizSeCorreuBemEDadosDaVazioSemLinha()
        {
            // An insert into a missing table sets op to false and yields exactly one item, which
            // Caixas collects while the call runs.
            var caixas = BaseDados.Caixas(() => SQL.Instrucao("INSERT INTO _nao_existe VALUES (1)"));
            Assert.False(SQLcomando.op);
            Assert.Single(caixas);
            SQL.Instrucao("UPDATE _categoria SET descricao = 'GERAL' WHERE idcategoria = 1");
            Assert.True(SQLcomando.op);
            Assert.Equal("", SQL.Dados("SELECT descricao FROM _categoria WHERE idcategoria = 999"));
        }

        [Fact]
        public void AssinaturaVerificaComAChavePublicaEMudaComOTexto()
        {
            string texto = "2026-12-14;2026-12-14T10:00:00;NC LGA.2026/1;100.00";
            string assinatura = SQL.AssinarFicheiro(texto);
            Assert.True(SQLcomando.vAssin);
            Assert.True(assinatura.Length >= 31);
            // Chaining the previous signature onto the text must yield a different signature, so
            // each signature depends on the one before it.
            Assert.NotEqual(assinatura, SQL.AssinarFicheiro(texto + ";" + assinatura));
            Assert.True(BaseDados.Verifica(texto, assinatura));
        }

        [Fact]
        public void LoginAceitaASenhaCertaERecusaOutra()
        {
            frLogin login = new frLogin();
            login.txtUsuario.Text = "admin";
            login.txtSenha.Text = "errada";
            Assert.False(login.entrar());
            login.txtSenha.Text = "admin";
            // idEmpresa is cleared first, so the check below proves that a successful entrar sets
            // it to 1.
            SQLcomando.idEmpresa = 0;
            Assert.True(login.entrar());
            Assert.Equal(1, SQLcomando.idEmpresa);
        }
    }
}
