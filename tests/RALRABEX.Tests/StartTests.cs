/*
 * Drives the gateway's start-up through Ui.Run in three situations: a normal start, an unreachable
 * server, and a second running copy. The normal start is checked against values read from this
 * Linux machine, while the failure cases check the first message box and that the window closed.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace RALRABEX.Tests
{
    /// <summary>Starting the gateway.</summary>
    [Collection("Gateway")]
    public class StartTests
    {
        [Fact]
        public void Start_ShowsVersionThisComputerAndTheServerMessagePage()
        {
            Ui.Run(ui =>
            {
                ui.Start();
                // Takes each interface address from /sys/class/net in upper case and keeps the
                // first one that txtSysInfo shows as "Physical Address: [...]"; First throws,
                // failing the test, when none is shown.
                string mac = Directory.GetDirectories("/sys/class/net").Select(d => File.ReadAllText(d + "/address").Trim().ToUpper())
                    .First(a => ui.Get<TextBox>("txtSysInfo").Text.Contains("Physical Address: [" + a + "]"));
                Assert.Equal("QUARAVIO ERP 3.0.0.2", ui.Gateway.Text);
                Assert.Contains("Computer Name: [" + System.Environment.MachineName + "\\" + System.Environment.UserName + "]", ui.Get<TextBox>("txtSysInfo").Text);
                // The match must not be the all-zero address that the Linux loopback interface
                // reports.
                Assert.NotEqual("00:00:00:00:00:00", mac);
                Assert.Equal("http://www.erp-primary.example/RALRABEX/Messages/Message.html", ui.Get<WebBrowser>("webERP_Message").Url.ToString());
                Assert.Empty(ui.Boxes);
            });
        }

        [Fact]
        public void Start_WithServerDown_SaysNotRespondingAndExits()
        {
            ErpServer.Begin(data => data);
            // Kept to be restored in finally, since DefaultWebProxy is process-wide.
            IWebProxy server = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ErpServer.FreePort()); // the other tests' server and connections stay as they are
            try
            {
                Ui.Run(ui =>
                {
                    ui.Start();
                    Assert.Equal("[Error]: QUARAVIO Server Not Responding, Please Try After Some Time !", ui.Boxes.First());
                    Assert.True(ui.Closed);
                });
            }
            finally
            {
                WebRequest.DefaultWebProxy = server;
            }
        }

        [Fact]
        public void Start_WhileAnotherCopyRuns_SaysAlreadyRunningAndExits()
        {
            // The copy carries this test process's own name, so a process by that name is running
            // while the gateway starts.
            string copy = Path.Combine(Path.GetTempPath(), Process.GetCurrentProcess().ProcessName);
            File.Copy("/bin/sleep", copy, true);
            // Sleeping 60 seconds keeps it alive past the test; finally kills it.
            Process other = Process.Start(copy, "60");
            try
            {
                Ui.Run(ui =>
                {
                    ui.Start();
                    Assert.Equal("[Note]: Application is already running !", ui.Boxes.First());
                    Assert.True(ui.Closed);
                });
            }
            finally
            {
                other.Kill();
                other.WaitForExit(); // the next gateway must not see it running
            }
        }
    }
}
