// Stand-in for the ERP's sign-in web service, RALRABEX_WebRequest.aspx on the hosts the gateway
// names. The gateway reaches it through http_proxy=http://127.0.0.1:PORT, so its host names stay.
// Every answer is computed from the request (the JSON of classERP_GatewayData) and a data file,
// read again for each request. Each connection is kept open, and its requests answered, until the
// client closes it; connections are served side by side.
// Usage: mono ERPWebService.exe PORT DATAFILE. Each request is printed as "PARAM JSON".
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;

namespace ERPWebService
{
    public class Division
    {
        public string Company { get; set; }
        public string CompanyName { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
    }

    public class User
    {
        public string Password { get; set; }
        public string Status { get; set; }
        public List<Division> Divisions { get; set; } = new List<Division>();
        public string LastDivision { get; set; } = "";
        public string DBA { get; set; }
        public string Permission { get; set; } = "VALID";
        public string Browser { get; set; } = "";
        public bool ProgramListAccess { get; set; }
        public bool SpecialProgramListAccess { get; set; }
        public bool CloseOpenIE { get; set; }
    }

    /// <summary>A rule: when Match is found, the answer is Answer (ALLOW, TEMPALLOW|... or BLOCK|...).</summary>
    public class Rule
    {
        public string Match { get; set; }
        public string Answer { get; set; }
    }

    public class ErpData
    {
        public string CurrentVersion { get; set; }
        public string OldVersion { get; set; }
        public string Invalid { get; set; }
        public string SysInfoNotFound { get; set; }
        public Dictionary<string, string> Pages { get; set; }
        public Dictionary<string, User> Users { get; set; }
        public List<Rule> ProgramRules { get; set; } = new List<Rule>();
        public string SpecialProgram { get; set; }
        public List<Rule> SpecialProgramRules { get; set; } = new List<Rule>();
        public string AdapterCondition { get; set; } = "";
        public List<Rule> AdapterManufacturers { get; set; } = new List<Rule>();
        public Dictionary<string, string> ErpUrls { get; set; }
    }

    class Program
    {
        [ThreadStatic]
        static ErpData data;

        static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("ERP web service stand-in on port " + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, args[1])) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Answers each request that comes on the connection, keeping it open until the client closes
        /// it: the request line, the headers and a body of Content-Length bytes.
        /// </summary>
        static void Serve(TcpClient client, string dataFile)
        {
            JavaScriptSerializer json = new JavaScriptSerializer();
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                BufferedStream input = new BufferedStream(stream);
                try
                {
                    string requestLine;
                    // A Connection: close header is ignored here; an HTTP/1.1 server closes the
                    // connection once it has answered such a request.
                    while (!string.IsNullOrEmpty(requestLine = ReadLine(input)))
                    {
                        Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        for (string header = ReadLine(input); !string.IsNullOrEmpty(header); header = ReadLine(input))
                            headers[header.Substring(0, header.IndexOf(':'))] = header.Substring(header.IndexOf(':') + 1).Trim();
                        string length;
                        // A body sent with Transfer-Encoding: chunked is read here as empty,
                        // unlike an HTTP/1.1 server, which must accept chunked requests.
                        byte[] content = new byte[headers.TryGetValue("Content-Length", out length) ? int.Parse(length) : 0];
                        for (int read = 0, got; read < content.Length; read += got)
                            if ((got = input.Read(content, read, content.Length - read)) == 0)
                                return;
                        string host;
                        Uri url = new Uri(new Uri("http://" + (headers.TryGetValue("Host", out host) ? host : "localhost")), requestLine.Split(' ')[1]);

                        data = json.Deserialize<ErpData>(File.ReadAllText(dataFile));
                        string body = Encoding.UTF8.GetString(content);
                        classERP_GatewayData request = json.Deserialize<classERP_GatewayData>(body) ?? new classERP_GatewayData();
                        Console.WriteLine(request.PARAM + " " + body);
                        string answer = url.AbsolutePath.EndsWith("/RALRABEX_WebRequest.aspx", StringComparison.OrdinalIgnoreCase)
                            ? Answer(request, url.Host)
                            : Page(Path.GetFileNameWithoutExtension(url.AbsolutePath));
                        byte[] bytes = Encoding.ASCII.GetBytes(answer);
                        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: " + bytes.Length + "\r\n\r\n");
                        stream.Write(head, 0, head.Length);
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                catch (IOException)
                {
                    // the client reset the connection
                }
            }
        }

        /// <summary>One line of the request without its CR LF; null when the connection has closed.</summary>
        static string ReadLine(Stream input)
        {
            StringBuilder line = new StringBuilder();
            for (int next = input.ReadByte(); next != '\n'; next = input.ReadByte())
            {
                if (next < 0)
                    return null;
                line.Append((char)next);
            }
            return line.ToString().TrimEnd('\r');
        }

        static string Page(string name)
        {
            string page;
            return data.Pages.TryGetValue(name, out page) ? page : data.Pages["Message"];
        }

        static string Answer(classERP_GatewayData request, string host)
        {
            User user = null;
            if (request.UserCode != null)
                data.Users.TryGetValue(request.UserCode, out user);
            user = user ?? new User();

            switch (request.PARAM)
            {
                case "PING":
                case "ProgramList":
                case "SpecialProgramList":
                    return "SUCCESS";
                case "ERP_WebMessage":
                    return "http://" + host + "/RALRABEX/Messages/" + (request.Message == "Division_Blank" ? "Division_Blank" : "Message") + ".html";
                case "UserAccessDivision":
                    return Divisions(user);
                case "ERP_Message":
                    return user.LastDivision;
                case "UserAccessDBA":
                    return user.DBA != null ? "DBA|" + user.DBA : "NO";
                case "ERP_VersionUpdate":
                    Version version;
                    return Version.TryParse((request.AppVersion ?? "").Split(' ').Last(), out version) && version >= new Version(data.CurrentVersion)
                        ? "OK" : "OLDVERSION|" + data.OldVersion;
                case "ERP_Access":
                    return user.Password != null && user.Password == request.Password ? user.Status : "INVALID|" + data.Invalid;
                case "SysInfoNotFound":
                    return data.SysInfoNotFound;
                case "AccessPermission":
                    return user.Permission;
                case "ProgramListAccess":
                    return user.ProgramListAccess ? "TRUE" : "FALSE";
                case "SpecialProgramListAccess":
                    return user.SpecialProgramListAccess ? "TRUE|" + data.SpecialProgram : "FALSE";
                case "CloseOpenIE":
                    return user.CloseOpenIE ? "TRUE" : "FALSE";
                case "BlockProgramList":
                    return Judge(data.ProgramRules, request.ProgramList.Select(p => p.ProgramName));
                case "BlockSpecialProgramList":
                    return Judge(data.SpecialProgramRules, new[] { request.FilePath });
                case "ERPurlMac":
                    return Regex.Replace(data.ErpUrls[request.ServerFlag], @"\{(\w+)\}",
                        m => Uri.EscapeDataString((string)typeof(classERP_GatewayData).GetProperty(m.Groups[1].Value).GetValue(request) ?? ""));
                case "ERPBrowserName":
                    return user.Browser;
                case "AccessNetworkAdapter":
                    return data.AdapterCondition;
                case "AccessNetworkAdapterManufacturer":
                    return data.AdapterManufacturers.Where(r => (request.Manufacturer ?? "").IndexOf(r.Match, StringComparison.OrdinalIgnoreCase) >= 0)
                        .Select(r => r.Answer).FirstOrDefault() ?? "";
            }
            return "";
        }

        /// <summary>The user's divisions as the XML of a DataSet; empty for a user with none.</summary>
        static string Divisions(User user)
        {
            if (user.Divisions.Count == 0)
                return "";
            DataTable table = new DataTable("Table");
            foreach (string column in new[] { "SR_NO", "DIVISION_NAME", "DIV_COLOR", "CODE_NAME" })
                table.Columns.Add(column);
            int number = 0;
            foreach (Division division in user.Divisions)
                table.Rows.Add(++number, division.Name, division.Color, division.Company + "|" + division.CompanyName + "|" + division.Code + "|" + division.Name);
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return dataSet.GetXml();
        }

        /// <summary>The answer of the first rule found in any of the names, else ALLOW.</summary>
        static string Judge(List<Rule> rules, IEnumerable<string> names)
        {
            return rules.Where(r => names.Any(n => (n ?? "").IndexOf(r.Match, StringComparison.OrdinalIgnoreCase) >= 0))
                .Select(r => r.Answer).FirstOrDefault() ?? "ALLOW";
        }
    }
}
