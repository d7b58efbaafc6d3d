/*
 * Shows a dialog that checks a typed current password against a hash passed in and, when the two
 * new entries match, keeps the hash of the new password in newPass for the caller to read after
 * the form closes. "Cancel" in newPass means no change: the cancel button sets it, and so does
 * closing the form before a successful update. The title, labels and messages are looked up by tag
 * in an SQLite language database, in the column named by the chosen language, and the connection
 * is opened and closed for each lookup.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Text;
using System.Security.Cryptography;

namespace VelvoBex
{
    public partial class changePasswordDialog : Form
    {
        string passwordHash;
        /// <summary>
        /// Stays empty while the dialog is open; by the time it closes it holds either the new hash
        /// or "Cancel".
        /// </summary>
        string localNewPass;
        string lang = "English";
        SQLiteConnection languageDatabase;
        string langDBPath, LOCK = "<PEPPER_PLACEHOLDER>";

        public changePasswordDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The path and connection are set before any Read_Lang_DB call, and lang is set before the
        /// label reads, so the text comes from the requested language column rather than "English".
        /// </summary>
        public changePasswordDialog(string passHash, string Lang, string langPath)
        {
            InitializeComponent();
            langDBPath = langPath;
            Open_Language_Database();
            
            passwordHash = passHash;
            lang = Lang;
            localNewPass = "";

            Text = Read_Lang_DB("changePass");
            currentPass.Text = Read_Lang_DB("enterCurrentPass");
            newPass1.Text = Read_Lang_DB("enterNewPass");
            newPass2.Text = Read_Lang_DB("reEnterNewPass");
            updateButton.Text = Read_Lang_DB("update");
            cancelButton.Text = Read_Lang_DB("cancel");
        }

        public string newPass
        {
            get { return localNewPass; }
        }

        private void updateButton_Click(object sender, EventArgs e)
        {
            // Only hashes are compared; the stored plain password is never needed.
            if(Generate_Hash(currentPassBox.Text) == passwordHash)
            {
                if(newPassBox1.Text == newPassBox2.Text)
                {
                    localNewPass = Generate_Hash(newPassBox1.Text);
                    this.Close();
                }
                else
                {
                    MessageBox.Show(Read_Lang_DB("noMatch"), Read_Lang_DB("warning"));
                }
            }
            else
            {
                MessageBox.Show(Read_Lang_DB("incorrectPass"), Read_Lang_DB("warning"));
            }
        }

        /// <summary>
        /// Puts the LOCK bytes before the password bytes, hashes them with SHA-256 and returns
        /// Base64, so the 32-byte digest becomes a 44-character string; the same input always
        /// yields the same string, which the comparison above relies on.
        /// </summary>
        internal string Generate_Hash(string typedPass)
        {
            byte[] PASS = Encoding.ASCII.GetBytes(typedPass);
            byte[] PEPPER = Encoding.ASCII.GetBytes(LOCK);
            byte[] saltedPlusPEPPER = new byte[PASS.Length + PEPPER.Length];
            byte[] hashBuffer = null;

            PEPPER.CopyTo(saltedPlusPEPPER, 0);
            PASS.CopyTo(saltedPlusPEPPER, PEPPER.Length);

            using (SHA256Managed hasher = new SHA256Managed())
            {
                hashBuffer = hasher.ComputeHash(saltedPlusPEPPER);
            }

            return Convert.ToBase64String(hashBuffer);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            localNewPass = "Cancel";
            this.Close();
        }

        /// <summary>
        /// Runs for this.Close() as well as the title-bar close, so it only fills in "Cancel" when
        /// no result has been set yet.
        /// </summary>
        private void changePasswordDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(localNewPass == "")
            {
                localNewPass = "Cancel";
            }
        }

        /// <summary>
        /// Lets Enter in the last box act like pressing the update button.
        /// </summary>
        private void newPassBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                updateButton.PerformClick();
            }
        }

        private void Open_Language_Database()
        {
            // Only creates the connection; Open_DB and Close_DB open and close it around each
            // lookup.
            languageDatabase = new SQLiteConnection("Data Source=" + langDBPath + ";Version=3;");
        }

        public string Read_Lang_DB(string tag)
        {
            try {
                string RESULT = "";

                if (Open_DB()) {
                    // The language name is used as a column name, so any double quotes in it are
                    // doubled inside the quoted identifier; the tag goes in as a parameter.
                    SQLiteCommand readCommand = new SQLiteCommand("SELECT \"" + lang.Replace("\"", "\"\"") + "\" FROM `Strings` " +
                                                                "WHERE(Tag=@tag)", languageDatabase);
                    readCommand.Parameters.AddWithValue("@tag", tag);

                    SQLiteDataReader currentRow = readCommand.ExecuteReader();
                    // Values from every matching row are joined; no match gives an empty string.
                    while (currentRow.Read()) {
                        RESULT += currentRow[lang].ToString();
                    }

                    Close_DB();
                }

                return RESULT;
            }
            catch {
                // Any failure in the query returns "Error" as the text.
                Close_DB();
                return "Error";
            }
        }

        /// <summary>
        /// Returns false on failure, and Read_Lang_DB then returns an empty string.
        /// </summary>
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
