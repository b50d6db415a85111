/*
 * Covers each way sign-in is refused. The harness records every message box it answers as
 * "caption: text", so the assertions compare captions and texts in order. ErpServer.Requests then
 * confirms which requests never reached the server.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RALRABEX.Tests
{
    /// <summary>Signing in, and each way the server or the form refuses it.</summary>
    [Collection("Gateway")]
    public class SignInTests
    {
        [Fact]
        public void WrongPasswordByEnter_ShowsTheServerMessageAndClearsThePassword()
        {
            Ui.Run(ui =>
            {
                ui.Start().UserCode("U1001");
                ui.Get<TextBox>("txtPassword").Text = "wrong";
                // Enter in the password box is expected to try signing in, just as the button
                // does.
                Ui.Press(ui.Get<TextBox>("txtPassword"), '\r');
                Assert.Equal(new[] { "[Alert]: Invalid User Code or Password !" }, ui.Boxes);
                Assert.Equal("", ui.Get<TextBox>("txtPassword").Text);
                // Without an ERPurlMac request, the refusal stopped sign-in before the ERP address
                // was asked for.
                Assert.Empty(ErpServer.Requests("ERPurlMac"));
            });
        }

        [Fact]
        public void MissingUserCodePasswordOrDivision_EachGetsItsAlert()
        {
            Ui.Run(ui =>
            {
                // The three attempts, in order, have no user code, then no password, then no
                // checked division. Each one yields its own alert.
                ui.Start().SignIn("");
                ui.UserCode("U1003").SignIn("");
                ui.SignIn("acct3");
                Assert.Equal(new[] { "[Alert]: Please Enter User Code !", "[Alert]: Please Enter Password !", "[Alert]: Please Select Division !" }, ui.Boxes);
                // Every refusal came from the form itself, so no ERP_Access request may reach the
                // server.
                Assert.Empty(ErpServer.Requests("ERP_Access"));
            });
        }

        [Fact]
        public void OtherRefusalsAndDeniedPermission_ShowTheServerMessage()
        {
            Ui.Run(ui =>
            {
                ui.Start().UserCode("U1004").SignIn("left4");
                ui.UserCode("U1003");
                // Checking a division lets this attempt pass the form's own checks, so the refusal
                // must come from the server.
                ui.Get<GroupBox>("gbDivision").Controls.Cast<RadioButton>().First().Checked = true;
                ui.SignIn("acct3");
                Assert.Equal(new[] { "[Locked]: Your account is locked. Please contact the administrator.",
                    "[Access Denied]: You may not use QUARAVIO ERP from this computer." }, ui.Boxes);
                Assert.Equal("", ui.Get<TextBox>("txtPassword").Text);
                Assert.Empty(ErpServer.Requests("ERPurlMac"));
            });
        }

        [Fact]
        public void OldVersion_ShowsTheMessageOpensTheSetupAddressAndExits()
        {
            Ui.Run(ui =>
            {
                // The edit raises CurrentVersion in this test's copy of the data file only. Begin
                // rewrites the file for each Start.
                ui.Start(data => data.Replace("\"CurrentVersion\": \"3.0.0.2\"", "\"CurrentVersion\": \"3.0.1.0\"")).UserCode("U1001");
                string printed = Ui.Printed(() => ui.SignIn("sales1"), "Internet Explorer");
                Assert.Equal(new[] { "[Update]: A new version of the QUARAVIO ERP Gateway is available and will be installed now." }, ui.Boxes);
                Assert.Contains("Internet Explorer: http://www.erp-primary.example/Setup/RALRABEX/setup.exe", printed);
                Assert.True(ui.Closed);
                // The update path is expected to exit before any ERP_Access request is sent.
                Assert.Empty(ErpServer.Requests("ERP_Access"));
            });
        }
    }
}
