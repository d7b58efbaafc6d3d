/*
 * Checks that Form1 takes its visible texts and its language list from the languages database.
 * Each test builds a Client, which writes clientConfig.xml with the chosen language before Form1
 * starts, then reads the form's private controls by reflection. The second test swaps the form's
 * database connection for a temporary SQLite file with known rows. That shows how Read_Lang_DB
 * picks a text: the chosen language's column first, then English, then a fixed "NO TRANSLATION".
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelvoBex.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void Start_opens_maximized_with_texts_from_languages_db_and_offers_its_languages()
        {
            using (Client client = new Client())
            {
                // StartState is taken before Show, so this checks the window state Form1 sets for
                // itself.
                Assert.Equal(FormWindowState.Maximized, client.StartState);
                ComboBox languages = client.Get<ComboBox>("languageSelector");
                Assert.Equal(new[] { "English", "Chinese" }, languages.Items.Cast<object>().Select(item => item.ToString()));
                Assert.Equal("English", languages.SelectedItem);
                // The expected text comes from the languages.db copied beside the test assembly,
                // so this check follows the database rather than a literal.
                using (SQLiteConnection db = new SQLiteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "languages.db") + ";Version=3;"))
                {
                    db.Open();
                    SQLiteCommand read = new SQLiteCommand("SELECT English FROM Strings WHERE Tag=@tag", db);
                    read.Parameters.AddWithValue("@tag", "mainTab");
                    Assert.Equal(read.ExecuteScalar(), client.Get<TabPage>("mainTab").Text);
                }
            }
        }

        [Fact]
        public void A_tag_reads_in_the_chosen_language_else_in_English_else_as_no_translation()
        {
            string path = Path.GetTempFileName();
            using (SQLiteConnection db = new SQLiteConnection("Data Source=" + path + ";Version=3;"))
            {
                db.Open();
                // The 'none' row has an empty Chinese column, which is what makes the English
                // fallback below visible.
                new SQLiteCommand("CREATE TABLE Strings (Tag, Description, English, Chinese); INSERT INTO Strings VALUES ('mainTab', '', 'Main', '主菜单'), ('none', '', 'None', '')", db).ExecuteNonQuery();
            }
            using (Client client = new Client("Chinese"))
            {
                // Replacing the field after startup points only the later Read_Lang_DB calls at
                // the temporary file.
                client.Set("languageDatabase", new SQLiteConnection("Data Source=" + path + ";Version=3;"));
                Assert.Equal("主菜单", client.Lang("mainTab"));
                Assert.Equal("None", client.Lang("none"));
                Assert.Equal("NO TRANSLATION", client.Lang("noSuchTag"));
            }
        }

        [Fact]
        public void The_jump_to_front_box_and_the_relay_mode_buttons_lie_clear_of_their_labels_text()
        {
            foreach (string language in new[] { "English", "Chinese" })
            {
                using (Client client = new Client(language))
                {
                    foreach (string[] pair in new[] { new[] { "jumpToFrontLabel", "jumpToFrontEnable" }, new[] { "relayModeLabel", "relayMode1" }, new[] { "relayModeLabel", "relayMode2" } })
                    {
                        Label label = client.Get<Label>(pair[0]);
                        // PreferredSize is the size the label's text needs, so a longer
                        // translation fails here even where the label's own bounds are smaller.
                        Assert.False(new System.Drawing.Rectangle(label.Location, label.PreferredSize).IntersectsWith(client.Get<Control>(pair[1]).Bounds), language + ": " + pair[1]);
                    }
                }
            }
        }
    }
}
