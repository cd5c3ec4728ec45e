/*
 * Offers a print format and, when the button is pressed, sends the print to the form that matches
 * the document code in the static vTipo. Where the target form has its own statics, idvenda and
 * viafactura are first copied over from frPrintA4Nota's. Callers set vTipo and those statics
 * before opening this dialog, and the dialog closes itself after printing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyviVia.frSQL;

namespace SyviVia.frPrint
{
    /// <summary>
    /// Escolhe o formato e abre a impressão do documento de código vTipo (o _documento.codigo),
    /// com o idvenda e a via que quem chama deixou em frPrintA4Nota ou frPrintA4Stock.
    /// </summary>
    public class frModalPrint : Form
    {
        public static string vTipo = "";

        private SQLcomando SQL = new SQLcomando();
        private ComboBox cmbFormato = new ComboBox();
        private NumericUpDown nCopias = new NumericUpDown();
        private Button btnImprimir = new Button();

        public frModalPrint()
        {
            InitializeComponent();
            // Formats come from _format_print; the combo shows descricao, and only that displayed
            // text is used below.
            this.cmbFormato.DataSource = SQL.Tabelas("SELECT * FROM _format_print");
            this.cmbFormato.DisplayMember = "descricao";
            this.cmbFormato.ValueMember = "idformat_print";
        }

        public void imprimir()
        {
            switch (vTipo)
            {
                case "NC":
                case "ND":
                    new frPrintA4Nota().ShowDialog();
                    break;
                case "EDS":
                case "SDS":
                case "TDS":
                    new frPrintA4Stock().ShowDialog();
                    break;
                case "RG":
                    // The receipt form reads its own statics, so the values left in frPrintA4Nota
                    // are copied over first.
                    frPrintA4Recibo.idvenda = frPrintA4Nota.idvenda;
                    frPrintA4Recibo.viafactura = frPrintA4Nota.viafactura;
                    new frPrintA4Recibo().ShowDialog();
                    break;
                default:
                    // Any other code is treated as a sale document: the exact description Folha
                    // Ticket prints directly, without a preview, with nCopias copies, and every
                    // other format opens the A4 form.
                    if (this.cmbFormato.Text == "Folha Ticket")
                    {
                        frPrintTicketVenda.idvenda = frPrintA4Nota.idvenda;
                        frPrintTicketVenda.viafactura = frPrintA4Nota.viafactura;
                        // nCopias keeps NumericUpDown's default range of 0 to 100 and starts at 1.
                        frPrintTicketVenda.num_impresso = Convert.ToInt32(this.nCopias.Value);
                        new frPrintTicketVenda().ImprimirSemVer();
                    }
                    else
                    {
                        frPrintA4Venda.idvenda = frPrintA4Nota.idvenda;
                        frPrintA4Venda.viafactura = frPrintA4Nota.viafactura;
                        new frPrintA4Venda().ShowDialog();
                    }
                    break;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            imprimir();
            this.Cursor = Cursors.Default;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 18), Text = "Formato:" });
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 50), Text = "Cópias (ticket):" });
            this.cmbFormato.SetBounds(110, 15, 170, 21);
            this.cmbFormato.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nCopias.SetBounds(110, 47, 60, 21);
            this.nCopias.Value = 1;
            this.btnImprimir.SetBounds(190, 85, 90, 30);
            this.btnImprimir.BackColor = Color.FromArgb(0, 102, 51);
            this.btnImprimir.ForeColor = Color.White;
            this.btnImprimir.FlatStyle = FlatStyle.Flat;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            this.Controls.AddRange(new Control[] { this.cmbFormato, this.nCopias, this.btnImprimir });
            this.ClientSize = new Size(295, 128);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Imprimir";
        }
    }
}
