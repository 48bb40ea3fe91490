/*
 * Runs the borderless membership-purchase window: the user picks one of four plans and one of two
 * payment channels, and the form creates an order, reports it to the shop server and shows a
 * payment QR code. The plan click handlers write the price into lblPrice and the plan id into
 * productid before calling WeiXinZF or ZFBZF, which read both back, so that order of steps
 * matters. Each QR build stores its trade number in oderno. timer1 polls the selected channel with
 * that number every two seconds, and closing the window runs the same check once more. A confirmed
 * payment marks the owning HomeInfo window as activated. Which plan and channel are selected is
 * kept only in the GImgVisible flags of the button controls.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Alipay;
using ThoughtWorks.QRCode.Codec;

namespace LANRONOR
{
    public partial class PaymentInfo : Form
    {
        /// <summary>
        /// Imported from user32 and used with SendMessage by the MouseDown handlers, so a left
        /// press on the form can move the window even though FormBorderStyle is None and there is
        /// no title bar.
        /// </summary>
        [DllImport("user32", EntryPoint = "ReleaseCapture")]
        public static extern Int32 ReleaseCapture();
        /// <summary>
        /// Declared with int parameters, which is enough for the small fixed values the drag
        /// handlers pass.
        /// </summary>
        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern int SendMessage(
            IntPtr hwnd, // handle to destination window
            int msg, // message
            int wp, // first message parameter
            int lp // second message parameter
        );

        /// <summary>
        /// Window that opened this form. After a confirmed payment it is cast to HomeInfo and its
        /// purchase controls are hidden. When it is null, the success paths skip that update and
        /// only stop the timer and close.
        /// </summary>
        private Form form = null;
        /// <summary>
        /// Set once by the constructor. It goes with every order to the shop server and into the
        /// attach string of the WeChat pay URL.
        /// </summary>
        private string code = "";//注册码
        /// <summary>
        /// The caller's code and window are stored, the controls are built, and then the login
        /// details are loaded from the Node section of Configuration.ini. The ini field already
        /// exists at that point because field initializers run before the constructor body.
        /// </summary>
        public PaymentInfo(string regCode, Form f)
        {
            code = regCode;
            form = f;
            InitializeComponent();
            logintype = ini.Read_ini("logintype", "Node");
            access_token = ini.Read_ini("token", "Node");
            loginimg = ini.Read_ini("loginimg", "Node");
            nickname = ini.Read_ini("nickname", "Node");
            refresh_token = ini.Read_ini("refresh_token", "Node");
        }
        /// <summary>
        /// Close button. Before closing it checks once more whether the current order was paid, so
        /// a payment completed between two timer ticks still activates the main window.
        /// </summary>
        private void pbClosed_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Every failure in this block is swallowed, from a failed status query to a form
                // that is not a HomeInfo, so the Close call below always runs.
                try
                {
                    // An empty oderno means neither QR builder got as far as creating a trade
                    // number, so there is nothing to look up.
                    if (oderno != "")
                    {
                        // Only the channel whose button is marked selected is queried. The
                        // designer selects WeChat, and each channel click handler sets one flag
                        // true and the other false.
                        if (ucWeixin.GImgVisible)
                        {
                            WxPayAPI.WxPayData m_input = new WxPayAPI.WxPayData();
                            m_input.SetValue("out_trade_no", oderno);
                            WxPayAPI.WxPayData _result = WxPayAPI.WxPayApi.OrderQuery(m_input);
                            if (_result != null)
                            {
                                // The order counts as paid only when return_code and trade_state
                                // are both present and both equal SUCCESS, ignoring case. A
                                // missing field or any other trade state leaves the main window
                                // untouched.
                                if (_result.GetValue("return_code") != null && _result.GetValue("trade_state") != null && _result.GetValue("return_code").ToString().ToUpper() == "SUCCESS" && _result.GetValue("trade_state").ToString().ToUpper() == "SUCCESS")
                                {
                                    if (form != null)
                                    {
                                        HomeInfo home = form as HomeInfo;
                                        // isReg is static, so it is set on the class; the controls
                                        // changed below belong to the particular window passed to
                                        // the constructor.
                                        HomeInfo.isReg = true;
                                        home.btnBuy.Visible = false;
                                        home.pbBuy.Visible = false;
                                        home.lblState.Text = "已开通";
                                        home.lblState.ForeColor = Color.FromArgb(207, 157, 52);
                                    }
                                }
                            }
                        }
                        if (ucZFB.GImgVisible)
                        {
                            // Only a result of 0 is treated as paid. Every other result falls
                            // through to a plain close.
                            int flag = PAy.PaymentResults(oderno);//1已取消，0，已成功，2，未成功
                            if (flag == 0)
                            {
                                if (form != null)
                                {
                                    HomeInfo home = form as HomeInfo;
                                    HomeInfo.isReg = true;
                                    home.btnBuy.Visible = false;
                                    home.pbBuy.Visible = false;
                                    home.lblState.Text = "已开通";
                                    home.lblState.ForeColor = Color.FromArgb(207, 157, 52);
                                }
                            }
                        }
                    }
                }
                catch { }
                // Runs whether or not the payment check succeeded. The FormClosed handler then
                // stops the timer.
                this.Close();
            }

        }
        /// <summary>
        /// The form has no border style, so this paints a one-pixel light-grey frame around the
        /// client area and one more line two pixels above the bottom edge.
        /// </summary>
        private void Login_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(240, 240, 240), 1, ButtonBorderStyle.Solid, Color.FromArgb(240, 240, 240), 1, ButtonBorderStyle.Solid, Color.FromArgb(240, 240, 240), 1, ButtonBorderStyle.Solid, Color.FromArgb(240, 240, 240), 1, ButtonBorderStyle.Solid);
            e.Graphics.DrawLine(new Pen(Color.FromArgb(240, 240, 240), 1f), 0, Height - 2, Width, Height - 2);
        }
        /// <summary>
        /// Hooked to the form's own MouseDown. A left press hands the window over to a system move,
        /// so the borderless window follows the mouse.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Mouse capture is released first, so the move that the message starts receives
                // the following mouse movement instead of this form.
                ReleaseCapture();
                SendMessage(this.Handle, 0x112, 0xf009, 0);//拖动无窗体控件
            }
        }
        /// <summary>
        /// Same drag behaviour as panel1_MouseDown, meant for a title label.
        /// </summary>
        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, 0x112, 0xf009, 0);//拖动无窗体控件
            }
        }
        /// <summary>
        /// On opening, builds a WeChat QR code for the starting plan and starts polling. The
        /// starting state comes from the field default productid 51502, the designer's lblPrice 88
        /// and the WeChat button marked selected.
        /// </summary>
        private void Payment_Load(object sender, EventArgs e)
        {
            WeiXinZF();
            // The interval repeats the designer value of 2000 ms. Setting Enabled and calling
            // Start have the same effect, so the timer is simply running afterwards.
            timer1.Enabled = true;
            timer1.Interval = 2000;
            timer1.Start();
        }

        /// <summary>
        /// Draws a light-grey frame around the panel that holds the QR code.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panel2.ClientRectangle, Color.FromArgb(225, 225, 225), 1, ButtonBorderStyle.Solid, Color.FromArgb(225, 225, 225), 1, ButtonBorderStyle.Solid, Color.FromArgb(225, 225, 225), 1, ButtonBorderStyle.Solid, Color.FromArgb(225, 225, 225), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Selects the permanent plan. lblPrice and productid must be set before the QR builder
        /// runs, because WeiXinZF and ZFBZF both read them to get the price and the authorization
        /// period.
        /// </summary>
        private void ucVIPPermanent_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                lblPrice.Text = "88";
                productid = "51502";
                // The channel currently marked selected decides which kind of order is created.
                // Every plan click therefore starts a fresh order and replaces oderno, and the
                // earlier order is no longer polled.
                if (ucZFB.GImgVisible)
                {
                    ZFBZF();
                }
                else
                {
                    WeiXinZF();
                }
                // Exactly one plan button keeps GImgVisible true. The MouseLeave and Paint
                // handlers read that flag to decide whether to keep the highlight.
                ucVIPPermanent.GImgVisible = true;
                ucVIP3Month.GImgVisible = false;
                ucVIP6Month.GImgVisible = false;
                ucVIPYear.GImgVisible = false;
                ucVIPPermanent.PriceForeColor = Color.FromArgb(203, 142, 78);
                ucVIP3Month.PriceForeColor = Color.FromArgb(51, 51, 51);
                ucVIP6Month.PriceForeColor = Color.FromArgb(51, 51, 51);
                ucVIPYear.PriceForeColor = Color.FromArgb(51, 51, 51);
                // Borders drawn through CreateGraphics are not kept by the control, so the next
                // Paint event redraws each button through its own Paint handler. The permanent
                // plan uses gold and the other plans light blue.
                ControlPaint.DrawBorder(ucVIPPermanent.CreateGraphics(), ucVIPPermanent.ClientRectangle, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIP3Month.CreateGraphics(), ucVIP3Month.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIP6Month.CreateGraphics(), ucVIP6Month.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIPYear.CreateGraphics(), ucVIPYear.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// On repaint, the permanent plan gets its gold border and price colour back only while it
        /// is selected. Otherwise the control's own painting is left as it is.
        /// </summary>
        private void ucVIPPermanent_Paint(object sender, PaintEventArgs e)
        {
            if (ucVIPPermanent.GImgVisible)
            {
                ucVIPPermanent.PriceForeColor = Color.FromArgb(203, 142, 78);
                ControlPaint.DrawBorder(e.Graphics, ucVIPPermanent.ClientRectangle, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Always draws the light-blue idle border on repaint, whatever the selection. A selected
        /// year plan keeps its blue border only until the next repaint.
        /// </summary>
        private void ucVIPYear_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ucVIPYear.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Hover highlight in gold. The matching MouseLeave removes it unless this plan has been
        /// selected.
        /// </summary>
        private void ucVIPPermanent_MouseEnter(object sender, EventArgs e)
        {
            ucVIPPermanent.PriceForeColor = Color.FromArgb(203, 142, 78);
            ControlPaint.DrawBorder(ucVIPPermanent.CreateGraphics(), ucVIPPermanent.ClientRectangle, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid, Color.FromArgb(203, 142, 78), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Restores the beige idle border and grey price only if the user did not select this plan
        /// meanwhile.
        /// </summary>
        private void ucVIPPermanent_MouseLeave(object sender, EventArgs e)
        {
            if (!ucVIPPermanent.GImgVisible)
            {
                ucVIPPermanent.PriceForeColor = Color.FromArgb(51, 51, 51);
                ControlPaint.DrawBorder(ucVIPPermanent.CreateGraphics(), ucVIPPermanent.ClientRectangle, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Hover highlight in blue for the year plan.
        /// </summary>
        private void ucVIPYear_MouseEnter(object sender, EventArgs e)
        {
            ucVIPYear.PriceForeColor = Color.FromArgb(0, 114, 255);
            ControlPaint.DrawBorder(ucVIPYear.CreateGraphics(), ucVIPYear.ClientRectangle, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Drops the hover highlight unless the year plan is the selected one.
        /// </summary>
        private void ucVIPYear_MouseLeave(object sender, EventArgs e)
        {
            if (!ucVIPYear.GImgVisible)
            {
                ucVIPYear.PriceForeColor = Color.FromArgb(51, 51, 51);
                ControlPaint.DrawBorder(ucVIPYear.CreateGraphics(), ucVIPYear.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Year plan: price 68 and product 51501, which both QR builders turn into an end date one
        /// year from now. Both values are set before the builder reads them.
        /// </summary>
        private void ucVIPYear_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                productid = "51501";
                lblPrice.Text = "68";
                if (ucZFB.GImgVisible)
                {
                    ZFBZF();
                }
                else
                {
                    WeiXinZF();
                }
                ucVIPYear.PriceForeColor = Color.FromArgb(0, 114, 255);
                ucVIPPermanent.PriceForeColor = Color.FromArgb(51, 51, 51);
                ucVIP3Month.PriceForeColor = Color.FromArgb(51, 51, 51);
                ucVIP6Month.PriceForeColor = Color.FromArgb(51, 51, 51);
                // Only the year flag stays true. The permanent plan goes back to its beige border,
                // the other two plans to light blue, and this plan gets the blue selected border.
                ucVIPPermanent.GImgVisible = false;
                ucVIP3Month.GImgVisible = false;
                ucVIP6Month.GImgVisible = false;
                ucVIPYear.GImgVisible = true;
                ControlPaint.DrawBorder(ucVIPPermanent.CreateGraphics(), ucVIPPermanent.ClientRectangle, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIP3Month.CreateGraphics(), ucVIP3Month.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIP6Month.CreateGraphics(), ucVIP6Month.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIPYear.CreateGraphics(), ucVIPYear.ClientRectangle, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Six-month plan: price 48 and product 51504, which the QR builders turn into an end date
        /// six months ahead.
        /// </summary>
        private void ucVIP6Month_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                productid = "51504";
                lblPrice.Text = "48";
                if (ucZFB.GImgVisible)
                {
                    ZFBZF();
                }
                else
                {
                    WeiXinZF();
                }
                ucVIP6Month.PriceForeColor = Color.FromArgb(0, 114, 255);
                ucVIPPermanent.PriceForeColor = Color.FromArgb(51, 51, 51);
                ucVIP3Month.PriceForeColor = Color.FromArgb(51, 51, 51);
                ucVIPYear.PriceForeColor = Color.FromArgb(51, 51, 51);
                ucVIPPermanent.GImgVisible = false;
                ucVIP3Month.GImgVisible = false;
                ucVIP6Month.GImgVisible = true;
                ucVIPYear.GImgVisible = false;
                ControlPaint.DrawBorder(ucVIPPermanent.CreateGraphics(), ucVIPPermanent.ClientRectangle, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIP3Month.CreateGraphics(), ucVIP3Month.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIPYear.CreateGraphics(), ucVIPYear.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIP6Month.CreateGraphics(), ucVIP6Month.ClientRectangle, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid);
            }

        }

        /// <summary>
        /// Hover highlight in blue for the six-month plan.
        /// </summary>
        private void ucVIP6Month_MouseEnter(object sender, EventArgs e)
        {
            ucVIP6Month.PriceForeColor = Color.FromArgb(0, 114, 255);
            ControlPaint.DrawBorder(ucVIP6Month.CreateGraphics(), ucVIP6Month.ClientRectangle, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Drops the hover highlight unless the six-month plan is selected.
        /// </summary>
        private void ucVIP6Month_MouseLeave(object sender, EventArgs e)
        {
            if (!ucVIP6Month.GImgVisible)
            {
                ucVIP6Month.PriceForeColor = Color.FromArgb(51, 51, 51);
                ControlPaint.DrawBorder(ucVIP6Month.CreateGraphics(), ucVIP6Month.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Three-month plan: price 38 and product 51503, which the QR builders turn into an end
        /// date three months ahead.
        /// </summary>
        private void ucVIP3Month_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                productid = "51503";
                lblPrice.Text = "38";
                if (ucZFB.GImgVisible)
                {
                    ZFBZF();
                }
                else
                {
                    WeiXinZF();
                }
                ucVIP3Month.PriceForeColor = Color.FromArgb(0, 114, 255);
                ucVIPPermanent.PriceForeColor = Color.FromArgb(51, 51, 51);
                ucVIP6Month.PriceForeColor = Color.FromArgb(51, 51, 51);
                ucVIPYear.PriceForeColor = Color.FromArgb(51, 51, 51);
                ucVIPPermanent.GImgVisible = false;
                ucVIP3Month.GImgVisible = true;
                ucVIP6Month.GImgVisible = false;
                ucVIPYear.GImgVisible = false;
                ControlPaint.DrawBorder(ucVIPPermanent.CreateGraphics(), ucVIPPermanent.ClientRectangle, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid, Color.FromArgb(242, 222, 201), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIP6Month.CreateGraphics(), ucVIP6Month.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIPYear.CreateGraphics(), ucVIPYear.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(ucVIP3Month.CreateGraphics(), ucVIP3Month.ClientRectangle, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid);
            }

        }

        /// <summary>
        /// Hover highlight in blue for the three-month plan.
        /// </summary>
        private void ucVIP3Month_MouseEnter(object sender, EventArgs e)
        {
            ucVIP3Month.PriceForeColor = Color.FromArgb(0, 114, 255);
            ControlPaint.DrawBorder(ucVIP3Month.CreateGraphics(), ucVIP3Month.ClientRectangle, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Drops the hover highlight unless the three-month plan is selected.
        /// </summary>
        private void ucVIP3Month_MouseLeave(object sender, EventArgs e)
        {
            if (!ucVIP3Month.GImgVisible)
            {
                ucVIP3Month.PriceForeColor = Color.FromArgb(51, 51, 51);
                ControlPaint.DrawBorder(ucVIP3Month.CreateGraphics(), ucVIP3Month.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Light-blue idle border on every repaint, whatever the selection.
        /// </summary>
        private void ucVIP6Month_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ucVIP6Month.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Light-blue idle border on every repaint, whatever the selection.
        /// </summary>
        private void ucVIP3Month_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ucVIP3Month.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Repaints the WeChat button in blue only while it is the selected channel.
        /// </summary>
        private void ucWeixin_Paint(object sender, PaintEventArgs e)
        {
            if (ucWeixin.GImgVisible)
            {
                ucWeixin.PriceForeColor = Color.FromArgb(0, 114, 255);
                ControlPaint.DrawBorder(e.Graphics, ucWeixin.ClientRectangle, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// The Alipay button repaints with the light-blue idle border every time, even while it is
        /// selected.
        /// </summary>
        private void ucZFB_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ucZFB.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Hover highlight for the WeChat button.
        /// </summary>
        private void ucWeixin_MouseEnter(object sender, EventArgs e)
        {
            ucWeixin.PriceForeColor = Color.FromArgb(0, 114, 255);
            ControlPaint.DrawBorder(ucWeixin.CreateGraphics(), ucWeixin.ClientRectangle, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Drops the hover look unless WeChat is the selected channel.
        /// </summary>
        private void ucWeixin_MouseLeave(object sender, EventArgs e)
        {
            if (!ucWeixin.GImgVisible)
            {
                ucWeixin.PriceForeColor = Color.FromArgb(51, 51, 51);
                ControlPaint.DrawBorder(ucWeixin.CreateGraphics(), ucWeixin.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Hover highlight for the Alipay button.
        /// </summary>
        private void ucZFB_MouseEnter(object sender, EventArgs e)
        {
            ucZFB.PriceForeColor = Color.FromArgb(0, 114, 255);
            ControlPaint.DrawBorder(ucZFB.CreateGraphics(), ucZFB.ClientRectangle, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Drops the hover look unless Alipay is the selected channel.
        /// </summary>
        private void ucZFB_MouseLeave(object sender, EventArgs e)
        {
            if (!ucZFB.GImgVisible)
            {
                ucZFB.PriceForeColor = Color.FromArgb(51, 51, 51);
                ControlPaint.DrawBorder(ucZFB.CreateGraphics(), ucZFB.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Switches to WeChat: a new WeChat order is created for the current plan, then the channel
        /// flags change. The Alipay button is drawn blue and then at once redrawn light blue with a
        /// grey price, so it ends in its idle look.
        /// </summary>
        private void ucWeixin_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                WeiXinZF();
                ucZFB.GImgVisible = false;
                ucWeixin.GImgVisible = true;
                ucZFB.PriceForeColor = Color.FromArgb(0, 114, 255);
                ControlPaint.DrawBorder(ucZFB.CreateGraphics(), ucZFB.ClientRectangle, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(0, 114, 255), 1, ButtonBorderStyle.Solid);
                ucZFB.PriceForeColor = Color.FromArgb(51, 51, 51);
                ControlPaint.DrawBorder(ucZFB.CreateGraphics(), ucZFB.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
            }

        }

        /// <summary>
        /// Switches to Alipay. ZFBZF runs first and then the flags change. timer1 is a WinForms
        /// timer that ticks on the UI thread, so no poll can run between the new oderno and the
        /// flag change.
        /// </summary>
        private void ucZFB_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ZFBZF();
                ucZFB.GImgVisible = true;
                ucWeixin.GImgVisible = false;
                ucWeixin.PriceForeColor = Color.FromArgb(51, 51, 51);
                ControlPaint.DrawBorder(ucWeixin.CreateGraphics(), ucWeixin.ClientRectangle, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(179, 213, 255), 1, ButtonBorderStyle.Solid);
            }
        }
        /// <summary>
        /// 微信支付
        /// </summary>
        public void WeiXinZF()
        {
            // Builds a WeChat native-pay QR code for the current plan. It takes the price and
            // period from lblPrice and productid, records a new trade number in oderno, reports
            // the order to the shop server and draws the pay URL into pbQRcode. Any exception is
            // swallowed, and the earlier QR image stays in place.
            try
            {
                // The QR area is sized for this channel. ZFBZF uses the slightly smaller sizes 135
                // and 145.
                pbQRcode.Width = 150;
                pbQRcode.Height = 150;
                panel2.Width = 160;
                panel2.Height = 160;

                WxPayAPI.NativePay m_NativePay = new WxPayAPI.NativePay();
                //生成扫码支付模式二url(模式二注意：商品信息后台直接生成，前端开发只需要传入对应的参数就行)

                int ss;
                // TryParse leaves ss at 0 if the label is not a whole number. The plan handlers
                // always write plain digits such as 88, which parse to 88.
                int.TryParse(lblPrice.Text.ToString(), out ss);
                // This is the default when productid matches none of the cases below, and endTime
                // then stays at the current time.
                string body = "三个月授权";
                DateTime endTime = DateTime.Now;
                // Example: productid 51504 gives the body 六个月授权 and an end date six months from
                // now, and 51502 gives an end date 300 years ahead.
                switch (productid)
                {
                    case "51502":
                        body = "永久授权";
                        endTime = endTime.AddYears(300);
                        break;
                    case "51503":
                        body = "三个月授权";
                        endTime = endTime.AddMonths(3);//三个月
                        break;
                    case "51501":
                        body = "一年授权";
                        endTime = endTime.AddYears(1);//一年
                        break;
                    case "51504":
                        body = "六个月授权";
                        endTime = endTime.AddMonths(6);//六个月
                        break;
                }
                // The trade number goes into oderno before any network call, so the timer starts
                // querying it even if a later step throws.
                string out_trade_no = WxPayAPI.WxPayApi.GenerateOutTradeNo();
                oderno = out_trade_no;
                string truetitle = string.Format("全方位视频转换器{0}", body);
                // Only some of these order values reach the server call below: userid, iphone,
                // price and buyType, together with truetitle and code passed directly.
                OrderModel order = new OrderModel();
                order.buyType = "微信";
                order.code = code;
                order.iphone = ini.Read_ini("by", "Node");
                order.orderNo = out_trade_no;
                order.out_trade_no = out_trade_no;
                order.price = ss;
                order.status = 0;
                // The stored title is the product title with "v" and Common.ver appended.
                order.title = truetitle + "v" + Common.ver;
                order.trade_no = "";
                order.userEmail = "buyer@mail.example";
                order.userid = ini.Read_ini("loginkey", "Node");
                order.effectiveDate = DateTime.Now;
                order.endDate = endTime;
                // Reports the new order to the shop server before the pay URL is requested. It
                // sends the trade number, the login key, the ini "by" value, the price, the title,
                // the channel and the code.
                Common.SendPostUsersRequest("http://www.shop.example/lanronor_qq/RequestUsers.ashx", oderno, order.userid, order.iphone, order.price.ToString(), truetitle, order.buyType, code);
                // The attach argument joins code, an e-mail address, a yyyyMMddHHmmss timestamp
                // and a product title, separated by "|". The price is passed as the integer ss.
                string url = m_NativePay.GetPayUrl(ss, productid, "全方位视频转换器", "video", code + "|buyer@mail.example|" + DateTime.Now.ToString("yyyyMMddHHmmss") + "|" + string.Format("全方位视频转换器-{0}", body), body, out_trade_no);
                QRCodeEncoder en = new QRCodeEncoder();
                en.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;////编码方式(注意：BYTE能支持中文，ALPHA_NUMERIC扫描出来的都是数字)
                en.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M; //错误效验、错误更正(有4个等级)
                en.QRCodeVersion = 0; //版本(注意：设置为0主要是防止编码的字符串太长时发生错误)
                en.QRCodeScale = 5;//大小(值越大生成的二维码图片像素越高)
                // Encoding.Default is the system's current ANSI code page, so the URL is encoded
                // with the machine's local encoding.
                pbQRcode.Image = en.Encode(url, Encoding.Default);
            }
            catch
            {
            }

        }
        /// <summary>
        /// 支付宝支付
        /// </summary>
        public void ZFBZF()
        {
            // Builds an Alipay QR code for the current plan along the same path as WeiXinZF. The
            // bitmap comes from PAy.Alipay instead of a local encoder, and if no bitmap comes
            // back, a message is shown. Exceptions are swallowed.
            try
            {
                pbQRcode.Width = 135;
                pbQRcode.Height = 135;
                panel2.Width = 145;
                panel2.Height = 145;
                // Trade numbers here come from Common rather than the WeChat library. As in
                // WeiXinZF, oderno is set before any network call.
                string out_trade_no = Common.GenerateOutTradeNo();
                oderno = out_trade_no;
                int ss;
                int.TryParse(lblPrice.Text.ToString(), out ss);

                // This default differs from WeiXinZF's and is used only when productid matches no
                // case.
                string body = "一个月授权";
                DateTime endTime = DateTime.Now;
                switch (productid)
                {
                    case "51502":
                        body = "永久授权";
                        endTime = endTime.AddYears(300);
                        break;
                    case "51503":
                        body = "三个月授权";
                        endTime = endTime.AddMonths(3);//三个月
                        break;
                    case "51501":
                        body = "一年授权";
                        endTime = endTime.AddYears(1);//一年
                        break;
                    case "51504":
                        body = "六个月授权";
                        endTime = endTime.AddMonths(6);//六个月
                        break;
                }
                // Alipay receives the price as the raw label text, while the order record and the
                // server report use the parsed integer ss.
                string price = lblPrice.Text;
                string truetitle = string.Format("全方位视频转换器{0}", body);
                string qrCode = string.Empty;
                OrderModel order = new OrderModel();
                order.buyType = "支付宝";
                order.code = code;
                order.iphone = ini.Read_ini("by", "Node");
                order.orderNo = out_trade_no;
                order.out_trade_no = out_trade_no;
                order.price = ss;
                order.status = 0;
                order.title = truetitle + "v" + Common.ver;
                // Unlike the WeChat order, trade_no is filled with the local trade number.
                order.trade_no = out_trade_no;
                order.userEmail = "buyer@mail.example";
                order.userid = ini.Read_ini("loginkey", "Node");
                order.effectiveDate = DateTime.Now;
                order.endDate = endTime;
                Common.SendPostUsersRequest("http://www.shop.example/lanronor_qq/RequestUsers.ashx",
                    oderno, order.userid, order.iphone, order.price.ToString(), truetitle, order.buyType, code);
                // When PAy.Alipay returns null, the text it wrote into qrCode is shown in lblMsg
                // instead of an image, and pbQRcode keeps its previous picture.
                Bitmap bitImage = PAy.Alipay(out_trade_no, price, truetitle, ref qrCode);
                if (bitImage == null)
                {
                    lblMsg.Visible = true;
                    lblMsg.Text = qrCode;
                }
                else
                {
                    pbQRcode.Image = bitImage;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Stops polling once the window has closed, so no further status query runs against the
        /// closed form.
        /// </summary>
        private void PaymentInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
            timer1.Stop();
        }
        /// <summary>
        /// Polls the selected channel for the current oderno on each two-second tick. On success it
        /// updates the main window, stops the timer and closes the form. On any failure, including
        /// network errors, it simply waits for the next tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (oderno != "")
                {
                    if (ucWeixin.GImgVisible)
                    {
                        WxPayAPI.WxPayData m_input = new WxPayAPI.WxPayData();
                        m_input.SetValue("out_trade_no", oderno);
                        WxPayAPI.WxPayData _result = WxPayAPI.WxPayApi.OrderQuery(m_input);
                        if (_result != null)
                        {
                            // Same paid test as the close button: both fields present and both
                            // equal SUCCESS, ignoring case.
                            if (_result.GetValue("return_code") != null && _result.GetValue("trade_state") != null && _result.GetValue("return_code").ToString().ToUpper() == "SUCCESS" && _result.GetValue("trade_state").ToString().ToUpper() == "SUCCESS")
                            {
                                if (form != null)
                                {
                                    // The inner try keeps a failure while updating the main window
                                    // from blocking the timer stop and the close below.
                                    try
                                    {
                                        HomeInfo home = form as HomeInfo;
                                        HomeInfo.isReg = true;
                                        home.btnBuy.Visible = false;
                                        home.pbBuy.Visible = false;
                                        home.lblState.Text = "已开通";
                                        home.lblState.ForeColor = Color.FromArgb(207, 157, 52);
                                    }
                                    catch { }
                                }
                                // Stopping before Close prevents another tick while the form shuts
                                // down. FormClosed stops the timer again.
                                timer1.Enabled = false;
                                timer1.Stop();
                                this.Close();
                            }
                        }
                    }
                    // Checked after the WeChat branch, even if that branch just closed the form.
                    // The click handlers leave only one channel flag true.
                    if (ucZFB.GImgVisible)
                    {
                        // Only 0 counts as paid. Any other result keeps the timer running.
                        int flag = PAy.PaymentResults(oderno);//1已取消，0，已成功，2，未成功
                        if (flag == 0)
                        {
                            if (form != null)
                            {
                                try
                                {
                                    HomeInfo home = form as HomeInfo;
                                    HomeInfo.isReg = true;
                                    home.btnBuy.Visible = false;
                                    home.pbBuy.Visible = false;
                                    home.lblState.Text = "已开通";
                                    home.lblState.ForeColor = Color.FromArgb(207, 157, 52);
                                }
                                catch { }
                            }
                            timer1.Enabled = false;
                            timer1.Stop();
                            this.Close();
                        }
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// Opens the shop's purchase web page with the code, Common.title, the ini "by" value and
        /// the login key as query parameters.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            try
            {
                string ss = string.Format("http://www.shop.example/software/goumai/?code={0}&title={1}&by={2}&userid={3}", code, Common.title, ini.Read_ini("by", "Node"), ini.Read_ini("loginkey", "Node"));
                System.Diagnostics.Process.Start(ss);
            }
            catch (Exception ex)
            {
                // If the shell cannot open the address, Internet Explorer is started with the same
                // address built from the same values.
                System.Diagnostics.Process pro = new System.Diagnostics.Process();
                pro.StartInfo.FileName = "iexplore.exe";
                pro.StartInfo.Arguments = string.Format("http://www.shop.example/software/goumai/?code={0}&title={1}&by={2}&userid={3}", code, Common.title, ini.Read_ini("by", "Node"), ini.Read_ini("loginkey", "Node"));
                pro.Start();
            }
        }

        private string randomCode = "no";//随机码
        /// <summary>
        /// The default 51502 matches the designer's starting state: lblPrice 88 and the permanent
        /// plan marked selected.
        /// </summary>
        private string productid = "51502";//产品ID
        /// <summary>
        /// Field initializers run before the constructor body, so ini is ready when the constructor
        /// reads the login values.
        /// </summary>
        private Ini_config ini = new Ini_config("Configuration.ini");
        /// <summary>
        /// Empty until a QR builder creates a trade number, and the timer and close handler skip
        /// all queries while it is empty. Each new QR code replaces it with a fresh number.
        /// </summary>
        private string oderno = "";//支付宝或是第三方支付订单号
        /// <summary>
        /// This and the following login fields are filled by the constructor from the Node section
        /// of the ini file.
        /// </summary>
        private string logintype = "";//登录平台
        private string access_token = "";//令牌
        private string loginimg = "";//头像
        private string nickname = "";//昵称
        private string refresh_token = "";//刷新token
        /// <summary>
        /// One Alipay helper serves both jobs: ZFBZF creates the QR code with it, and the timer and
        /// close handler check status with PaymentResults.
        /// </summary>
        Alipay.Payment PAy = new Alipay.Payment();
    }
}
