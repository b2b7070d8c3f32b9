using System.Drawing;
using System.Drawing.Drawing2D;

namespace korad
{
    /// <summary>
    /// Pens of the graphs: voltage trace, current trace and the scale grid.
    /// </summary>
    public class z_pens
    {
        static z_kolory kolory = new z_kolory();

        public Pen napiecie = new Pen(kolory.niebieski, 2);
        public Pen prad = new Pen(kolory.czerwony, 2);
        public Pen siatka = new Pen(kolory.szary_ciemny, 1) { DashStyle = DashStyle.Dot };
    }
}
