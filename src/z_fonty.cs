using System.Drawing;

namespace korad
{
    /// <summary>
    /// The form's fonts by pixel size, from the machine's sans-serif family.
    /// </summary>
    public static class z_fonty
    {
        public static Font f_15, f_20, f_30, f_50;

        public static void laduj()
        {
            FontFamily rodzina = FontFamily.GenericSansSerif;
            f_15 = new Font(rodzina, 15, GraphicsUnit.Pixel);
            f_20 = new Font(rodzina, 20, GraphicsUnit.Pixel);
            f_30 = new Font(rodzina, 30, GraphicsUnit.Pixel);
            f_50 = new Font(rodzina, 50, GraphicsUnit.Pixel);
        }
    }
}
