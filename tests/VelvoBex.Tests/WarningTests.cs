/*
 * Drives the client's warning, alert and admin controls from a loopback Server and checks what it
 * shows, sounds and sends back. Connected stops the one-second timer, so snooze countdowns and
 * sounding advance only on the test's Tick calls. It then has the Server wait for the connection
 * and sends a configuration. Messages then arrive either through the socket or through
 * Client.Receive, and Server.Read collects the bytes the client writes.
 */
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VelvoBex.Tests
{
    public class WarningTests
    {
        /// <summary>A client whose detector is connected, with the one-second timer left to the test.</summary>
        static Client Connected(Server server, bool autoAdmin = false, bool warningEnabled = true, int warningSound = 0, int alertSound = 0)
        {
            Client client = new Client(autoAdmin: autoAdmin, warningEnabled: warningEnabled, warningSound: warningSound, alertSound: alertSound);
            client.Get<Timer>("oneSecTimer").Stop();
            server.Accept(client);
            server.Send(Messages.Config(dfFitted: true));
            // The configuration is sent only after Accept, because the stream exists only once the
            // client has connected.
            Assert.True(Client.PumpUntil(() => (bool)client.Member("btdConfiguration.connected")));
            return client;
        }

        static long SoundLength(string resource)
        {
            // The resource property returns a Stream, and its length identifies which sound a
            // SoundPlayer was given.
            PropertyInfo sound = typeof(Form1).Assembly.GetType("VelvoBex.Properties.Resources").GetProperty(resource, BindingFlags.NonPublic | BindingFlags.Static);
            return ((Stream)sound.GetValue(null)).Length;
        }

        [Fact]
        public void Clearing_a_warning_silences_it_for_the_snooze_time_and_then_it_sounds_again()
        {
            using (Server server = new Server())
            using (Client client = Connected(server))
            {
                server.Send("WARNING,0,0,1$");
                Assert.True(Client.PumpUntil(() => client.Get<bool>("warningActive")));
                client.Tick();
                Button clear = client.Get<Button>("warningClearButton");
                Assert.True(clear.Visible);
                Assert.NotNull(client.Get<SoundPlayer>("sounder"));

                clear.PerformClick();
                Assert.False(clear.Visible);
                // Clearing starts a 600 countdown; it is cut to 2 so that the first Tick still
                // snoozes and the second ends the snooze.
                Assert.Equal(600, client.Get<int>("warningSnoozeCount"));
                client.Set("warningSnoozeCount", 2);
                // Nulling the player lets the test see whether the next Tick creates a new one.
                client.Set("sounder", null);
                client.Tick();
                Assert.False(clear.Visible);
                Assert.Null(client.Get<SoundPlayer>("sounder"));
                client.Tick();
                Assert.True(clear.Visible);
                Assert.NotNull(client.Get<SoundPlayer>("sounder"));
            }
        }

        [Fact]
        public void An_active_alert_sounds_before_the_warning()
        {
            using (Server server = new Server())
            using (Client client = Connected(server, warningSound: 0, alertSound: 3))
            {
                server.Send("WARNING,0,1,1$");
                Assert.True(Client.PumpUntil(() => client.Get<bool>("alertActive") && client.Get<bool>("warningActive")));
                client.Tick();
                // With alertSound 3 the player holds the Alarm_Siren stream rather than the
                // warning's sound 0, so the alert wins when both are active.
                Assert.Equal(SoundLength("Alarm_Siren"), client.Get<SoundPlayer>("sounder").Stream.Length);
                Assert.True(client.Get<Button>("alertClearButton").Visible);
            }
        }

        [Fact]
        public void A_disabled_local_sounder_stays_silent()
        {
            using (Server server = new Server())
            using (Client client = Connected(server, warningEnabled: false))
            {
                server.Send("WARNING,0,0,1$");
                Assert.True(Client.PumpUntil(() => client.Get<bool>("warningActive")));
                // Two Ticks give the snooze-free path a chance to sound, yet no player or clear
                // button appears while warningEnabled is False.
                client.Tick();
                client.Tick();
                Assert.Null(client.Get<SoundPlayer>("sounder"));
                Assert.False(client.Get<Button>("warningClearButton").Visible);
            }
        }

        [Fact]
        public void An_administrator_sees_the_clear_relays_button_while_a_relay_is_active_and_it_sends_command_24()
        {
            using (Server server = new Server())
            using (Client client = Connected(server, autoAdmin: true))
            {
                Button adminClear = client.Get<Button>("adminClearButton");
                client.Receive(Messages.Status(mode: 1, warning: 1, alert: 0));
                Assert.True(adminClear.Visible);
                Assert.Equal(client.Lang("clearRelays"), adminClear.Text);

                // The answer is armed before the click because the confirmation box is modal and
                // PerformClick waits until the timer presses Yes.
                Client.Answer("Yes");
                adminClear.PerformClick();
                // The client writes exactly eight bytes, with 24 as the command value.
                Assert.Equal(new byte[] { 2, 24, 0, 0, 1, 0, 0, 0 }, server.Read());
                Assert.False(adminClear.Visible);

                // The button returns while the detector still reports the warning relay, and hides
                // once the relay reads 0.
                client.Receive(Messages.Status(mode: 1, warning: 1, alert: 0));
                Assert.True(adminClear.Visible);
                client.Receive(Messages.Status(mode: 1, warning: 0, alert: 0));
                Assert.False(adminClear.Visible);
            }
        }

        [Fact]
        public void The_admin_settings_lock_while_the_detector_samples_and_unlock_when_it_stops()
        {
            // No Server is needed, because Receive calls Sort_Message directly.
            using (Client client = new Client(autoAdmin: true))
            {
                client.Get<Timer>("oneSecTimer").Stop();
                // Status mode 1 means sampling, and the following Tick applies the lock to the
                // admin groups.
                client.Receive(Messages.Status(mode: 1, warning: 0, alert: 0));
                client.Tick();
                Assert.False(client.Get<GroupBox>("rangesBox").Enabled);
                Assert.False(client.Get<GroupBox>("relayGroup").Enabled);
                Assert.True(client.Get<Button>("stopButton").Enabled);
                client.Receive(Messages.Status(mode: 0, warning: 0, alert: 0));
                client.Tick();
                Assert.True(client.Get<GroupBox>("rangesBox").Enabled);
                Assert.True(client.Get<GroupBox>("relayGroup").Enabled);
                Assert.True(client.Get<Button>("startButton").Enabled);
            }
        }

        [Fact]
        public void Wider_ranges_from_the_detector_show_as_sent_and_Update_sends_them_back()
        {
            using (Server server = new Server())
            using (Client client = Connected(server))
            {
                NumericUpDown overhead = client.Get<NumericUpDown>("overheadRangeNum");
                NumericUpDown vicinity = client.Get<NumericUpDown>("vicinityRangeNum");
                NumericUpDown distant = client.Get<NumericUpDown>("distantRangeNum");
                // The new overhead lies above the vicinity shown until now (15).
                server.Send(Messages.Config(dfFitted: true).Replace("500,1500,3000", "2000,2500,3000"));
                Assert.True(Client.PumpUntil(() => (int)client.Member("btdConfiguration.ohRange") == 2000));
                // Each box shows the metre value divided by 100, for example 2000 → 20, even when
                // the overhead value exceeds the vicinity value shown before.
                Assert.Equal(new decimal[] { 20, 25, 30 }, new[] { overhead.Value, vicinity.Value, distant.Value });
                server.Send("DIST,2600,3000,3400$");
                Assert.True(Client.PumpUntil(() => distant.Value == 34));
                Assert.Equal(new decimal[] { 26, 30, 34 }, new[] { overhead.Value, vicinity.Value, distant.Value });
                // This read drains earlier output, so the next Read holds only the Update packet.
                server.Read();
                client.Click("updateFlashWarningButton_Click");
                // 2600, 3000 and 3400, low byte first.
                Assert.Equal(new byte[] { 0x28, 0x0A, 0xB8, 0x0B, 0x48, 0x0D }, server.Read().Skip(4).Take(6).ToArray());
            }
        }
    }
}
