using System.Drawing;

namespace korad
{
    /// <summary>
    /// The form's colours. The arrays give the lit colour for the active state and the plain one
    /// otherwise: cv and cc are indexed by a channel's cv_cc (1 CV, 0 CC), ser and para by the
    /// tracking mode zasilacz.sp.biezacy (0 independent, 1 series, 2 parallel).
    /// </summary>
    public class z_kolory
    {
        public Color szary_tlo = Color.FromArgb(64, 64, 64);
        public Color szary_jasny = Color.FromArgb(224, 224, 224);
        public Color szary_ciemny = Color.FromArgb(32, 32, 32);
        public Color niebieski = Color.FromArgb(0, 162, 232);
        public Color czerwony = Color.FromArgb(232, 48, 48);
        public Color zielony = Color.FromArgb(48, 200, 72);
        public Color transparent = Color.Transparent;

        public Color[] cv, cc, ser, para;

        public z_kolory()
        {
            cv = new[] { szary_jasny, zielony };
            cc = new[] { czerwony, szary_jasny };
            ser = new[] { szary_jasny, czerwony, szary_jasny };
            para = new[] { szary_jasny, szary_jasny, czerwony };
        }
    }
}
