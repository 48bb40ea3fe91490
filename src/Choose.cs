/*
 * Borderless form whose close and minimize images are wired by InitializeComponent to these
 * handlers: one minimizes after enabling the taskbar button, the other closes.
 */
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
            // 没有边框的窗体最小化前显示任务栏按钮，才能还原
            this.ShowInTaskbar = true;
            this.WindowState = FormWindowState.Minimized;
        }

        private void pbClosed_MouseClick(object sender, MouseEventArgs e)
        {
            // Right or middle clicks on the close image do nothing.
            if (e.Button == MouseButtons.Left)
            {
                this.Close();
            }
        }
    }
}
