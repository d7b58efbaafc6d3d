/*
 * Feeds configuration and flash messages through Client.Receive and checks what the map tab shows.
 * This covers the per-band counts, the sector check boxes, the no-direction counts and the expiry
 * of old flashes. One test calls Calc_Regions directly to check outline coordinates against
 * hand-computed values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace VelvoBex.Tests
{
    public class MapTests
    {
        static string Text(Client client, string label)
        {
            return client.Get<Label>(label).Text;
        }

        [Fact]
        public void Flashes_fill_the_counts_the_sectors_of_their_band_and_the_no_direction_counts()
        {
            using (Client client = new Client())
            {
                client.Receive(Messages.Config(dfFitted: true));
                // The detector's clock is years behind: the flashes still count from when they came.
                client.Receive(Messages.Flashes(new DateTime(2020, 1, 1), "300,10", "1000,22", "1000,23", "1000,999", "2000,200", "2000,338", "4000,90"));
                // With ranges of 500, 1500 and 3000, distance 300 is overhead, the three 1000
                // flashes are vicinity and the 200 and 338 flashes at 2000 are distant. The flash
                // at 4000 lies beyond the distant range and is not counted.
                Assert.Equal("1", Text(client, "overheadCount"));
                Assert.Equal("3", Text(client, "vicinityCount"));
                Assert.Equal("2", Text(client, "distantCount"));
                // The overhead flash raises a single region flag rather than a direction sector.
                Assert.True((bool)client.Member("dfRegions.overhead"));
                // 22 degrees is still north, 23 is north-east.
                Assert.True(client.Get<CheckBox>("north").Checked);
                Assert.True(client.Get<CheckBox>("neast").Checked);
                Assert.False(client.Get<CheckBox>("east").Checked);
                // Bearing 200 at 2000 falls in the distant south sector, and 338 lies within 22.5
                // degrees of north, so it lights the distant north sector.
                Assert.True(client.Get<CheckBox>("dsouth").Checked);
                Assert.True(client.Get<CheckBox>("dnorth").Checked);
                // The vicinity south sector stays clear because the only southern flash is
                // distant.
                Assert.False(client.Get<CheckBox>("south").Checked);
                // Only the bearing-999 flash counts as having no direction, and it lies in the
                // vicinity band.
                Assert.Equal("0", Text(client, "noDirOverhead"));
                Assert.Equal("1", Text(client, "noDirVicinity"));
                Assert.Equal("0", Text(client, "noDirDistant"));
            }
        }

        [Fact]
        public void Flashes_older_than_the_display_time_leave_the_counts()
        {
            using (Client client = new Client())
            {
                client.Receive(Messages.Config(dfFitted: false));
                client.Receive(Messages.Flashes(DateTime.Now, "1000,999"));
                Assert.Equal("1", Text(client, "vicinityCount"));
                // A display time of 0 makes every stored flash too old; the form's own timers keep
                // running during PumpUntil, for up to its 5 s default.
                client.SetMember("clientConfiguration.flashDisplayTime", 0);
                Assert.True(Client.PumpUntil(() => Text(client, "vicinityCount") == "0"));
                Assert.Equal("0", Text(client, "noDirVicinity"));
            }
        }

        [Fact]
        public void Outline_points_fall_where_the_worked_example_puts_them()
        {
            using (Client client = new Client())
            {
                // Width 400, dRange 100 and vRange 50 give a 100 px radius: cos 67.5 gives 38 px,
                // sin 67.5 gives 92 px.
                client.Get<PictureBox>("flashMapBox").Width = 400;
                // The ranges are written straight into btdConfiguration, together with connected,
                // in place of a configuration message.
                client.SetMember("btdConfiguration.connected", true);
                client.SetMember("btdConfiguration.ohRange", 10);
                client.SetMember("btdConfiguration.vRange", 50);
                client.SetMember("btdConfiguration.dRange", 100);
                client.Call("Calc_Regions");
                // The centre is (200, 200) and y grows downward, so the south-west vicinity point
                // is (200-38, 200+92).
                Assert.Equal(new Point(162, 292), client.Get<Point[]>("swVicin")[1]);
                // This is the same 100 px radius towards north-north-west: (200-38, 200-92).
                Assert.Equal(new Point(162, 108), client.Get<Point[]>("nDist")[0]);
                // The distant radius is the full 200 px, so the outline's northern point is the
                // top edge.
                Assert.Equal(new Point(200, 0), client.Get<Point[]>("nDist")[3]);
                Assert.Equal(new Point(200, 400), client.Get<Point[]>("sDist")[3]);
            }
        }
    }
}
