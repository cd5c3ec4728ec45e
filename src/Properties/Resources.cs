using System.Drawing;

namespace SyviVia.Properties
{
    /// <summary>The program's images: blank placeholders.</summary>
    internal class Resources
    {
        internal static Bitmap search__16
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
