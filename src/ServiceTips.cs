/*
 * Shows a fixed contact message in a borderless dialog; Paint draws a light grey one-pixel border,
 * since the form has no frame, and the button simply closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANRONOR
{
    public partial class ServiceTips : Form
    {
        public ServiceTips()
        {
            InitializeComponent();
        }

        private void ServiceTips_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(225, 225, 225), ButtonBorderStyle.Solid);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
