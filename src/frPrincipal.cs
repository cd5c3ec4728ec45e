/*
 * Builds the main window: a menu strip whose items either set static fields on a screen class and
 * then embed a new instance of it in the content panel through abrirTela, or open an editing form
 * modally. Embedded screens replace one another, because abrirTela disposes whatever the panel
 * holds before adding the next. The Ficheiro menu also runs the SAF-T (AO) export, which asks for
 * a period, a document side and a folder and passes them to SAFTxml.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SyviVia.Ficheiro;
using SyviVia.frConsulta;
using SyviVia.frPreencimento;
using SyviVia.frSQL;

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
            // The Fill panel is added before the menu, so the menu docks its strip at the top
            // first and the panel fills only the space that is left instead of running under the
            // menu.
            this.Controls.Add(this.pnConteudo);
            this.Controls.Add(this.menu);
            this.MainMenuStrip = this.menu;
            ToolStripMenuItem ficheiro = menuGrupo("Ficheiro");
            ficheiro.DropDownItems.Add("Exportar SAF-T (AO)", null, (s, e) => exportarSAFT());
            ficheiro.DropDownItems.Add("Sair", null, (s, e) => this.Close());
            ToolStripMenuItem consultas = menuGrupo("Consultas");
            consultas.DropDownItems.Add("Artigos", null, (s, e) => abrirTela(new frArtigo()));
            // vTipo is set before the screen is created, so one screen class serves both clients
            // and suppliers according to the static value in place when it reads it.
            consultas.DropDownItems.Add("Clientes", null, (s, e) => { frEntidade.vTipo = "Cliente"; abrirTela(new frEntidade()); });
            consultas.DropDownItems.Add("Fornecedores", null, (s, e) => { frEntidade.vTipo = "Fornecedor"; abrirTela(new frEntidade()); });
            ToolStripMenuItem documentos = menuGrupo("Documentos");
            // Each pair holds the process first and the document type second; the type also serves
            // as the menu text.
            foreach (string[] nota in new string[][] { new[] { "VENDA", "Nota de Crédito" }, new[] { "VENDA", "Nota de Debito" }, new[] { "COMPRA", "V/Nota de Crédito" }, new[] { "COMPRA", "V/Nota de Debito" } })
            {
                // nota is a fresh variable on each foreach pass, so every item's handler keeps its
                // own pair rather than the last one.
                documentos.DropDownItems.Add(nota[1], null, (s, e) => { frNota.vProcesso = nota[0]; frNota.vTipo = nota[1]; abrirTela(new frNota()); });
            }
            ToolStripMenuItem stock = menuGrupo("Stock");
            foreach (string tipo in new string[] { "Entrada de Stock", "Saida de Stock", "Transferência de Stock" })
            {
                // As with the notes, each handler keeps its own tipo, which is both the menu text
                // and the value frStock reads from vTipo.
                stock.DropDownItems.Add(tipo, null, (s, e) => { frStock.vTipo = tipo; abrirTela(new frStock()); });
            }
            ToolStripMenuItem cadastros = menuGrupo("Cadastros");
            // idSeleted 0 opens the form for a new record; the last item passes the logged user's
            // id instead, so that user's own record is edited.
            cadastros.DropDownItems.Add("Unidade de medição", null, (s, e) => { frUnidadeDados.idSeleted = 0; new frUnidadeDados().ShowDialog(); });
            cadastros.DropDownItems.Add("Utilizador", null, (s, e) => { frUsuarioDados.idSeleted = 0; new frUsuarioDados().ShowDialog(); });
            cadastros.DropDownItems.Add("O meu utilizador", null, (s, e) => { frUsuarioDados.idSeleted = SQLcomando.idLogado; new frUsuarioDados().ShowDialog(); });
        }

        private ToolStripMenuItem menuGrupo(string texto)
        {
            ToolStripMenuItem grupo = new ToolStripMenuItem(texto);
            this.menu.Items.Add(grupo);
            return grupo;
        }

        /// <summary>Pede o período, vendas ou compras e a pasta, e escreve o ficheiro SAF-T (AO).</summary>
        private void exportarSAFT()
        {
            // The only way this dialog returns OK is through the Exportar button (or Enter, via
            // AcceptButton), whose DialogResult closes it with OK; closing it any other way gives
            // Cancel and exports nothing.
            Form dialogo = new Form { Text = "Exportar SAF-T (AO)", ClientSize = new Size(300, 150), FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent };
            // The period defaults to the first day of the current month through today, which is
            // the end picker's default value.
            DateTimePicker dtInicio = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(100, 12), Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1) };
            DateTimePicker dtFim = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(100, 42) };
            ComboBox cmbTipo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 72) };
            cmbTipo.Items.AddRange(new object[] { "Vendas", "Compras" });
            cmbTipo.SelectedIndex = 0;
            Button btnExportar = new Button { Text = "Exportar", Location = new Point(200, 110), DialogResult = DialogResult.OK };
            dialogo.Controls.Add(new Label { Text = "Início:", Location = new Point(12, 15), AutoSize = true });
            dialogo.Controls.Add(new Label { Text = "Fim:", Location = new Point(12, 45), AutoSize = true });
            dialogo.Controls.Add(new Label { Text = "Documentos:", Location = new Point(12, 75), AutoSize = true });
            dialogo.Controls.AddRange(new Control[] { dtInicio, dtFim, cmbTipo, btnExportar });
            dialogo.AcceptButton = btnExportar;
            FolderBrowserDialog pasta = new FolderBrowserDialog { SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) };
            // The && short-circuits, so the folder picker appears only after the dialog is
            // confirmed; cancelling either step ends the method with nothing written.
            if (dialogo.ShowDialog(this) == DialogResult.OK && pasta.ShowDialog(this) == DialogResult.OK)
            {
                // Both bounds reach SAFTxml as yyyy-MM-dd text, and SAFTxml receives the folder,
                // not the file name.
                string inicio = dtInicio.Value.ToString("yyyy-MM-dd"), fim = dtFim.Value.ToString("yyyy-MM-dd");
                // This path, chosen from the document side, is the one reported on success and
                // removed on failure; for example, Compras in C:\Docs gives
                // C:\Docs\SAFT-AO_COMPRA.xml.
                string ficheiro = Path.Combine(pasta.SelectedPath, cmbTipo.SelectedIndex == 0 ? "SAFT-AO_VENDA.xml" : "SAFT-AO_COMPRA.xml");
                try
                {
                    if (cmbTipo.SelectedIndex == 0)
                    {
                        new SAFTxml().xmlSAFT_VENDA(inicio, fim, pasta.SelectedPath);
                    }
                    else
                    {
                        new SAFTxml().xmlSAFT_COMPRA(inicio, fim, pasta.SelectedPath);
                    }
                }
                catch (Exception except)
                {
                    // um ficheiro a meio não é o SAF-T do período: não fica
                    File.Delete(ficheiro);
                    // File.Delete raises no error when the file was never created, so a failure
                    // before anything is written still reaches this warning and returns before the
                    // confirmation.
                    MessageBox.Show("Impossível exportar o SAF-T: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show("Ficheiro gravado em " + ficheiro, "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>Põe um ecrã sem moldura dentro da janela, no lugar do anterior.</summary>
        public void abrirTela(Form tela)
        {
            // Disposing a child also removes it from the panel, so index 0 always holds the next
            // remaining screen and the loop ends once the panel is empty; the previous screen is
            // released rather than left hidden.
            while (this.pnConteudo.Controls.Count > 0)
            {
                this.pnConteudo.Controls[0].Dispose();
            }
            // A Form must stop being top-level before it can be added as a child control, and as a
            // child it stays invisible until Show is called.
            tela.TopLevel = false;
            tela.FormBorderStyle = FormBorderStyle.None;
            tela.Dock = DockStyle.Fill;
            this.pnConteudo.Controls.Add(tela);
            tela.Show();
        }
    }
}
