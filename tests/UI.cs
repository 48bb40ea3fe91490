using System;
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
}
