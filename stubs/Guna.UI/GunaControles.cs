// Stand-in for Guna.UI.WinForms (a control library not served by NuGet): the members that the
// program's designers set, on top of the standard WinForms controls.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Guna.UI.WinForms
{
    public enum GunaDataGridViewPresetThemes { Guna }

    /// <summary>A DataGridView with a theme whose styles are applied to the grid.</summary>
    public class GunaDataGridView : DataGridView
    {
        public GunaDataGridViewPresetThemes Theme { get; set; }
        public EstiloTema ThemeStyle { get; } = new EstiloTema();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // This stub applies only the background, grid and header colours and, when set, the
            // selection colours; the Guna grid also applies its row and alternating-row styles,
            // fonts and heights, which are merely stored here.
            this.BackgroundColor = this.ThemeStyle.BackColor;
            this.GridColor = this.ThemeStyle.GridColor;
            this.ColumnHeadersDefaultCellStyle.BackColor = this.ThemeStyle.HeaderStyle.BackColor;
            this.ColumnHeadersDefaultCellStyle.ForeColor = this.ThemeStyle.HeaderStyle.ForeColor;
            if (!this.ThemeStyle.RowsStyle.SelectionBackColor.IsEmpty)
                this.DefaultCellStyle.SelectionBackColor = this.ThemeStyle.RowsStyle.SelectionBackColor;
            if (!this.ThemeStyle.RowsStyle.SelectionForeColor.IsEmpty)
                this.DefaultCellStyle.SelectionForeColor = this.ThemeStyle.RowsStyle.SelectionForeColor;
        }

        public class EstiloTema
        {
            public Color BackColor { get; set; } = Color.White;
            public Color GridColor { get; set; } = Color.LightGray;
            public bool ReadOnly { get; set; }
            public EstiloLinhas AlternatingRowsStyle { get; } = new EstiloLinhas();
            public EstiloLinhas RowsStyle { get; } = new EstiloLinhas();
            public EstiloCabecalho HeaderStyle { get; } = new EstiloCabecalho();
        }

        public class EstiloLinhas
        {
            public Color BackColor { get; set; }
            public Color ForeColor { get; set; }
            public Color SelectionBackColor { get; set; }
            public Color SelectionForeColor { get; set; }
            public Font Font { get; set; }
            public DataGridViewCellBorderStyle BorderStyle { get; set; }
            public int Height { get; set; }
        }

        public class EstiloCabecalho
        {
            public Color BackColor { get; set; }
            public Color ForeColor { get; set; }
            public Font Font { get; set; }
            public DataGridViewHeaderBorderStyle BorderStyle { get; set; }
            public DataGridViewColumnHeadersHeightSizeMode HeaightSizeMode { get; set; }
            public int Height { get; set; }
        }
    }

    /// <summary>A TextBox with a base colour (it takes no transparent background) and a border.</summary>
    public class GunaTextBox : TextBox
    {
        public Color BorderColor { get; set; }
        public int BorderSize { get; set; }
        public int Radius { get; set; }
        public Color FocusedBaseColor { get; set; }
        public Color FocusedBorderColor { get; set; }
        public Color FocusedForeColor { get; set; }

        public Color BaseColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }
    }

    /// <summary>A panel painted with a gradient from GradientColor1 to GradientColor4.</summary>
    public class GunaGradientPanel : Panel
    {
        public Color GradientColor1 { get; set; }
        public Color GradientColor2 { get; set; }
        public Color GradientColor3 { get; set; }
        public Color GradientColor4 { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (this.Width > 0 && this.Height > 0)
            {
                // Only GradientColor1 and GradientColor4 are blended, left to right; the Guna
                // panel also uses GradientColor2 and GradientColor3.
                using (LinearGradientBrush pincel = new LinearGradientBrush(this.ClientRectangle, this.GradientColor1, this.GradientColor4, LinearGradientMode.Horizontal))
                {
                    e.Graphics.FillRectangle(pincel, this.ClientRectangle);
                }
            }
        }
    }
}
