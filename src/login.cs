/*
 * Asks for the administrator password and reports the outcome through DialogResult: OK for a
 * match, No for a mismatch and Cancel when cancelled. The typed text is hashed and compared with
 * the hash given to the constructor. The labels come from the SQLite language file, and each
 * lookup opens and closes the connection.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace VelvoBex
{
    public partial class login : Form
    {
        string passwordHash;
        string lang = "English";
        SQLiteConnection languageDatabase;
        string langDBPath;

        public login(string passHash, string Lang, string langPath)
        {
            InitializeComponent();
            langDBPath = langPath;
            Open_Language_Database();

            passwordHash = passHash;
            lang = Lang;

            // Lookups need lang, which is set just above. Open_Language_Database only builds the
            // connection, and Read_Lang_DB opens it.
            Text = Read_Lang_DB("adminLogin");
            passLabel.Text = Read_Lang_DB("adminPass");
            loginButton.Text = Read_Lang_DB("login");
            cancelButton.Text = Read_Lang_DB("cancel");
        }

        private void loginButton_Click(object sender, EventArgs e)
        {
            // Hashed the same way changePasswordDialog hashes a new password.
            string typedHash;
            using (changePasswordDialog cp = new changePasswordDialog())
            {
                typedHash = cp.Generate_Hash(passBox.Text);
            }

            // Setting DialogResult on a form shown with ShowDialog closes it, so either branch
            // ends the dialog.
            if (typedHash == passwordHash)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.No;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void passBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                loginButton.PerformClick();
            }
        }

        private void Open_Language_Database()
        {
            languageDatabase = new SQLiteConnection("Data Source=" + langDBPath + ";Version=3;");
        }

        /// <summary>
        /// Returns the joined text of every row with that tag in the lang column. It gives an empty
        /// string if the file cannot be opened or no row matches, and "Error" if the query fails,
        /// for example when the table lacks that language's column.
        /// </summary>
        public string Read_Lang_DB(string tag)
        {
            try {
                string RESULT = "";

                if (Open_DB()) {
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

        /// <summary>
        /// After closing, a full collection that waits for finalizers lets objects left over from
        /// the query be finalized before the method returns; any failure here gives false rather
        /// than throwing.
        /// </summary>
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
