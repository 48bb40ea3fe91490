using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LANRONOR;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LANRONOR.Tests
{
    /// <summary>
    /// Drives the program's windows as the program itself does: handlers are called through reflection,
    /// messages are pumped on the test thread, modal dialogs are answered by a timer.
    /// </summary>
    public static class UI
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// The main window as Program starts it, with a fresh Configuration.ini.
        /// HomeInfo's close handlers end the process, so a test only hides it.
        /// </summary>
        public static HomeInfo Start(string ini = "[Node]\r\nNcSelect=3\r\n")
        {
            StandIn.Start();
            File.WriteAllText(Path.Combine(Dir, "Configuration.ini"), ini);
            HomeInfo.isReg = false;
            HomeInfo home = new HomeInfo();
            home.Show();
            Pump(300);
            return home;
        }

        public static void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static bool WaitFor(Func<bool> done, int ms = 60000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        public static MouseEventArgs Left => new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        /// <summary>
        /// Runs answer on the next open form of type T (a modal dialog shown by the code under test), on the thread that shows it.
        /// </summary>
        public static System.Windows.Forms.Timer WhenShown<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    form.Invoke(new Action(() => answer(form)));
                }
            };
            timer.Start();
            return timer;
        }
        }

    /// <summary>
    /// The stand-in for the product's server and the sign-in services (stubs/server.py) on a free port,
    /// pointed at as the README's start command does (proxy for http, SIGNIN_SERVER for https).
    /// </summary>
    public static class StandIn
    {
        private static Process process;

        /// <summary>
        /// The posts the server took, one line each.
        /// </summary>
        public static readonly List<string> Posts = new List<string>();

        public static void Start()
        {
            if (process != null && !process.HasExited)
            {
                return;
            }
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string dir = UI.Dir;
            while (!File.Exists(Path.Combine(dir, "stubs", "server.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "server.py") + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Posts) Posts.Add(e.Data); };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => process.Kill();
            Assert.True(UI.WaitFor(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 10000));
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            Environment.SetEnvironmentVariable("SIGNIN_SERVER", "http://127.0.0.1:" + port);
        }
    }
}
