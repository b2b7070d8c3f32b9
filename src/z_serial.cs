/*
 * Keeps one shared serial port and runs request/reply exchanges over it. inicjalizacja must be
 * called first: it stores the port name and baud rate, disposes any earlier port, and opens a new
 * 8N1 port with 600 ms read and write timeouts. Open failures are reported through
 * okno_gl.komunikat. sprawdz_polaczenie and wyslij_odbierz both take lock_sync, so exchanges from
 * different threads run one at a time and a connection check never interleaves with an exchange.
 */
using System;
using System.Threading;
using System.IO.Ports;

namespace korad
{
    // post https://stackoverflow.com/questions/14800505/hiding-private-class-inside-static-class-in-c-sharp
    public static class z_serial
    {
        static SerialPort serial_port;

        // blokada liczników funkcji transmisyjnej
        static readonly object lock_sync = new object();

        public static bool inicjalizacja(string _com, int _boud)
        {
            nazwa_portu = _com;
            boud = _boud;
            // An empty name or a non-positive rate fails before the existing port is touched, but
            // the stored name and rate have already been overwritten.
            if(nazwa_portu == "" || boud <= 0)
            {
                return false;
            }
            if(serial_port != null)
            {
                // The previous port is released before a new one is created on the same static
                // field.
                serial_port.Dispose();
            }
            try
            {
                serial_port = new SerialPort(nazwa_portu, boud, Parity.None, 8, StopBits.One);
                serial_port.NewLine = "\n";
                serial_port.ReadTimeout = 600;
                serial_port.WriteTimeout = 600;
                serial_port.ReceivedBytesThreshold = 2;
                serial_port.Open();
            }
            catch (Exception ex)
            {
                okno_gl.komunikat = ex.Message;
                return false;
            }
            return serial_port.IsOpen;
        }

        public static bool sprawdz_polaczenie()
        {
            lock (lock_sync)
            {
                try
                {
                    // A port that was never initialised goes through the catch, so it gets the
                    // same message as any other failure.
                    if (serial_port != null)
                        return serial_port.IsOpen;
                    else
                        throw new Exception();
                }
                catch (Exception)
                {
                    okno_gl.komunikat = "COM port error.";
                    return false;
                }
            }
        }

        public static (bool status, byte[] bajty) wyslij_odbierz(byte[] do_wysylki, int ile_odebrac = 0)
        {
            bool status = false;
            byte[] odebrane_bajty = null;

            lock (lock_sync)
            {

                if (serial_port == null || !serial_port.IsOpen)
                {
                    return (status, odebrane_bajty); 
                }

                // Bytes left over from an earlier exchange, such as one that timed out, are
                // dropped so they are not read as this reply.
                serial_port.DiscardInBuffer();
                serial_port.DiscardOutBuffer();
                // Zero is mapped to 1 because the property rejects values below 1. This only
                // affects when DataReceived fires, since the wait below polls BytesToRead.
                serial_port.ReceivedBytesThreshold = ile_odebrac == 0 ? 1 : ile_odebrac;

                try
                {
                    serial_port.Write(do_wysylki, 0, do_wysylki.Length);
                    status = true;
                }
                catch (Exception)
                {
                    status = false;
                }

                if (status && ile_odebrac > 0)
                {
                    // The array is one byte longer than requested, and Read fills at most
                    // ile_odebrac bytes. For example, with 5 requested the array has 6 elements
                    // and index 5 stays 0.
                    odebrane_bajty = new byte[ile_odebrac + 1];
                    int licz = 0;
                    try
                    {
                        // Polls every 5 ms for at most 100 rounds, so the full reply has roughly
                        // 500 ms to arrive before status turns false.
                        while (serial_port.BytesToRead < ile_odebrac && licz < 100)
                        {
                            Thread.Sleep(5);
                            licz++;
                        }
                        if (licz > 99)
                        {
                            throw new TimeoutException();
                        }
                    }
                    catch(Exception)
                    {
                        status = false;
                    }
                    try
                    {
                        // Runs even after a timeout, and is then bounded by the 600 ms
                        // ReadTimeout. Status stays false in that case.
                        serial_port.Read(odebrane_bajty, 0, ile_odebrac);
                    }
                    catch (Exception)
                    {
                        status = false;
                    }
                }
                // bajty is null when the port was closed, the send failed, or no reply bytes were
                // requested.
                return (status, odebrane_bajty);
            }
        }

        // klasa wyciągająca zdarzenia w statycznej klasie
        static class obsl_zdarz
        {
            internal static void odebrano_dane(object sender, SerialDataReceivedEventArgs e)
            {
            }
        }
        static string nazwa_portu = "";
        static int boud = 0;
    }
}
