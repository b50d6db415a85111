/*
 * Sets up machine state that the sign-in checks read. This covers uninstall registry keys in both
 * the 64-bit and Wow6432Node views, tool folders named by INSTALLPATH values, and a running
 * process named iexplore. Each test then signs in and checks what reached the server and which
 * boxes appeared. Every test removes its keys, folders or process in finally, so later gateways in
 * the collection do not see them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace RALRABEX.Tests
{
    /// <summary>The installed software checks during sign-in.</summary>
    [Collection("Gateway")]
    public class SoftwareTests
    {
        const string Uninstall = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
        const string Uninstall32 = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

        /// <summary>
        /// CreateSubKey opens an existing key, so installing again overwrites the value.
        /// </summary>
        static void Install(string path, string name, object value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
                key.SetValue(name, value);
        }

        [Fact]
        public void InstalledPrograms_AreSentAndABlockedOneStopsSignInWhileATemporaryOneGoesOn()
        {
            // One program goes under each uninstall view. The sent names are sorted before
            // comparing, so their order in ProgramList is not checked.
            Install(Uninstall + "\\RemoteSpy", "DisplayName", "Remote Spy");
            Install(Uninstall32 + "\\Notes", "DisplayName", "Notes");
            try
            {
                Ui.Run(ui =>
                {
                    ui.Start().UserCode("U1001").SignIn("sales1");
                    // Requests deserialises the logged JSON, and ProgramList comes back as an
                    // ArrayList of dictionaries.
                    Assert.Equal(new[] { "Notes", "Remote Spy" }, ((ArrayList)ErpServer.Requests("ProgramList").Single()["ProgramList"])
                        .Cast<Dictionary<string, object>>().Select(p => p["ProgramName"]).OrderBy(n => n));
                    Assert.Equal(new[] { "[Blocked]: Remote Spy is installed on this computer. Remove it to use QUARAVIO ERP." }, ui.Boxes);
                    Assert.Equal("", ui.Get<TextBox>("txtPassword").Text);
                    Assert.Empty(ErpServer.Requests("ERPurlMac"));

                    // Without the blocked program, a second sign-in with only a temporary one is
                    // expected to get a note and one ERPurlMac request.
                    Registry.LocalMachine.DeleteSubKeyTree(Uninstall + "\\RemoteSpy");
                    Install(Uninstall32 + "\\Recorder", "DisplayName", "Screen Recorder");
                    ui.SignIn("sales1");
                    Assert.Equal("[Note]: Screen Recorder is allowed until the end of this month.", ui.Boxes.Last());
                    Assert.Single(ErpServer.Requests("ERPurlMac"));
                });
            }
            finally
            {
                foreach (string key in new[] { Uninstall + "\\RemoteSpy", Uninstall32 + "\\Notes", Uninstall32 + "\\Recorder" })
                    Registry.LocalMachine.DeleteSubKeyTree(key, false);
            }
        }

        [Fact]
        public void SpecialPrograms_FoundThroughTheRegistryAreReportedAndJudged()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ralrabex-tools");
            // The macro folder also holds OTHER.CFG, which is expected to be left out of the found
            // paths.
            Directory.CreateDirectory(folder + "/macro");
            Directory.CreateDirectory(folder + "/autoclick");
            File.WriteAllText(folder + "/macro/RECORDER.CFG", "mode=macro-recorder");
            File.WriteAllText(folder + "/macro/OTHER.CFG", "MODE=NONE");
            File.WriteAllText(folder + "/autoclick/CLICK.CFG", "AUTO-CLICKER");
            // This value names an executable inside the folder, joined with a backslash, while the
            // clicker's value is the folder itself. Both are expected to lead to their folder's
            // config files.
            Install("SOFTWARE\\QUARAVIO\\Tools\\Macro", "INSTALLPATH", folder + "/macro\\macro.exe");
            Install("SOFTWARE\\QUARAVIO\\Tools\\Clicker", "INSTALLPATH", folder + "/autoclick");
            try
            {
                Ui.Run(ui =>
                {
                    ui.Start().UserCode("U1001").SignIn("sales1");
                    // FilePath holds entries joined by '|', each with the path before a '^'; only
                    // the paths are compared.
                    string[] found = ((string)ErpServer.Requests("SpecialProgramList").Single()["FilePath"]).Split('|').Select(f => f.Trim().Split('^')[0]).ToArray();
                    Assert.Equal(new[] { folder + "/autoclick/CLICK.CFG", folder + "/macro/RECORDER.CFG" }, found.OrderBy(f => f));
                    Assert.Equal(new[] { "[Blocked]: An auto-clicker is configured on this computer. Remove it to use QUARAVIO ERP." }, ui.Boxes);
                    Assert.Equal("", ui.Get<TextBox>("txtPassword").Text);
                    Assert.Empty(ErpServer.Requests("ERPurlMac"));

                    // Only the macro recorder is left, which should bring a note and let sign-in
                    // go on.
                    Directory.Delete(folder + "/autoclick", true);
                    ui.SignIn("sales1");
                    Assert.Equal("[Note]: A macro recorder is allowed until the end of this month.", ui.Boxes.Last());
                    Assert.Single(ErpServer.Requests("ERPurlMac"));
                });
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\QUARAVIO");
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void OpenInternetExplorer_MustBeClosedOrTheGatewayEnds()
        {
            string iexplore = Path.Combine(Path.GetTempPath(), "iexplore");
            // A copy of sleep named iexplore gives a running process under that name, lasting 60
            // seconds.
            File.Copy("/bin/sleep", iexplore, true);
            Process browser = Process.Start(iexplore, "60");
            try
            {
                Ui.Run(ui =>
                {
                    // No answers the close question, so the gateway is expected to end while the
                    // process keeps running.
                    ui.Answers.Enqueue(DialogResult.No);
                    ui.Start().UserCode("DBA01").SignIn("dba01");
                    Assert.Equal(new[] { "[Warning]: First close all open Internet Explorer Browser Window/s then you can use QUARAVIO ERP Gateway !",
                        "Please Confirm !: Do You Want To Close All Open Internet Explorer Automatically ?" }, ui.Boxes);
                    Assert.True(ui.Closed);
                    Assert.False(browser.HasExited);
                });
                Ui.Run(ui =>
                {
                    // Yes is expected to end the process, after which sign-in goes on and asks
                    // once for the ERP address.
                    ui.Answers.Enqueue(DialogResult.Yes);
                    ui.Start().UserCode("DBA01");
                    Ui.Printed(() => ui.SignIn("dba01"), "Internet Explorer");
                    Assert.True(browser.WaitForExit(60000));
                    Assert.Single(ErpServer.Requests("ERPurlMac"));
                });
            }
            finally
            {
                if (!browser.HasExited)
                    browser.Kill();
                browser.WaitForExit(); // the next gateway must not see it running
            }
        }
    }
}
