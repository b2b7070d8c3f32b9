using System;
using System.Collections.Generic;
using System.Drawing;

namespace korad
{
    /// <summary>
    /// Live graph of one channel's measured voltage and current, drawn into its panel's bufor.
    /// The timer adds a sample a frame and redraws; the form's refresh timer paints the panel.
    /// </summary>
    internal class wykres_c
    {
        /// <summary>
        /// Frames a second, from the fps setting (konfig.ustaw).
        /// </summary>
        public static int fps = 50;

        public double skala_max_v, skala_max_a;
        // miejsca po przecinku na opisach skali
        public int dokladnosc = 1;
        public readonly object lock_synchr = new object();
        public System.Timers.Timer timer_wykres = new System.Timers.Timer();

        okno_gl.z_panel panel;
        int kanal;
        z_kolory kolory = new z_kolory();
        z_pens pens = new z_pens();
        List<double> probki_v = new List<double>();
        List<double> probki_a = new List<double>();

        // linie siatki, poziome
        const int podzialki = 5;

        public wykres_c(okno_gl.z_panel _panel, int _kanal)
        {
            panel = _panel;
            kanal = _kanal;
            timer_wykres.Elapsed += (s, e) => tik();
        }

        /// <summary>
        /// (Re)allocates the panel's buffer for its current size and draws the chart.
        /// </summary>
        public void init()
        {
            lock (lock_synchr)
            {
                int w = Math.Max(panel.Width, 1);
                int h = Math.Max(panel.Height, 1);
                panel.bufor?.Dispose();
                using (Bitmap bitmapa = new Bitmap(w, h))
                using (Graphics g = Graphics.FromImage(bitmapa))
                {
                    panel.bufor = BufferedGraphicsManager.Current.Allocate(g, new Rectangle(0, 0, w, h));
                }
                rysuj();
            }
        }

        public void timer_wlacz()
        {
            timer_wykres.Interval = 1000.0 / fps;
            timer_wykres.Enabled = true;
        }

        public void timer_wylacz()
        {
            timer_wykres.Enabled = false;
        }

        void tik()
        {
            lock (lock_synchr)
            {
                probki_v.Add(zasilacz.kanal[kanal].v.biezacy);
                probki_a.Add(zasilacz.kanal[kanal].a.biezacy);
                // Only as many samples as the panel is wide are kept, one per pixel.
                int nadmiar = probki_v.Count - Math.Max(panel.Width, 1);
                if (nadmiar > 0)
                {
                    probki_v.RemoveRange(0, nadmiar);
                    probki_a.RemoveRange(0, nadmiar);
                }
                rysuj();
            }
        }

        /// <summary>
        /// Y of a value on a scale from 0 at the bottom to skala at the top, kept inside the panel.
        /// </summary>
        int y(double wartosc, double skala, int h)
        {
            double wzgledna = skala > 0 ? wartosc / skala : 0;
            wzgledna = Math.Min(Math.Max(wzgledna, 0), 1);
            return (int)Math.Round((h - 1) * (1 - wzgledna));
        }

        void rysuj()
        {
            Graphics g = panel.bufor.Graphics;
            int w = Math.Max(panel.Width, 1);
            int h = Math.Max(panel.Height, 1);
            g.Clear(kolory.szary_tlo);

            string format = "0." + new string('0', dokladnosc);
            using (Brush pedzel_v = new SolidBrush(kolory.niebieski), pedzel_a = new SolidBrush(kolory.czerwony))
            {
                for (int i = 0; i <= podzialki; i++)
                {
                    int yi = (h - 1) * i / podzialki;
                    g.DrawLine(pens.siatka, 0, yi, w, yi);
                    double czesc = (double)(podzialki - i) / podzialki;
                    string opis_v = (skala_max_v * czesc).ToString(format) + " V";
                    string opis_a = (skala_max_a * czesc).ToString(format) + " A";
                    float ty = Math.Min(Math.Max(yi - z_fonty.f_15.Height / 2, 0), h - z_fonty.f_15.Height);
                    g.DrawString(opis_v, z_fonty.f_15, pedzel_v, 2, ty);
                    g.DrawString(opis_a, z_fonty.f_15, pedzel_a, w - 2 - g.MeasureString(opis_a, z_fonty.f_15).Width, ty);
                }
            }

            int n = probki_v.Count;
            if (n < 2) { return; }
            Point[] linia_v = new Point[n];
            Point[] linia_a = new Point[n];
            for (int i = 0; i < n; i++)
            {
                int x = w - n + i;
                linia_v[i] = new Point(x, y(probki_v[i], skala_max_v, h));
                linia_a[i] = new Point(x, y(probki_a[i], skala_max_a, h));
            }
            g.DrawLines(pens.napiecie, linia_v);
            g.DrawLines(pens.prad, linia_a);
        }
    }
}
