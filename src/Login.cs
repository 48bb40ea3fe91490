/*
 * Signs the user in by email, QQ or Weixin, then records the result and updates the main window.
 * The QQ and Weixin handlers call GetToken, which fetches an authorize response, extracts a code
 * and exchanges it for a token dictionary; they then look up a nickname. All three paths end in
 * DoLogin, which saves the login to the "Node" section of Configuration.ini, posts it to the
 * server, sets the avatar and buy button on home, and closes with DialogResult.OK. ParseJson and
 * GetValue turn blank, malformed or missing data into null, so each step only needs a null check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace LANRONOR
{
    public partial class Login : Form
    {
        private Ini_config ini = new Ini_config("Configuration.ini");
        private string encoding = "";
        private HomeInfo home = null;
        private int type = 0;

        /// <summary>
        /// Fields are set before InitializeComponent runs; home may be null, in which case DoLogin
        /// skips every main-window update.
        /// </summary>
        public Login(string encoding, HomeInfo home, int type)
        {
            this.encoding = encoding;
            this.home = home;
            this.type = type;
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell a dismissed dialog apart from a completed login, which
            // DoLogin closes with OK.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Login_Paint(object sender, PaintEventArgs e)
        {
            // The form has no border style, so a light gray one-pixel frame is drawn around the
            // client area.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(225, 225, 225), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 邮箱登录
        /// </summary>
        private void btnEmailLogin_Click(object sender, EventArgs e)
        {
            string email = txtEmail.Text.Trim();
            if (string.IsNullOrEmpty(email))
            {
                MessageBox.Show("请输入邮箱");
                return;
            }
            // Email logins use type "3", with the address as both key and nickname, and no token,
            // refresh token or image.
            DoLogin("3", email, email, "", "", "");
        }

        /// <summary>
        /// QQ登录
        /// </summary>
        private void btnQQ_Click(object sender, EventArgs e)
        {
            string code;
            Dictionary<string, object> token = GetToken("https://graph.qq.com/oauth2.0/authorize?response_type=code&client_id=YOUR_QQ_APP_ID&redirect_uri=http%3A%2F%2Fwww.converter.example%2Fqqlogin&state=login",
                "https://graph.qq.com/oauth2.0/token?grant_type=authorization_code&client_id=YOUR_QQ_APP_ID&client_secret=YOUR_QQ_APP_KEY&redirect_uri=http%3A%2F%2Fwww.converter.example%2Fqqlogin&fmt=json&need_openid=1&code=", out code);
            // The nickname lookup runs only with a token; a failed request, bad JSON or a missing
            // field all leave null and reach the same message.
            string nickname = token == null ? null : GetValue(ParseJson(Common.SendRequest("https://graph.qq.com/user/get_user_info?access_token=" + GetValue(token, "access_token") + "&oauth_consumer_key=YOUR_QQ_APP_ID&openid=" + GetValue(token, "openid"))), "nickname");
            if (nickname == null)
            {
                MessageBox.Show("登录失败，请稍后再试");
                return;
            }
            // refresh_token may be absent, so an empty string is stored; no image is passed
            // because DoLogin builds the QQ avatar URL from openid.
            DoLogin("1", GetValue(token, "openid"), nickname, GetValue(token, "access_token"), GetValue(token, "refresh_token") ?? "", "");
        }

        /// <summary>
        /// 微信登录
        /// </summary>
        private void btnWeixin_Click(object sender, EventArgs e)
        {
            string code;
            Dictionary<string, object> token = GetToken("https://open.weixin.qq.com/connect/qrconnect?appid=YOUR_WX_APP_ID&redirect_uri=http%3A%2F%2Fwww.converter.example%2Fwxlogin&response_type=code&scope=snsapi_login&state=login",
                "https://api.weixin.qq.com/sns/oauth2/access_token?appid=YOUR_WX_APP_ID&secret=YOUR_WX_APP_SECRET&grant_type=authorization_code&code=", out code);
            OAuthUser user = token == null ? null : Common.Get_UserInfo(GetValue(token, "access_token"), GetValue(token, "openid"));
            if (user == null)
            {
                MessageBox.Show("登录失败，请稍后再试");
                return;
            }
            // Only the Weixin path saves the authorization code, before DoLogin writes the
            // remaining settings.
            ini.Write_ini("weixin_code", code, "Node");
            DoLogin("2", GetValue(token, "openid"), user.nickname, GetValue(token, "access_token"), GetValue(token, "refresh_token") ?? "", user.headimgurl ?? "");
        }

        /// <summary>
        /// 授权得到 code，再换 access_token、refresh_token 和 openid；失败时返回 null
        /// </summary>
        private static Dictionary<string, object> GetToken(string authorizeUrl, string tokenUrl, out string code)
        {
            // Captures the first "code=" value up to an ampersand, whitespace or quote; for
            // "...?code=AB12&state=login" it yields "AB12", and with no match code is "".
            Match m = Regex.Match(Common.SendRequest(authorizeUrl), "code=([^&\\s\"]+)");
            code = m.Success ? m.Groups[1].Value : "";
            // tokenUrl ends with "code=", so the extracted value is appended directly.
            Dictionary<string, object> token = m.Success ? ParseJson(Common.SendRequest(tokenUrl + code)) : null;
            // A token counts only if both access_token and openid are non-empty; GetValue also
            // accepts a null dictionary.
            return GetValue(token, "access_token") != null && GetValue(token, "openid") != null ? token : null;
        }

        /// <summary>
        /// 保存登录信息并在主界面显示用户
        /// </summary>
        private void DoLogin(string logintype, string openId, string nickname, string token, string refreshToken, string loginImg)
        {
            // Settings are written before the network post and the main-window updates.
            ini.Write_ini("logintype", logintype, "Node");
            ini.Write_ini("loginkey", openId, "Node");
            ini.Write_ini("nickname", nickname, "Node");
            ini.Write_ini("token", token, "Node");
            ini.Write_ini("refresh_token", refreshToken, "Node");
            ini.Write_ini("loginimg", loginImg, "Node");

            // int.Parse is given only "1", "2" or "3", the values the three handlers pass.
            Common.SendPostRequest("http://www.converter.example/api/RequestQQ.ashx", openId, encoding, nickname, int.Parse(logintype), ini.Read_ini("by", "Node"));

            if (home != null)
            {
                home.btnActivate.Visible = false;
                home.btnUmlLogin.Visible = true;
                home.btnUmlLogin.ButtonText = nickname;

                string imgUrl = "";
                // QQ avatars come from a URL built with openId, Weixin uses the passed image URL,
                // and email leaves it empty so the default resource is kept.
                if (logintype == "1")
                {
                    imgUrl = "http://thirdqq.qlogo.cn/qqapp/YOUR_QQ_APP_ID/" + openId + "/40";
                }
                else if (logintype == "2")
                {
                    imgUrl = loginImg;
                }
                Image loginImage = global::LANRONOR.Properties.Resources.user;
                if (!string.IsNullOrEmpty(imgUrl))
                {
                    try
                    {
                        // Downloads the image and scales it to a 33 by 32 thumbnail; any failure
                        // falls back to the default user image.
                        loginImage = Image.FromStream(WebRequest.Create(imgUrl).GetResponse().GetResponseStream()).GetThumbnailImage(33, 32, null, IntPtr.Zero);
                    }
                    catch (Exception)
                    {
                        loginImage = global::LANRONOR.Properties.Resources.user;
                    }
                }
                home.btnUmlLogin.ButtonImage = loginImage;

                // Only the exact reply "lanronor_success" marks the user as registered, setting
                // the static isReg and hiding the buy button.
                if (Common.GetUser(openId) == "lanronor_success")
                {
                    HomeInfo.isReg = true;
                    home.btnBuy.Visible = false;
                }
                else
                {
                    home.btnBuy.Visible = true;
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private static Dictionary<string, object> ParseJson(string json)
        {
            // Blank text returns null before the deserializer runs.
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            try
            {
                // Malformed JSON throws and is turned into null, like blank input.
                return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string GetValue(Dictionary<string, object> dict, string key)
        {
            object value;
            if (dict == null || !dict.TryGetValue(key, out value) || value == null)
            {
                return null;
            }
            // Non-string values such as numbers become text, and empty strings become null, so
            // callers test only for null.
            string s = Convert.ToString(value);
            return string.IsNullOrEmpty(s) ? null : s;
        }
    }
}
