/*
 * Drives the client's dialogs end to end: administrator login, password change, module status,
 * About, location update, clock setting, data export, file saving, maintenance commands and
 * language switching. Most tests start from Connected, which gives the client a configuration
 * holding the hash of a known password. Modal dialogs and message boxes are answered from
 * callbacks armed before the click that opens them. What the client sends is read back at the
 * server, and server replies are fed in to check how the client reacts.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace VelvoBex.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Hashes with the client's own Generate_Hash, reached by reflection, so expected hashes
        /// match what the client computes for the same text.
        /// </summary>
        static string Hash(string password)
        {
            using (changePasswordDialog dialog = new changePasswordDialog())
            {
                return (string)typeof(changePasswordDialog).GetMethod("Generate_Hash", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { password });
            }
        }

        /// <summary>
        /// Connects a client and waits until its configuration reports the detector connected. The
        /// stored admin hash belongs to adminPassword, so logins with that password succeed;
        /// autoAdmin is passed straight to Client.
        /// </summary>
        static Client Connected(Server server, string adminPassword = "secret", bool autoAdmin = false)
        {
            Client client = new Client(autoAdmin: autoAdmin);
            server.Accept(client);
            server.Send(Messages.Config(dfFitted: true, adminHash: Hash(adminPassword)));
            Assert.True(Client.PumpUntil(() => (bool)client.Member("btdConfiguration.connected")));
            return client;
        }

        /// <summary>
        /// Chooses the Admin tab and answers the login dialog with a password, or cancels it;
        /// gives back the text of the message that follows a refused password.
        /// </summary>
        static Func<string> Log_In(Client client, string password)
        {
            // This is set only inside the callback, after the dialog shows, so the returned
            // function reads it lazily. When password is null it stays null, and calling the
            // returned function throws.
            Func<string> refusal = null;
            Client.WhenShown(dialog =>
            {
                if (password == null)
                {
                    Client.Find<Button>(dialog, "cancelButton").PerformClick();
                    return;
                }
                // Armed before the login click, because a refused password is followed by a
                // message box that would otherwise block.
                refusal = Client.DismissMessage();
                Client.Find<TextBox>(dialog, "passBox").Text = password;
                Client.Find<Button>(dialog, "loginButton").PerformClick();
            });
            // The callback is registered first because selecting the Admin tab is what opens the
            // login dialog.
            client.Get<TabControl>("tabControl1").SelectedTab = client.Get<TabPage>("adminTab");
            Client.Pump(300);
            return () => refusal();
        }

        [Fact]
        public void The_admin_tab_asks_for_the_password_and_opens_only_for_the_right_one()
        {
            using (Server server = new Server())
            using (Client client = Connected(server))
            {
                TabControl tabs = client.Get<TabControl>("tabControl1");
                TabPage mainTab = client.Get<TabPage>("mainTab");

                // A wrong password leaves the main tab selected, and so does cancelling; neither
                // sends anything to the server.
                Assert.Contains(client.Lang("loginFailed"), Log_In(client, "wrong")());
                Assert.Same(mainTab, tabs.SelectedTab);

                Log_In(client, null);
                Assert.Same(mainTab, tabs.SelectedTab);
                Assert.Equal("", server.ReadText());

                Log_In(client, "secret");
                Assert.Equal("ADMIN-REQUEST$", server.ReadText());
                // The correct password only sends the request; the Admin tab becomes usable once
                // the server accepts.
                server.Send("ADMIN-ACCEPT$");
                Assert.True(Client.PumpUntil(() => client.Get<TabPage>("adminTab").Enabled));
                Assert.Same(client.Get<TabPage>("adminTab"), tabs.SelectedTab);
            }
        }

        [Fact]
        public void After_a_password_change_the_new_password_logs_in_and_the_old_one_does_not()
        {
            using (Server server = new Server())
            using (Client client = Connected(server, autoAdmin: true))
            {
                client.Click("changePassButton_Click");
                Form dialog = Application.OpenForms.OfType<changePasswordDialog>().Single();
                Client.Find<TextBox>(dialog, "currentPassBox").Text = "secret";
                Client.Find<TextBox>(dialog, "newPassBox1").Text = "newer";
                Client.Find<TextBox>(dialog, "newPassBox2").Text = "newer";
                Client.Find<Button>(dialog, "updateButton").PerformClick();
                Client.Pump(200);
                string sent = server.ReadText();
                // The new hash goes to the server. Sending it back makes the client adopt it,
                // because a PASSWORD message from the server sets the stored hash.
                Assert.Equal("PASSWORD," + Hash("newer") + "$", sent);
                server.Send(sent);

                // Log-off asks for confirmation, which is answered Yes ahead of the click. It then
                // sends ADMIN-DISABLE$, so the next login is checked afresh.
                Client.Answer("Yes");
                client.Click("adminLogOffButton_Click");
                Assert.Equal("ADMIN-DISABLE$", server.ReadText());
                Assert.Contains(client.Lang("loginFailed"), Log_In(client, "secret")());
                Log_In(client, "newer");
                Assert.Equal("ADMIN-REQUEST$", server.ReadText());
            }
        }

        [Fact]
        public void View_more_shows_each_module_state_and_all_disconnected_without_the_detector()
        {
            using (Server server = new Server())
            using (Client client = Connected(server, autoAdmin: true))
            {
                // The 2 in the module list lands in the bcb row, which State_Text turns into fault
                // because it is above 1. The bs row holds 1 and reads ok.
                client.Receive(Messages.Status(mode: 1, warning: 0, alert: 0, modules: "1,1,2,1,1"));
                client.Click("viewAdminStatusButton_Click");
                Form status = Application.OpenForms.OfType<adminStatus>().Single();
                Assert.Equal(client.Lang("ok"), Client.Find<Label>(status, "bsState").Text);
                Assert.Equal(client.Lang("fault"), Client.Find<Label>(status, "bcbState").Text);
                // The configuration flags appear as their plain decimal value.
                Assert.Equal("3", Client.Find<Label>(status, "configState").Text);
                status.Close();

                // Once the detector is reported gone, every row reads disCon whatever the states
                // are, because State_Text checks the connection before parsing.
                server.Send("BTD-Disconnected$");
                Assert.True(Client.PumpUntil(() => !(bool)client.Member("btdConfiguration.connected")));
                client.Click("viewAdminStatusButton_Click");
                status = Application.OpenForms.OfType<adminStatus>().Single();
                Assert.Equal(client.Lang("disCon"), Client.Find<Label>(status, "bcbState").Text);
                Assert.Equal(client.Lang("disCon"), Client.Find<Label>(status, "wasState").Text);
            }
        }

        [Fact]
        public void About_names_the_program_and_its_version()
        {
            using (Client client = new Client())
            {
                client.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();
                Form about = Application.OpenForms.OfType<about>().Single();
                // Both labels come from Application.ProductName and ProductVersion, so these
                // expected values follow the assembly attributes.
                Assert.Equal("Lightning Works", Client.Find<Label>(about, "productLabel").Text);
                Assert.Equal("1.1.5", Client.Find<Label>(about, "versionLabel").Text);
            }
        }

        [Fact]
        public void Update_location_sends_a_new_position_and_refuses_bad_or_unchanged_ones()
        {
            using (Server server = new Server())
            using (Client client = Connected(server, autoAdmin: true))
            {
                TextBox latitude = client.Get<TextBox>("latitudeBox");
                TextBox longitude = client.Get<TextBox>("longitudeBox");
                // Each entry holds a latitude, a longitude and the expected message tag. Text that
                // is not a number and a latitude past 90 are bad, and the position the client
                // already holds is refused as unchanged.
                foreach (string[] refused in new[] { new[] { "north", "1", "mapCoordsBad" }, new[] { "90.5", "1", "mapCoordsBad" }, new[] { "51.5", "-0.1", "mapCoordsSame" } })
                {
                    latitude.Text = refused[0];
                    longitude.Text = refused[1];
                    Func<string> message = Client.DismissMessage();
                    client.Click("updateLocationButton_Click");
                    Assert.Contains(client.Lang(refused[2]), message());
                }
                // None of the refused positions may reach the server.
                Assert.Equal("", server.ReadText());

                latitude.Text = "52.25";
                longitude.Text = "-1.5";
                client.Click("updateLocationButton_Click");
                string sent = server.ReadText();
                Assert.Equal("LOCATION,52.25,-1.5$", sent);
                // The confirmation after sending is dismissed. Echoing the LOCATION message back
                // is what updates the stored latitude.
                Client.DismissMessage();
                server.Send(sent);
                Assert.True(Client.PumpUntil(() => (double)client.Member("btdConfiguration.latitude") == 52.25));
            }
        }

        [Fact]
        public void Set_time_sends_this_machines_clock_and_its_ack_reads_the_clock_back()
        {
            using (Server server = new Server())
            using (Client client = Connected(server, autoAdmin: true))
            {
                // Taken just before the click, so that the hour, day, month and year bytes agree
                // with the frame.
                DateTime now = DateTime.Now;
                client.Click("setBSTimeButton_Click");
                byte[] frame = server.Read();
                Assert.Equal(14, frame.Length);
                Assert.Equal(new byte[] { 2, 11, 0, 0 }, frame.Take(4));
                // Bytes 6 to 9 hold the hour, day, month and the year modulo 100, which keeps only
                // the last two digits of the year.
                Assert.Equal(new byte[] { (byte)now.Hour, (byte)now.Day, (byte)now.Month, (byte)(now.Year % 100) }, frame.Skip(6).Take(4));
                server.Send("ACK,11,6,1,0,0,1$");
                // The acknowledgement makes the client send a six-byte frame, and reading repeats
                // until that frame arrives.
                Assert.True(Client.PumpUntil(() => server.Read().SequenceEqual(new byte[] { 2, 10, 0, 0, 0, 0 })));
            }
        }

        [Fact]
        public void Export_asks_the_server_for_the_day_and_saves_its_lines_but_refuses_a_future_day()
        {
            using (Server server = new Server())
            using (Client client = Connected(server))
            {
                DateTimePicker day = client.Get<DateTimePicker>("startTimeSelect");
                // Tomorrow is refused before anything is sent.
                day.Value = DateTime.Today.AddDays(1);
                Func<string> message = Client.DismissMessage();
                client.Click("exportDataButton_Click");
                Assert.Contains(client.Lang("futureDate"), message());
                Assert.Equal("", server.ReadText());

                // Two exports in a row: each file holds exactly the lines of its own answer.
                Func<string, string, string[]> export = (date, lines) =>
                {
                    // Slashes become dashes so the date can be part of a file name. The old file
                    // is deleted first, so a leftover file cannot pass the check.
                    string path = Path.Combine(Path.GetTempPath(), "export-" + date.Replace('/', '-') + ".csv");
                    File.Delete(path);
                    // The picker is set from the same dd/MM/yy text that the client must send in
                    // its READ request.
                    day.Value = DateTime.ParseExact(date, "dd/MM/yy", System.Globalization.CultureInfo.InvariantCulture);
                    Client.WhenShown(dialog =>
                    {
                        // Mono's save dialog: the file name is its editable combo box.
                        dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                        dialog.Controls.OfType<Button>().First(button => button.Text == "Save").PerformClick();
                    });
                    client.Click("exportDataButton_Click");
                    Assert.Equal("READ," + date + "$", server.ReadText());
                    // Armed before the reply so that the completion message is caught; its
                    // appearance shows the client has seen READ-END$.
                    message = Client.DismissMessage();
                    server.Send(lines + "READ-END$");
                    Assert.True(Client.PumpUntil(() => message() != null));
                    Assert.Contains(client.Lang("exportComplete"), message());
                    // The saved lines are the READ messages with their READ, prefix removed, one
                    // message per line.
                    return File.ReadAllLines(path);
                };
                // The second, shorter export must not carry over any line from the first.
                Assert.Equal(new[] { "04/03/26,10:00:01,0,450,90", "04/03/26,10:05:12,0,1250,180", "04/03/26,11:30:40,0,2100,999" },
                    export("04/03/26", "READ,04/03/26,10:00:01,0,450,90$READ,04/03/26,10:05:12,0,1250,180$READ,04/03/26,11:30:40,0,2100,999$"));
                Assert.Equal(new[] { "05/03/26,12:00:00,0,800,270" }, export("05/03/26", "READ,05/03/26,12:00:00,0,800,270$"));
            }
        }

        [Fact]
        public void SaveFile_writes_each_piece_as_a_line_and_a_path_it_cannot_open_does_not_throw()
        {
            MethodInfo save = typeof(SaveFile).GetMethod("Save_File", BindingFlags.NonPublic | BindingFlags.Instance);
            string path = Path.Combine(Path.GetTempPath(), "savefile-test.txt");
            // Pieces are split on %, and the trailing % adds no extra line.
            save.Invoke(new SaveFile(), new object[] { "first%second%", path });
            Assert.Equal(new[] { "first", "second" }, File.ReadAllLines(path));
            // On its worker thread, an exception here would end the whole program.
            save.Invoke(new SaveFile(), new object[] { "first%", Path.Combine(Path.GetTempPath(), "no-such-folder", "save.txt") });
        }

        [Fact]
        public void The_maintenance_send_sends_the_typed_text()
        {
            using (Server server = new Server())
            using (Client client = Connected(server))
            {
                // The text is sent exactly as typed, $ included, with nothing added.
                client.Get<TextBox>("bratevelCommand").Text = "SERVER-VERSION?$";
                client.Click("bratevelCommandSend_Click");
                Assert.Equal("SERVER-VERSION?$", server.ReadText());
            }
        }

        [Fact]
        public void Saving_Chinese_relabels_the_window_and_the_flash_count_box()
        {
            using (Server server = new Server())
            using (Client client = Connected(server))
            {
                string englishTitle = client.Form.Text;
                // Saving the choice relabels the open window at once: the title, the flash count
                // box and the connection status all take the Chinese texts.
                client.Get<ComboBox>("languageSelector").SelectedItem = "Chinese";
                client.Click("saveLanguageButton_Click");
                Client.Pump(300);
                Assert.Equal(client.Lang("formText"), client.Form.Text);
                Assert.NotEqual(englishTitle, client.Form.Text);
                Assert.StartsWith(client.Lang("recently") + " 60 " + client.Lang("minutesOfLightning"), client.Get<GroupBox>("flashCountBox").Text);
                Assert.Equal(client.Lang("connected"), client.Get<ToolStripStatusLabel>("serverConnected").Text);
            }
        }
    }
}
