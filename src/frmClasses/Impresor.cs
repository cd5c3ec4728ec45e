/*
 * Renders a report to text and prints it line by line in a fixed-width font on the default
 * printer, spreading the lines over as many pages as the margins require.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using Microsoft.Reporting.WinForms;

namespace SyviVia.frmClasses
{
    /// <summary>Imprime o relatório na impressora predefinida, com as páginas que forem precisas.</summary>
    public class Impresor
    {
        public void Imprime(LocalReport relatorio)
        {
            string[] linhas = Encoding.UTF8.GetString(relatorio.Render("TEXT")).Split('\n');
            int proxima = 0;
            using (PrintDocument documento = new PrintDocument())
            using (Font fonte = new Font(FontFamily.GenericMonospace, 8F))
            {
                documento.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    // proxima lives outside the handler, so each PrintPage call resumes where the
                    // previous page stopped; for example, if 50 lines fit and there are 120, the
                    // pages hold 50, 50 and 20, and HasMorePages requests another page until none
                    // remain.
                    while (proxima < linhas.Length && y + fonte.GetHeight(e.Graphics) <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(linhas[proxima++], fonte, Brushes.Black, e.MarginBounds.Left, y);
                        y += fonte.GetHeight(e.Graphics);
                    }
                    e.HasMorePages = proxima < linhas.Length;
                };
                documento.Print();
            }
        }
    }
}
