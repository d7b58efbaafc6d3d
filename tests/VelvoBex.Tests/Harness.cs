using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelvoBex.Tests
{
    /// <summary>
    /// Starts Form1 as the program does, after writing a known clientConfig.xml where Init reads
    /// it, and reaches its private members.
    /// </summary>
    sealed class Client : IDisposable
    {
        public readonly Form1 Form;
        public readonly FormWindowState StartState;

        public Client(string language = "English", bool autoAdmin = false, bool warningEnabled = true, int warningSound = 0, int alertSound = 0)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Bratevel/Lightning Works Client";
            Directory.CreateDirectory(folder);
            File.Delete(folder + "/offlineMap.png");
            File.WriteAllText(folder + "/clientConfig.xml", "<xml><autoAdmin>" + autoAdmin + "</autoAdmin><language>" + language +
                "</language><warningEnabled>" + warningEnabled + "</warningEnabled><warningSound>" + warningSound +
                "</warningSound><warningSnoozeTime>10</warningSnoozeTime><alertEnabled>True</alertEnabled><alertSound>" + alertSound +
                "</alertSound><alertSnoozeTime>10</alertSnoozeTime><jumpEnabled>True</jumpEnabled><maxFlashes>1000</maxFlashes>" +
                "<maxFlashTime>60</maxFlashTime><distanceUnit>0</distanceUnit><autoStart>False</autoStart><autoStartMin>False</autoStartMin></xml>");
            Form = new Form1();
            // Xvfb has no window manager to maximize the window once it is shown.
            StartState = Form.WindowState;
            Form.Show();
            Pump(300);
        }

        public object Get(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public T Get<T>(string name)
        {
            return (T)Get(name);
        }

        public void Set(string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        /// <summary>Reads a field of one of Form1's structures, e.g. "btdConfiguration.dRange".</summary>
        public object Member(string path)
        {
            string[] parts = path.Split('.');
            object value = Get(parts[0]);
            return value.GetType().GetField(parts[1]).GetValue(value);
        }

        /// <summary>Sets a field of one of Form1's structures and stores the structure back.</summary>
        public void SetMember(string path, object member)
        {
            string[] parts = path.Split('.');
            object value = Get(parts[0]);
            value.GetType().GetField(parts[1]).SetValue(value, member);
            Set(parts[0], value);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(Form, args);
        }

        /// <summary>Runs a control's handler as its click would.</summary>
        public void Click(string handler)
        {
            Call(handler, null, EventArgs.Empty);
        }

        public string Lang(string tag)
        {
            return (string)Call("Read_Lang_DB", tag);
        }

        public string State
        {
            get { return Get("appState").ToString(); }
        }

        /// <summary>Hands text to the client as its reading thread does, then lets the 100 ms timer run App.</summary>
        public void Receive(string text)
        {
            Call("Sort_Message", Encoding.ASCII.GetBytes(text));
            PumpUntil(() => Get<Queue<string>>("messageQ").Count == 0);
            Pump(150);
        }

        /// <summary>Runs the one-second timer's work once.</summary>
        public void Tick()
        {
            Call("oneSecTimer_Tick", null, EventArgs.Empty);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static bool PumpUntil(Func<bool> done, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>The server's announcement, as udpRx waits for it.</summary>
        public static void Announce()
        {
            using (UdpClient udp = new UdpClient())
            {
                byte[] text = Encoding.ASCII.GetBytes("BTD-200,127.0.0.1");
                udp.Send(text, text.Length, "127.0.0.1", 8888);
            }
        }

        /// <summary>
        /// Acts once on the first open form that is not Form1, such as a modal dialog or a message
        /// box, while the code that showed it waits.
        /// </summary>
        public static void WhenShown(Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timers.Add(timer);
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1) && f.Visible);
                if (shown != null)
                {
                    timer.Stop();
                    act(shown);
                }
            };
            timer.Start();
        }

        static readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

        /// <summary>Closes the next message box and gives back its text.</summary>
        public static Func<string> DismissMessage()
        {
            string text = null;
            WhenShown(box =>
            {
                text = string.Join("|", box.Controls.Cast<Control>().Select(c => c.Text)
                    .Concat(box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box))));
                box.Close();
            });
            return () => text;
        }

        /// <summary>Presses a button of the next message box.</summary>
        public static void Answer(string button)
        {
            WhenShown(box => box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick());
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        public void Dispose()
        {
            // While CONNECTING, udpRx holds UDP port 8888: an announcement ends its wait so that
            // the next client can listen.
            for (int i = 0; i < 20 && State == "CONNECTING"; i++)
            {
                Announce();
                PumpUntil(() => State != "CONNECTING", 200);
            }
            timers.ForEach(timer => timer.Dispose());
            timers.Clear();
            // With no stream, Form1_FormClosing cannot send Disconnect$ and so does not exit.
            Set("serverStream", null);
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
            {
                open.Close();
            }
            Form.Close();
            Form.Dispose();
        }
    }

    /// <summary>The server's side: a TcpListener on the client's port.</summary>
    sealed class Server : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 8889);
        NetworkStream stream;

        public Server()
        {
            listener.Start();
        }

        /// <summary>Announces itself until the client connects, as the real server does.</summary>
        public void Accept(Client client)
        {
            Assert.True(Client.PumpUntil(() =>
            {
                if (listener.Pending()) return true;
                Client.Announce();
                Client.Pump(100);
                return false;
            }, 10000), "the client did not connect");
            TcpClient peer = listener.AcceptTcpClient();
            stream = peer.GetStream();
            stream.ReadTimeout = 3000;
            Assert.True(Client.PumpUntil(() => client.State == "CONNECTED"));
        }

        public void Send(string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        /// <summary>What the client has written so far.</summary>
        public byte[] Read()
        {
            Client.Pump(100);
            List<byte> data = new List<byte>();
            byte[] buffer = new byte[4096];
            while (stream.DataAvailable)
            {
                int count = stream.Read(buffer, 0, buffer.Length);
                data.AddRange(buffer.Take(count));
            }
            return data.ToArray();
        }

        public string ReadText()
        {
            return Encoding.ASCII.GetString(Read());
        }

        /// <summary>True once the client has closed its side.</summary>
        public bool Closed()
        {
            try
            {
                return stream.Read(new byte[64], 0, 64) == 0;
            }
            catch (IOException)
            {
                return true;
            }
        }

        public void Dispose()
        {
            if (stream != null) stream.Close();
            listener.Stop();
        }
    }

    /// <summary>Server messages in the field order Message_Process reads.</summary>
    static class Messages
    {
        public static string Now(DateTime time)
        {
            return time.ToString("dd/MM/yy,HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Ranges 5, 15 and 30 km at 51.5, -0.1, sampling (mode 1).</summary>
        public static string Config(bool dfFitted, string adminHash = "QUJDREVGR0hJSktMTU5PUFFSU1RVVldYWVoxMjM0NTY=", int mode = 1)
        {
            return "BTD-CONFIG,True,500,1500,3000," + dfFitted + ",51.5,-0.1,1,1,1,1,1,1,1,1,300,600,600,1,5,5,600,5,5,600,600,600,10,220000,060000,1," +
                adminHash + ",3," + mode + ",1.0$";
        }

        /// <summary>Buffered flash data; each flash is "distance,bearing" and carries the detector's time.</summary>
        public static string Flashes(DateTime detectorTime, params string[] flashes)
        {
            string text = "FDATA,1," + Now(DateTime.Now) + ",3," + flashes.Length + ",0,0,0,1,1,1,1,1";
            foreach (string flash in flashes)
            {
                text += "," + Now(detectorTime) + ",0," + flash;
            }
            return text + "$";
        }

        /// <summary>Non-buffered status: operating mode, warning and alert relays, module states.</summary>
        public static string Status(int mode, int warning, int alert, string modules = "1,1,1,1,1")
        {
            return "NFDATA,1," + Now(DateTime.Now) + ",0," + mode + "," + warning + "," + alert + ",0," + modules + "$";
        }
    }
}
