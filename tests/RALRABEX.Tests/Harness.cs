using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace RALRABEX.Tests
{
    /// <summary>The gateway tests run one at a time and share the server, stopped when they are done.</summary>
    [Xunit.CollectionDefinition("Gateway")]
    public class GatewayCollection : Xunit.ICollectionFixture<GatewayCollection>, IDisposable
    {
        public void Dispose()
        {
            ErpServer.Stop();
        }
    }

    /// <summary>
    /// The stand-in ERP web service on the tests' data file, reached through http_proxy as the
    /// start command does. Each request it prints is kept, to read what the gateway sent.
    /// </summary>
    public static class ErpServer
    {
        static readonly string here = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string dataFile = Path.Combine(Path.GetTempPath(), "ralrabex-test-data.json");
        static readonly List<string> lines = new List<string>();
        static int port;
        static Process server;

        /// <summary>
        /// Starts the server the first time; serves the tests' data file as the edit leaves it and
        /// forgets the requests seen so far.
        /// </summary>
        public static void Begin(Func<string, string> edit)
        {
            File.WriteAllText(dataFile, edit(File.ReadAllText(Path.Combine(here, "test-data.json"))));
            if (server == null)
            {
                port = FreePort();
                Environment.SetEnvironmentVariable("no_proxy", null);
                Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
                Start();
            }
            lock (lines) { lines.Clear(); }
        }

        /// <summary>A port of this machine where nothing listens.</summary>
        public static int FreePort()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        static void Start()
        {
            server = Process.Start(new ProcessStartInfo("mono", "ERPWebService.exe " + port + " " + dataFile)
            { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = here });
            server.OutputDataReceived += (sender, e) => { lock (lines) { if (e.Data != null) lines.Add(e.Data); } };
            server.BeginOutputReadLine();
            while (!server.HasExited && lines.Count == 0)
                Thread.Sleep(50);
        }

        public static void Stop()
        {
            if (server == null)
                return;
            if (!server.HasExited)
                server.Kill();
            server.WaitForExit();
        }

        /// <summary>
        /// The requests of this PARAM that the gateway sent, oldest first. The server prints each
        /// request before it answers it, so once a request of the test's own has been printed, every
        /// request the gateway has had answered has been too.
        /// </summary>
        public static List<Dictionary<string, object>> Requests(string param)
        {
            string mark = "Mark" + Guid.NewGuid().ToString("N");
            using (WebClient client = new WebClient())
                client.UploadString("http://127.0.0.1:" + port + "/RALRABEX_WebRequest.aspx", "{\"PARAM\":\"" + mark + "\"}");
            SpinWait.SpinUntil(() => { lock (lines) { return lines.Any(l => l.StartsWith(mark + " ")); } }, 60000);
            lock (lines)
            {
                return lines.Where(l => l.StartsWith(param + " {"))
                    .Select(l => new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(l.Substring(param.Length + 1))).ToList();
            }
        }
    }

    /// <summary>
    /// Runs a test on a thread of its own with the gateway form shown under the display, reading
    /// and answering each message box it raises.
    /// </summary>
    public class Ui
    {
        /// <summary>Each message box seen, as "caption: text".</summary>
        public readonly List<string> Boxes = new List<string>();
        /// <summary>How the next Yes/No questions are answered.</summary>
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public Form Gateway;

        public static void Run(Action<Ui> test)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                Ui ui = new Ui();
                bool running = true;
                Thread watcher = new Thread(() => { while (running) { ui.AnswerBoxes(); Thread.Sleep(100); } });
                watcher.Start();
                try { test(ui); }
                catch (Exception e) { failure = e; }
                running = false;
                watcher.Join();
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new TargetInvocationException(failure.Message, failure);
        }

        /// <summary>Shows the gateway as Program.Main starts it, the server answering from its data.</summary>
        public Ui Start(Func<string, string> edit = null)
        {
            ErpServer.Begin(edit ?? (data => data));
            Gateway = new frmRALRABEX_Gateway();
            Gateway.Show(); // the gateway's Load has run when Show returns
            return this;
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Gateway.Controls.Find(name, true).Single();
        }

        /// <summary>Application.Exit has closed the gateway.</summary>
        public bool Closed
        {
            get { return Gateway.IsDisposed; }
        }

        /// <summary>Types a user code and leaves the box, as Tab does, until the gateway has handled leaving it.</summary>
        public Ui UserCode(string code)
        {
            TextBox userCode = Get<TextBox>("txtUserCode");
            bool left = false;
            EventHandler leave = (sender, e) => left = true;
            userCode.Focus();
            userCode.Text = code;
            userCode.Leave += leave; // after the gateway's own handler
            Gateway.ActiveControl = Get<TextBox>("txtPassword");
            Until(() => left, 60000);
            userCode.Leave -= leave;
            return this;
        }

        public Ui SignIn(string password)
        {
            Get<TextBox>("txtPassword").Text = password;
            try { Get<Button>("pbSignIn").PerformClick(); }
            catch (ObjectDisposedException) when (Closed) { } // Mono's Application.Exit disposes the forms at once
            return this;
        }

        public static void Press(Control control, char key)
        {
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyPressEventArgs(key) });
        }

        public static bool Until(Func<bool> done, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        void AnswerBoxes()
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
            if (box == null || box.Tag != null)
                return;
            box.Tag = Boxes;
            Boxes.Add(box.Text + ": " + Field<string>(box, "msgbox_text"));
            DialogResult answer = Field<MessageBoxButtons>(box, "msgbox_buttons") == MessageBoxButtons.YesNo ? Answers.Dequeue() : DialogResult.OK;
            MethodInfo click = box.GetType().GetMethod((answer == DialogResult.OK ? "Ok" : answer.ToString()) + "Click", BindingFlags.NonPublic | BindingFlags.Instance);
            box.BeginInvoke((Action)(() => click.Invoke(box, new object[] { box, EventArgs.Empty })));
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// What the program and the programs it starts print while the action runs, until a line
        /// holding the expected text has come.
        /// </summary>
        public static string Printed(Action action, string expected)
        {
            string file = Path.GetTempFileName();
            int saved = dup(1), target = open(file, 1 | 64 | 512, 420);
            dup2(target, 1);
            try
            {
                action();
                Until(() => File.ReadAllText(file).Contains(expected), 60000);
            }
            finally
            {
                dup2(saved, 1);
                close(saved);
                close(target);
            }
            return File.ReadAllText(file);
        }
    }
}
