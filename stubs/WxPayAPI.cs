// Stand-in for the WeChat Pay SDK (billing: not rebuilt here).
// NativePay.GetPayUrl makes a short pay address that leads back to the order number; OrderQuery answers
// every order NOTPAY unless a test's own call marks it paid with WxPayApi.MarkPaid.
using System;
using System.Collections.Generic;

namespace WxPayAPI
{
    public class WxPayData
    {
        private SortedDictionary<string, object> values = new SortedDictionary<string, object>();

        public void SetValue(string key, object value)
        {
            values[key] = value;
        }

        public object GetValue(string key)
        {
            object value;
            values.TryGetValue(key, out value);
            return value;
        }
    }

    public class WxPayApi
    {
        private static readonly HashSet<string> paid = new HashSet<string>();
        private static readonly Random random = new Random();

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

        public static WxPayData OrderQuery(WxPayData input)
        {
            string outTradeNo = input.GetValue("out_trade_no") as string;
            WxPayData result = new WxPayData();
            result.SetValue("return_code", "SUCCESS");
            result.SetValue("out_trade_no", outTradeNo);
            lock (paid)
            {
                result.SetValue("trade_state", outTradeNo != null && paid.Contains(outTradeNo) ? "SUCCESS" : "NOTPAY");
            }
            return result;
        }

        public static string GenerateOutTradeNo()
        {
            lock (random)
            {
                return "WX" + DateTime.Now.ToString("yyyyMMddHHmmss") + random.Next(100000, 999999);
            }
        }
    }

    public class NativePay
    {
        /// <summary>
        /// The pay address of the order, as short as the real service's: its code is the digits of the
        /// order number (after "WX") in base 36.
        /// </summary>
        public string GetPayUrl(int fee, string productId, string productName, string tag, string attach, string body, string outTradeNo)
        {
            string code = "";
            for (decimal n = decimal.Parse(outTradeNo.Substring(2)); n > 0; n = decimal.Truncate(n / 36))
            {
                code = "0123456789abcdefghijklmnopqrstuvwxyz"[(int)(n % 36)] + code;
            }
            return "weixin://wxpay/bizpayurl?pr=" + code;
        }
    }
}
