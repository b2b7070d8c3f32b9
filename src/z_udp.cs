/*
 * Sends commands as UDP datagrams to one remote endpoint and collects the reply datagrams.
 * inicjalizacja must run first: it parses the address, disposes any earlier client, and binds a
 * new one locally to the same port number as the remote, with a 600 ms receive timeout.
 * czy_dostepny and wyslij_odbierz share lock_sync, so a ping never overlaps an exchange and
 * exchanges run one at a time. Failures come back as false, and inicjalizacja also puts the
 * exception text in okno_gl.komunikat.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace korad
{
    static class z_udp
    {
        // blokada liczników funkcji transmisyjnej
        static readonly object lock_sync = new object();
        static UdpClient udp_klient;
        static IPEndPoint ip;

        public static bool inicjalizacja(string _ip, int _port)
        {
            bool wynik = false;
            try
            {
                // IPAddress.Parse throws on a malformed address, which lands in the catch and
                // returns false.
                ip = new IPEndPoint(IPAddress.Parse(_ip), _port);
                if(udp_klient != null)
                {
                    udp_klient.Dispose();
                }
                // port źródłowy
                udp_klient = new UdpClient(ip.Port);
                udp_klient.Client.ReceiveTimeout = 600;
                wynik = true;
            }
            catch (Exception ex)
            {
                okno_gl.komunikat = ex.Message;
                return false;
            }
            return wynik;
        }

        public static bool czy_dostepny(string ip)
        {
            bool odpowiedz = false;
            using (Ping ping = new Ping())
            {
                lock (lock_sync)
                {
                    try
                    {
                        // Any ping exception leaves the answer false. The 500 ms timeout bounds
                        // how long the lock is held.
                        var ode = ping.Send(ip, 500);
                        odpowiedz = ode.Status == IPStatus.Success;
                    }
                    catch (Exception) { }
                }
            }
            return odpowiedz;
        }

        public static (bool status, byte[] bajty) wyslij_odbierz(byte[] do_wysylki, int ile_odebrac = 0)
        {
            bool status = false;
            byte[] odebrane_bajty = null;
            List<byte> buforowanie = new List<byte>();
            // Receive needs a ref endpoint, and each call fills it with that datagram's sender.
            IPEndPoint nadawca = new IPEndPoint(IPAddress.Any, 0);

            lock (lock_sync)
            {
                try
                {
                    // A reply that came after an earlier exchange timed out is dropped, so it is
                    // not read as the reply to this command.
                    while (udp_klient.Available > 0) { udp_klient.Receive(ref nadawca); }
                    udp_klient.Send(do_wysylki, do_wysylki.Length, ip);
                    status = true;
                }
                catch (Exception)
                {
                    status = false;
                }
                if (status && ile_odebrac > 0)
                {
                    int licz = 0;
                    try
                    {
                        // Available counts queued bytes. The loop waits until at least ile_odebrac
                        // - 1 bytes are queued, for example 9 for a 10-byte request, polling every
                        // 5 ms for at most 100 rounds (about 500 ms).
                        while (udp_klient.Available < ile_odebrac - 1 && licz < 100)
                        {
                            Thread.Sleep(5);
                            licz++;
                        }
                        if (licz > 99)
                        {
                            throw new TimeoutException();
                        }
                    }
                    catch (Exception)
                    {
                        status = false;
                    }
                    try
                    {
                        // At least one Receive runs even after a timeout, and it can then block up
                        // to the 600 ms ReceiveTimeout. Any further datagrams already queued are
                        // appended as they are read.
                        do
                        {
                            buforowanie.AddRange(udp_klient.Receive(ref nadawca));
                        } while (udp_klient.Available > 0);

                        // The reply holds whatever arrived, so its length may differ from
                        // ile_odebrac.
                        odebrane_bajty = buforowanie.ToArray();
                    }
                    catch (Exception)
                    {
                        status = false;
                    }
                }
                return (status, odebrane_bajty);
            }
        }
    }
}
