/*
 * Lets the user pick a direction-finding offset and hands it back to the caller. The constructor
 * opens a SQLite connection to the language file, looks up the caption and button text in the
 * chosen language, and preloads the spinner with the current value. Clicking Set copies the
 * spinner value into offsetValue and closes the form, after which the caller reads newOffset. Each
 * text lookup opens and closes the connection.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace VelvoBex
{
    public partial class dfOffsetForm : Form
    {
        private SQLiteConnection languageDatabase;
        /// <summary>
        /// Stays 360 unless Set is clicked, a value outside the spinner's -180 to 180 range.
        /// </summary>
        private int offsetValue = 360;
        private string lang = "English";
        private string langDBPath;

        public dfOffsetForm()
        {
            InitializeComponent();
        }

        public dfOffsetForm( int currentValue, string language, string langPath)
        {
            InitializeComponent();

            lang = language;
            langDBPath = langPath;
            Open_Language_Database();
            this.Text = Read_Lang_DB( "dfOffsetForm");
            dfOffsetSetButton.Text = Read_Lang_DB( "set");
            // NumericUpDown throws ArgumentOutOfRangeException if currentValue is outside -180 to
            // 180.
            dfOffsetValue.Value = currentValue;
        }

        public int newOffset
        {
            get
            {
                return offsetValue;
            }
        }

        private void Open_Language_Database()
        {
            languageDatabase = new SQLiteConnection( "Data Source=" + langDBPath + ";Version=3;");
        }

        public string Read_Lang_DB( string tag)
        {
            try
            {
                string returnWord = "";

                if (Open_DB())
                {
                    // The language name is used as the column name, quoted with any double quotes
                    // doubled; the tag is bound as a parameter.
                    SQLiteCommand sql_cmd = new SQLiteCommand( "SELECT \"" + lang.Replace( "\"", "\"\"") + "\" FROM `Strings` WHERE(Tag=@tag)", languageDatabase);
                    sql_cmd.Parameters.AddWithValue( "@tag", tag);

                    SQLiteDataReader read = sql_cmd.ExecuteReader();

                    // Text from every matching row is joined together, and no match returns an
                    // empty string.
                    while (read.Read())
                    {
                        returnWord += read[lang].ToString();
                    }
                    Close_DB();
                }
                return returnWord;
            }
            catch
            {
                Close_DB();
                // Any failure in the lookup puts the literal text "Error" on the control.
                return "Error";
            }
        }
        private bool Open_DB()
        {
            try
            {
                languageDatabase.Open();
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine( ex.ToString());
                return false;
            }
        }
        private bool Close_DB()
        {
            try
            {
                languageDatabase.Close();
                GC.Collect(); //memory garbage collect
                GC.WaitForPendingFinalizers();
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void dfOffsetSetButton_Click(object sender, EventArgs e)
        {
            offsetValue = (int)dfOffsetValue.Value;
            Close();
        }
    }
}
