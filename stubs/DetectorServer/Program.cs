// DetectorServer: a plain stand-in for the lightning detector's server, which cannot be had here.
// It is not the real server; it only does what the VelvoBex client needs to be tried by hand:
//  - announces itself once a second with "BTD-200,127.0.0.1" to UDP 127.0.0.1:8888 (what Form1.udpRx looks for);
//  - accepts any number of clients on TCP 127.0.0.1:8889;
//  - sends each line typed on standard input to every client, exactly as typed (no newline added);
//  - prints what each client sends: frames starting with byte 2 as decimal numbers, anything else as ASCII text;
//  - keeps the one-administrator rule: ADMIN-REQUEST$ -> ADMIN-ACCEPT$ / ADMIN-REJECT$,
//    ADMIN-DISABLE$, Disconnect,Admin$ or a dropped connection free the admin.
// Stops on end of standard input or Ctrl+C.
// Run: mono bin/Debug/net48/DetectorServer.exe
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VelvoBex.Stubs
{
    class Program
    {
        const int UdpAnnouncePort = 8888;
        const int TcpPort = 8889;
        const string Announcement = "BTD-200,127.0.0.1";

        static readonly object sync = new object();
        static readonly Dictionary<int, NetworkStream> clients = new Dictionary<int, NetworkStream>();
        static int nextId = 1;
        static int adminId = 0; // 0: no client holds admin

        static void Main()
        {
            var listener = new TcpListener(IPAddress.Loopback, TcpPort);
            listener.Start();
            Console.WriteLine("DetectorServer (stand-in) listening on 127.0.0.1:" + TcpPort
                + ", announcing \"" + Announcement + "\" to 127.0.0.1:" + UdpAnnouncePort);

            Start(Announce);
            Start(() => AcceptLoop(listener));

            // Read stdin as a plain stream: Mono's Console.ReadLine on a terminal clears the screen.
            var input = new System.IO.StreamReader(Console.OpenStandardInput(), Encoding.ASCII);
            string line;
            while ((line = input.ReadLine()) != null)
            {
                if (line.Length == 0) continue;
                int n = SendToAll(line);
                Console.WriteLine("sent to " + n + " client(s): " + line);
            }

            Console.WriteLine("end of input: stopping");
            listener.Stop();
            lock (sync)
                foreach (var stream in clients.Values) stream.Close();
        }

        static void Start(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        static void Announce()
        {
            byte[] data = Encoding.ASCII.GetBytes(Announcement);
            var target = new IPEndPoint(IPAddress.Loopback, UdpAnnouncePort);
            using (var udp = new UdpClient())
            {
                while (true)
                {
                    try { udp.Send(data, data.Length, target); }
                    catch (SocketException) { } // nobody listening yet
                    Thread.Sleep(1000);
                }
            }
        }

        static void AcceptLoop(TcpListener listener)
        {
            while (true)
            {
                TcpClient tcp;
                try { tcp = listener.AcceptTcpClient(); }
                catch (Exception) { return; } // listener stopped
                int id;
                lock (sync)
                {
                    id = nextId++;
                    clients[id] = tcp.GetStream();
                }
                Console.WriteLine("client " + id + " connected from " + tcp.Client.RemoteEndPoint);
                Start(() => ClientLoop(id, tcp));
            }
        }

        static void ClientLoop(int id, TcpClient tcp)
        {
            NetworkStream stream = tcp.GetStream();
            byte[] buffer = new byte[4096];
            try
            {
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    if (buffer[0] == 2)
                    {
                        Console.WriteLine("client " + id + ": " + string.Join(" ", buffer.Take(count)));
                        continue;
                    }
                    string text = Encoding.ASCII.GetString(buffer, 0, count);
                    Console.WriteLine("client " + id + ": " + text);
                    foreach (string message in text.Split('$'))
                        Handle(id, message.Trim());
                }
            }
            catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException) { }
            lock (sync)
            {
                clients.Remove(id);
                if (adminId == id) adminId = 0;
            }
            tcp.Close();
            Console.WriteLine("client " + id + " disconnected");
        }

        static void Handle(int id, string message)
        {
            string reply = null;
            lock (sync)
            {
                if (message == "ADMIN-REQUEST")
                {
                    if (adminId == 0 || adminId == id) { adminId = id; reply = "ADMIN-ACCEPT$"; }
                    else reply = "ADMIN-REJECT$";
                }
                else if ((message == "ADMIN-DISABLE" || message == "Disconnect,Admin") && adminId == id)
                {
                    adminId = 0;
                    Console.WriteLine("client " + id + " is no longer admin");
                }
            }
            if (reply != null)
            {
                Send(id, reply);
                Console.WriteLine("to client " + id + ": " + reply);
            }
        }

        static bool Send(int id, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            lock (sync)
            {
                NetworkStream stream;
                if (!clients.TryGetValue(id, out stream)) return false;
                try { stream.Write(data, 0, data.Length); return true; }
                catch (Exception) { return false; } // the reader thread sees the disconnect
            }
        }

        static int SendToAll(string text)
        {
            int[] ids;
            lock (sync) ids = clients.Keys.ToArray();
            return ids.Count(id => Send(id, text));
        }
    }
}
