using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace korad.tests
{
    /// <summary>
    /// Jobs 2 to 9 through the form's own handlers, with the device stand-in on LAN.
    /// </summary>
    public class zasilacz_test
    {
        /// <summary>
        /// Reads the first byte of the device's STATUS? reply and tests one bit. The tests below
        /// treat 0x40 as CH1 output on and 0x80 as CH2 output on.
        /// </summary>
        static bool status(int bit)
        {
            return (okno_test.zapytaj_urzadzenie("STATUS?")[0] & bit) != 0;
        }

        [Fact]
        public void polaczenie_lan_model_i_mac()
        {
            using (var t = okno_test.polaczone_okno())
            {
                Assert.Equal("Connected: STANDIN PSU V1.0", t.pole<Label>("info_label").Text);
                Assert.True(okno_test.czekaj(() => t.pole<TextBox>("ust_mac").Text == "02-00-7F-00-00-02"));
                // The start-up preset (5 V / 1 A, 12 V / 0.5 A, 3,3 V) reached the device and the form.
                Assert.Equal("12.00", okno_test.zapytaj_urzadzenie("VSET2?"));
                // The form must also pick up the preset's 12 V for channel 2, not only the device.
                Assert.True(okno_test.czekaj(() => t.pole<NumericUpDown>("k2_v_set_input").Value == 12m));
            }
        }

        [Fact]
        public void brak_urzadzenia_pod_adresem()
        {
            using (var t = new okno_test())
            {
                t.zapisz_ustawienia();
                t.start_okna();
                // Pumps messages for 1.5 s so that any connection attempt can finish before the
                // form is checked.
                okno_test.pompuj(1500);
                Assert.False(zasilacz.polaczony);
                Assert.Equal("Not connected", t.pole<Label>("info_label").Text);
            }
        }

        /// <summary>
        /// A reply that comes after its exchange timed out is not taken as the next command's reply.
        /// </summary>
        [Fact]
        public void spozniona_odpowiedz()
        {
            using (var urzadzenie = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.3"), 18192)))
            {
                urzadzenie.Client.ReceiveTimeout = 3000;
                var program = new IPEndPoint(IPAddress.Any, 0);
                Assert.True(z_udp.inicjalizacja("127.0.0.3", 18192));
                // Nothing answers yet, so this first exchange fails.
                Assert.False(z_udp.wyslij_odbierz(Encoding.ASCII.GetBytes("VSET1?\n"), 5).status);
                urzadzenie.Receive(ref program);
                // The device now answers the old request late, with "01.00".
                urzadzenie.Send(Encoding.ASCII.GetBytes("01.00"), 5, program);
                // Gives the late datagram time to arrive before the next exchange starts.
                Thread.Sleep(100);

                // Answers only after the second request is received, so "02.00" is the genuine
                // reply and "01.00" is the stale one.
                var odpowiedz = new Thread(() => { urzadzenie.Receive(ref program); urzadzenie.Send(Encoding.ASCII.GetBytes("02.00"), 5, program); });
                odpowiedz.Start();
                var wynik = z_udp.wyslij_odbierz(Encoding.ASCII.GetBytes("VSET2?\n"), 5);
                odpowiedz.Join();
                Assert.True(wynik.status);
                // Getting "02.00" rather than "01.00" shows that the late datagram was not taken
                // as this exchange's reply.
                Assert.Equal("02.00", Encoding.ASCII.GetString(wynik.bajty));
            }
        }

        [Fact]
        public void usb_nieistniejacy_port()
        {
            using (var t = new okno_test())
            {
                t.zapisz_ustawienia(con_type: "USB", com_port: "COM_NIEMA");
                t.start_okna();
                Assert.False(zasilacz.polaczony);
                Assert.Equal("Not connected", t.pole<Label>("info_label").Text);
                // The failed port open leaves a non-empty message, which must also appear on the
                // configuration tab.
                Assert.NotEqual("", okno_gl.komunikat);
                Assert.True(okno_test.czekaj(() => t.pole<Label>("konfig_info_label").Text == okno_gl.komunikat));
            }
        }

        [Fact]
        public void ponowne_polaczenie()
        {
            using (var t = okno_test.polaczone_okno())
            {
                t.stop_standin();
                // Detecting the loss can take several polls, hence 8 s, and reconnecting is given
                // 10 s.
                Assert.True(okno_test.czekaj(() => t.pole<Label>("info_label").Text == "Not connected", 8000));
                t.start_standin();
                Assert.True(okno_test.czekaj(() => t.pole<Label>("info_label").Text.StartsWith("Connected"), 10000));
            }
        }

        [Fact]
        public void odczyt_na_zywo_cv_i_cc()
        {
            using (var t = okno_test.polaczone_okno())
            {
                // 5 V on the stand-in's 10 ohm load takes 0.5 A: within 1 A it is CV.
                okno_test.zapytaj_urzadzenie("VSET1:5.00\nISET1:1.000\nOUT1:1\n*IDN?");
                // The whole state is waited for at once: a refresh tick that straddles a poll
                // shows the new readout with the colours of the poll before.
                Assert.True(okno_test.czekaj(() => t.pole<Label>("k1_a_out_label").Text == "0.500" && t.pole<Label>("k1_v_out_label").Text == "5.00"
                    && t.pole<Label>("k1_cv_label").ForeColor == t.okno.kolory.zielony && t.pole<Label>("k1_cc_label").ForeColor == t.okno.kolory.szary_jasny
                    && t.pole<Button>("k1_wlacz_buton").BackColor == t.okno.kolory.czerwony && okno_gl.timery.status.Interval == okno_gl.timery.interwal_szybki));

                // A 0.2 A limit holds the current: CC at 2 V.
                okno_test.zapytaj_urzadzenie("ISET1:0.200\n*IDN?");
                // 0.2 A through the 10 ohm load gives 0.2 × 10 = 2 V.
                Assert.True(okno_test.czekaj(() => t.pole<Label>("k1_v_out_label").Text == "2.00"
                    && t.pole<Label>("k1_cc_label").ForeColor == t.okno.kolory.czerwony && t.pole<Label>("k1_cv_label").ForeColor == t.okno.kolory.szary_jasny));

                okno_test.zapytaj_urzadzenie("OUT1:0\n*IDN?");
                // With the output off, status polling drops back from the fast interval to the
                // slow one.
                Assert.True(okno_test.czekaj(() => okno_gl.timery.status.Interval == okno_gl.timery.interwal_wolny));
            }
        }

        [Fact]
        public void ustawienie_v_i_a_enter_kolko_i_skroty()
        {
            using (var t = okno_test.polaczone_okno())
            {
                var v = t.pole<NumericUpDown>("k1_v_set_input");
                var a = t.pole<NumericUpDown>("k2_a_set_input");

                // Ctrl+1 moves focus to the channel 1 voltage input, and Enter sends it formatted
                // as VSET1 "07.50".
                t.wywolaj("okno_glowne_KeyDown", t.okno, new KeyEventArgs(Keys.Control | Keys.D1));
                Assert.True(okno_test.czekaj(() => v.Focused));
                v.Value = 7.5m;
                t.wywolaj("k_set_input_KeyDown", v, new KeyEventArgs(Keys.Enter));
                Assert.Equal("07.50", okno_test.zapytaj_urzadzenie("VSET1?"));

                t.wywolaj("okno_glowne_KeyDown", t.okno, new KeyEventArgs(Keys.Control | Keys.D4));
                Assert.True(okno_test.czekaj(() => a.Focused));
                a.Value = 1.2m;
                // One wheel notch moves five increments; down to below 0 stops at 0.
                t.wywolaj("mysz_skrol_co_5", a, new HandledMouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                // With an increment of 0.001, one notch is 5 × 0.001, so 1.2 becomes 1.205, and
                // the new value is sent to the device.
                Assert.Equal(1.205m, a.Value);
                Assert.Equal("1.205", okno_test.zapytaj_urzadzenie("ISET2?"));
                a.Value = 0.003m;
                t.wywolaj("mysz_skrol_co_5", a, new HandledMouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                Assert.Equal(0m, a.Value);
                // From 0.003, five steps down would go below zero, so the value stops at 0 and the
                // increment is left at 0.001.
                Assert.Equal(0.001m, a.Increment);
            }
        }

        [Fact]
        public void kanal3_przyciski()
        {
            using (var t = okno_test.polaczone_okno())
            {
                t.pole<Button>("k3_v_set_50_buton").PerformClick();
                Assert.Equal("05.00", okno_test.zapytaj_urzadzenie("VSET3?"));
                Assert.True(okno_test.czekaj(() => t.pole<Button>("k3_v_set_50_buton").BackColor == t.okno.kolory.czerwony));
                // Only the chosen preset button is marked red, and the 3.3 V button stays in the
                // light grey colour.
                Assert.Equal(t.okno.kolory.szary_jasny, t.pole<Button>("k3_v_set_30_buton").BackColor);
                t.pole<Button>("k3_v_set_25_buton").PerformClick();
                Assert.Equal("02.50", okno_test.zapytaj_urzadzenie("VSET3?"));
            }
        }

        [Fact]
        public void wyjscia_ch1_ch2_oba()
        {
            using (var t = okno_test.polaczone_okno())
            {
                t.pole<Button>("k1_wlacz_buton").PerformClick();
                Assert.True(status(0x40));
                Assert.False(status(0x80));
                Assert.True(okno_test.czekaj(() => zasilacz.kanal[1].wlaczony));

                // CH1 + CH2 turns both on unless both are on.
                t.pole<Button>("k1_2_wlacz_buton").PerformClick();
                // Only CH1 was on, so CH1 + CH2 turns both on; pressed again with both on, it
                // turns both off.
                Assert.True(status(0x40) && status(0x80));
                Assert.True(okno_test.czekaj(() => zasilacz.kanal[2].wlaczony));
                t.pole<Button>("k1_2_wlacz_buton").PerformClick();
                Assert.False(status(0x40) || status(0x80));
                Assert.True(okno_test.czekaj(() => !zasilacz.kanal[1].wlaczony));

                // Ctrl+NumPad2 switches CH2 alone, so after both were off only 0x80 becomes set.
                t.wywolaj("okno_glowne_KeyDown", t.okno, new KeyEventArgs(Keys.Control | Keys.NumPad2));
                Assert.True(status(0x80));
                Assert.False(status(0x40));
            }
        }

        [Fact]
        public void szeregowy_i_rownolegly()
        {
            using (var t = okno_test.polaczone_okno())
            {
                var v2 = t.pole<NumericUpDown>("k2_v_set_input");
                var a2 = t.pole<NumericUpDown>("k2_a_set_input");

                t.pole<Button>("buton_serial").PerformClick();
                Assert.True(okno_test.czekaj(() => v2.Maximum == 62m));
                // In serial mode the CH1 button is hidden, and the channel 2 voltage range doubles
                // to 2 × 31 = 62 V.
                Assert.False(t.pole<Button>("k1_wlacz_buton").Visible);
                Assert.Equal(t.okno.kolory.czerwony, t.pole<Button>("buton_serial").BackColor);
                // Channel 2 shows the combined voltage: the preset's 12 V a channel is 24 V.
                Assert.True(okno_test.czekaj(() => v2.Value == 24m && zasilacz.sp.mnoznik_v == 2));
                v2.Value = 20m;
                t.wywolaj("kanal_set_", v2, null);
                // The form sends half of the combined value: 20 V shown becomes 10.00 for each
                // channel.
                Assert.Equal("10.00", okno_test.zapytaj_urzadzenie("VSET2?"));

                // Pressing the active mode goes back to independent.
                t.pole<Button>("buton_serial").PerformClick();
                Assert.True(okno_test.czekaj(() => v2.Maximum == 31m && t.pole<Button>("k1_wlacz_buton").Visible));

                t.pole<Button>("buton_parallel").PerformClick();
                // In parallel mode the current range doubles to 2 × 5.1 = 10.2 A, so 4 A shown is
                // sent as 2.000 for each channel.
                Assert.True(okno_test.czekaj(() => a2.Maximum == 10.2m && zasilacz.sp.mnoznik_a == 2));
                a2.Value = 4m;
                t.wywolaj("kanal_set_", a2, null);
                Assert.Equal("2.000", okno_test.zapytaj_urzadzenie("ISET2?"));
                // Bits 2 and 3 of the status byte hold the tracking mode, and parallel reads as 2.
                Assert.Equal(2, (okno_test.zapytaj_urzadzenie("STATUS?")[0] >> 2) & 3);
            }
        }
    }
}
