using System;
using System.Globalization;
using System.Text;

namespace korad
{
    /// <summary>
    /// The power supply: its link (z_serial for USB, z_udp for LAN), its channels and its
    /// commands. Replies come without a line end, numbers in fixed width ("12.00", "1.000").
    /// </summary>
    public static class zasilacz
    {
        // ustawienia połączenia, wypełniane przez konfig.ustaw
        public static string typ_polaczenia = "USB";
        public static string com_port = "";
        public static int boud;
        public static string ip = "";
        public static int port;

        public static bool polaczony;
        public static string model = "";
        public static string mac_adres = "";

        // długość odpowiedzi na zapytanie o identyfikację
        const int dlugosc_id = 16;

        public class z_wartosc
        {
            public double max, ustawiony, biezacy;
        }
        public class z_kanal
        {
            public z_wartosc v = new z_wartosc { max = 31 };
            public z_wartosc a = new z_wartosc { max = 5.1 };
            public bool wlaczony;
            // 1 CV, 0 CC
            public int cv_cc;
        }
        /// <summary>
        /// Channels 1 to 3 index directly; slot 0 is left unused.
        /// </summary>
        public static z_kanal[] kanal = { null, new z_kanal(), new z_kanal(), new z_kanal() };

        /// <summary>
        /// Tracking mode: 0 independent, 1 series, 2 parallel.
        /// </summary>
        public static class sp
        {
            public static int biezacy, poprzedni;
            public static int mnoznik_v = 1, mnoznik_a = 1;
        }

        /// <summary>
        /// Opens the link and asks the device for its identity; connected only if it answered.
        /// </summary>
        public static void init()
        {
            polaczony = false;
            okno_gl.komunikat = "";
            bool lacze = typ_polaczenia == "LAN" ? z_udp.inicjalizacja(ip, port) : z_serial.inicjalizacja(com_port, boud);
            if (!lacze) { return; }

            var odp = wyslij_odbierz(send: "*IDN?\n", ile_odebrac: dlugosc_id);
            if (odp.Item1)
            {
                model = odp.Item2;
                polaczony = true;
            }
        }

        /// <summary>
        /// The reconnect timer's check: connected, the link up and the device still answering.
        /// </summary>
        public static bool czy_polaczony()
        {
            if (!polaczony) { return false; }
            bool lacze = typ_polaczenia == "LAN" ? z_udp.czy_dostepny(ip) : z_serial.sprawdz_polaczenie();
            return lacze && wyslij_odbierz(send: "*IDN?\n", ile_odebrac: dlugosc_id).Item1;
        }

        static (bool status, byte[] bajty) wymiana(string send, int ile_odebrac)
        {
            byte[] do_wysylki = Encoding.ASCII.GetBytes(send);
            return typ_polaczenia == "LAN" ? z_udp.wyslij_odbierz(do_wysylki, ile_odebrac) : z_serial.wyslij_odbierz(do_wysylki, ile_odebrac);
        }

        /// <summary>
        /// Sends the text in one write (several commands split by \n go together) and, when
        /// ile_odebrac is above zero, returns the reply as text.
        /// </summary>
        public static (bool, string) wyslij_odbierz(string send, int ile_odebrac = 0)
        {
            var w = wymiana(send, ile_odebrac);
            return (w.status, w.bajty == null ? "" : Encoding.ASCII.GetString(w.bajty).TrimEnd('\0'));
        }

        static bool zapytaj(string zapytanie, int ile_odebrac, out double wartosc)
        {
            var odp = wyslij_odbierz(send: zapytanie + "\n", ile_odebrac: ile_odebrac);
            wartosc = 0;
            return odp.Item1 && double.TryParse(odp.Item2, NumberStyles.Float, CultureInfo.InvariantCulture, out wartosc);
        }

        /// <summary>
        /// Reads the status byte (bit 0 and 1: CH1 and CH2 CV, bits 2-3: tracking mode, bit 6 and
        /// 7: CH1 and CH2 output on) and the measured V and A of channels 1 and 2. Runs on the
        /// status timer's thread, so it never throws; a device that stops answering is marked
        /// not connected.
        /// </summary>
        public static void odczytaj_status()
        {
            if (!polaczony) { return; }
            try
            {
                var status = wymiana("STATUS?\n", 1);
                double v1, a1, v2, a2;
                // Everything is read before anything is applied, so a reply that is not the
                // device's (too long a status, a value that does not parse) changes nothing.
                if (!status.status || status.bajty.Length > 2 || status.bajty.Length < 1
                    || !zapytaj("VOUT1?", 5, out v1) || !zapytaj("IOUT1?", 5, out a1)
                    || !zapytaj("VOUT2?", 5, out v2) || !zapytaj("IOUT2?", 5, out a2))
                {
                    polaczony = false;
                    return;
                }
                int s = status.bajty[0];
                kanal[1].cv_cc = s & 1;
                kanal[2].cv_cc = (s >> 1) & 1;
                kanal[1].wlaczony = (s & 0x40) != 0;
                kanal[2].wlaczony = (s & 0x80) != 0;
                kanal[1].v.biezacy = v1;
                kanal[1].a.biezacy = a1;
                kanal[2].v.biezacy = v2;
                kanal[2].a.biezacy = a2;
                int tryb = (s >> 2) & 3;
                if (tryb != sp.biezacy)
                {
                    // Channel 2's set values are shown combined in series or parallel.
                    sp.biezacy = tryb;
                    odczytaj_konfig();
                }
            }
            catch (Exception)
            {
                polaczony = false;
            }
        }

        /// <summary>
        /// Reads the set values, channel 2's as the combined value in series or parallel, and the
        /// MAC address.
        /// </summary>
        public static void odczytaj_konfig()
        {
            if (!polaczony) { return; }
            double wartosc;
            if (zapytaj("VSET1?", 5, out wartosc)) { kanal[1].v.ustawiony = wartosc; }
            if (zapytaj("ISET1?", 5, out wartosc)) { kanal[1].a.ustawiony = wartosc; }
            if (zapytaj("VSET2?", 5, out wartosc)) { kanal[2].v.ustawiony = wartosc * (sp.biezacy == 1 ? 2 : 1); }
            if (zapytaj("ISET2?", 5, out wartosc)) { kanal[2].a.ustawiony = wartosc * (sp.biezacy == 2 ? 2 : 1); }
            if (zapytaj("VSET3?", 5, out wartosc)) { kanal[3].v.ustawiony = wartosc; }
            var mac = wyslij_odbierz(send: "MAC?\n", ile_odebrac: 17);
            if (mac.Item1) { mac_adres = mac.Item2; }
        }

        /// <summary>
        /// Safe state at start-up and after a reconnect: both outputs off.
        /// </summary>
        public static void zeruj()
        {
            wyslij_odbierz(send: "OUT12:0\n");
        }

        public static void przelacz_kanal(int n)
        {
            wyslij_odbierz(send: "OUT" + n + ":" + (kanal[n].wlaczony ? "0" : "1") + "\n");
        }

        /// <summary>
        /// Both outputs on, unless both are on: then both off.
        /// </summary>
        public static void przelacz_kanal_oba()
        {
            wyslij_odbierz(send: "OUT12:" + (kanal[1].wlaczony && kanal[2].wlaczony ? "0" : "1") + "\n");
        }
    }
}
