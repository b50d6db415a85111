/*
 * Drives the browser form directly with the gateway hidden. Typed addresses gain a scheme, and
 * both Go and Enter navigate. Closing the form ends the whole program. ShowScriptErrors controls
 * script-error suppression.
 */
using System.Linq;
using System.Windows.Forms;
using RALRABEX.Properties;
using Xunit;

namespace RALRABEX.Tests
{
    /// <summary>Browsing in the .NET browser window.</summary>
    [Collection("Gateway")]
    public class BrowserWindowTests
    {
        [Fact]
        public void BrowserWindow_NavigatesToTypedAddressesAndClosingItEndsTheProgram()
        {
            Ui.Run(ui =>
            {
                ui.Start().Gateway.Hide();
                Form browser = new frmQUARAVIO_Browser("http://erp.example/start");
                browser.Show();
                TextBox address = (TextBox)browser.Controls.Find("addressTextBox", true).Single();
                WebBrowser page = (WebBrowser)browser.Controls.Find("webBrowser", true).Single();
                Assert.Equal("http://erp.example/start", address.Text);
                Assert.True(page.ScriptErrorsSuppressed);

                address.Text = "erp.example/orders";
                ((Button)browser.Controls.Find("goButton", true).Single()).PerformClick();
                Assert.Equal("http://erp.example/orders", address.Text);
                address.Text = "http://erp.example/stock";
                // Ui.Press calls the protected OnKeyPress through reflection, so '\r' reaches the
                // form's key handler as Enter would.
                Ui.Press(address, '\r');
                Assert.Equal("http://erp.example/stock", page.Url.ToString());

                browser.Close();
                // Closed reads whether the hidden gateway was disposed, so this checks that the
                // application exited.
                Assert.True(ui.Closed);
            });
        }

        [Fact]
        public void ShowScriptErrorsSetting_StopsHidingScriptErrors()
        {
            Settings.Default.ShowScriptErrors = true;
            try
            {
                Ui.Run(ui => Assert.False(((WebBrowser)new frmQUARAVIO_Browser("about:blank").Controls.Find("webBrowser", true).Single()).ScriptErrorsSuppressed));
            }
            finally
            {
                // Settings.Default is shared by every test in the collection, so the flag is put
                // back even when the assertion throws.
                Settings.Default.ShowScriptErrors = false;
            }
        }
    }
}
