/*
 * Drives HomeInfo, Login and the VIP dialogs by calling their private handlers through UI,
 * starting each test from an ini text and checking the visible controls, Configuration.ini and
 * what reached StandIn. A dialog that a call shows modally is answered by a timer registered
 * before that call (When, Message), because the call does not return until the dialog closes.
 * Dispose disposes those timers, hides every form and resets the static HomeInfo.isReg, so a test
 * that grants VIP does not carry it into the next one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ListControls;
using Xunit;

namespace LANRONOR.Tests
{
    /// <summary>
    /// The account (login, its restore at start, the user panel), the VIP gate and its dialogs,
    /// m3u8, and Common / Ini_config underneath, against the stand-in server.
    /// </summary>
    public class AccountTests : IDisposable
    {
        private const string Mail = "a@b.example";
        /// <summary>
        /// The Node section of a restored e-mail login: logintype 3 with the address as both
        /// loginkey and nickname, so Start(LoggedIn) shows a logged-in user without going through
        /// Login.
        /// </summary>
        private const string LoggedIn = "[Node]\r\nNcSelect=3\r\nlogintype=3\r\nloginkey=" + Mail + "\r\nnickname=" + Mail + "\r\n";
        private static readonly string IniPath = Path.Combine(UI.Dir, "Configuration.ini");
        /// <summary>
        /// Reads the same file as IniPath, so tests can check what the program itself wrote.
        /// </summary>
        private readonly Ini_config ini = new Ini_config("Configuration.ini");
        /// <summary>
        /// Forms and timers are collected so that Dispose still hides and disposes them when an
        /// assert fails partway through a test.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();
        private readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

        /// <summary>
        /// The main window as Program starts it, once LoginLoad (a worker thread) has finished.
        /// </summary>
        private HomeInfo Start(string text = "[Node]\r\nNcSelect=3\r\n")
        {
            HomeInfo home = UI.Start(text);
            forms.Add(home);
            // LoginLoad runs on the thread held in the private field load_login, and asserting on
            // the login buttons before it ends would race it; pumping for 100 ms afterwards lets
            // queued UI work run before the caller asserts.
            Assert.True(UI.WaitFor(() => !UI.Get<Thread>(home, "load_login").IsAlive), "LoginLoad did not finish");
            UI.Pump(100);
            return home;
        }

        private void When<T>(Action<T> answer) where T : Form
        {
            // The timer is kept so that Dispose stops it if T never shows.
            timers.Add(UI.WhenShown(answer));
        }

        /// <summary>
        /// Runs act and closes the MessageBox it shows (a Form under Mono); answers the box's text, null when none showed.
        /// </summary>
        private static string Message(Action act)
        {
            string text = null;
            // A Forms timer ticks on the UI thread's message loop, and the modal box runs a nested
            // loop, so ticks keep arriving while act is blocked inside the box.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The box is matched by type name, and only while visible, so a box that is
                    // already closing is skipped.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                    if (box != null)
                    {
                        timer.Stop();
                        // Joins every private string field of the box with "|", so callers can
                        // Contains-check the message without knowing which field holds it.
                        text = string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
                        box.Close();
                    }
                };
                // The timer starts before act, and the using block disposes it afterwards, so a
                // box shown after act returns is not answered and the result stays null.
                timer.Start();
                act();
            }
            return text;
        }

        private static bool Posted(string part1, string part2)
        {
            // Polls StandIn.Posts under its lock for up to 10 s, because the post can arrive after
            // the click returns. It looks for one RequestQQ.ashx post that holds both parts, for
            // example "type=3" together with the openid.
            return UI.WaitFor(() => { lock (StandIn.Posts) return StandIn.Posts.Any(p => p.Contains("RequestQQ.ashx") && p.Contains(part1) && p.Contains(part2)); }, 10000);
        }

        private static void AssertLoggedIn(HomeInfo home, string name)
        {
            // A logged-in user without VIP: the name button shows the nickname, btnActivate is
            // hidden and btnBuy stays visible.
            Assert.True(home.btnUmlLogin.Visible, "btnUmlLogin hidden");
            Assert.Equal(name, home.btnUmlLogin.ButtonText);
            Assert.False(home.btnActivate.Visible, "btnActivate shown");
            Assert.True(home.btnBuy.Visible, "btnBuy hidden for a user without VIP");
        }

        public void Dispose()
        {
            timers.ForEach(t => t.Dispose());
            forms.ForEach(f => f.Hide());
            HomeInfo.isReg = false;
        }

        [Fact]
        public void EmailLoginShowsTheAddressRefusesAnEmptyOneAndIsRestoredAtTheNextStart()
        {
            HomeInfo home = Start();
            Login login = new Login("123", home, 0);
            forms.Add(login);
            login.Show();
            // With txtEmail empty, the click shows a box containing 邮箱 and stores nothing:
            // loginkey stays empty and btnActivate stays visible.
            Assert.Contains("邮箱", Message(() => UI.Call(login, "btnEmailLogin_Click", null, EventArgs.Empty)));
            Assert.Equal("", ini.Read_ini("loginkey", "Node"));
            Assert.True(home.btnActivate.Visible);

            // The padding must be trimmed, since the button text and the posted openid are both
            // expected without it.
            UI.Get<TextBox>(login, "txtEmail").Text = " " + Mail + " ";
            UI.Call(login, "btnEmailLogin_Click", null, EventArgs.Empty);
            AssertLoggedIn(home, Mail);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            // The openid is compared in its Uri.EscapeDataString form, so '@' has to arrive as
            // %40.
            Assert.True(Posted("type=3", "openid=" + Uri.EscapeDataString(Mail)));

            // Feeding the written ini to a fresh Start proves that the restore at start reads
            // exactly what the login wrote.
            string written = File.ReadAllText(IniPath);
            home.Hide();
            AssertLoggedIn(Start(written), Mail);
        }

        [Theory]
        [InlineData("btnQQ_Click", "1", "QQ0123456789ABCDEF0123456789ABCD", "QQ测试用户")]
        [InlineData("btnWeixin_Click", "2", "oWX0123456789abcdefghijklmn", "微信测试用户")]
        public void SignInServiceLoginReachesTheServerAndIsRestoredAtTheNextStart(string handler, string type, string openId, string name)
        {
            HomeInfo home = Start();
            Login login = new Login("123", home, 0);
            forms.Add(login);
            login.Show();
            // A null result means no box showed on success; the type number and openId are then
            // checked both in the ini and in the post.
            Assert.Null(Message(() => UI.Call(login, handler, null, EventArgs.Empty)));
            AssertLoggedIn(home, name);
            Assert.Equal(type, ini.Read_ini("logintype", "Node"));
            Assert.Equal(openId, ini.Read_ini("loginkey", "Node"));
            Assert.True(Posted("type=" + type, "openid=" + openId));

            string written = File.ReadAllText(IniPath);
            home.Hide();
            AssertLoggedIn(Start(written), name);
        }

        [Fact]
        public void UserPanelShowsTheUserCopiesTheIdAndLogsOut()
        {
            HomeInfo home = Start(LoggedIn);
            // UI.Left is the left-button mouse argument passed to the click handlers.
            UI.Call(home, "btnUmlLogin_MouseClick", null, UI.Left);
            Assert.True(UI.Get<Panel>(home, "pl_view").Visible);
            // With the 11-character address, lblID keeps 10 characters and lblName keeps 8, each
            // followed by "..".
            Assert.Equal(Mail.Substring(0, 10) + "..", UI.Get<Label>(home, "lblID").Text);
            Assert.Equal(Mail.Substring(0, 8) + "..", UI.Get<Label>(home, "lblName").Text);
            Assert.Equal("未开通", home.lblState.Text);

            // lklCopy puts the full, untruncated id on the clipboard and confirms with a box
            // containing 已复制.
            Assert.Contains("已复制", Message(() => UI.Call(home, "lklCopy_MouseClick", null, UI.Left)));
            Assert.Equal(Mail, Clipboard.GetText());

            // linkLabel2 logs out: the buttons swap back, the panel closes and loginkey is
            // cleared.
            UI.Call(home, "linkLabel2_MouseClick", null, UI.Left);
            Assert.True(home.btnActivate.Visible);
            Assert.False(home.btnUmlLogin.Visible);
            Assert.False(UI.Get<Panel>(home, "pl_view").Visible);
            Assert.Equal("", ini.Read_ini("loginkey", "Node"));
        }

        [Fact]
        public void StartConversionAsksNotLoggedInUsersAndUsersWithoutVip()
        {
            string file = ConvertTests.Videos("a.mp4")[0];
            string outDir = Path.Combine(Path.GetDirectoryName(file), "全方位视频转换器");
            HomeInfo home = Start();
            ListViewPlus list = UI.Get<ListViewPlus>(home, "listViewPlus1");
            Control start = UI.Get<Control>(home, "pbStart");
            ConvertTests.Drop(home, file);
            // The run is not started until the duration column shows the 2 s length.
            Assert.True(UI.WaitFor(() => list.Items[0].SubItems[4].Text == "00:00:02"));
            int type = -1;

            // Prompt's private type field tells which case was hit: 0 when not logged in and,
            // after the loginkey is written below, 1 for a user without VIP. Cancel must stop the
            // run, so after 500 ms there is no output folder and the start button is enabled
            // again.
            When<Prompt>(p => { type = UI.Get<int>(p, "type"); p.DialogResult = DialogResult.Cancel; });
            UI.Call(home, "pbStart_MouseClick", null, UI.Left);
            Assert.Equal(0, type);
            UI.Pump(500);
            Assert.False(Directory.Exists(outDir), "closing the prompt did not stop the run");
            Assert.True(start.Enabled);

            bool completed = false;
            // OK takes the trial, which must reach CompleteTips and write a.mp4 into outDir.
            When<Prompt>(p => p.DialogResult = DialogResult.OK);
            When<CompleteTips>(t => { completed = true; t.Close(); });
            UI.Call(home, "pbStart_MouseClick", null, UI.Left);
            Assert.True(UI.WaitFor(() => completed && start.Enabled), "the trial did not run");
            Assert.True(File.Exists(Path.Combine(outDir, "a.mp4")));

            // Writing loginkey straight into the ini without restarting is enough to change the
            // prompt type to 1, so the gate reads it at click time.
            ini.Write_ini("loginkey", Mail, "Node");
            type = -1;
            When<Prompt>(p => { type = UI.Get<int>(p, "type"); p.DialogResult = DialogResult.Cancel; });
            UI.Call(home, "pbStart_MouseClick", null, UI.Left);
            Assert.Equal(1, type);
            Assert.False(HomeInfo.isReg);
        }

        [Fact]
        public void M3u8ConversionIsGatedAndConvertsALocalPlaylistForVip()
        {
            string dir = Path.GetDirectoryName(ConvertTests.Videos("a.mp4")[0]);
            string playlist = Path.Combine(dir, "list.m3u8");
            // Builds a 2 s HLS playlist, with its segments beside it, and points InitDir at that
            // folder.
            Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel error -f lavfi -i testsrc=duration=2:size=160x120:rate=10 -f lavfi -i sine=duration=2 -shortest -c:v libx264 -pix_fmt yuv420p -c:a aac -f hls \"" + playlist + "\"") { UseShellExecute = false }).WaitForExit();
            Assert.True(File.Exists(playlist));
            HomeInfo home = Start("[Node]\r\nNcSelect=3\r\nInitDir=" + dir + "\r\n");

            int type = -1;
            When<Prompt>(p => { type = UI.Get<int>(p, "type"); p.DialogResult = DialogResult.Cancel; });
            UI.Call(home, "ucM3u8_MouseClick", null, UI.Left);
            Assert.Equal(0, type);

            ini.Write_ini("loginkey", Mail, "Node");
            bool told = false;
            // A logged-in user without VIP gets M3u8Prompt rather than Prompt.
            When<M3u8Prompt>(m => { told = true; m.Close(); });
            UI.Call(home, "ucM3u8_MouseClick", null, UI.Left);
            Assert.True(told, "no M3u8Prompt for a user without VIP");

            // With isReg true, the click opens M3u8Info, where the playlist is typed in and
            // converted.
            HomeInfo.isReg = true;
            string status = null;
            When<M3u8Info>(m =>
            {
                UI.Get<TextBox>(m, "txtInput").Text = playlist;
                UI.Call(m, "btnStart_Click", null, EventArgs.Empty);
                Button go = UI.Get<Button>(m, "btnStart");
                // btnStart is re-enabled once the conversion ends, so lblStatus is read only after
                // that; list.mp4 must then exist beside the playlist.
                UI.WaitFor(() => go.Enabled);
                status = UI.Get<Label>(m, "lblStatus").Text;
                m.Close();
            });
            UI.Call(home, "ucM3u8_MouseClick", null, UI.Left);
            Assert.StartsWith("转换完成", status);
            string output = Path.Combine(dir, "list.mp4");
            Assert.True(File.Exists(output), output);
            Assert.Contains("codec_type=video", ConvertTests.Probe(output));
        }

        [Fact]
        public void ExpireTipsNeverShowsWithTheStandInAndShowsTheDateItIsGiven()
        {
            HomeInfo home = Start(LoggedIn);
            UI.Pump(300);
            Assert.Empty(Application.OpenForms.OfType<ExpireTips>());
            // Nothing should open ExpireTips after start, since GetExpireDate answers
            // "lanronor_null" for this user.
            Assert.Equal("lanronor_null", Common.GetExpireDate(Mail));

            // Built directly with a date argument, which lblMsg must contain.
            ExpireTips tips = new ExpireTips(home, 1, "0", "123", "2027-01-01");
            forms.Add(tips);
            tips.Show();
            Assert.Contains("2027-01-01", UI.Get<Label>(tips, "lblMsg").Text);
            tips.Close();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CommonAnswersRefusedAndFailedRequestsWithoutThrowing(bool failed)
        {
            StandIn.Start();
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            string signIn = Environment.GetEnvironmentVariable("SIGNIN_SERVER");
            if (failed)
            {
                // Port 0 lets the system pick a free port; stopping the listener then leaves an
                // address that nothing listens on, so requests through the proxy or SIGNIN_SERVER
                // fail to connect.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                string closed = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                WebRequest.DefaultWebProxy = new WebProxy(closed);
                Environment.SetEnvironmentVariable("SIGNIN_SERVER", closed);
            }
            try
            {
                // Whether refused or failed, lookups answer "lanronor_null", the token refresh
                // answers "" and Get_UserInfo answers null. The post senders answer "ok" from
                // StandIn, or "" when the connection fails, and nothing throws.
                Assert.Equal("lanronor_null", Common.GetUser(Mail));
                Assert.Equal("lanronor_null", Common.GetUserDate(Mail));
                Assert.Equal("lanronor_null", Common.GetExpireDate(Mail));
                Assert.Equal("lanronor_null", Common.GetProductUrl("1"));
                Assert.Equal("", Common.GetRefreshTokenResult("NOSUCHTOKEN"));
                Assert.Null(Common.Get_UserInfo("NOSUCHTOKEN", "nobody"));
                Assert.Equal(failed ? "" : "ok", Common.SendPostRequest("http://www.converter.example/api/RequestQQ.ashx", "nobody", "123", "n", 3, ""));
                Assert.Equal(failed ? "" : "ok", Common.SendPostUsersRequest("http://www.converter.example/api/RequestUsers.ashx", Common.GenerateOutTradeNo(), "nobody", "", "1", "VIP", "0", ""));
                Assert.Equal(failed, Common.SendRequest("http://www.converter.example/api/GetUser.ashx") == "");
            }
            finally
            {
                // Restored so that later tests reach StandIn again.
                WebRequest.DefaultWebProxy = proxy;
                Environment.SetEnvironmentVariable("SIGNIN_SERVER", signIn);
            }
        }

        [Fact]
        public void IniConfigKeysIgnoreCaseAndStayInTheirSection()
        {
            string name = "account-tests.ini";
            File.WriteAllText(Path.Combine(UI.Dir, name), "[Other]\r\nmodel=9\r\n");
            Ini_config config = new Ini_config(name);
            // A key that exists only in another section reads as "".
            Assert.Equal("", config.Read_ini("model", "Node"));
            // Section and key names ignore case, and writing "MODEL" replaces the "Model" line
            // instead of adding one, so the file ends with exactly two model lines, one in Other
            // and one in Node.
            config.Write_ini("Model", "1", "Node");
            Assert.Equal("1", config.Read_ini("model", "node"));
            config.Write_ini("MODEL", "2", "Node");
            Assert.Equal("2", config.Read_ini("Model", "Node"));
            Assert.Equal("9", config.Read_ini("MODEL", "Other"));
            Assert.Equal("", config.Read_ini("missing", "Node"));
            Assert.Equal(2, File.ReadAllLines(Path.Combine(UI.Dir, name)).Count(l => l.IndexOf("model=", StringComparison.OrdinalIgnoreCase) >= 0));
        }
    }
}
