/*
 * Shows a borderless modal prompt to a user who may convert only a trial portion. The constructor
 * picks the message and layout from type. Trial returns OK and Close returns Cancel, and the
 * caller reads that result. Login and Buy open further modal dialogs and leave this prompt open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANRONOR
{
    public partial class Prompt : Form
    {
        /// <summary>
        /// Only Buy reads the ini file, and it reads it again on every click.
        /// </summary>
        private Ini_config ini = new Ini_config("Configuration.ini");
        private HomeInfo home = null;
        private int type = 0;
        private string buytype = "";
        private string encoding = "";

        public Prompt(HomeInfo home, int type, string buytype, string encoding)
        {
            this.home = home;
            this.type = type;
            this.buytype = buytype;
            this.encoding = encoding;
            InitializeComponent();
            // Only type 0 keeps the Login button; every other value hides it.
            if (type == 0)
            {
                lblMsg.Text = "您还未登录，登录并开通VIP后可转换完整文件；试用只转换前3分钟";
            }
            else
            {
                lblMsg.Text = "您还不是VIP会员，开通VIP后可转换完整文件；试用只转换前3分钟";
                btnLogin.Visible = false;
                // With Login hidden, Buy and Trial move from x 165 and 270 to x 120 and 220, so
                // the pair sits near the middle of the 420-pixel form.
                btnBuy.Location = new Point(120, 170);
                btnTrial.Location = new Point(220, 170);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Prompt_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(225, 225, 225), ButtonBorderStyle.Solid);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            ShowLogin();
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            // type is fixed at construction, so the stored login key is checked live. Buy shows
            // the login dialog instead of payment only while type is 0 and the Node/loginkey entry
            // is still empty.
            if (type == 0 && string.IsNullOrEmpty(ini.Read_ini("loginkey", "Node")))
            {
                ShowLogin();
                return;
            }
            PaymentInfo pi = new PaymentInfo(encoding, home);
            pi.StartPosition = FormStartPosition.CenterScreen;
            // After payment closes, the prompt stays open with no result, so the user still has to
            // pick Trial or Close.
            pi.ShowDialog();
        }

        private void btnTrial_Click(object sender, EventArgs e)
        {
            // OK is the only result that tells the caller to go ahead with the trial conversion.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ShowLogin()
        {
            Login lg = new Login(encoding, home, 0);
            lg.StartPosition = FormStartPosition.CenterScreen;
            lg.ShowDialog();
        }
    }
}
