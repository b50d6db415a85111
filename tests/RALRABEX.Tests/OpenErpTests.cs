/*
 * Signs in through the harness and checks which browser the server's answer opens. The built-in
 * browser form hides the gateway but leaves it open. Another browser program is started with the
 * login address, and the gateway then exits. With the DBA option, a browser opens for company and
 * division zero. Each expected address ends in the MAC shown on the form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RALRABEX.Tests
{
    /// <summary>Opening the ERP in the browser the server names.</summary>
    [Collection("Gateway")]
    public class OpenErpTests
    {
        [Fact]
        public void DotNetBrowser_HidesTheGatewayAndShowsTheErpAddress()
        {
            Ui.Run(ui =>
            {
                ui.Start().UserCode("U1001").SignIn("sales1");
                // Single fails if no browser form, or more than one, is open after sign-in.
                Form browser = Application.OpenForms.Cast<Form>().Single(f => f is frmQUARAVIO_Browser);
                Assert.False(ui.Gateway.Visible);
                Assert.False(ui.Closed);
                Assert.Equal("http://www.erp-primary.example/QUARAVIO/Login.aspx?user=U1001&company=01&division=D02&mac=" + ui.Get<TextBox>("txtMacAddress").Text,
                    browser.Controls.Find("addressTextBox", true).Single().Text);
            });
        }

        [Fact]
        public void PythonBrowserOnTheAlternateServer_StartsTheOtherBrowserAndExits()
        {
            Ui.Run(ui =>
            {
                string mac = ui.Start().UserCode("U1002").Get<TextBox>("txtMacAddress").Text;
                ui.Get<RadioButton>("rdoAlternateServer").Checked = true;
                // Printed redirects standard output, which started programs inherit, to a file. It
                // waits up to 60 seconds for the line the other browser program prints.
                string printed = Ui.Printed(() => ui.SignIn("plant2"), "quaravio_browser:");
                // Here the MAC is expected URI-escaped, unlike in the built-in browser's address.
                Assert.Contains("quaravio_browser: http://www.erp-secondary.example/QUARAVIO/Login.aspx?user=U1002&company=02&division=D03&mac=" + System.Uri.EscapeDataString(mac), printed);
                Assert.True(ui.Closed);
            });
        }

        [Fact]
        public void AnyOtherBrowserWithTheDbaOption_OpensInternetExplorerForCompanyAndDivisionZero()
        {
            Ui.Run(ui =>
            {
                string mac = ui.Start().UserCode("DBA01").Get<TextBox>("txtMacAddress").Text;
                ui.Get<RadioButton>("rdoDBA").Checked = true;
                string printed = Ui.Printed(() => ui.SignIn("dba01"), "Internet Explorer");
                // The suffix lists the window options the browser is expected to be opened with.
                Assert.Contains("Internet Explorer: http://www.erp-primary.example/QUARAVIO/Login.aspx?user=DBA01&company=0&division=0&mac=" + System.Uri.EscapeDataString(mac)
                    + " (AddressBar=False, MenuBar=False, StatusBar=True, ToolBar=0)", printed);
                Assert.True(ui.Closed);
            });
        }
    }
}
