using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using korad;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace korad.tests
{
    /// <summary>
    /// Test helper: the device stand-in from stubs/ and the program's window, started as the
    /// program starts them, with the settings file in a temporary folder.
    /// </summary>
    sealed class okno_test : IDisposable
    {
        public const string ip = "127.0.0.2";
        public const int port = 18191;

        public okno_gl okno;
        public string folder = Path.Combine(Path.GetTempPath(), "korad_test_" + Guid.NewGuid().ToString("N"));
        Process standin;

        public static string katalog_repo()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(d, "stubs"))) { d = Path.GetDirectoryName(d.TrimEnd(Path.DirectorySeparatorChar)); }
            return d;
        }

        /// <summary>
        /// Settings file with LAN to the stand-in (or the given link) and one preset.
        /// </summary>
        public void zapisz_ustawienia(string con_type = "LAN", string com_port = "")
        {
            Directory.CreateDirectory(folder);
            konfig.plik = Path.Combine(folder, "ustawienia.xml");
            File.WriteAllText(konfig.plik,
                "<dane><ustawienia><con_type>" + con_type + "</con_type><com_port>" + com_port + "</com_port>" +
                "<ip>" + ip + "</ip><submask /><gateway /><boud>115200</boud><port>" + port + "</port>" +
                "<last_preset>7</last_preset><fps>25</fps></ustawienia>" +
                "<presety><name>Logic</name><ch1_v>5</ch1_v><ch1_a>1</ch1_a><ch2_v>12</ch2_v><ch2_a>0.5</ch2_a>" +
                "<ch3_v>3,3</ch3_v><id>7</id></presety></dane>");
        }

        public void start_standin()
        {
            standin = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(katalog_repo(), "stubs", "zasilacz_standin.py") + "\" " + ip + " " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // The stand-in says it listens once its socket is bound.
            standin.StandardOutput.ReadLine();
        }

        public void stop_standin()
        {
            if (standin != null && !standin.HasExited) { standin.Kill(); standin.WaitForExit(); }
            standin = null;
        }

        /// <summary>
        /// Creates and shows the window as Program.Main does, with the static state of an earlier
        /// window (its timers, the link) left behind.
        /// </summary>
        public void start_okna()
        {
            Directory.CreateDirectory(folder);
            okno_gl.timery.odswiez_itf = new System.Windows.Forms.Timer();
            okno_gl.timery.status = new System.Timers.Timer();
            okno_gl.timery.polacz = new System.Timers.Timer();
            okno_gl.komunikat = "";
            zasilacz.polaczony = false;
            zasilacz.kanal = new[] { null, new zasilacz.z_kanal(), new zasilacz.z_kanal(), new zasilacz.z_kanal() };
            zasilacz.sp.biezacy = zasilacz.sp.poprzedni = 0;
            okno = new okno_gl();
            okno.Show();
            pompuj(300);
        }

        /// <summary>
        /// The stand-in and the window connected to it over LAN.
        /// </summary>
        public static okno_test polaczone_okno()
        {
            var t = new okno_test();
            try
            {
                t.zapisz_ustawienia();
                t.start_standin();
                t.start_okna();
                Assert.True(czekaj(() => t.pole<Label>("info_label").Text.StartsWith("Connected")), t.pole<Label>("info_label").Text);
                return t;
            }
            catch
            {
                t.Dispose();
                throw;
            }
        }

        public static void pompuj(int ms)
        {
            var stoper = Stopwatch.StartNew();
            while (stoper.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(5); }
        }

        /// <summary>
        /// Pumps the window's events until the condition holds; false after the timeout.
        /// </summary>
        public static bool czekaj(Func<bool> warunek, int ms = 5000)
        {
            var stoper = Stopwatch.StartNew();
            while (!warunek())
            {
                if (stoper.ElapsedMilliseconds > ms) { return false; }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public T pole<T>(string nazwa)
        {
            return (T)typeof(okno_gl).GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(okno);
        }

        /// <summary>
        /// Calls one of the form's own handlers.
        /// </summary>
        public void wywolaj(string metoda, params object[] argumenty)
        {
            try
            {
                typeof(okno_gl).GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(okno, argumenty);
            }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Asks the stand-in directly, from a socket of the test's own.
        /// </summary>
        public static string zapytaj_urzadzenie(string zapytanie)
        {
            using (var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                u.Client.ReceiveTimeout = 2000;
                byte[] b = Encoding.ASCII.GetBytes(zapytanie + "\n");
                u.Send(b, b.Length, new IPEndPoint(IPAddress.Parse(ip), port));
                var nadawca = new IPEndPoint(IPAddress.Any, 0);
                return Encoding.GetEncoding(28591).GetString(u.Receive(ref nadawca));
            }
        }

        public void Dispose()
        {
            if (okno != null)
            {
                // The background timers re-enable themselves at the end of a run, so they are
                // stopped again once no run is left.
                okno_gl.timery.odswiez_itf.Enabled = false;
                var stoper = Stopwatch.StartNew();
                do
                {
                    okno_gl.timery.polacz.Enabled = false;
                    okno_gl.timery.status.Enabled = false;
                    Thread.Sleep(50);
                } while ((okno_gl.timery.polacz_wykonuje_sie || okno_gl.timery.status_wykonuje_sie || okno_gl.timery.polacz.Enabled || okno_gl.timery.status.Enabled) && stoper.ElapsedMilliseconds < 10000);
                okno_gl.wykres[1]?.timer_wylacz();
                okno_gl.wykres[2]?.timer_wylacz();
                okno.Close();
                okno.Dispose();
            }
            stop_standin();
            if (Directory.Exists(folder)) { Directory.Delete(folder, true); }
        }
    }
}
