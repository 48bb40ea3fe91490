using System;
using System.Windows.Forms;

namespace LANRONOR
{
    public partial class Choose : Form
    {
        public Choose()
        {
            InitializeComponent();
        }
        private void pbMini_Click(object sender, EventArgs e)
        {
            this.ShowIcon = false;
            // The form has no taskbar button and no border, so once minimised it can only be
            // restored from code.
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// MouseClick fires for any mouse button, so a right click also closes the dialog.
        /// </summary>
        private void pbClosed_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }
    }
}
