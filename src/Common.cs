/*
 * Wraps the program's network and local helpers. GET calls go through SendRequest, which can
 * reroute https addresses, and form posts are built by Post; both read the trimmed UTF-8 body. Ask
 * and its callers turn an empty reply into the marker lanronor_null, and the WeChat helpers parse
 * JSON, so a network failure ends as an empty string, the marker or null and never as an
 * exception. The rest writes the ffmpeg concat list, looks up sibling products in the registry and
 * makes order numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using Microsoft.Win32;

namespace LANRONOR
{
    /// <summary>
    /// 公共方法：服务器请求、登录服务、合并列表文件、其它产品
    /// </summary>
    public class Common
    {
        public static string title = "全方位视频转换器";
        public static string ver = "1.0.0";

        /// <summary>
        /// 产品服务器接口
        /// </summary>
        private const string server = "http://www.converter.example/api/";

        /// <summary>
        /// Shared by GenerateOutTradeNo; Random is not thread-safe, so every use happens under a
        /// lock on this instance.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// GET 请求，失败时返回空字符串
        /// </summary>
        public static string SendRequest(string url)
        {
            // Any failure is swallowed and reported as an empty string, including a timeout after
            // 10 seconds, a non-success status or a malformed address.
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(SignInAddress(url));
                request.Timeout = 10000;
                return Read(request);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 登录服务（QQ、微信）的 https 地址；设置了环境变量 SIGNIN_SERVER 时改发到它
        /// </summary>
        private static string SignInAddress(string url)
        {
            string signIn = Environment.GetEnvironmentVariable("SIGNIN_SERVER");
            if (!string.IsNullOrEmpty(signIn) && url.StartsWith("https://"))
            {
                url = signIn.TrimEnd('/') + url.Substring(url.IndexOf('/', "https://".Length));
            }
            return url;
        }

        private static string Read(HttpWebRequest request)
        {
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                // The body is decoded as UTF-8 whatever charset the server declares. Surrounding
                // whitespace and newlines are trimmed so replies compare as bare tokens.
                return reader.ReadToEnd().Trim();
            }
        }

        /// <summary>
        /// POST 表单，失败时返回空字符串
        /// </summary>
        private static string Post(string url, params string[] fields)
        {
            try
            {
                StringBuilder form = new StringBuilder();
                // fields holds name/value pairs. The loop steps by two and stops when no value
                // follows, so a trailing unpaired name is dropped. Only values are
                // percent-escaped, and null values become empty: (a, x y, b, null) gives
                // a=x%20y&b=.
                for (int i = 0; i + 1 < fields.Length; i += 2)
                {
                    form.Append(i == 0 ? "" : "&").Append(fields[i]).Append('=').Append(Uri.EscapeDataString(fields[i + 1] ?? ""));
                }
                byte[] data = Encoding.UTF8.GetBytes(form.ToString());
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = data.Length;
                request.Timeout = 10000;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                return Read(request);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 服务器的回答，没有时为 lanronor_null
        /// </summary>
        private static string Ask(string api, string name, string value)
        {
            // A null value is sent as an empty parameter. Any failure or blank reply becomes the
            // literal lanronor_null, so callers never get an empty string from these queries.
            string result = SendRequest(server + api + "?" + name + "=" + Uri.EscapeDataString(value ?? ""));
            return string.IsNullOrEmpty(result) ? "lanronor_null" : result;
        }

        /// <summary>
        /// 用户是否为会员（lanronor_success 为会员）
        /// </summary>
        public static string GetUser(string openId)
        {
            return Ask("GetUser.ashx", "openid", openId);
        }

        /// <summary>
        /// 会员到期日期，没有时为 lanronor_null
        /// </summary>
        public static string GetUserDate(string openId)
        {
            return Ask("GetUserDate.ashx", "openid", openId);
        }

        /// <summary>
        /// 即将到期的会员的到期日期，没有时为 lanronor_null
        /// </summary>
        public static string GetExpireDate(string openId)
        {
            return Ask("GetExpireDate.ashx", "openid", openId);
        }

        /// <summary>
        /// 其它产品的下载地址，没有时为 lanronor_null
        /// </summary>
        public static string GetProductUrl(string ptype)
        {
            return Ask("GetProductUrl.ashx", "ptype", ptype);
        }

        /// <summary>
        /// 用微信的 refresh_token 换新的 access_token，失败时返回空字符串
        /// </summary>
        public static string GetRefreshTokenResult(string refreshToken)
        {
            // The token is appended without escaping. An empty or non-JSON reply, or a reply
            // without an access_token key, yields an empty string; on success the JSON value is
            // returned through ToString.
            string result = SendRequest("https://api.weixin.qq.com/sns/oauth2/refresh_token?appid=YOUR_WX_APP_ID&grant_type=refresh_token&refresh_token=" + refreshToken);
            try
            {
                object token;
                return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(result).TryGetValue("access_token", out token) ? token.ToString() : string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 微信用户信息，失败时返回 null
        /// </summary>
        public static OAuthUser Get_UserInfo(string token, string openId)
        {
            string result = SendRequest("https://api.weixin.qq.com/sns/userinfo?access_token=" + token + "&openid=" + openId);
            try
            {
                // A reply that parses but has no nickname, such as an error object, is treated
                // like a failure and yields null.
                OAuthUser user = new JavaScriptSerializer().Deserialize<OAuthUser>(result);
                return user == null || string.IsNullOrEmpty(user.nickname) ? null : user;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 上报登录用户
        /// </summary>
        public static string SendPostRequest(string url, string openId, string encoding, string nickname, int type, string by)
        {
            return Post(url, "openid", openId, "encoding", encoding, "nickname", nickname, "type", type.ToString(), "by", by);
        }

        /// <summary>
        /// 上报订单
        /// </summary>
        public static string SendPostUsersRequest(string url, string orderNo, string userid, string iphone, string price, string title, string buyType, string code)
        {
            return Post(url, "orderNo", orderNo, "userid", userid, "iphone", iphone, "price", price, "title", title, "buyType", buyType, "code", code);
        }

        /// <summary>
        /// 视频合并用的文件列表（ffmpeg concat）
        /// </summary>
        private static string MergeListPath()
        {
            // The tool folder beside the executable is created on every call if it is missing, so
            // the list writers never fail for lack of the directory.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tool");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, "filemerge.txt");
        }

        /// <summary>
        /// 清空合并列表
        /// </summary>
        public static void ClearTxt()
        {
            File.WriteAllText(MergeListPath(), string.Empty);
        }

        /// <summary>
        /// 写入合并列表（1 第一行，2 追加）
        /// </summary>
        public static void WriteTxt(string line, int mode)
        {
            // UTF-8 without a byte-order mark, so nothing comes before the first line's text, and
            // each line ends with a bare \n. Any mode other than 1 appends, so a list starts with
            // mode 1 (or ClearTxt) and continues with 2.
            Encoding utf8 = new UTF8Encoding(false);
            if (mode == 1)
            {
                File.WriteAllText(MergeListPath(), line + "\n", utf8);
            }
            else
            {
                File.AppendAllText(MergeListPath(), line + "\n", utf8);
            }
        }

        /// <summary>
        /// 已安装的全方位音频转换器的路径，没有时为空
        /// </summary>
        public static string GetCompressionPath()
        {
            return InstalledPath("AudioConverter.exe");
        }

        /// <summary>
        /// 已安装的全方位PDF转换器的路径，没有时为空
        /// </summary>
        public static string GetPDF360Path()
        {
            return InstalledPath("PDFConverter.exe");
        }

        private static string InstalledPath(string exe)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\" + exe))
                {
                    // The App Paths key's default value holds the executable path. A missing key,
                    // a non-string value, a file that no longer exists or any registry error all
                    // give an empty string.
                    string path = key == null ? null : key.GetValue("") as string;
                    return !string.IsNullOrEmpty(path) && File.Exists(path) ? path : string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 新订单号
        /// </summary>
        public static string GenerateOutTradeNo()
        {
            lock (random)
            {
                // Fourteen digits of local time followed by a number from 100000 to 999998, since
                // Next's upper bound is exclusive: always 20 digits. Two calls in the same second
                // differ only in the random part.
                return DateTime.Now.ToString("yyyyMMddHHmmss") + random.Next(100000, 999999);
            }
        }
    }
}
