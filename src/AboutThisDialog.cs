/*
 * Fixed dialog showing the application's product name and version; OK or Enter closes it.
 */
using System;
using System.Windows.Forms;

namespace RcbCommander
{
    public partial class AboutThisDialog : Form
    {
        public AboutThisDialog()
        {
            InitializeComponent();

            // Set after InitializeComponent, so these replace the designer's placeholder texts.
            this.productNameLabel.Text = Application.ProductName;
            this.versionLabel.Text = String.Format("Version {0}", Application.ProductVersion);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
