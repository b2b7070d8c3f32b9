/*
 * Checks the channel 1 live graph by rendering its panel into a bitmap and looking for the voltage
 * and current trace colours at the rows the current scale predicts. One test drives the device,
 * zooms in and out, resizes the window and turns the output off, checking the graph's scale fields
 * and timer at each step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace korad.tests
{
    /// <summary>
    /// Job 10: the live graph and its zoom.
    /// </summary>
    public class wykres_test
    {
        /// <summary>
        /// Renders the panel's buffer while holding channel 1's graph lock, so the snapshot is not
        /// taken while the graph is being drawn into.
        /// </summary>
        static Bitmap obraz(okno_gl.z_panel panel)
        {
            var bmp = new Bitmap(panel.Width, panel.Height);
            lock (okno_gl.wykres[1].lock_synchr)
            {
                using (var g = Graphics.FromImage(bmp)) { panel.bufor.Render(g); }
            }
            return bmp;
        }

        /// <summary>
        /// Maps a value to a row, where 0 is the bottom and the scale top is row 0, and checks that
        /// row and its two neighbours in the second column from the right. For example, at a height
        /// of 201, a value of 12 on a 31 scale gives round(200 × 0.6129) = 123, so rows 122 to 124
        /// are tested.
        /// </summary>
        static bool linia_na_wysokosci(Bitmap bmp, double wartosc, double skala, Color kolor)
        {
            int y = (int)Math.Round((bmp.Height - 1) * (1 - wartosc / skala));
            for (int dy = -1; dy <= 1; dy++)
            {
                if (bmp.GetPixel(bmp.Width - 2, y + dy).ToArgb() == kolor.ToArgb()) { return true; }
            }
            return false;
        }

        [Fact]
        public void wykres_na_zywo_i_skala()
        {
            using (var t = okno_test.polaczone_okno())
            {
                var panel = t.pole<okno_gl.z_panel>("wykres_k1_panel");

                // 12 V on the 10 ohm load: CV at 1.2 A.
                okno_test.zapytaj_urzadzenie("VSET1:12.00\nISET1:2.000\nOUT1:1\n*IDN?");
                // Waits for both the running graph timer and a polled reading of 12 V before
                // drawing, so the trace has real data to plot.
                Assert.True(okno_test.czekaj(() => okno_gl.wykres[1].timer_wykres.Enabled && zasilacz.kanal[1].v.biezacy == 12));
                okno_test.pompuj(500);
                Bitmap bmp = obraz(panel);
                Assert.True(linia_na_wysokosci(bmp, 12, 31, t.okno.kolory.niebieski));
                Assert.True(linia_na_wysokosci(bmp, 1.2, 5.1, t.okno.kolory.czerwony));
                // A blue trace at 6 V would mean the line sits at the wrong height, not merely
                // that blue appears somewhere.
                Assert.False(linia_na_wysokosci(bmp, 6, 31, t.okno.kolory.niebieski));

                zasilacz.odczytaj_konfig();
                t.pole<Button>("buton_k1_wyk_powieksz").PerformClick();
                // Zooming in narrows the scales to 12.5 V and 2.05 A and raises the precision from
                // 1 to 4, while the graph keeps running.
                Assert.Equal(12.5, okno_gl.wykres[1].skala_max_v);
                Assert.Equal(2.05, okno_gl.wykres[1].skala_max_a, 6);
                Assert.Equal(4, okno_gl.wykres[1].dokladnosc);
                Assert.True(okno_gl.wykres[1].timer_wykres.Enabled);
                okno_test.pompuj(300);
                // At the zoomed 12.5 scale, 12 V now sits near the top of the panel.
                Assert.True(linia_na_wysokosci(obraz(panel), 12, 12.5, t.okno.kolory.niebieski));

                t.pole<Button>("buton_k1_wyk_zmniejsz").PerformClick();
                // Zooming out restores the full 31 V and 5.1 A scales.
                Assert.Equal(31, okno_gl.wykres[1].skala_max_v);
                Assert.Equal(5.1, okno_gl.wykres[1].skala_max_a);
                Assert.Equal(1, okno_gl.wykres[1].dokladnosc);

                // A resize rebuilds the graph for the panel's new height.
                int wysokosc = panel.Height;
                t.okno.Size = new Size(1200, 800);
                Assert.True(okno_test.czekaj(() => panel.Height != wysokosc));
                okno_test.pompuj(300);
                bmp = obraz(panel);
                // A pixel just above the bottom, in the middle, must be the background colour, so
                // the rebuilt buffer fills the new height.
                Assert.Equal(t.okno.kolory.szary_tlo.ToArgb(), bmp.GetPixel(bmp.Width / 2, bmp.Height - 3).ToArgb());
                Assert.True(linia_na_wysokosci(bmp, 12, 31, t.okno.kolory.niebieski));

                // The output off and at 0 V stops the graph.
                okno_test.zapytaj_urzadzenie("OUT1:0\n*IDN?");
                Assert.True(okno_test.czekaj(() => !okno_gl.wykres[1].timer_wykres.Enabled));
            }
        }
    }
}
