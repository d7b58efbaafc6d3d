/*
 * Checks the client's link to the server over a real socket pair. The tests cover connecting once
 * the server accepts, cutting a byte stream into $-ended messages, writing a command frame, and
 * recovering from a disconnect the server orders. Each test builds its own Server and Client in
 * using blocks, so the sockets and the window are released even when an assertion fails.
 */
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace VelvoBex.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void Connects_to_the_server_that_announces_itself_and_shows_it()
        {
            using (Server server = new Server())
            using (Client client = new Client())
            {
                server.Accept(client);
                Client.Pump(200);
                // The server link is up but the detector has not reported yet, so its label still
                // reads connecting and File, Connect stays off.
                Assert.Equal(client.Lang("connected"), client.Get<ToolStripStatusLabel>("serverConnected").Text);
                Assert.Equal(client.Lang("connecting"), client.Get<ToolStripStatusLabel>("btdConnected").Text);
                Assert.False(client.Get<ToolStripMenuItem>("fileConnect").Enabled);
            }
        }

        [Fact]
        public void Messages_split_across_reads_or_joined_in_one_are_each_handled()
        {
            string first = "QUJDREVGR0hJSktMTU5PUFFSU1RVVldYWVoxMjM0NTY=";
            string second = "enl4d3Z1dHNycXBvbm1sa2ppaGdmZWRjYmEwOTg3NjU=";
            using (Server server = new Server())
            using (Client client = new Client())
            {
                server.Accept(client);
                // The first message is cut after 20 characters, and its rest arrives together with
                // two more messages. The client must keep the partial text until the $ and then
                // handle each message, with the later PASSWORD ending as the stored hash.
                server.Send("PASSWORD," + first.Substring(0, 20));
                Client.Pump(200);
                server.Send(first.Substring(20) + "$HEARTBEAT$PASSWORD," + second + "$");
                Assert.True(Client.PumpUntil(() => (string)client.Member("btdConfiguration.adminHash") == second));
                string log = client.Get<TextBox>("dataBox").Text;
                Assert.Contains("PASSWORD," + first, log);
                Assert.Contains("HEARTBEAT", log);
            }
        }

        [Fact]
        public void A_command_frame_is_written_to_the_server()
        {
            using (Server server = new Server())
            using (Client client = new Client())
            {
                server.Accept(client);
                client.Click("startButton_Click");
                Assert.Equal(new byte[] { 2, 7, 0, 0, 1 }, server.Read());
            }
        }

        [Fact]
        public void A_disconnect_from_the_server_lasts_until_File_Connect_finds_it_again()
        {
            using (Server server = new Server())
            using (Client client = new Client())
            {
                server.Accept(client);
                server.Send("Disconnect$");
                // The socket field being cleared shows that the client acted on Disconnect$ and
                // closed its end.
                Assert.True(Client.PumpUntil(() => client.Get<TcpClient>("clientSocket") == null));
                Assert.True(server.Closed());
                Client.Pump(200);
                Assert.Equal(client.Lang("disconnected"), client.Get<ToolStripStatusLabel>("serverConnected").Text);
                ToolStripMenuItem fileConnect = client.Get<ToolStripMenuItem>("fileConnect");
                Assert.True(fileConnect.Enabled);

                fileConnect.PerformClick();
                server.Accept(client);
                Client.Pump(200);
                Assert.Equal(client.Lang("connected"), client.Get<ToolStripStatusLabel>("serverConnected").Text);
            }
        }
    }
}
