/*
 * Shows the program's product name and version, both read from the assembly through Application,
 * in a small window that the OK button closes.
 */
using System;
using System.Windows.Forms;

namespace VelvoBex
{
    public partial class about : Form
    {
        public about()
        {
            InitializeComponent();

            Text = Application.ProductName;
            productLabel.Text = Application.ProductName;
            versionLabel.Text = Application.ProductVersion;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
