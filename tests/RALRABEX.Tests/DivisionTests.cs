/*
 * Checks what the gateway does once the User Code box is left. The user's divisions appear as
 * radio buttons, and one name is split into coloured label parts. A user without divisions gets
 * the blank-division page and a cleared code. The DBA option is shown only for a DBA user.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RALRABEX.Tests
{
    /// <summary>Picking a division when the User Code is left.</summary>
    [Collection("Gateway")]
    public class DivisionTests
    {
        [Fact]
        public void LeavingUserCode_ShowsTheUsersDivisionsColouredWithTheLastOneChecked()
        {
            Ui.Run(ui =>
            {
                ui.Start().UserCode("U1001");
                RadioButton[] divisions = ui.Get<GroupBox>("gbDivision").Controls.Cast<RadioButton>().ToArray();
                // The second division has empty Text and carries its name as child labels, each
                // coloured on its own.
                Label[] parts = divisions[1].Controls.Cast<Label>().ToArray();
                Assert.Equal(new[] { "SALES", "" }, divisions.Select(d => d.Text));
                Assert.Equal(Color.Blue, divisions[0].ForeColor);
                Assert.Equal(new[] { "STO", "RES" }, parts.Select(l => l.Text));
                Assert.Equal(new[] { Color.Red, Color.Green }, parts.Select(l => l.ForeColor));
                Assert.Equal(new[] { false, true }, divisions.Select(d => d.Checked));

                divisions[0].Checked = true;
                // A click on a label is raised through the protected OnClick. It is expected to
                // check the radio button that holds the label, taking the selection from the first
                // division.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(parts[1], new object[] { System.EventArgs.Empty });
                Assert.True(divisions[1].Checked);

                // Enter in the User Code box is expected to move focus to the password box.
                Ui.Press(ui.Get<TextBox>("txtUserCode"), '\r');
                Assert.Same(ui.Get<TextBox>("txtPassword"), ui.Gateway.ActiveControl);
            });
        }

        [Fact]
        public void UserWithoutDivisions_GetsTheDivisionBlankPageAndTheUserCodeIsCleared()
        {
            Ui.Run(ui =>
            {
                ui.Start().UserCode("NEW01");
                Assert.Empty(ui.Get<GroupBox>("gbDivision").Controls);
                // Requests reads the server's log of Message requests, and the last one names the
                // page the gateway asked for.
                Assert.Equal("Division_Blank", ErpServer.Requests("ERP_WebMessage").Last()["Message"]);
                Assert.Equal("http://www.erp-primary.example/RALRABEX/Messages/Division_Blank.html", ui.Get<WebBrowser>("webERP_Message").Url.ToString());
                Assert.Equal("", ui.Get<TextBox>("txtUserCode").Text);
            });
        }

        [Fact]
        public void DbaOption_ShowsOnlyForADbaUser()
        {
            Ui.Run(ui =>
            {
                ui.Start().UserCode("DBA01");
                Assert.True(ui.Get<RadioButton>("rdoDBA").Visible);
                Assert.Equal("Prod For CIT", ui.Get<RadioButton>("rdoDBA").Text);

                ui.Get<RadioButton>("rdoDBA").Checked = true;
                // Leaving the box with a non-DBA user must hide the checked DBA option and fall
                // back to the primary server.
                ui.UserCode("U1001");
                Assert.False(ui.Get<RadioButton>("rdoDBA").Visible);
                Assert.True(ui.Get<RadioButton>("rdoPrimaryServer").Checked);
            });
        }
    }
}
