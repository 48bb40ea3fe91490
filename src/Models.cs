/*
 * Plain data holders with no behaviour: user fields from a WeChat login, media figures read from
 * ffmpeg output, an order record, and counters for simulated progress.
 */
using System;

namespace LANRONOR
{
    /// <summary>
    /// 微信登录用户信息
    /// </summary>
    public class OAuthUser
    {
        public string openid { get; set; }
        public string nickname { get; set; }
        public string headimgurl { get; set; }
    }

    /// <summary>
    /// 媒体信息（ffmpeg -i 读出）
    /// </summary>
    public class VideoDuration
    {
        /// <summary>
        /// Every media figure except the duration in seconds is kept as a string, so arithmetic
        /// should use altime rather than parse duration.
        /// </summary>
        public string fps;
        public string resolution;
        public string kbs;
        /// <summary>
        /// 时长（秒）
        /// </summary>
        public double altime;
        public string duration;
    }

    /// <summary>
    /// 会员订单
    /// </summary>
    public class OrderModel
    {
        public string buyType;
        public string code;
        public string iphone;
        public string orderNo;
        public string out_trade_no;
        public string title;
        public string trade_no;
        public string userEmail;
        public string userid;
        public int price;
        public int status;
        public DateTime effectiveDate;
        public DateTime endDate;
    }

    /// <summary>
    /// 模拟进度的计数
    /// </summary>
    public class CompressTime
    {
        public int Initial;
        public int Count;
        public int Index;
    }

    /// <summary>
    /// PPTTime and WordTime add no members to CompressTime; they only give each counter its own
    /// type.
    /// </summary>
    public class PPTTime : CompressTime
    {
    }

    public class WordTime : CompressTime
    {
    }
}
