/*
 * A maximized window that shows one address in a WebBrowser. Go or Enter navigates to the trimmed
 * address box text, and the box is rewritten with each address the browser reaches. Closing the
 * window ends the whole application.
 */
using System;
using System.Windows.Forms;

namespace RALRABEX
{
    public partial class frmQUARAVIO_Browser : Form
    {
        #region Components (WinForms Designer generated)

        private Panel panel2;
        private Label label1;
        private TextBox addressTextBox;
        private Button goButton;
        private Panel containerPanel;
        private WebBrowser webBrowser;

        #endregion Components (WinForms Designer generated)

        public frmQUARAVIO_Browser(string strURL)
        {
            InitializeComponent();
            // The setting means "show errors", so it is inverted: when ShowScriptErrors is false,
            // script error dialogs are suppressed.
            webBrowser.ScriptErrorsSuppressed = !RALRABEX.Properties.Settings.Default.ShowScriptErrors;
            webBrowser.Navigate(strURL);
        }

        private void goButton_Click(object sender, EventArgs e)
        {
            webBrowser.Navigate(addressTextBox.Text.Trim());
        }

        private void addressTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                goButton_Click(goButton, e);
            }
        }

        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            addressTextBox.Text = e.Url.ToString();
        }

        private void frmQUARAVIO_Browser_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit closes every open form and ends the message loop, not just this
            // window.
            Application.Exit();
        }
    }
}
