// Stand-in for the Alipay payment service (billing: not rebuilt here).
// Payment.Alipay makes a short pay address from the order number and returns its QR code;
// every order stays unpaid unless a test's own call marks it paid with MarkPaid.
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ThoughtWorks.QRCode.Codec;

namespace Alipay
{
    public class Payment
    {
        private static readonly HashSet<string> paid = new HashSet<string>();

        /// <summary>
        /// For tests only: the buyer has paid this order.
        /// </summary>
        public static void MarkPaid(string outTradeNo)
        {
            lock (paid)
            {
                paid.Add(outTradeNo);
            }
        }

        /// <summary>
        /// 0 paid, 1 cancelled, 2 unpaid.
        /// </summary>
        public int PaymentResults(string outTradeNo)
        {
            lock (paid)
            {
                return paid.Contains(outTradeNo) ? 0 : 2;
            }
        }

        public Bitmap Alipay(string outTradeNo, string price, string subject, ref string message)
        {
            if (string.IsNullOrEmpty(outTradeNo) || string.IsNullOrEmpty(price))
            {
                message = "订单信息不完整";
                return null;
            }
            return new QRCodeEncoder().Encode("https://qr.alipay.example/" + outTradeNo, Encoding.UTF8);
        }
    }
}
