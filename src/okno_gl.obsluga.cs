/*
 * Handles the main window's events and turns user actions into text commands for the supply
 * through zasilacz.wyslij_odbierz: VSETn and ISETn for set values, OUT12:0 to switch the outputs
 * off, and TRACKn for the channel mode. The handlers update zasilacz's set values only after a
 * send succeeds, and the interface timer then displays them. A set input sends on every change
 * only while it has focus, so the timer's own writes send nothing. Load restores the settings,
 * then starts the device, the charts and the timers in that order. Presets are edited, capped and
 * validated in the grid and applied by pamiec_wybrany.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;



namespace korad
{
    internal partial class okno_gl : Form
    {
        /// <summary>
        /// Fonts are loaded before InitializeComponent runs and before any z_fonty field is
        /// assigned.
        /// </summary>
        public okno_gl()
        {
            Icon = korad.Properties.Resources.korc1;
  
            z_fonty.laduj();
            InitializeComponent();
            Font = z_fonty.f_20;
            BackColor = kolory.szary_tlo;

        }
        
        /// <summary>
        /// Start-up sequence: the settings are read into dane and applied before the device is
        /// opened, the timers are wired before the charts are built, and the timers are enabled
        /// only after all of that, followed by applying the selected preset.
        /// </summary>
        void okno_gl_load(object sender, EventArgs e)
        {
            
            konfig_panel.Hide();
            panel3_glowny.Show();

            // Settings must be in dane before konfig.ustaw applies them and before last_preset is
            // looked up below.
            konfig.wczytaj_xml(dane);
            konfig.ustaw(dane);
            Size = new Size(1200,700);
            Font=z_fonty.f_20;

            k1_nazwa_label.Font = z_fonty.f_50;
            k1_V_label.Font = z_fonty.f_50;
            k1_A_label.Font = z_fonty.f_50;

            k1_cc_label.Font = z_fonty.f_30;
            k1_cv_label.Font = z_fonty.f_30;
            
            k2_nazwa_label.Font = z_fonty.f_50;
            k2_V_label.Font = z_fonty.f_50;
            k2_A_label.Font = z_fonty.f_50;

            k2_cc_label.Font = z_fonty.f_30;
            k2_cv_label.Font = z_fonty.f_30;

            k3_nazwa_label.Font = z_fonty.f_50;
            k3_nazwa_label.UseCompatibleTextRendering = true;

            k1_v_set_input.Font = z_fonty.f_50;
            // While the input is unfocused the wheel is swallowed; kanaly_set_fokus swaps in the
            // five-step handler.
            k1_v_set_input.MouseWheel += mysz_skrol_wylacz;
            k1_v_set_input.BackColor = kolory.szary_tlo;
            k1_v_out_label.Font = z_fonty.f_50;

            k1_a_set_input.Font = z_fonty.f_50;
            k1_a_set_input.MouseWheel += mysz_skrol_wylacz;
            k1_a_set_input.BackColor = kolory.szary_tlo;
            k1_a_out_label.Font = z_fonty.f_50;

            k2_v_set_input.Font = z_fonty.f_50;
            k2_v_set_input.MouseWheel += mysz_skrol_wylacz;
            k2_v_set_input.BackColor = kolory.szary_tlo;
            k2_v_out_label.Font = z_fonty.f_50;

            k2_a_set_input.Font = z_fonty.f_50;
            k2_a_set_input.MouseWheel += mysz_skrol_wylacz;
            k2_a_set_input.BackColor = kolory.szary_tlo;
            k2_a_out_label.Font = z_fonty.f_50;

            info_label.Font = z_fonty.f_15;

            dataGridView1.Font = z_fonty.f_15;

            menu_gora.Font = z_fonty.f_15;

            presety_combobox.Font = z_fonty.f_15;

            // pobierz_kontrolki walks the whole control tree, so buttons nested in layout panels
            // are restyled too.
            foreach (Button k in pobierz_kontrolki(this).OfType<Button>())
            {
                k.FlatAppearance.MouseDownBackColor = Color.Empty;
                k.FlatAppearance.MouseOverBackColor = Color.Empty;
                k.BackColor = kolory.szary_jasny;
                k.ForeColor = kolory.szary_ciemny;
                k.Font = z_fonty.f_15;
            }
            menu_gora_main.ForeColor = kolory.szary_jasny;
            menu_gora_config.ForeColor = kolory.szary_jasny;

            buton_k1_wyk_powieksz.BackColor = kolory.szary_tlo;
            buton_k1_wyk_powieksz.ForeColor = kolory.szary_jasny; 
            buton_k1_wyk_zmniejsz.BackColor = kolory.szary_tlo;
            buton_k1_wyk_zmniejsz.ForeColor = kolory.szary_jasny;

            buton_k2_wyk_powieksz.BackColor = kolory.szary_tlo;
            buton_k2_wyk_powieksz.ForeColor = kolory.szary_jasny;
            buton_k2_wyk_zmniejsz.BackColor = kolory.szary_tlo;
            buton_k2_wyk_zmniejsz.ForeColor = kolory.szary_jasny;

            // Only the direct children of the settings table are restyled here.
            foreach (Control k in table_panel_ustawienia.Controls)
            {
                k.ForeColor = kolory.szary_jasny;
                k.BackColor = kolory.szary_tlo;
                k.Margin = new Padding(0, 0, 0, 0);

                k.Font = z_fonty.f_15;
                k.Dock = DockStyle.Fill;

                // These are exact type checks: a LinkLabel such as datek_link is not treated as a
                // Label, and a subclass of TextBox or NumericUpDown would be skipped as well.
                if(k.GetType() == typeof(Label))
                {
                    (k as Label).TextAlign = ContentAlignment.MiddleLeft;
                }
                if(k.GetType() == typeof(TextBox))
                {
                    k.BackColor = kolory.szary_ciemny;
                    (k as TextBox).TextAlign = HorizontalAlignment.Left;
                    (k as TextBox).Anchor = AnchorStyles.Right | AnchorStyles.Left;

                }

                if (k.GetType()==typeof(NumericUpDown))
                {
                    k.BackColor = kolory.szary_ciemny;
                    (k as NumericUpDown).TextAlign = HorizontalAlignment.Left;
                    (k as NumericUpDown).Anchor = AnchorStyles.Right | AnchorStyles.Left;
                    
                }

                // Header rows are labels tagged "naglowek"; they get inverted colours.
                if((string)k.Tag=="naglowek")
                {
                    k.BackColor= kolory.szary_jasny;
                    k.ForeColor = kolory.szary_ciemny;
                    (k as Label).TextAlign= ContentAlignment.MiddleCenter;
                }

                
            }


            k1_V_label.ForeColor = kolory.niebieski;
            k2_V_label.ForeColor = kolory.niebieski;

            k1_A_label.ForeColor = kolory.czerwony;
            k2_A_label.ForeColor = kolory.czerwony;

            dataGridView1.BackgroundColor = kolory.szary_tlo;
            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = kolory.szary_ciemny;
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = kolory.szary_jasny;
            dataGridView1.RowsDefaultCellStyle.BackColor = kolory.szary_tlo;

            menu_gora.BackColor = kolory.szary_ciemny;

            label_datek.Text = "If you like this program, consider donating. ";
            label_datek.ForeColor = kolory.czerwony;
            datek_link.Text = "visit donate.example/datki";
            datek_link.LinkColor = kolory.niebieski;
            datek_link.ForeColor = kolory.niebieski;
            datek_link.LinkClicked += (s,link) => {
                Process.Start(new ProcessStartInfo("https://donate.example/datki"));
            };

            // This throws when there is no settings row or last_preset is null, since Field<int>
            // cannot return null; the combo box then keeps its default selection.
            try
            {
                presety_combobox.SelectedValue = dane.Tables["ustawienia"].Rows[0].Field<int>("last_preset");
            }
            catch
            {

            }

            // The handlers are wired before anything can enable a timer.
            timer_init();
            zasilacz.init();
            // Each chart's scale starts at channel 1's maximum voltage and current.
            wykres[1] = new wykres_c(wykres_k1_panel, 1) { skala_max_v=zasilacz.kanal[1].v.max , skala_max_a = zasilacz.kanal[1].a.max };
            wykres[1].init();
            wykres[2] = new wykres_c(wykres_k2_panel, 2) { skala_max_v = zasilacz.kanal[1].v.max, skala_max_a = zasilacz.kanal[1].a.max };
            wykres[2].init();

            
            Refresh();
            Focus();

            k2_v_set_input.ValueChanged -= kanal_set_;

            // Resize is hooked only now, because its handler uses wykres[1] and wykres[2].
            Resize += new EventHandler(okno_glowne_Resize);

            // The same reset and read-back as after a reconnection in timer_spr_polacz.
            if (zasilacz.polaczony)
            {
                zasilacz.zeruj();
                zasilacz.odczytaj_konfig();
            }


            timery.polacz.Enabled = true;
            timery.odswiez_itf.Enabled = true;
            timery.status.Enabled = true;
            ActiveControl = null;
            // Applies the restored preset; if the first send fails, nothing more is sent.
            pamiec_wybrany();
        }
        /// <summary>
        /// The button Tag, "1" or "2", is the channel number.
        /// </summary>
        private void buton_wlacz_click(object sender, EventArgs e)
        {
            
            zasilacz.przelacz_kanal(Convert.ToInt16((sender as Button).Tag));

        }
        private void buton_k1_2_wlacz_click(object sender, EventArgs e)
        {
            zasilacz.przelacz_kanal_oba();
        }
        /// <summary>
        /// Returns a depth-first list of every descendant, each parent before its children; a
        /// control without children yields an empty list.
        /// </summary>
        private List<Control> pobierz_kontrolki(Control parent)
        {
            List <Control> kontrolki = new List <Control>();

            foreach (Control k in parent.Controls)
            {
                kontrolki.Add(k);
                if(k.Controls.Count>0)
                {
                    kontrolki.AddRange(pobierz_kontrolki(k));
                }
            }

            return kontrolki;
        }
        /// <summary>
        /// Reconfigures the window for mode 0 (independent), 1 (series) or 2 (parallel). Both
        /// charts stop, channel 2's limits and input steps change, and the left column shows either
        /// channel 1 or a diagram. Recording the mode in poprzedni stops the interface timer from
        /// calling this again on the next tick.
        /// </summary>
        private void ser_par_obsluga(int tryb_biezacy)
        {
            wykres[1].timer_wylacz();
            wykres[2].timer_wylacz();

            switch (tryb_biezacy)
            {
                case 0:
                    
                    // Independent mode: channel 2 goes back to 31 V and 5.1 A.
                    zasilacz.kanal[2].v.max = 31;
                    zasilacz.kanal[2].a.max = 5.1;
                    
                    k1_wlacz_buton.Visible = true;
                    k2_wlacz_buton.Visible = true;
                    presety_combobox.Visible = true;

                    k2_v_set_input.Increment = 0.01M;
                    k2_a_set_input.Increment = 0.001M;

                    pokaz_schemat();
                    // Returning to independent mode re-applies the selected preset.
                    pamiec_wybrany();
                    break;

                case 1:
                    
                    // Series mode doubles the voltage range to 62 V; the 0.02 V step equals 0.01 V
                    // per channel once kanal_set_ halves the value.
                    zasilacz.kanal[2].v.max = 62;
                    zasilacz.kanal[2].a.max = 5.1;
                    k1_wlacz_buton.Visible = false;
                    k2_wlacz_buton.Visible = false;
                    presety_combobox.Visible = false;

                    k2_v_set_input.Increment = 0.02M;
                    k2_a_set_input.Increment = 0.001M;

                    pokaz_schemat(korad.Properties.Resources.ser);
                    break;

                case 2:
                    
                    zasilacz.kanal[2].v.max = 31;
                    // Parallel mode doubles the current range to 10.2 A, with a 0.002 A step.
                    zasilacz.kanal[2].a.max = 10.2;
                    k1_wlacz_buton.Visible = false;
                    k2_wlacz_buton.Visible = false;
                    presety_combobox.Visible = false;
                    k2_v_set_input.Increment =  0.01M;
                    k2_a_set_input.Increment =  0.002M;
                    
                    pokaz_schemat(korad.Properties.Resources.para);

                    break;
            }

            zasilacz.sp.poprzedni = tryb_biezacy;
            // Input limits follow the new maxima; a NumericUpDown whose Value exceeds a lowered
            // Maximum is clamped to it.
            k2_v_set_input.Maximum = (decimal)zasilacz.kanal[2].v.max;
            k2_a_set_input.Maximum = (decimal)zasilacz.kanal[2].a.max;

        }
        /// <summary>
        /// The outputs go off first, and the mode is toggled only if that succeeds. Pressing the
        /// button of the active mode sends TRACK0; otherwise it sends TRACK1 for series or TRACK2
        /// for parallel. No local state changes here: the window follows when a later poll reports
        /// a different mode.
        /// </summary>
        private void buton_ser_par_Click(object sender, EventArgs e)
        {
            string tryb = (sender as Button).Tag.ToString();
            bool status = zasilacz.wyslij_odbierz(send: "OUT12:0\n").Item1;

            if (status && !string.IsNullOrEmpty(tryb))
            {
                switch (tryb)
                {
                    case "ser":
                        zasilacz.wyslij_odbierz(send: zasilacz.sp.biezacy == 1 ? "TRACK0\n" : "TRACK1\n");
                        break;

                    case "para":
                        zasilacz.wyslij_odbierz(send: zasilacz.sp.biezacy == 2 ? "TRACK0\n" : "TRACK2\n");
                        break;
                }
            }

        }
        /// <summary>
        /// With a bitmap, hides rows 0 to 3 of the left column and draws the bitmap into the left
        /// chart panel's buffer, scaled to fit and centred. Without one, shows those rows again and
        /// replaces wykres[1] with a fresh chart.
        /// </summary>
        private void pokaz_schemat(Bitmap bitmapa=null)
        {
            
            if(bitmapa!=null)
            {
                // Rows 0 to 3 of column 0 hold channel 1's header, voltage row, current row and
                // zoom buttons.
                tableLayoutPanel1.GetControlFromPosition(0, 0).Visible = false;
                tableLayoutPanel1.GetControlFromPosition(0, 1).Visible = false;
                tableLayoutPanel1.GetControlFromPosition(0, 2).Visible = false;
                tableLayoutPanel1.GetControlFromPosition(0, 3).Visible = false;

                int tw = wykres_k1_panel.Width;
                int th = wykres_k1_panel.Height;
                
                // The previous buffer is disposed before a new one is allocated; it is null only
                // before first use.
                wykres_k1_panel.bufor?.Dispose();
                // The temporary bitmap only supplies a Graphics from which to allocate a buffer
                // matching the panel's client area.
                using (Bitmap tlo = new Bitmap(tw, th))
                using (Graphics g = Graphics.FromImage(tlo))
                {
                    wykres_k1_panel.bufor = BufferedGraphicsManager.Current.Allocate(g, wykres_k1_panel.ClientRectangle);
                }
                wykres_k1_panel.bufor.Graphics.Clear(kolory.szary_tlo);
                wykres_k1_panel.bufor.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                wykres_k1_panel.bufor.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                // Aspect-ratio fit: for a 545×196 panel (ratio 2.78) and a 400×200 bitmap (ratio
                // 2.0), the bitmap is relatively narrower, so dy = 196 and dx = 392; centring then
                // gives x = 76 and y = 0.
                float wspolczynnik = (float)tw / th;
                float wspolczynnik2 = (float)bitmapa.Width / bitmapa.Height;
                int dx, dy;

                // A relatively wider bitmap fills the width and leaves empty bands above and
                // below.
                if (wspolczynnik2 > wspolczynnik)
                {
                    dx = tw;
                    dy = (int)(tw / wspolczynnik2);
                }
                else
                {
                    dy = th;
                    dx = (int)(th * wspolczynnik2);
                }


                int x = (tw - dx) / 2;
                int y = (th - dy) / 2;
               wykres_k1_panel.bufor.Graphics.DrawImage(bitmapa, x, y, dx, dy);

            }
            else
            {
                tableLayoutPanel1.GetControlFromPosition(0, 0).Visible = true;
                tableLayoutPanel1.GetControlFromPosition(0, 1).Visible = true;
                tableLayoutPanel1.GetControlFromPosition(0, 2).Visible = true;
                tableLayoutPanel1.GetControlFromPosition(0, 3).Visible = true;

                wykres_k1_panel.BackgroundImage = null;

                // A new chart object redraws channel 1's panel from scratch in place of the
                // diagram.
                wykres[1] = new wykres_c(wykres_k1_panel, 1) { skala_max_v = zasilacz.kanal[1].v.max, skala_max_a = zasilacz.kanal[1].a.max };
                wykres[1].init();

            }


        }


        /// <summary>
        /// Sends one set value. The Tag holds the channel, the command and the number format, e.g.
        /// "2|VSET|00.00". The value is divided by the mode multiplier before sending, but the
        /// undivided value is stored, so the interface timer shows what the user entered.
        /// </summary>
        private void kanal_set_(object sender, EventArgs e)
        {
            NumericUpDown k=(sender as NumericUpDown);

            string[] zmienne=k.Tag.ToString().Split('|');
            short kanal = Convert.ToInt16(zmienne[0]);
            string polecenie = zmienne[1];
            string format = zmienne[2];
            decimal wartosc = k.Value;
            
            switch (polecenie)
            {

                case "VSET":
                    wartosc = wartosc / zasilacz.sp.mnoznik_v;
                    break;

                case "ISET":
                    wartosc = wartosc / zasilacz.sp.mnoznik_a;
                    break;
            }
            
            // en-US culture forces a dot separator whatever the system culture is. The "00.00"
            // format pads the value, so 5 on channel 2 in mode 0 becomes "VSET2:05.00".
            String wyslana = polecenie+kanal.ToString() + ":" + wartosc.ToString(format, CultureInfo.CreateSpecificCulture("en-US"));


            bool status_send_receive = zasilacz.wyslij_odbierz(send: wyslana + "\n").Item1;
            // zasilacz state changes only after a successful exchange.
            if (status_send_receive)
            {
                switch (polecenie)
                {


                    case "VSET":
                        zasilacz.kanal[kanal].v.ustawiony = System.Convert.ToDouble(k.Value);
                        break;
                    case "ISET":
                        zasilacz.kanal[kanal].a.ustawiony = System.Convert.ToDouble(k.Value);
                        break;
                }

            }
            
        }
        /// <summary>
        /// Uses one decimal place, so 3.3 is sent as VSET3:3.3; the stored value changes only on
        /// success.
        /// </summary>
        private void kanal3_v_set_(double volt)
        {
            
            string wyslana = "VSET3:" + volt.ToString("0.0", CultureInfo.CreateSpecificCulture("en-US"));

            bool status_send_receive = zasilacz.wyslij_odbierz(send: wyslana + "\n").Item1;
            if (status_send_receive) 
            {
                zasilacz.kanal[3].v.ustawiony = volt;
            }

            

        }
        private void buton_kanal3_v_set_(object sender = null, EventArgs e = null)
        {
            Button l=(sender as Button);
            // A new NumberFormatInfo uses "." as its number decimal separator, so Tags such as
            // "3.3" parse the same under any system culture.
            NumberFormatInfo i = new NumberFormatInfo();

            i.PercentDecimalSeparator = ".";
            double volt = System.Convert.ToDouble(l.Tag, i);
            
            kanal3_v_set_(volt);
        }
        /// <summary>
        /// While it has focus, the input sends every value change and the wheel moves it five
        /// steps. kanaly_set_leve undoes exactly these changes, so Enter and Leave must stay
        /// paired.
        /// </summary>
        private void kanaly_set_fokus(object sender, EventArgs e)
        {
            NumericUpDown k = (sender as NumericUpDown);
            k.BackColor = kolory.szary_ciemny;
            k.MouseWheel -= mysz_skrol_wylacz;
            k.MouseWheel += mysz_skrol_co_5;
            k.ValueChanged += kanal_set_;
        }
        private void kanaly_set_leve(object sender, EventArgs e)
        {
            NumericUpDown k = (sender as NumericUpDown);
            k.BackColor = kolory.szary_tlo;
            k.MouseWheel += mysz_skrol_wylacz;
            k.MouseWheel -= mysz_skrol_co_5;
            k.ValueChanged -= kanal_set_;
        }
        /// <summary>
        /// Setting Handled stops NumericUpDown's own wheel stepping; Windows Forms passes
        /// HandledMouseEventArgs for wheel events.
        /// </summary>
        private void mysz_skrol_wylacz(Object sender, MouseEventArgs mysz_e)
        {
            //Zablokowanie skrolowania kolkiem myszki
            ((HandledMouseEventArgs)mysz_e).Handled = true;
        }
        /// <summary>
        /// Moves the value five increments per wheel event in the direction of Delta, clamped to
        /// 0..Maximum. With a step of 0.01, 12.00 goes to 12.05, and 30.98 on a 31 V input goes to
        /// 31. Because this handler is attached only while the input has focus, the assignment
        /// triggers kanal_set_ and sends the value; a zero Delta leaves the value unchanged.
        /// </summary>
        private void mysz_skrol_co_5(Object sender, MouseEventArgs mysz_e)
        {
            ((HandledMouseEventArgs)mysz_e).Handled = true;
            NumericUpDown i = (NumericUpDown)sender;
            decimal krok = i.Increment;
            double wartosc = (double)i.Value;


            i.Increment = 0;
            if (mysz_e.Delta > 0)
            {
                wartosc = wartosc + (double)krok * 5;
            }

            if (mysz_e.Delta < 0)
            {
                wartosc = wartosc - (double)krok * 5;
            }

            wartosc = wartosc > (double)i.Maximum ? (double)i.Maximum : wartosc;
            wartosc = wartosc < 0 ? 0 : wartosc;
            i.Value = Convert.ToDecimal(wartosc);
            
            // The saved increment is restored after the change.
            i.Increment = krok;
        }

        /// <summary>
        /// Applies the selected preset: outputs off, then all five set values in one write.
        /// last_preset is stored, and the set values read back, only if both writes succeed.
        /// </summary>
        public void pamiec_wybrany(Object sender = null, EventArgs e = null)
        {

            // A null SelectedValue converts to 0, so the lookup then uses id 0.
            int id = Convert.ToInt32(presety_combobox.SelectedValue);

            // With no presets, or none with the selected id, there is nothing to send, and
            // wynik[0] below would be missing.
            if (presety.Rows.Count < 1) { return; }
            // The filter reads, e.g., "id=5". The row's ch3_v text, e.g. "2,5", is later parsed
            // with Polish culture and sent as VSET3:2.5.
            DataRow[] wynik = presety.Select("id=" + id.ToString());
            if (wynik.Length < 1) { return; }

            if (!zasilacz.wyslij_odbierz(send: "OUT12:0\n").Item1) { return; }
            // Voltages go out to 0.01 V and currents to 0.001 A, as from the inputs; channel 3 has
            // one decimal place.
            if (zasilacz.wyslij_odbierz(

                    send: ""+
                          "VSET1:" + wynik[0].Field<double>("ch1_v").ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")) + "\n" +
                          "ISET1:" + wynik[0].Field<double>("ch1_a").ToString("0.000", CultureInfo.CreateSpecificCulture("en-US")) + "\n" +
                          "VSET2:" + wynik[0].Field<double>("ch2_v").ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")) + "\n" +
                          "ISET2:" + wynik[0].Field<double>("ch2_a").ToString("0.000", CultureInfo.CreateSpecificCulture("en-US")) + "\n"+
                          "VSET3:" + Convert.ToDouble(wynik[0].Field<string>("ch3_v"), CultureInfo.CreateSpecificCulture("pl-PL")).ToString("0.0", CultureInfo.CreateSpecificCulture("en-US")) + "\n"

                    ).Item1)
            {
                dane.Tables["ustawienia"].Rows[0].SetField<int>("last_preset",id);
                // Reads the set values back from the supply.
                zasilacz.odczytaj_konfig();
            }
            // Clearing focus lets the interface timer overwrite every set input with the new
            // values.
            ActiveControl = null;
        }
        private void menu_gora_main_Click(object sender, EventArgs e)
        {
            panel3_glowny.Show();
            konfig_panel.Hide();

            // Rebuilds the charts for the current panel size; okno_glowne_Resize does this only
            // while the window has focus.
            okno_glowne_Resize();


        }

        private void menu_gora_config_Click(object sender, EventArgs e)
        {
            panel3_glowny.Hide();
            konfig_panel.Show();

        }
        /// <summary>
        /// Handling DataError replaces the grid's default error dialog with this message.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Enter correct value", "Error", MessageBoxButtons.OK);
        }
        /// <summary>
        /// Paints a left-to-right fade from light gray to transparent, then draws the label's Tag,
        /// e.g. "Ch 1", in the large font; Tag must be set.
        /// </summary>
        private void label_gradient(object sender, PaintEventArgs e)
        {

            Graphics g = e.Graphics;
            Label lab = (Label)sender;
            lab.UseCompatibleTextRendering = true;
            lab.BackColor = kolory.transparent;

            Rectangle canvasRectangle = new Rectangle(0, 0, lab.Width, lab.Height);

            using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(canvasRectangle, kolory.szary_jasny, kolory.transparent, 0f))
            {
                g.FillRectangle(b, canvasRectangle);
                TextRenderer.DrawText(g, lab.Tag.ToString(), z_fonty.f_50, lab.ClientRectangle, kolory.szary_tlo, TextFormatFlags.VerticalCenter);
            }

            

        }
        /// <summary>
        /// Marks the clicked row by resetting every row's background and darkening the row of the
        /// first selected cell; MultiSelect is off, so only one cell is selected.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                r.DefaultCellStyle.BackColor = kolory.szary_tlo;
            }
            dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].DefaultCellStyle.BackColor =kolory.szary_ciemny;
        }
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            DataGridViewRow r;
            string tekst = "";
            
            // With no selected cell, or an empty name cell, the key is left unhandled.
            try
            {
                r = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex];
                tekst = r.Cells[0].Value.ToString();
            }
            catch
            {
                return;
            }
            
            // Delete removes the selected preset row after confirmation.
            if (e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show("Delete preset: " + tekst, "Confirm delete", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
                {
                    ((DataRowView)r.DataBoundItem).Delete();
                }
            }
        }
        /// <summary>
        /// Caps preset values after editing: channel 1 and 2 voltages at 30 and currents at 5, so
        /// 35 becomes 30.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string nazwa = ((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName;
            DataGridViewCell c = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (nazwa == "ch1_v" || nazwa == "ch2_v")
            {
                if (Convert.ToDouble(c.Value) > 30)
                {
                    c.Value = 30;
                }

            }
            if (nazwa == "ch1_a" || nazwa == "ch2_a")
            {
                if (Convert.ToDouble(c.Value) > 5)
                {
                    c.Value = 5;
                }
            }

        }
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewCell i = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // Grid columns 1 to 3 in display order (channel 1 voltage and current, and channel 2
            // voltage) are reparsed with invariant culture, e.g. "1.5" to 1.5. A parse failure
            // shows a message but does not cancel the edit.
            if (e.ColumnIndex > 0 && e.ColumnIndex < 4)
            {
                try
                {
                    double wartosc = Convert.ToDouble(i.Value, System.Globalization.CultureInfo.InvariantCulture);
                    i.Value = wartosc;
                }
                catch
                {
                    MessageBox.Show("Enter correct value...", "Error", MessageBoxButtons.OK);
                }
            }
        }
        private void konfig_lan_sprawdz(Object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Regex ip_regex = new Regex(@"^[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}$");
            
            if (!ip_regex.IsMatch(tb.Text)&&tb.Text!="")
            {
                MessageBox.Show("Enter correct value...", "Error", MessageBoxButtons.OK);
                tb.Focus();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Accepts two to five digits without a range check, so 8 fails and 99999 passes; empty
        /// text is allowed.
        /// </summary>
        private void konfig_lan_sprawdz_port(Object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Regex port_regex = new Regex(@"^[0-9]{2,5}$");

            if (!port_regex.IsMatch(tb.Text) && tb.Text != "")
            {
                MessageBox.Show("Enter correct value...", "Error", MessageBoxButtons.OK);
                tb.Focus();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Fills the separator with a top-to-bottom fade, set by the 90° angle of the gradient
        /// brush.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

            Graphics g = e.Graphics;
            Panel pan = (Panel)sender;
            Rectangle canvasRectangle = new Rectangle(0, 0, pan.Width, pan.Height);

            using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(canvasRectangle, kolory.szary_jasny, kolory.transparent, 90))
            {
                g.FillRectangle(b, canvasRectangle);
            }
        }
        /// <summary>
        /// Stops the two background timers and spins on the UI thread until neither handler is
        /// running, so init does not overlap a poll or a reconnect. The settings are then applied
        /// and the device reopened, and the XML is saved only when the new connection works. The
        /// interface timer keeps running throughout.
        /// </summary>
        private void button_config_apply_click(object sender, EventArgs e)
        {
            ActiveControl = null;
            timery.polacz.Enabled = false;
            timery.status.Enabled = false;
            do { } while (timery.polacz_wykonuje_sie || timery.status_wykonuje_sie);
            string typ = ustawienia.Select()[0].Field<string>("con_type");
            konfig.ustaw(dane);
            zasilacz.init();

            if (zasilacz.polaczony)
            {
                zasilacz.odczytaj_konfig();
                konfig.zapisz_xml(dane);
            }

            timery.polacz.Enabled = true;
            timery.status.Enabled = true;
        }
        /// <summary>
        /// Settings and presets are saved every time the window closes.
        /// </summary>
        private void okno_glowne_FormClosing(object sender, FormClosingEventArgs e)
        {
            konfig.zapisz_xml(dane);
        }
        /// <summary>
        /// Runs only while the window contains focus. It stops both charts, rebuilds them for the
        /// new size (in modes 1 and 2, chart 2 plus the diagram), then restarts only the charts
        /// that were running.
        /// </summary>
        private void okno_glowne_Resize(object sender=null, EventArgs e=null)
        {
            if (this.ContainsFocus)
            {
                bool w1 = wykres[1].timer_wykres.Enabled;
                bool w2 = wykres[2].timer_wykres.Enabled;
                wykres[1].timer_wylacz();
                wykres[2].timer_wylacz();

                switch (zasilacz.sp.biezacy)
                {
                    case 0:
                        wykres[1].init();
                        wykres[2].init();
                        break;


                    case 1:
                    case 2:
                        wykres[2].init();
                        pokaz_schemat(zasilacz.sp.biezacy == 1 ? korad.Properties.Resources.ser : korad.Properties.Resources.para);
                        break;
                }

                if (w1) { wykres[1].timer_wlacz(); }
                if (w2) { wykres[2].timer_wlacz(); }
            }
            
            ActiveControl = null;
        }
        /// <summary>
        /// KeyPreview routes keys here first. Ctrl+1 to Ctrl+4 focus the four set inputs, which
        /// arms them to send. Ctrl+NumPad0 toggles both outputs, and Ctrl+NumPad1 or NumPad2 a
        /// single channel, the latter only in mode 0. Modifiers must be exactly Control, so
        /// Ctrl+Shift combinations do nothing.
        /// </summary>
        private void okno_glowne_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Modifiers==Keys.Control)
            {
                switch (e.KeyCode)
                {

                    case Keys.D1:
                        k1_v_set_input.Focus();
                        break;

                    case Keys.D2:
                        k1_a_set_input.Focus();
                        break;

                    case Keys.D3:
                        k2_v_set_input.Focus();
                        break;

                    case Keys.D4:
                        k2_a_set_input.Focus();
                        break;

                    case Keys.NumPad0:
                        zasilacz.przelacz_kanal_oba();
                        break;

                    case Keys.NumPad1:
                        if(zasilacz.sp.biezacy==0) { zasilacz.przelacz_kanal(1); }
                        break;

                    case Keys.NumPad2:
                        if (zasilacz.sp.biezacy == 0) { zasilacz.przelacz_kanal(2); }
                        break;



                }
            }
        }
        private void k_set_input_KeyDown(object sender, KeyEventArgs e)
        {
            NumericUpDown i = (NumericUpDown)sender;

            // Enter sends the value at once and drops the ValueChanged hook so the change is not
            // sent twice.
            if (e.KeyCode == Keys.Enter)
            {
                i.ValueChanged -= kanal_set_;
                kanal_set_(sender, null);

                // Blocks the UI thread while the status timer is disabled, that is, until a poll
                // in progress finishes.
                do { } while (!timery.status.Enabled);

                // Dropping focus fires Leave, which restores the unfocused colours and wheel
                // handler and lets the timer refresh the input.
                ActiveControl = null;
                i.Refresh();
            }
        }
        /// <summary>
        /// Zooms a chart. "+" scales the chart to the set values plus 0.5 V and 0.05 A with
        /// precision 4, so 12 V and 1 A give 12.5 V and 1.05 A. "-" returns to the channel maxima
        /// with precision 1. The chart is rebuilt, and restarted only if it was running.
        /// </summary>
        private void buton_wykres_skala_clik(object sender, EventArgs e)
        {

            string[] i = (sender as Button).Tag.ToString().Split('|');
            short k = Convert.ToInt16(i[0]);
            bool w = wykres[k].timer_wykres.Enabled;


            wykres[k].timer_wylacz();

            wykres[k].skala_max_v = i[1] == "+" ? zasilacz.kanal[k].v.ustawiony + 0.5 : zasilacz.kanal[k].v.max;
            wykres[k].skala_max_a = i[1] == "+" ? zasilacz.kanal[k].a.ustawiony + 0.05 : zasilacz.kanal[k].a.max;
            wykres[k].dokladnosc = i[1] == "+" ? 4 : 1;

            switch (k)
            {
                case 1:
                    wykres[1].init();
                    wykres_k1_panel.Invalidate();
                    break;

                case 2:
                    wykres[2].init();
                    wykres_k2_panel.Invalidate();
                    break;
            }

            if (w)
            {
                wykres[k].timer_wlacz();
            }
        }
        private void skaluj_font(Object sender, EventArgs e)
        {

            Control i = (Control)sender;

            Size size = TextRenderer.MeasureText("CH1 + CH2", i.Font);
            //read parent dimension
            double parent_width = i.Width;

            double ratio = size.Width * 1.2;
        }




        /// <summary>
        /// Shared timer state: odswiez_itf is a Windows Forms timer that runs on the UI thread,
        /// while status and polacz are System.Timers timers that fire on pool threads.
        /// </summary>
        public static class timery
        {
            public static Timer odswiez_itf = new Timer();
            public static System.Timers.Timer status = new System.Timers.Timer();
            public static System.Timers.Timer polacz = new System.Timers.Timer();
            /// <summary>
            /// Poll rates: fast while an output is live or decaying, slow when both are off.
            /// </summary>
            public static int interwal_szybki = 50; //ms
            public static int interwal_wolny = 100; //ms
            /// <summary>
            /// Busy flags written by the pool-thread handlers and spun on by the UI thread;
            /// volatile makes each read see the latest write.
            /// </summary>
            public static volatile bool polacz_wykonuje_sie;
            public static volatile bool status_wykonuje_sie;
            public static System.Diagnostics.Stopwatch stoper = new System.Diagnostics.Stopwatch();

            

        }

    }
}
