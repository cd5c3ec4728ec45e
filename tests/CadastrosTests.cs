/*
 * Drives the registration screens the way a user would: it sets their private fields by name
 * through Tela, calls their private handlers, then reads the database back with SQLcomando to
 * check what was written, listed, filtered or removed. Each screen takes its mode from static
 * fields (idSeleted, varTipo, vTipo) that are set before it is created. BaseDados.Raiz writes rows
 * the screens depend on directly into branenex_bd. Fields and handlers are found by name, so
 * renaming one in a screen breaks these tests.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyviVia.frConsulta;
using SyviVia.frPreencimento;
using SyviVia.frSQL;
using Xunit;

namespace SyviVia.Tests
{
    /// <summary>
    /// Shares the bd collection with the start-up tests, so none of these runs alongside them.
    /// </summary>
    [Collection("bd")]
    public class CadastrosTests
    {
        private SQLcomando SQL = new SQLcomando();

        /// <summary>
        /// Show raises the form's Load event, so whatever the screen does on Load has already run
        /// before the test fills its fields.
        /// </summary>
        private static T Aberto<T>(T tela) where T : Form
        {
            tela.Show();
            return tela;
        }

        [Fact]
        public void UnidadeGravadaPorfrUnidadeDados()
        {
            // idSeleted 0 asks for a new unit; the saved row is expected under idempresa 1.
            frUnidadeDados.idSeleted = 0;
            frUnidadeDados tela = new frUnidadeDados();
            Tela.Campo<TextBox>(tela, "txtDescricao").Text = "QUILOGRAMA";
            Tela.Campo<TextBox>(tela, "txtSigla").Text = "KG";
            Tela.Chamar(tela, "btnGravar_Click");
            Assert.Equal("QUILOGRAMA", SQL.Dados("SELECT descricao FROM _unidade WHERE codigo = 'KG' AND idempresa = '1'"));
        }

        private frArtigoDados novoArtigo(string referencia)
        {
            // The insert runs only when no UN unit exists, so repeated calls add no duplicate and
            // cmbUnidade always has an item at index 0.
            BaseDados.Raiz("INSERT INTO branenex_bd._unidade(codigo, descricao, idempresa) SELECT 'UN', 'UNIDADE', 1 FROM DUAL WHERE NOT EXISTS (SELECT * FROM branenex_bd._unidade WHERE codigo = 'UN')");
            frArtigoDados.idSeleted = 0;
            frArtigoDados tela = Aberto(new frArtigoDados());
            Tela.Campo<TextBox>(tela, "txtReferencia").Text = referencia;
            Tela.Campo<TextBox>(tela, "txtDescricao").Text = "ARTIGO " + referencia;
            // The first sale price of 100 is the base for the tax check in the test below.
            Tela.Campo<NumericUpDown>(tela, "nVenda1").Value = 100;
            Tela.Campo<ComboBox>(tela, "cmbUnidade").SelectedIndex = 0;
            return tela;
        }

        [Fact]
        public void ArtigoGravadoComStockEListadoEmfrArtigoEApagado()
        {
            Tela.Chamar(novoArtigo("A1"), "btnGravar_Click");
            string id = SQL.Dados("SELECT idartigo FROM _artigo WHERE referencia = 'A1'");
            // 100 at the 14% rate gives 100 × 1.14 = 114, which Dados returns as text with a comma
            // as the decimal separator.
            Assert.Equal("114,00", SQL.Dados("SELECT p_venda1_c FROM _artigo WHERE idartigo = " + id)); // Normal 14%
            Assert.Equal("1", SQL.Dados("SELECT gestao FROM _artigo WHERE idartigo = " + id));
            // Saving an article also creates its single _stock row.
            Assert.Equal(1, SQL.Linhas("SELECT * FROM _stock WHERE idartigo = " + id));

            frArtigo lista = new frArtigo();
            Assert.Contains(((DataTable)Tela.Campo<DataGridView>(lista, "dtItens").DataSource).Rows.Cast<DataRow>(), r => r["CODIGO"].ToString() == id);
            // Index 4 of the filter list picks the unit column, and a search for UN must still
            // include the new article.
            Tela.Campo<ComboBox>(lista, "cmbFiltro").SelectedIndex = 4; // [Unidade]
            Tela.Campo<Control>(lista, "txtFiltro").Text = "UN";
            Tela.Chamar(lista, "btnSearch_Click");
            Assert.Contains(((DataTable)Tela.Campo<DataGridView>(lista, "dtItens").DataSource).Rows.Cast<DataRow>(), r => r["CODIGO"].ToString() == id);
            Tela.Campo<Control>(lista, "txtFiltro").Text = "ZZ"; // the list follows the text as it is typed
            Assert.Empty(((DataTable)Tela.Campo<DataGridView>(lista, "dtItens").DataSource).Rows);

            // idSelect is set directly, as if the row had been chosen in the grid; mudarEstado
            // then moves the article to status 2, and apagarItens removes the article together
            // with its stock row.
            Tela.Definir(lista, "idSelect", Convert.ToInt32(id));
            Tela.Chamar(lista, "mudarEstado");
            Assert.Equal("2", SQL.Dados("SELECT idstatus FROM _artigo WHERE idartigo = " + id));
            Tela.Chamar(lista, "apagarItens");
            Assert.Equal(0, SQL.Linhas("SELECT * FROM _artigo WHERE idartigo = " + id));
            Assert.Equal(0, SQL.Linhas("SELECT * FROM _stock WHERE idartigo = " + id));
        }

        [Fact]
        public void ArtigoSemReferenciaERecusadoENadaEscrito()
        {
            int antes = SQL.Linhas("SELECT * FROM _artigo");
            // With an empty reference the handler shows this warning, and the article count stays
            // the same, so nothing is inserted.
            var caixas = Tela.Chamar(novoArtigo(""), "btnGravar_Click");
            Assert.Contains("A referência é um item importante...", caixas);
            Assert.Equal(antes, SQL.Linhas("SELECT * FROM _artigo"));
        }

        /// <summary>
        /// vTipo must be set before frEntidade is built, since each list is created under the type
        /// in place at that moment.
        /// </summary>
        private static bool lista(string tipo, string nome)
        {
            frEntidade.vTipo = tipo;
            return ((DataTable)Tela.Campo<DataGridView>(new frEntidade(), "dtItens").DataSource).Rows.Cast<DataRow>().Any(r => r["NOME"].ToString() == nome);
        }

        [Fact]
        public void ClienteGravadoListadoComoClienteENaoComoFornecedor()
        {
            frEntidadeDados.idSeleted = 0;
            frEntidadeDados.varTipo = "Cliente";
            frEntidadeDados tela = Aberto(new frEntidadeDados());
            // The client form keeps its text boxes in a private dictionary keyed by column name,
            // reached here by the field's name.
            var campos = Tela.Campo<System.Collections.Generic.Dictionary<string, TextBox>>(tela, "campos");
            campos["nome"].Text = "CLIENTE UM";
            campos["nif"].Text = "123456789";
            Tela.Chamar(tela, "btnGravar_Click");
            Assert.True(lista("Cliente", "CLIENTE UM"));
            Assert.False(lista("Fornecedor", "CLIENTE UM"));

            // A second client is written directly so the name filter below has a row it must leave
            // out; the search for CLIENTE UM must return that one name alone.
            BaseDados.Raiz("INSERT INTO branenex_bd._entidade(referencia, tipo_alterna, nome, nome_comercial, nif, endereco, postal, pais, provincia, municipio, nome_contacto, telefone_1, telefone_2, email_contacto, email_geral, web, idpagamento, idmodalidade, aviso, auto_factura, idtipo_nif, idtipo_entidade, idempresa) " +
                "VALUES('9', '', 'OUTRO CLIENTE', '', '1', '', '', '', '', '', '', '', '', '', '', '', 1, 1, 0, 0, 1, 1, 1)");
            frEntidade.vTipo = "Cliente";
            frEntidade filtrada = new frEntidade();
            Tela.Campo<ComboBox>(filtrada, "cmbFiltro").SelectedIndex = 2; // [Nome]
            Tela.Campo<Control>(filtrada, "txtFiltro").Text = "CLIENTE UM";
            Tela.Chamar(filtrada, "btnSearch_Click");
            Assert.Equal(new[] { "CLIENTE UM" }, ((DataTable)Tela.Campo<DataGridView>(filtrada, "dtItens").DataSource).Rows.Cast<DataRow>().Select(r => r["NOME"].ToString()));
        }

        [Fact]
        public void TipoAlternativoEscolhidoEmfrListTipoEntidadeTornaOClienteFornecedor()
        {
            frListTipoEntidade escolha = Aberto(new frListTipoEntidade());
            Tela.Campo<TextBox>(escolha, "txtFiltro").Text = "Forn";
            // Typing Forn narrows the type list to one row, and double-clicking that row stores
            // Fornecedor in the static varTipoEntidade.
            Assert.Equal(1, Tela.Campo<DataGridView>(escolha, "dtItens").Rows.Count);
            Tela.Chamar(escolha, "dtItens_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("Fornecedor", SQLcomando.varTipoEntidade);

            frEntidadeDados.idSeleted = 0;
            frEntidadeDados.varTipo = "Cliente";
            frEntidadeDados tela = Aberto(new frEntidadeDados());
            var campos = Tela.Campo<System.Collections.Generic.Dictionary<string, TextBox>>(tela, "campos");
            campos["nome"].Text = "CLIENTE E FORNECEDOR";
            campos["nif"].Text = "987654321";
            // Copying the chosen type into txtTipoAlterna makes this client also appear in the
            // supplier list.
            Tela.Campo<TextBox>(tela, "txtTipoAlterna").Text = SQLcomando.varTipoEntidade;
            Tela.Chamar(tela, "btnGravar_Click");
            Assert.True(lista("Fornecedor", "CLIENTE E FORNECEDOR"));
        }

        [Fact]
        public void UtilizadorGravadoPorfrUsuarioDadosEntra()
        {
            // idSeleted 0 creates the user; logging in with its password right afterwards shows
            // the save stored something entrar accepts.
            frUsuarioDados.idSeleted = 0;
            frUsuarioDados tela = Aberto(new frUsuarioDados());
            Tela.Campo<TextBox>(tela, "txtNome").Text = "OPERADOR";
            Tela.Campo<TextBox>(tela, "txtNIF").Text = "111";
            Tela.Campo<TextBox>(tela, "txtUsuario").Text = "operador";
            Tela.Campo<TextBox>(tela, "txtSenha").Text = "segredo";
            Tela.Chamar(tela, "btnGravar_Click");
            frLogin login = new frLogin();
            login.txtUsuario.Text = "operador";
            login.txtSenha.Text = "segredo";
            Assert.True(login.entrar());
            Assert.Equal("0", SQL.Dados("SELECT COUNT(*) FROM _usuario WHERE senha = MD5('segredo')")); // salted, not a bare MD5

            frUsuarioDados.idSeleted = SQLcomando.idLogado; // "O meu utilizador": the logged user changes the password
            frUsuarioDados meu = Aberto(new frUsuarioDados());
            // Loading OPERADOR here shows that entrar set idLogado to the user just created.
            Assert.Equal("OPERADOR", Tela.Campo<TextBox>(meu, "txtNome").Text);
            Tela.Campo<TextBox>(meu, "txtSenha").Text = "nova";
            Tela.Chamar(meu, "btnGravar_Click");
            // The static is set back to 0 so it is not left pointing at this user.
            frUsuarioDados.idSeleted = 0;
            login.txtSenha.Text = "nova";
            // Only the new password is tried; whether the old one is now refused is not checked.
            Assert.True(login.entrar());
        }
    }
}
