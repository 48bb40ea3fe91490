/*
 * Converts an m3u8 playlist, given as a URL or a local file, into an MP4 in outDir using the
 * bundled ffmpeg. btnStart_Click builds the output path into outPath, disables the start button
 * and launches ConvertThread on a background thread. The thread runs ffmpeg, judges success by
 * exit code and output file, and marshals the status text back to the UI with Invoke, re-enabling
 * the button.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace LANRONOR
{
    public partial class M3u8Info : Form
    {
        private string outDir = "";
        private string outPath = "";

        public M3u8Info(string outDir)
        {
            // A null directory becomes "", which makes the output path "\name.mp4".
            this.outDir = outDir ?? "";
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void M3u8Info_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(225, 225, 225), ButtonBorderStyle.Solid);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "m3u8|*.m3u8|所有文件|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtInput.Text = ofd.FileName;
                }
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            string input = txtInput.Text.Trim();
            if (string.IsNullOrEmpty(input))
            {
                MessageBox.Show("请输入m3u8地址或选择文件");
                return;
            }
            string name = "";
            try
            {
                // For "C:\v\show.m3u8" this gives "show"; input with characters a path cannot hold
                // can throw, which is caught.
                name = Path.GetFileNameWithoutExtension(input);
            }
            catch (Exception)
            {
                name = "";
            }
            if (string.IsNullOrEmpty(name))
            {
                // Falls back to a timestamp name, to the second, when no usable file name is
                // found.
                name = "m3u8_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            // Trailing separators are trimmed so exactly one backslash joins them: "D:\out\" and
            // "show" give "D:\out\show.mp4".
            outPath = outDir.TrimEnd('\\', '/') + "\\" + name + ".mp4";
            btnStart.Enabled = false;
            lblStatus.Text = "正在转换...";
            // A background thread keeps the dialog responsive and does not keep the process alive
            // after exit.
            Thread thread = new Thread(ConvertThread);
            thread.IsBackground = true;
            thread.Start(input);
        }

        /// <summary>
        /// 调用ffmpeg转换m3u8（后台线程）
        /// </summary>
        private void ConvertThread(object parm)
        {
            string input = (string)parm;
            string output = outPath;
            bool ok = false;
            try
            {
                using (Process process = new Process())
                {
                    process.StartInfo.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tool\\ffmpeg");
                    // -y overwrites the output, the whitelist lets a playlist fetch network and
                    // encrypted segments, -c copy remuxes without re-encoding, and aac_adtstoasc
                    // adapts AAC audio for MP4.
                    process.StartInfo.Arguments = "-y -protocol_whitelist file,http,https,tcp,tls,crypto -i \"" + input + "\" -c copy -bsf:a aac_adtstoasc \"" + output + "\"";
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.Start();
                    // Draining stderr before WaitForExit keeps ffmpeg from blocking on a full
                    // pipe.
                    process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    ok = process.ExitCode == 0 && File.Exists(output);
                }
            }
            catch (Exception)
            {
                ok = false;
            }
            string text = ok ? "转换完成：" + output : "转换失败";
            try
            {
                // The form may be closed during conversion; then Invoke is skipped or its
                // exception is swallowed.
                if (!this.IsDisposed)
                {
                    this.Invoke(new Action(() =>
                    {
                        lblStatus.Text = text;
                        btnStart.Enabled = true;
                    }));
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
