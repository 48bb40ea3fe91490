using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ListControls;
using Xunit;

namespace LANRONOR.Tests
{
    public class ConvertTests
    {
        /// <summary>
        /// Makes small test videos with ffmpeg's testsrc in a new folder.
        /// </summary>
        public static string[] Videos(params string[] names)
        {
            string dir = Path.Combine(Path.GetTempPath(), "lanronor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string[] files = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                files[i] = Path.Combine(dir, names[i]);
                Process p = Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel error -f lavfi -i testsrc=duration=2:size=160x120:rate=10 -f lavfi -i sine=duration=2 -shortest -pix_fmt yuv420p \"" + files[i] + "\"") { UseShellExecute = false });
                p.WaitForExit();
            }
            return files;
        }

        public static void Drop(HomeInfo home, params string[] paths)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, paths);
            UI.Call(home, "listViewPlus1_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        public static string Probe(string file)
        {
            Process p = Process.Start(new ProcessStartInfo("ffprobe", "-v error -show_entries stream=codec_type,width,height:format=format_name -of compact \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        [Fact]
        public void ConvertsToTheChosenFormat()
        {
            string[] files = Videos("a.mp4", "b.mp4");
            HomeInfo home = UI.Start();
            ListViewPlus list = UI.Get<ListViewPlus>(home, "listViewPlus1");
            Drop(home, files);
            Assert.Equal(2, list.Items.Count);
            Assert.True(UI.WaitFor(() => list.Items[1].SubItems[4].Text == "00:00:02"), list.Items[1].SubItems[4].Text);
            Assert.Equal("160x120", list.Items[0].SubItems[5].Text.Trim());
            UI.Get<ComboBox>(home, "ddlFormat").Text = "MKV";
            UI.WhenShown<Prompt>(p => { p.DialogResult = DialogResult.OK; });
            UI.WhenShown<CompleteTips>(t => t.Close());
            UI.Call(home, "pbStart_MouseClick", null, UI.Left);
            Assert.True(UI.WaitFor(() => list.IsAllFinished));
            string output = Path.Combine(Path.GetDirectoryName(files[0]), "全方位视频转换器", "a.mkv");
            Assert.True(File.Exists(output));
            Assert.Contains("matroska", Probe(output));
            home.Hide();
        }
    }
}
