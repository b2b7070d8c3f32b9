using System.Drawing;
using System.IO;

namespace korad.Properties
{
    /// <summary>
    /// The program's images, embedded from Resources/. The art is missing: korc1.ico, ser.png and
    /// para.png are blank placeholders.
    /// </summary>
    internal static class Resources
    {
        static Stream zasob(string nazwa)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream("korad.Resources." + nazwa);
        }

        internal static Icon korc1 { get { return new Icon(zasob("korc1.ico")); } }
        internal static Bitmap ser { get { return new Bitmap(zasob("ser.png")); } }
        internal static Bitmap para { get { return new Bitmap(zasob("para.png")); } }
    }
}
