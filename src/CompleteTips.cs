/*
 * Modal notice shown after a conversion. It states success, adds a trial-limit note when isReg is
 * false, and can open the folder that holds outPath; the button used to close it sets DialogResult
 * for the caller.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LANRONOR
{
    public partial class CompleteTips : Form
    {
        private bool isReg = false;
        private string outPath = "";
        private string fileType = "";

        public CompleteTips(bool isReg, string outPath, string fileType)
        {
            this.isReg = isReg;
            this.outPath = outPath;
            this.fileType = fileType;
            InitializeComponent();
            if (isReg)
            {
                lblMsg.Text = "转换完成！";
            }
            else
            {
                lblMsg.Text = "转换完成！\r\n试用版只转换前3分钟，开通VIP后可转换完整文件";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void CompleteTips_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(225, 225, 225), ButtonBorderStyle.Solid);
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Backslashes become the platform separator before GetDirectoryName, and the
                // folder, not the file, is opened through the shell. Any failure, such as an empty
                // outPath, is ignored and the dialog stays open.
                Process.Start(Path.GetDirectoryName(outPath.Replace('\\', Path.DirectorySeparatorChar)));
            }
            catch (Exception)
            {
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
