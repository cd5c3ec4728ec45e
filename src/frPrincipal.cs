using System;
using System.Drawing;
using System.Windows.Forms;
using SyviVia.frConsulta;
using SyviVia.frPreencimento;

namespace SyviVia
{
    /// <summary>
    /// A janela principal: o menu abre os ecrãs; os ecrãs sem moldura ficam dentro do painel.
    /// </summary>
    public class frPrincipal : Form
    {
        private MenuStrip menu = new MenuStrip();
        private Panel pnConteudo = new Panel();

        public frPrincipal()
        {
            this.Text = "SyviVia - Gestão Comercial";
            this.ClientSize = new Size(1200, 720);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.pnConteudo.Dock = DockStyle.Fill;
            this.Controls.Add(this.pnConteudo);
            this.Controls.Add(this.menu);
            this.MainMenuStrip = this.menu;
            ToolStripMenuItem ficheiro = menuGrupo("Ficheiro");
            ficheiro.DropDownItems.Add("Sair", null, (s, e) => this.Close());
            ToolStripMenuItem consultas = menuGrupo("Consultas");
            consultas.DropDownItems.Add("Artigos", null, (s, e) => abrirTela(new frArtigo()));
            consultas.DropDownItems.Add("Clientes", null, (s, e) => { frEntidade.vTipo = "Cliente"; abrirTela(new frEntidade()); });
            consultas.DropDownItems.Add("Fornecedores", null, (s, e) => { frEntidade.vTipo = "Fornecedor"; abrirTela(new frEntidade()); });
            ToolStripMenuItem documentos = menuGrupo("Documentos");
            foreach (string[] nota in new string[][] { new[] { "VENDA", "Nota de Crédito" }, new[] { "VENDA", "Nota de Debito" }, new[] { "COMPRA", "V/Nota de Crédito" }, new[] { "COMPRA", "V/Nota de Debito" } })
            {
                documentos.DropDownItems.Add(nota[1], null, (s, e) => { frNota.vProcesso = nota[0]; frNota.vTipo = nota[1]; abrirTela(new frNota()); });
            }
            ToolStripMenuItem stock = menuGrupo("Stock");
            foreach (string tipo in new string[] { "Entrada de Stock", "Saida de Stock", "Transferência de Stock" })
            {
                stock.DropDownItems.Add(tipo, null, (s, e) => { frStock.vTipo = tipo; abrirTela(new frStock()); });
            }
            ToolStripMenuItem cadastros = menuGrupo("Cadastros");
            cadastros.DropDownItems.Add("Unidade de medição", null, (s, e) => { frUnidadeDados.idSeleted = 0; new frUnidadeDados().ShowDialog(); });
            cadastros.DropDownItems.Add("Utilizador", null, (s, e) => { frUsuarioDados.idSeleted = 0; new frUsuarioDados().ShowDialog(); });
        }

        private ToolStripMenuItem menuGrupo(string texto)
        {
            ToolStripMenuItem grupo = new ToolStripMenuItem(texto);
            this.menu.Items.Add(grupo);
            return grupo;
        }

        /// <summary>Põe um ecrã sem moldura dentro da janela, no lugar do anterior.</summary>
        public void abrirTela(Form tela)
        {
            while (this.pnConteudo.Controls.Count > 0)
            {
                this.pnConteudo.Controls[0].Dispose();
            }
            tela.TopLevel = false;
            tela.FormBorderStyle = FormBorderStyle.None;
            tela.Dock = DockStyle.Fill;
            this.pnConteudo.Controls.Add(tela);
            tela.Show();
        }
    }
}
