/*
 * Shows a borderless modal prompt that offers only two choices, close or buy. Close returns Cancel
 * to the caller, while Buy opens a PaymentInfo dialog with the stored encoding and home form and
 * then closes this prompt as soon as that dialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANRONOR
{
    public partial class M3u8Prompt : Form
    {
        private HomeInfo home = null;
        private int type = 0;
        private string buytype = "";
        private string encoding = "";

        public M3u8Prompt(HomeInfo home, int type, string buytype, string encoding)
        {
            this.home = home;
            this.type = type;
            this.buytype = buytype;
            this.encoding = encoding;
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void M3u8Prompt_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(225, 225, 225), ButtonBorderStyle.Solid);
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            PaymentInfo pi = new PaymentInfo(encoding, home);
            pi.StartPosition = FormStartPosition.CenterScreen;
            pi.ShowDialog();
            // No DialogResult is set here, and a modal form closed this way reports Cancel, so the
            // caller cannot tell Buy from Close by the result.
            this.Close();
        }
    }
}
