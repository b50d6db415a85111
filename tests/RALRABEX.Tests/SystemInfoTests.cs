/*
 * Signs in once and checks the SystemArrayInfo dictionary of the ERP_Access request the test
 * server recorded against values read from this Linux machine and its environment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace RALRABEX.Tests
{
    /// <summary>The sign-in request describes this computer.</summary>
    [Collection("Gateway")]
    public class SystemInfoTests
    {
        [Fact]
        public void SignIn_SendsThisComputersDetails()
        {
            Ui.Run(ui =>
            {
                ui.Start().UserCode("U1001").SignIn("sales1");
                // Single fails the test if sign-in sent no ERP_Access request or more than one.
                Dictionary<string, object> info = (Dictionary<string, object>)ErpServer.Requests("ERP_Access").Single()["SystemArrayInfo"];
                // Takes the value after PRETTY_NAME= with its surrounding quotes trimmed; only the
                // text up to any second '=' is kept.
                string os = File.ReadAllLines("/etc/os-release").First(l => l.StartsWith("PRETTY_NAME=")).Split('=')[1].Trim('"');
                Assert.Contains((string)info["MacAddress"], Directory.GetDirectories("/sys/class/net").Select(d => File.ReadAllText(d + "/address").Trim().ToUpper()));
                // Fields are joined with " | ", so the OS name must sit between two separators,
                // not at either end.
                Assert.Contains(" | " + os + " | ", (string)info["OperatingSystemSysInfo"]);
                Assert.StartsWith(Environment.MachineName + " | " + Environment.MachineName + " | ", (string)info["ComputerSystemSysInfo"]);
                Assert.Contains(" | Fixed hard disk media | ", (string)info["DiskDriveSysInfo"]);
                Assert.NotEqual("-", info["ProcessorId"]);
                Assert.Equal("QUARAVIO ERP 3.0.0.2", info["AppVersion"]);
                Assert.Equal(Environment.UserName, info["SystemUserName"]);
            });
        }
    }
}
