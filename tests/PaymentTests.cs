/*
 * Checks buying VIP through PaymentInfo from the Buy button to the VIP state. Home starts a
 * HomeInfo from ini text and waits for its sign-in. Open shows the dialog and picks a way of
 * paying. Done resets the static HomeInfo.isReg so that VIP never carries into the next test.
 * Every plan or payment switch must produce a new order number, a new QR code and a
 * RequestUsers.ashx post, which PostOf finds by order number. Paying is simulated by marking the
 * order paid through the matching API class, after which the timer or the close handler must turn
 * VIP on.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LANRONOR.Tests
{
    /// <summary>
    /// Buying VIP in PaymentInfo (plans, ways of paying, the timer and the close check).
    /// </summary>
    public class PaymentTests
    {
        /// <summary>
        /// The signed-in address appears in both loginkey and nickname, and the order post must
        /// carry it as userid. The logged-out ini in BuyWhenNotLoggedInOpensLogin keeps only the
        /// NcSelect line.
        /// </summary>
        private const string LoggedIn = "[Node]\r\nNcSelect=3\r\nlogintype=3\r\nloginkey=a@b.example\r\nnickname=a@b.example\r\n";

        /// <summary>
        /// The main window logged in by e-mail, after its sign-in thread has finished.
        /// </summary>
        private static HomeInfo Home(string ini = LoggedIn)
        {
            HomeInfo home = UI.Start(ini);
            // The later Buy clicks depend on the login state, so they must not run while
            // load_login is still alive. The wait is capped at 20000 ms.
            Assert.True(UI.WaitFor(() => !UI.Get<Thread>(home, "load_login").IsAlive, 20000));
            UI.Pump(100);
            return home;
        }

        /// <summary>
        /// PaymentInfo shown over home, paying by WeChat or (after ucZFB_MouseClick) by Alipay.
        /// </summary>
        private static PaymentInfo Open(HomeInfo home, bool alipay)
        {
            PaymentInfo pt = new PaymentInfo("123", home);
            pt.Show();
            UI.Pump(100);
            // The dialog starts on WeChat. Alipay takes a click on ucZFB, and its GImgVisible
            // shows it is chosen.
            if (alipay)
            {
                UI.Call(pt, "ucZFB_MouseClick", null, UI.Left);
                Assert.True(UI.Get<ucPaymentButton>(pt, "ucZFB").GImgVisible);
            }
            // Exactly one payment button shows its image, so ucWeixin's GImgVisible must be the
            // opposite of alipay.
            Assert.Equal(!alipay, UI.Get<ucPaymentButton>(pt, "ucWeixin").GImgVisible);
            return pt;
        }

        /// <summary>
        /// The current order number, which changes on each plan or payment switch.
        /// </summary>
        private static string Order(PaymentInfo pt) => UI.Get<string>(pt, "oderno");

        private static Image QRCode(PaymentInfo pt) => UI.Get<PictureBox>(pt, "pbQRcode").Image;

        /// <summary>
        /// Uses the API class that matches the selected way of paying, so the poll or close check
        /// that follows finds this order paid.
        /// </summary>
        private static void MarkPaid(PaymentInfo pt, bool alipay)
        {
            if (alipay)
            {
                Alipay.Payment.MarkPaid(Order(pt));
            }
            else
            {
                WxPayAPI.WxPayApi.MarkPaid(Order(pt));
            }
        }

        /// <summary>
        /// The order's post to the server stand-in, decoded (waits for the server's output).
        /// </summary>
        private static string PostOf(string orderNo)
        {
            string found = null;
            UI.WaitFor(() =>
            {
                // Posts is read under its own lock while polling for up to 10000 ms.
                lock (StandIn.Posts)
                {
                    // The trailing ampersand stops a search for order 12 from matching the post of
                    // order 123.
                    found = StandIn.Posts.FirstOrDefault(p => p.Contains("RequestUsers.ashx") && p.Contains("orderNo=" + orderNo + "&"));
                }
                return found != null;
            }, 10000);
            Assert.True(found != null, "no RequestUsers.ashx post for order " + orderNo);
            // The post is returned URL-decoded, so callers can search for the buy type in plain
            // characters.
            return Uri.UnescapeDataString(found);
        }

        private static void AssertVip(HomeInfo home, bool vip)
        {
            // VIP shows in three places that must agree: isReg, a hidden btnBuy and lblState
            // reading "已开通".
            Assert.Equal(vip, HomeInfo.isReg);
            Assert.Equal(!vip, home.btnBuy.Visible);
            Assert.Equal(vip, home.lblState.Text == "已开通");
        }

        private static void Done(HomeInfo home, PaymentInfo pt)
        {
            // isReg is static and outlives the window, so without this reset a paid test would
            // leave VIP on for the next one.
            HomeInfo.isReg = false;
            // pt is null when no PaymentInfo was shown. It may also be disposed already, after the
            // timer or the close handler closed it.
            if (pt != null && !pt.IsDisposed)
            {
                pt.Close();
            }
            home.Hide();
        }

        [Fact]
        public void BuyOpensWeChatCodeOfPermanentPlanAndPostsTheOrder()
        {
            HomeInfo home = Home();
            PaymentInfo shown = null;
            string price = null, orderNo = null;
            Image code = null;
            bool weixin = false;
            // The callback copies what it needs and then closes the dialog, so the asserts below
            // read only the copies.
            UI.WhenShown<PaymentInfo>(p =>
            {
                shown = p;
                price = UI.Get<Label>(p, "lblPrice").Text;
                orderNo = Order(p);
                code = QRCode(p);
                weixin = UI.Get<ucPaymentButton>(p, "ucWeixin").GImgVisible;
                p.Close();
            });
            try
            {
                UI.Call(home, "btnBuy_MouseClick", null, UI.Left);
                Assert.NotNull(shown);
                // Buy opens on the permanent plan at 88, paid by WeChat.
                Assert.Equal("88", price);
                Assert.True(weixin);
                Assert.NotNull(code);
                Assert.False(string.IsNullOrEmpty(orderNo));
                string post = PostOf(orderNo);
                Assert.Contains("price=88&", post);
                Assert.Contains("buyType=微信", post);
                Assert.Contains("userid=a@b.example", post);
            }
            finally
            {
                Done(home, shown);
            }
        }

        [Fact]
        public void EachPlanAndWayOfPayingMakesNewOrderAndCode()
        {
            HomeInfo home = Home();
            PaymentInfo pt = Open(home, false);
            try
            {
                Label price = UI.Get<Label>(pt, "lblPrice");
                string lastOrder = Order(pt);
                Image lastCode = QRCode(pt);
                // Clicks a handler and then requires a different order number and a new code image
                // that fits inside pbQRcode. It also requires a post with the expected price and
                // buy type. The current order and code then become the baseline for the next call.
                Action<string, string, string> check = (handler, expectedPrice, buyType) =>
                {
                    UI.Call(pt, handler, null, UI.Left);
                    Assert.Equal(expectedPrice, price.Text);
                    Assert.NotEqual(lastOrder, Order(pt));
                    Assert.NotNull(QRCode(pt));
                    Assert.NotSame(lastCode, QRCode(pt));
                    PictureBox box = UI.Get<PictureBox>(pt, "pbQRcode");
                    Assert.True(QRCode(pt).Width <= box.Width && QRCode(pt).Height <= box.Height, "the code is cut off");
                    string post = PostOf(Order(pt));
                    Assert.Contains("price=" + expectedPrice + "&", post);
                    Assert.Contains("buyType=" + buyType, post);
                    lastOrder = Order(pt);
                    lastCode = QRCode(pt);
                };
                // Walks the plans at 38, 48, 68 and 88, then switches the way of paying twice. A
                // payment switch alone must still issue a new order at the current plan's price.
                check("ucVIP3Month_MouseClick", "38", "微信");
                check("ucVIP6Month_MouseClick", "48", "微信");
                check("ucVIPYear_MouseClick", "68", "微信");
                check("ucVIPPermanent_MouseClick", "88", "微信");
                check("ucZFB_MouseClick", "88", "支付宝");
                check("ucVIP3Month_MouseClick", "38", "支付宝");
                check("ucWeixin_MouseClick", "38", "微信");
                Assert.True(UI.Get<ucPaymentButton>(pt, "ucWeixin").GImgVisible);
                Assert.False(UI.Get<ucPaymentButton>(pt, "ucZFB").GImgVisible);
            }
            finally
            {
                Done(home, pt);
            }
        }

        // The real timer (every 2 s) polls the order.
        [Theory]
        [InlineData(false, false)]
        [InlineData(false, true)]
        [InlineData(true, false)]
        [InlineData(true, true)]
        public void TimerTurnsVipOnOnlyForPaidOrder(bool alipay, bool paid)
        {
            HomeInfo home = Home();
            PaymentInfo pt = Open(home, alipay);
            try
            {
                AssertVip(home, false);
                if (paid)
                {
                    MarkPaid(pt, alipay);
                    // 6000 ms spans several 2 s ticks. A disposed dialog and a hidden one both
                    // count as closed.
                    Assert.True(UI.WaitFor(() => pt.IsDisposed || !pt.Visible, 6000), "the timer did not close the paid order's dialog");
                }
                else
                {
                    // 2600 ms spans at least one tick. An unpaid order must leave the dialog open
                    // and timer1 still running.
                    UI.Pump(2600);
                    Assert.True(pt.Visible);
                    Assert.True(UI.Get<System.Windows.Forms.Timer>(pt, "timer1").Enabled);
                }
                AssertVip(home, paid);
            }
            finally
            {
                Done(home, pt);
            }
        }

        // Closing checks the order once more, then closes.
        [Theory]
        [InlineData(false, false)]
        [InlineData(false, true)]
        [InlineData(true, false)]
        [InlineData(true, true)]
        public void ClosingChecksOrderOnceMoreAndCloses(bool alipay, bool paid)
        {
            HomeInfo home = Home();
            PaymentInfo pt = Open(home, alipay);
            try
            {
                if (paid)
                {
                    // Marking the order paid before the close click means the close handler's last
                    // check must catch a payment made while the dialog was open.
                    MarkPaid(pt, alipay);
                }
                UI.Call(pt, "pbClosed_MouseClick", null, UI.Left);
                UI.Pump(100);
                Assert.True(pt.IsDisposed || !pt.Visible);
                AssertVip(home, paid);
            }
            finally
            {
                Done(home, pt);
            }
        }

        [Fact]
        public void BuyWhenNotLoggedInOpensLogin()
        {
            // Without the login lines the window starts logged out.
            HomeInfo home = Home("[Node]\r\nNcSelect=3\r\n");
            bool login = false;
            UI.WhenShown<Login>(l =>
            {
                login = true;
                l.Close();
            });
            try
            {
                UI.Call(home, "btnBuy_MouseClick", null, UI.Left);
                Assert.True(login);
                // The Login path must not also leave a PaymentInfo open.
                Assert.Empty(Application.OpenForms.OfType<PaymentInfo>());
            }
            finally
            {
                Done(home, null);
            }
        }
    }
}
