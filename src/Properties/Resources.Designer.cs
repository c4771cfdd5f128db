using System.Drawing;
using System.Resources;

namespace Evviria.PdfCompressor.Properties
{
    /// <summary>
    /// The images in Resources.resx that the designer asks for.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager ResourceManager =
            new ResourceManager("Evviria.PdfCompressor.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap OpenFolder
        {
            get { return (Bitmap)ResourceManager.GetObject("OpenFolder"); }
        }
    }
}
