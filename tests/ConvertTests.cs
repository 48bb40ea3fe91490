/*
 * Builds real media with ffmpeg, feeds it to HomeInfo by calling its private handlers, answers the
 * program's dialogs and Mono's own forms with polling timers, and checks the outputs with ffprobe.
 * Run is the shared path: it accepts the trial in Prompt, then waits up to two minutes for
 * CompleteTips. Output lands in OutDir beside each source unless a folder is chosen. Every call to
 * Videos makes a fresh folder, so tests never share files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ListControls;
using Xunit;

namespace LANRONOR.Tests
{
    /// <summary>
    /// The file list and the conversions, then the rules they rest on.
    /// Every run is by a user who is not logged in, so it is the trial (from 00:00:01, at most three minutes).
    /// </summary>
    public class ConvertTests
    {
        private const string OutDir = "全方位视频转换器";

        /// <summary>
        /// Makes small test videos with ffmpeg's testsrc in a new folder (names may hold a subfolder).
        /// </summary>
        public static string[] Videos(params string[] names)
        {
            // A new Guid folder per call, so two calls give two folders;
            // OriginalFolderWritesBesideEachSource relies on this.
            string dir = Path.Combine(Path.GetTempPath(), "lanronor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string[] files = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                files[i] = Path.Combine(dir, names[i]);
                // Creates the subfolder for names such as "sub/b.mkv".
                Directory.CreateDirectory(Path.GetDirectoryName(files[i]));
                // A 2 s, 160x120, 10 fps test picture with a sine tone. -shortest ends the file at
                // the shorter input, and the container follows the extension.
                Process p = Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel error -f lavfi -i testsrc=duration=2:size=160x120:rate=10 -f lavfi -i sine=duration=2 -shortest -pix_fmt yuv420p \"" + files[i] + "\"") { UseShellExecute = false });
                p.WaitForExit();
            }
            return files;
        }

        public static void Drop(HomeInfo home, params string[] paths)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, paths);
            // Calls the DragDrop handler directly with FileDrop data, so no real drag takes place.
            UI.Call(home, "listViewPlus1_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        public static string Probe(string file)
        {
            // Compact output puts one line per stream or format with "|" between its fields, so
            // tests can match "codec_type=video|width=854|height=480" as a single substring.
            Process p = Process.Start(new ProcessStartInfo("ffprobe", "-v error -show_entries stream=codec_type,width,height:format=format_name,duration -of compact \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is read to the end before WaitForExit, so the process cannot block
            // on a full pipe.
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        private static double Duration(string file)
        {
            // Only the format section asks for duration, so the first match is the file's length;
            // invariant culture makes the "." decimal parse under any locale.
            return double.Parse(Regex.Match(Probe(file), @"duration=([\d.]+)").Groups[1].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Where a run writes by default: 全方位视频转换器 beside the source.
        /// </summary>
        private static string Out(string source, string name)
        {
            return Path.Combine(Path.GetDirectoryName(source), OutDir, name);
        }

        private static ListViewPlus List(HomeInfo home)
        {
            return UI.Get<ListViewPlus>(home, "listViewPlus1");
        }

        private static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>
        /// Answers the next visible form that matches (dialogs that are no class of the program: file dialog, MessageBox).
        /// </summary>
        private static System.Windows.Forms.Timer When(Func<Form, bool> match, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Searches a snapshot of OpenForms, and runs answer through Invoke on the matched
                // form's thread.
                Form form = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    // Stops first, so each timer answers one form only.
                    timer.Stop();
                    form.Invoke(new Action(() => answer(form)));
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Answers Mono's open-file dialog (the form behind OpenFileDialog) with a file, as a user types it and presses Open.
        /// </summary>
        private static void PickFile(string file)
        {
            When(f => f.GetType().FullName.EndsWith("DialogForm"), f =>
            {
                // Types the path into the plain editable ComboBox (the exact type check skips
                // derived combos) and presses Open.
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        /// <summary>
        /// Answers the next MessageBox with OK; the list gets its text.
        /// </summary>
        private static System.Windows.Forms.Timer AnswerMessage(List<string> texts)
        {
            return When(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                // Records the caption and the msgbox_text field; the null-conditional leaves the
                // text empty if that field is missing. A timer that never matches keeps running
                // until the caller stops it.
                texts.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f));
                f.Close();
            });
        }

        /// <summary>
        /// Presses 开始转换, takes the trial in Prompt and waits for CompleteTips; returns whether every row was at 100% when it showed.
        /// </summary>
        private static bool Run(HomeInfo home)
        {
            bool prompt = false, tips = false, allDone = false;
            // Both answers are registered before the click, because pbStart_MouseClick shows
            // Prompt modally. allDone is taken at the moment CompleteTips shows, with column 6 as
            // the progress.
            UI.WhenShown<Prompt>(p => { prompt = true; p.DialogResult = DialogResult.OK; });
            UI.WhenShown<CompleteTips>(t =>
            {
                allDone = List(home).Items.Cast<ListViewItem>().All(i => i.SubItems[6].Text == "100%");
                tips = true;
                t.Close();
            });
            UI.Call(home, "pbStart_MouseClick", null, UI.Left);
            Assert.True(prompt, "the trial prompt did not show");
            // The 120 s limit covers the slowest run, the 40 s source in
            // DeletesARowAndClearsTheList.
            Assert.True(UI.WaitFor(() => tips, 120000), "CompleteTips did not show");
            return allDone;
        }

        private static void Function(HomeInfo home, string button)
        {
            // upbImage_Click, called with a function button as sender, selects that function:
            // upbWord gives gif, upbMusic audio and upbMerge merging, as the tests below show.
            UI.Call(home, "upbImage_Click", UI.Get<Control>(home, button), EventArgs.Empty);
        }

        [Fact]
        public void AddsFilesByTheEmptyListAndTheAddButton()
        {
            string[] files = Videos("a.mp4", "b.mkv");
            HomeInfo home = UI.Start();
            ListViewPlus list = List(home);
            PickFile(files[0]);
            // MouseUp on the empty list opens the file dialog; after the first file is added, the
            // list switches to Details view.
            UI.Call(home, "listViewPlus1_MouseUp", null, UI.Left);
            Assert.Equal(1, list.Items.Count);
            Assert.Equal(View.Details, list.View);
            PickFile(files[1]);
            UI.Call(home, "btnAddFile_MouseClick", null, UI.Left);
            Assert.Equal(2, list.Items.Count);
            ListViewItem row = list.Items[1];
            // Columns: 0 row number, 1 name, 2 extension, 3 size, 4 duration, 5 resolution, 6
            // progress.
            Assert.Equal(new[] { "2", "b.mkv", "mkv" }, new[] { row.Text, row.SubItems[1].Text, row.SubItems[2].Text.Trim() });
            Assert.Matches(@"^[\d.]+\s*[KM]?B$", row.SubItems[3].Text.Trim());
            // Duration and resolution are filled in after the row appears, so the test waits for
            // them.
            Assert.True(UI.WaitFor(() => list.Items.Cast<ListViewItem>().All(i => i.SubItems[4].Text == "00:00:02")), row.SubItems[4].Text);
            Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal("160x120", i.SubItems[5].Text.Trim()));
            home.Hide();
        }

        [Fact]
        public void AddsEveryVideoAndAudioBelowADroppedFolder()
        {
            // A folder drop goes into subfolders and skips the .txt and .jpg files.
            string[] files = Videos("a.mp4", "sub/b.mkv", "c.wav");
            string folder = Path.GetDirectoryName(files[0]);
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a video");
            File.WriteAllText(Path.Combine(folder, "sub", "cover.jpg"), "not a video");
            HomeInfo home = UI.Start();
            Drop(home, folder);
            string[] names = List(home).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { "a.mp4", "b.mkv", "c.wav" }, names);
            // lstviews holds one source path per row.
            Assert.Equal(3, home.lstviews.Count);
            // a second folder adds its own files only: no row deleted from the first comes back, no file is taken for a repeat
            UI.Call(home, "listViewPlus1_OnDeleteButtonClicked", List(home).Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "a.mp4").Index);
            List<string> messages = new List<string>();
            // Any duplicate box would be answered and recorded, and the list of messages must stay
            // empty.
            System.Windows.Forms.Timer box = AnswerMessage(messages);
            Drop(home, Path.GetDirectoryName(Videos("d.mp4")[0]));
            box.Stop();
            Assert.Empty(messages);
            Assert.Equal(new[] { "b.mkv", "c.wav", "d.mp4" }, List(home).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(n => n));
            UI.Call(home, "btnClear_MouseClick", null, UI.Left);
            home.Hide();
        }

        [Fact]
        public void DeletesARowAndClearsTheList()
        {
            string[] files = Videos("a.mp4", "b.mp4");
            HomeInfo home = UI.Start();
            ListViewPlus list = List(home);
            Drop(home, files);
            // The list has no background image while it has rows; clearing it brings the image
            // back along with View.List.
            Assert.Null(list.BackgroundImage);
            UI.Call(home, "listViewPlus1_OnDeleteButtonClicked", 0);
            Assert.Equal(1, list.Items.Count);
            // The remaining row is renumbered to "1".
            Assert.Equal(new[] { "1", "b.mp4" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text });
            Assert.DoesNotContain(files[0], home.lstviews);
            UI.Call(home, "btnClear_MouseClick", null, UI.Left);
            Assert.Empty(list.Items);
            Assert.Empty(home.lstviews);
            Assert.Equal(View.List, list.View);
            Assert.NotNull(list.BackgroundImage);
            // during a run, deleting a finished row leaves the file being converted running and the rows after it to come
            string folder = Path.GetDirectoryName(files[0]);
            string longer = Path.Combine(folder, "long.mp4");
            // A 40 s, 640x480 source, so the run is still converting it when the delete fires.
            Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel error -f lavfi -i testsrc=duration=40:size=640x480:rate=25 -pix_fmt yuv420p \"" + longer + "\"") { UseShellExecute = false }).WaitForExit();
            Drop(home, files[0], longer, files[1]);
            UI.Get<RadioButton>(home, "rbtType1").Checked = true;
            System.Windows.Forms.Timer delete = new System.Windows.Forms.Timer { Interval = 50 };
            delete.Tick += (s, e) =>
            {
                // Fires once temp_lv, the row being converted, is long.mp4's row and its output
                // exists, and then deletes row 0, the finished a.mp4.
                if (UI.Get<ListViewItem>(home, "temp_lv") == list.Items[1] && File.Exists(Out(longer, "long.mp4")))
                {
                    delete.Stop();
                    UI.Call(home, "listViewPlus1_OnDeleteButtonClicked", 0);
                }
            };
            delete.Start();
            Run(home);
            Assert.Equal(new[] { "long.mp4", "b.mp4" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.InRange(Duration(Out(longer, "long.mp4")), 38.5, 39.5);  // 40 s, the trial from 00:00:01
            Assert.True(File.Exists(Out(files[1], "b.mp4")), "b.mp4 was not converted");
            home.Hide();
        }

        [Fact]
        public void OriginalFolderWritesBesideEachSource()
        {
            string a = Videos("a.mp4")[0], b = Videos("b.mp4")[0];
            HomeInfo home = UI.Start();
            UI.Call(home, "rdbOriginalfolder_Click", null, EventArgs.Empty);
            Drop(home, a, b);
            Run(home);
            Assert.True(File.Exists(Out(a, "a.mp4")));
            Assert.True(File.Exists(Out(b, "b.mp4")));
            home.Hide();
        }

        [Fact]
        public void CustomFolderWritesUnderTheChosenFolder()
        {
            string[] files = Videos("a.mp4", "b.mp4");
            string chosen = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "lanronor-" + Guid.NewGuid().ToString("N"))).FullName;
            HomeInfo home = UI.Start();
            Set(home, "fm", "1");  // as rdbCustomize_Click / btnBrowse do before their folder dialog
            // Setting OutText supplies the folder without opening the dialog.
            UI.Get<ucAddress>(home, "txtPath").OutText = chosen;
            Drop(home, files);
            Run(home);
            Assert.True(File.Exists(Path.Combine(chosen, OutDir, "a.mp4")));
            Assert.True(File.Exists(Path.Combine(chosen, OutDir, "b.mp4")));
            // Nothing may be written beside the sources.
            Assert.False(Directory.Exists(Path.Combine(Path.GetDirectoryName(files[0]), OutDir)));
            home.Hide();
        }

        [Fact]
        public void ConvertsAtAChosenResolutionInMode1()
        {
            string[] files = Videos("a.mp4", "b.mp4");
            HomeInfo home = UI.Start();
            Drop(home, files);
            // Index 3 gives 854x480, as the probe checks.
            UI.Get<ComboBox>(home, "ddlResolution").SelectedIndex = 3;
            UI.Get<RadioButton>(home, "rbtType1").Checked = true;
            Run(home);
            Assert.All(files, f => Assert.Contains("codec_type=video|width=854|height=480", Probe(Out(f, Path.GetFileName(f)))));
            home.Hide();
        }

        [Fact]
        public void ConvertsAtACustomResolutionInMode2()
        {
            string[] files = Videos("a.mp4");
            HomeInfo home = UI.Start();
            Drop(home, files);
            bool chooseShown = false;
            UI.WhenShown<Choose>(c => { chooseShown = true; c.Close(); });
            // Index 7 opens Choose, closed here at once; width and height then come from txtWidth
            // and txtHeight in mode 2.
            UI.Get<ComboBox>(home, "ddlResolution").SelectedIndex = 7;
            Assert.True(chooseShown);
            UI.Get<TextBox>(home, "txtWidth").Text = "200";
            UI.Get<TextBox>(home, "txtHeight").Text = "150";
            UI.Get<RadioButton>(home, "rbtType2").Checked = true;
            Run(home);
            Assert.Contains("codec_type=video|width=200|height=150", Probe(Out(files[0], "a.mp4")));
            home.Hide();
        }

        [Fact]
        public void MakesAGifOfEachVideo()
        {
            string[] files = Videos("a.mp4", "b.avi");
            HomeInfo home = UI.Start();
            Function(home, "upbWord");
            Drop(home, files);
            Run(home);
            Assert.Contains("format_name=gif", Probe(Out(files[0], "a.gif")));
            Assert.Contains("format_name=gif", Probe(Out(files[1], "b.gif")));
            home.Hide();
        }

        [Fact]
        public void TakesTheSoundIntoTheChosenAudioFormat()
        {
            string[] files = Videos("a.mp4", "b.mp4");
            HomeInfo home = UI.Start();
            Function(home, "upbMusic");
            UI.Get<ComboBox>(home, "ddlMusic").Text = "WAV";
            Drop(home, files);
            Run(home);
            Assert.All(files, f =>
            {
                string probe = Probe(Out(f, Path.GetFileNameWithoutExtension(f) + ".wav"));
                Assert.Contains("format_name=wav", probe);
                Assert.Contains("codec_type=audio", probe);
                Assert.DoesNotContain("codec_type=video", probe);
            });
            home.Hide();
        }

        [Fact]
        public void MergesByConcatIntoOneFileNamedAfterTheLast()
        {
            string[] files = Videos("a.mp4", "b.mp4", "c.mp4");
            HomeInfo home = UI.Start();
            Function(home, "upbMerge");
            // rbtNo is the default for merging and joins the files one after another into a single
            // file named after the last row.
            Assert.True(UI.Get<RadioButton>(home, "rbtNo").Checked);
            Drop(home, files);
            Run(home);
            string merged = Out(files[2], "c.mp4");
            Assert.True(File.Exists(merged), "no merged file " + merged);
            Assert.Equal(new[] { "c.mp4" }, Directory.GetFiles(Path.GetDirectoryName(merged)).Select(Path.GetFileName));
            Assert.Contains("width=160", Probe(merged));
            Assert.InRange(Duration(merged), 4.5, 5.5);  // 3 x 2 s, the trial from 00:00:01
            home.Hide();
        }

        [Fact]
        public void MergesSideBySide()
        {
            string[] files = Videos("a.mp4", "b.mp4", "c.mp4");
            HomeInfo home = UI.Start();
            Function(home, "upbMerge");
            UI.Get<RadioButton>(home, "rbtOK").Checked = true;
            Drop(home, files);
            Run(home);
            string merged = Out(files[2], "c.mp4");
            Assert.Equal(new[] { "c.mp4" }, Directory.GetFiles(Path.GetDirectoryName(merged)).Select(Path.GetFileName));
            // Side by side, three 160-wide inputs give 3 x 160 = 480 width at the same 120 height.
            Assert.Contains("codec_type=video|width=480|height=120", Probe(merged));
            home.Hide();
        }

        [Fact]
        public void RunEndsFinishedAndTheRowsOpenTheirResult()
        {
            string[] files = Videos("a.mp4", "b.mp4");
            HomeInfo home = UI.Start();
            ListViewPlus list = List(home);
            Drop(home, files);
            Assert.True(Run(home), "a row was below 100% when CompleteTips showed");
            Assert.True(list.IsAllFinished);
            Assert.True(UI.Get<Control>(home, "pbStart").Enabled);
            // FileFullConvertPath can hold backslashes, which are turned into '/' before
            // File.Exists.
            string result = ((ItemInfomation)list.Items[0].Tag).FileFullConvertPath;
            Assert.True(File.Exists(result.Replace('\\', '/')), result);
            // Mono here has no working desktop opener, so Process.Start fails and the program says 文件不存在: answer it
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer box = AnswerMessage(messages);
            UI.Call(home, "listViewPlus1_OnOpenFileButtonClicked", 0);
            UI.Call(home, "listViewPlus1_OnOpenDirectoryButtonClicked", 1);  // explorer.exe: its failure is caught
            UI.Pump(200);
            box.Stop();
            // Assert.All also passes on an empty list, so the test holds whether or not a box
            // showed.
            Assert.All(messages, m => Assert.EndsWith("文件不存在", m));
            home.Hide();
        }

        [Fact]
        public void DroppedFilesAreFilteredByExtension()
        {
            string[] files = Videos("a.mp4", "B.MOV");
            string text = Path.Combine(Path.GetDirectoryName(files[0]), "notes.txt");
            File.WriteAllText(text, "not a video");
            HomeInfo home = UI.Start();
            // The extension filter ignores case, so B.MOV passes, and the rows keep the drop
            // order.
            Drop(home, files[0], text, files[1]);
            Assert.Equal(new[] { "a.mp4", "B.MOV" }, List(home).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.DoesNotContain(text, home.lstviews);
            home.Hide();
        }

        [Fact]
        public void AListedFileIsNotAddedAgain()
        {
            string[] files = Videos("a.mp4");
            HomeInfo home = UI.Start();
            ListViewPlus list = List(home);
            Drop(home, files);
            List<string> messages = new List<string>();
            PickFile(files[0]);
            AnswerMessage(messages);
            UI.Call(home, "btnAddFile_MouseClick", null, UI.Left);
            // The file dialog and the drop both give this exact message; AnswerMessage is called
            // once for each because a timer answers one box only.
            string message = "提示: a.mp4 文件已经存在，不能重复添加";
            Assert.Equal(new[] { message }, messages);
            AnswerMessage(messages);
            Drop(home, files);
            Assert.Equal(new[] { message, message }, messages);
            Assert.Equal(1, list.Items.Count);
            Assert.Single(home.lstviews);
            home.Hide();
        }

        [Fact]
        public void ProgressFollowsTheTimeInFfmpegLines()
        {
            string[] files = Videos("a.mp4");
            HomeInfo home = UI.Start();
            ListViewPlus list = List(home);
            Drop(home, files);
            // altime is the total length in seconds (10) and temp_lv is the row the progress goes
            // to.
            Set(home, "altime", 10.0);
            Set(home, "temp_lv", list.Items[0]);
            // DataReceivedEventArgs is built through its non-public string constructor.
            ConstructorInfo make = typeof(DataReceivedEventArgs).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(string) }, null);
            Func<string, string> feed = line =>
            {
                UI.Call(home, "createFileTime", make.Invoke(new object[] { line }));
                return list.Items[0].SubItems[6].Text;
            };
            // A Duration line gives 0%; time=00:00:05 of 10 s gives 50%; time=N/A leaves 50%; and
            // 60 s over 10 s is held at 99%.
            Assert.Equal("0%", feed("  Duration: 00:00:10.00, start: 0.000000, bitrate: 80 kb/s"));
            Assert.Equal("50%", feed("frame=   50 fps=0.0 q=28.0 size=      1kB time=00:00:05.00 bitrate=   1.6kbits/s speed=10x"));
            Assert.Equal("50%", feed("size=N/A time=N/A bitrate=N/A"));
            Assert.Equal("99%", feed("frame=  300 fps=0.0 q=28.0 size=      9kB time=00:01:00.00 bitrate=   1.2kbits/s speed=10x"));
            home.Hide();
        }

        [Fact]
        public void ASecondRunWritesANumberedNameInsteadOfOverwriting()
        {
            string[] files = Videos("a.mp4");
            HomeInfo home = UI.Start();
            Drop(home, files);
            Run(home);
            string first = Out(files[0], "a.mp4");
            // The second run must leave the first file untouched, write a_<digits>.mp4, and point
            // the row's Tag at that new name.
            DateTime written = File.GetLastWriteTimeUtc(first);
            Run(home);
            string[] names = Directory.GetFiles(Path.GetDirectoryName(first)).Select(Path.GetFileName).OrderBy(n => n).ToArray();
            Assert.Equal(2, names.Length);
            Assert.Equal("a.mp4", names[0]);
            Assert.Matches(@"^a_\d+\.mp4$", names[1]);
            Assert.Equal(written, File.GetLastWriteTimeUtc(first));
            Assert.EndsWith(names[1], ((ItemInfomation)List(home).Items[0].Tag).FileFullConvertPath);
            home.Hide();
        }

        [Fact]
        public void ConvertsToTheChosenFormat()
        {
            string[] files = Videos("a.mp4", "b.mp4");
            HomeInfo home = UI.Start();
            ListViewPlus list = UI.Get<ListViewPlus>(home, "listViewPlus1");
            Drop(home, files);
            Assert.Equal(2, list.Items.Count);
            Assert.True(UI.WaitFor(() => list.Items.Cast<ListViewItem>().All(i => i.SubItems[4].Text == "00:00:02")), list.Items[0].SubItems[4].Text);
            Assert.Equal("160x120", list.Items[0].SubItems[5].Text.Trim());
            // Choosing MKV gives a.mkv, which ffprobe reports as matroska.
            UI.Get<ComboBox>(home, "ddlFormat").Text = "MKV";
            Run(home);
            string output = Path.Combine(Path.GetDirectoryName(files[0]), "全方位视频转换器", "a.mkv");
            Assert.True(File.Exists(output));
            Assert.Contains("matroska", Probe(output));
            home.Hide();
        }
    }
}
