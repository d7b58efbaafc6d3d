/*
 * Builds a read-only window of module states in the user's language. The constructor splits the
 * comma-joined status, labels each row through Read_Lang_DB, and turns each state into ok, fault
 * or disconnected with State_Text; the configuration flags show as a plain number. Every text
 * lookup opens the SQLite language file, reads one column and closes it again, so the connection
 * is open only during a single lookup.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace VelvoBex
{
    public partial class adminStatus : Form
    {
        string lang = "English";
        SQLiteConnection languageDatabase;
        string langDBPath;
        bool btdConnected;

        // status holds bs, pridelio, bcb, df, rm and was, joined with commas.
        public adminStatus(string Lang, string status, bool connected, byte configFlags, string langPath)
        {
            InitializeComponent();
            langDBPath = langPath;
            Open_Language_Database();

            // lang must be set before the first Read_Lang_DB call below, because it names the
            // column that is read.
            lang = Lang;
            btdConnected = connected;
            // The indexing below needs at least six parts even when disconnected; fewer parts
            // throw IndexOutOfRangeException.
            string[] values = status.Split(',');

            Text = Read_Lang_DB("modStat");
            bsLabel.Text = Read_Lang_DB("bs");
            bcbLabel.Text = Read_Lang_DB("bcb");
            dfLabel.Text = Read_Lang_DB("df");
            rmLabel.Text = Read_Lang_DB("rm");
            wasLabel.Text = Read_Lang_DB("was");
            configLabel.Text = Read_Lang_DB("configuration");

            // values[1] is pridelio, which has no label.
            bsState.Text = State_Text(values[0]);
            bcbState.Text = State_Text(values[2]);
            dfState.Text = State_Text(values[3]);
            rmState.Text = State_Text(values[4]);
            wasState.Text = State_Text(values[5]);
            configState.Text = configFlags.ToString();
        }

        /// <summary>
        /// The connection is checked first, so values are not parsed while disconnected. Otherwise
        /// 0 or 1 gives ok and anything above 1 gives fault, so "2" gives fault; text that is not a
        /// number throws FormatException.
        /// </summary>
        private string State_Text(string value)
        {
            if (!btdConnected)
            {
                return Read_Lang_DB("disCon");
            }
            else if (int.Parse(value) > 1)
            {
                return Read_Lang_DB("fault");
            }
            else
            {
                return Read_Lang_DB("ok");
            }
        }

        private void Open_Language_Database()
        {
            languageDatabase = new SQLiteConnection("Data Source=" + langDBPath + ";Version=3;");
        }

        public string Read_Lang_DB(string tag)
        {
            try {
                string RESULT = "";

                if (Open_DB()) {
                    // The language is a column name, so it is quoted as an identifier with any
                    // inner quotes doubled, while the tag goes in as a parameter. All matching
                    // rows are joined, and no matching row yields an empty string.
                    SQLiteCommand readCommand = new SQLiteCommand("SELECT \"" + lang.Replace("\"", "\"\"") + "\" FROM `Strings` " +
                                                                "WHERE(Tag=@tag)", languageDatabase);
                    readCommand.Parameters.AddWithValue("@tag", tag);

                    SQLiteDataReader currentRow = readCommand.ExecuteReader();
                    while (currentRow.Read()) {
                        RESULT += currentRow[lang].ToString();
                    }

                    Close_DB();
                }

                return RESULT;
            }
            catch {
                Close_DB();
                return "Error";
            }
        }

        private bool Open_DB()
        {
            try {
                languageDatabase.Open();
                return true;
            }
            catch (Exception ex) {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        private bool Close_DB()
        {
            try {
                languageDatabase.Close();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                return true;
            }
            catch {
                return false;
            }
        }
    }
}
