/*
 * Borderless expiry reminder that shows expireDate verbatim in its message. Renew opens
 * PaymentInfo modally with the stored encoding and home, then closes this reminder whatever the
 * payment dialog returned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANRONOR
{
    public partial class ExpireTips : Form
    {
        private HomeInfo home = null;
        private int type = 0;
        private string buytype = "";
        private string encoding = "";
        private string expireDate = "";

        public ExpireTips(HomeInfo home, int type, string buytype, string encoding, string expireDate)
        {
            this.home = home;
            this.type = type;
            this.buytype = buytype;
            this.encoding = encoding;
            this.expireDate = expireDate;
            InitializeComponent();
            lblMsg.Text = "您的VIP会员将于 " + expireDate + " 到期，请及时续费";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ExpireTips_Paint(object sender, PaintEventArgs e)
        {
            // The form has no system border, so a one-pixel light-gray frame is painted around the
            // client area on every repaint.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(225, 225, 225), ButtonBorderStyle.Solid);
        }

        private void btnRenew_Click(object sender, EventArgs e)
        {
            PaymentInfo pi = new PaymentInfo(encoding, home);
            pi.StartPosition = FormStartPosition.CenterScreen;
            pi.ShowDialog();
            this.Close();
        }
    }
}
