// Stand-in for Microsoft.Reporting.WinForms (ReportViewer, a report renderer not served by NuGet).
// It does not lay out the .rdlc: it reads the parameters and the DataSet fields that the embedded
// report declares, refuses undeclared parameters, and renders the parameters and the data source's
// rows as plain text, shown in the viewer and given by Render("TEXT").
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public class RenderingCompleteEventArgs : EventArgs { }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; set; }
        public IList<string> Values { get; private set; }
    }

    public class LocalReport
    {
        private readonly List<ReportParameter> parametros = new List<ReportParameter>();

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
        public string ReportEmbeddedResource { get; set; }
        public bool EnableExternalImages { get; set; }

        /// <summary>The embedded .rdlc, looked up in the loaded assemblies.</summary>
        private XDocument Definicao()
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                if (assembly.GetManifestResourceNames().Contains(ReportEmbeddedResource))
                {
                    return XDocument.Load(assembly.GetManifestResourceStream(ReportEmbeddedResource));
                }
            }
            throw new InvalidOperationException("The report definition '" + ReportEmbeddedResource + "' has not been found.");
        }

        private IEnumerable<string> Declarados(string elemento)
        {
            return Definicao().Descendants().Where(e => e.Name.LocalName == elemento).Select(e => (string)e.Attribute("Name"));
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            List<string> declarados = Declarados("ReportParameter").ToList();
            foreach (ReportParameter p in parameters)
            {
                if (!declarados.Contains(p.Name))
                {
                    throw new ArgumentException("An attempt was made to set a report parameter '" + p.Name + "' that is not defined in this report.");
                }
                parametros.RemoveAll(x => x.Name == p.Name);
                parametros.Add(p);
            }
        }

        public IList<ReportParameter> GetParameters()
        {
            // The stub returns the parameters set so far as ReportParameter objects, whereas the
            // real LocalReport returns a ReportParameterInfoCollection describing every parameter
            // the report declares.
            return parametros;
        }

        /// <summary>The rows of a data source: a DataTable, a BindingSource over one, or any list.</summary>
        public static IEnumerable<DataRow> Linhas(object valor)
        {
            IList lista = valor is IListSource ? ((IListSource)valor).GetList() : valor as IList;
            return lista == null ? Enumerable.Empty<DataRow>() : lista.OfType<DataRowView>().Select(v => v.Row);
        }

        public byte[] Render(string format)
        {
            if (format != "TEXT")
            {
                throw new NotSupportedException("This stand-in renders only TEXT.");
            }
            StringBuilder texto = new StringBuilder(ReportEmbeddedResource + "\n\n");
            foreach (ReportParameter p in parametros)
            {
                texto.Append(p.Name + ": " + string.Join(" ", p.Values).Replace("\n", "  ").Trim() + "\n");
            }
            List<string> campos = Declarados("Field").ToList();
            foreach (ReportDataSource fonte in DataSources)
            {
                texto.Append("\n" + fonte.Name + "\n" + string.Join(" | ", campos) + "\n");
                foreach (DataRow linha in Linhas(fonte.Value))
                {
                    texto.Append(string.Join(" | ", campos.Select(c => linha.Table.Columns.Contains(c) ? Convert.ToString(linha[c]) : "")) + "\n");
                }
            }
            return Encoding.UTF8.GetBytes(texto.ToString());
        }
    }

    /// <summary>Shows the rendered text of its report.</summary>
    public class ReportViewer : UserControl
    {
        private readonly TextBox pagina = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9F), WordWrap = false };

        public ReportViewer()
        {
            Controls.Add(pagina);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public event RenderingCompleteEventHandler RenderingComplete;

        public void RefreshReport()
        {
            // The text is produced and RenderingComplete is raised at once, before RefreshReport
            // returns; the real viewer processes the report in the background and raises the event
            // later.
            pagina.Text = Encoding.UTF8.GetString(LocalReport.Render("TEXT")).Replace("\n", Environment.NewLine);
            pagina.Select(0, 0);
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs());
        }

    }
}
