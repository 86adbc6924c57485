/*
 * Builds WeChat template-message payloads for registration, order, booking and general notices,
 * sends each through WechatApi.SendTmpMsg, and writes the send result to the log. Every method is
 * static and independent: it fills a JObject whose keys are the template's data field names, each
 * holding a value/color pair, with "first" shown in red and the other fields in a shared dark
 * blue. The JObject, access token, openId, template id, link url and a fixed "#FFF" color go to
 * SendTmpMsg in one call. The response string is never returned to the caller; it only appears in
 * the Log.Info line that follows the send.
 */
using System;

using SelveNo.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 发送微信模版消息帮助类
    /// </summary>
    public sealed class TmpMsgSendHelper
    {
        #region 会员
        /// <summary>
        /// 新用户注册 扫码
        /// </summary>
        public static void UserRegSuc(string accToken, string openId, string tempId, string title,
           string userName,string pwd, string remark, string url)
        {
            // The same color is used for every keyword field and for "remark"; only the "first"
            // title line gets its own red color.
            string keyWordColor = "#173177";
            // In this overload the password travels as the keyword2 value inside the message body,
            // even though the log line below masks it.
            JObject jObject = new JObject {
                { "first", new JObject { new JProperty("value", title),
                                           new JProperty("color", "#FF0000")} },
                { "keyword1", new JObject { new JProperty("value", userName),
                                           new JProperty("color", keyWordColor)} },
                { "keyword2", new JObject { new JProperty("value", pwd),
                                           new JProperty("color", keyWordColor)} },
                { "remark", new JObject { new JProperty("value", remark),
                                           new JProperty("color", keyWordColor)} }
            };

            // The response text from the API is not parsed or checked here, so a failed send
            // surfaces only in the log entry written next.
            string sendResult = WechatApi.SendTmpMsg(accToken, openId, tempId, url, "#FFF", jObject);
            // The access token and password are written as "******" so neither reaches the log,
            // while openId, title, user name, remark and url are logged as given.
            Log.Info(string.Format("发送模版消息，UserRegSuc(accToken={0},openid={1},tempid={2},title={3},username={4},pwd={5},remark={6},url={7})，result={8}",
                "******", openId, tempId, title, userName, "******", remark, url, sendResult));
        }

        /// <summary>
        ///  新用户注册  
        /// </summary>
        public static void UserRegSuc(string accToken, string openId, string tempId, string title,
           string userName, DateTime date, string remark, string url)
        {
            // This overload differs from the previous one only in taking a DateTime instead of a
            // password string, so the type of the sixth argument decides which one runs.
            string keyWordColor = "#173177";
            // keyword2 holds the date converted to text by TypeParse.To_String instead of a
            // password.
            JObject jObject = new JObject {
                { "first", new JObject { new JProperty("value", title),
                                           new JProperty("color", "#FF0000")} },
                { "keyword1", new JObject { new JProperty("value", userName),
                                           new JProperty("color", keyWordColor)} },
                { "keyword2", new JObject { new JProperty("value", TypeParse.To_String(date)),
                                          new JProperty("color", keyWordColor)} },
                { "remark", new JObject { new JProperty("value", remark),
                                           new JProperty("color", keyWordColor)} }
            };

            string sendResult = WechatApi.SendTmpMsg(accToken, openId, tempId, url, "#FFF", jObject);
            // Here the date is formatted by string.Format's default DateTime conversion, not by
            // TypeParse.To_String as in the message body.
            Log.Info(string.Format("发送模版消息，UserRegSuc(accToken={0},openid={1},tempid={2},title={3},username={4},date={5},remark={6},url={7})，result={8}",
                "******", openId, tempId, title, userName, date, remark, url, sendResult));
        }

        /// <summary>
        ///  注册成功 - 分享
        /// </summary>
        public static void InviteRegSuc(string accToken, string openId, string tempId, string title,
          string name, DateTime date, string remark, string url)
        {
            string keyWordColor = "#173177";
            // The payload has the same shape as the date overload of UserRegSuc; only the template
            // id the caller passes and the log label differ.
            JObject jObject = new JObject {
                { "first", new JObject { new JProperty("value", title),
                                           new JProperty("color", "#FF0000")} },
                { "keyword1", new JObject { new JProperty("value", name),
                                           new JProperty("color", keyWordColor)} },
                { "keyword2", new JObject { new JProperty("value", TypeParse.To_String(date)),
                                          new JProperty("color", keyWordColor)} },
                { "remark", new JObject { new JProperty("value", remark),
                                           new JProperty("color", keyWordColor)} }
            };

            string sendResult = WechatApi.SendTmpMsg(accToken, openId, tempId, url, "#FFF", jObject);
            Log.Info(string.Format("发送模版消息，InviteRegSuc(accToken={0},openid={1},tempid={2},title={3},name={4},date={5},remark={6},url={7})，result={8}",
                "******", openId, tempId, title, name, date, remark, url, sendResult));
        }

        #endregion

        #region 订单

        /// <summary>
        /// 订单状态通知 
        /// </summary>
        public static void OrderStatus(string accToken, string openId, string tempId, string title,
         string orderSn, string orderStatus, string remark, string url)
        {
            // Field colors match the member-notice methods.
            string keyWordColor = "#173177";
            // The data keys are OrderSn and OrderStatus rather than keywordN; WeChat matches data
            // keys to the field names declared by the template that tempId names.
            JObject jObject = new JObject {
                { "first", new JObject { new JProperty("value", title),
                                           new JProperty("color", "#FF0000")} },
                { "OrderSn", new JObject { new JProperty("value", orderSn),
                                           new JProperty("color", keyWordColor)} },
                { "OrderStatus", new JObject { new JProperty("value", orderStatus),
                                          new JProperty("color", keyWordColor)} },
                { "remark", new JObject { new JProperty("value", remark),
                                           new JProperty("color", keyWordColor)} }
            };

            // The result is logged, not returned, as in the other methods.
            string sendResult = WechatApi.SendTmpMsg(accToken, openId, tempId, url, "#FFF", jObject);
            Log.Info(string.Format("发送模版消息，OrderStatus(accToken={0},openid={1},tempid={2},title={3},orderSn={4},orderStatus={5},remark={6},url={7})，result={8}",
                "******", openId, tempId, title, orderSn, orderStatus, remark, url, sendResult));

        }
        #endregion

        #region 预约
        
        /// <summary>
        /// The parameter order is title, remark, name, tel, date, content, so remark comes before
        /// the keyword values, unlike the other methods; positional callers must follow this order.
        /// </summary>
        public static void BookingsSuc(string accToken, string openId, string tempId, string title,
          string remark, string name, string tel, string date, string content, string url)
        {
            string keyWordColor = "#173177";
            // The four keywords map in order to name, tel, date and content, and date is passed
            // through as a caller-formatted string.
            JObject jObject = new JObject {
                { "first", new JObject { new JProperty("value", title),
                                           new JProperty("color", "#FF0000")} },
                { "keyword1", new JObject { new JProperty("value", name),
                                           new JProperty("color", keyWordColor)} },
                { "keyword2", new JObject { new JProperty("value", tel),
                                          new JProperty("color", keyWordColor)} },
                { "keyword3", new JObject { new JProperty("value", date),
                                          new JProperty("color", keyWordColor)} },
                { "keyword4", new JObject { new JProperty("value", content),
                                          new JProperty("color", keyWordColor)} },
                { "remark", new JObject { new JProperty("value", remark),
                                           new JProperty("color", keyWordColor)} }
            };

            string sendResult = WechatApi.SendTmpMsg(accToken, openId, tempId, url, "#FFF", jObject);
            // This log line records name, date and remark but not tel or content.
            Log.Info(string.Format("发送模版消息(在线预约)，BookingsSuc(accToken={0},openid={1},tempid={2},title={3},name={4},date={5},remark={6},url={7})，result={8}",
                "******", openId, tempId, title, name, date, remark, url, sendResult));
        }

        #endregion
        
        #region 多样模版消息

        /// <summary>
        /// 常用模版消息
        /// </summary>
        public static void CommonTmp(string accToken, string openId, string tempId, string title,
          string remark, string url,
          string keyWord1 = "",string keyWord2 = "",
          string keyWord3 = "", string keyWord4 = "",string keyWord5 = "")
        {
            // All keyword fields here share the dark blue color, and unused keyword parameters
            // default to empty strings.
            string keyWordColor = "#173177";
            // keyword1 and keyword2 are always included, even when they are empty strings.
            JObject jObject = new JObject {
                { "first", new JObject { new JProperty("value", title),
                                           new JProperty("color", "#FF0000")} },
                { "keyword1", new JObject { new JProperty("value", keyWord1),
                                           new JProperty("color", keyWordColor)} },
                { "keyword2", new JObject { new JProperty("value", keyWord2),
                                          new JProperty("color", keyWordColor)} }
            };
            // Calling Trim means keyWord3 to keyWord5 must not be null, or a
            // NullReferenceException is thrown; whitespace-only values count as absent.
            if (keyWord3.Trim().Length > 0)
            {
                // For example, passing keyWord1 "A", keyWord2 "B" and keyWord4 "D" yields first,
                // keyword1, keyword2, keyword4 and remark, with keyword3 skipped entirely.
                jObject.Add("keyword3", new JObject { new JProperty("value", keyWord3),
                                          new JProperty("color", keyWordColor)});
            }
            // keyword4 is checked independently of keyword3, so a gap in the numbering is
            // possible.
            if (keyWord4.Trim().Length > 0)
            {
                jObject.Add("keyword4", new JObject { new JProperty("value", keyWord4),
                                          new JProperty("color", keyWordColor)});
            }
            // keyword5 follows the same non-blank rule as keyword3 and keyword4.
            if (keyWord5.Trim().Length > 0)
            {
                jObject.Add("keyword5", new JObject { new JProperty("value", keyWord5),
                                          new JProperty("color", keyWordColor)});
            }

            // remark is added after the optional keywords, so it ends up as the last property of
            // the JObject.
            jObject.Add("remark", new JObject { new JProperty("value", remark),
                                           new JProperty("color", keyWordColor)});

            // The assembled payload goes to the same send call used by the fixed-field methods.
            string sendResult = WechatApi.SendTmpMsg(accToken, openId, tempId, url, "#FFF", jObject);
            // The placeholders are out of numeric order in the text, but the arguments line up:
            // {8} is sendResult, and {9}, {10} and {11} are keyWord3, keyWord4 and keyWord5.
            Log.Info(string.Format("发送模版消息，CommonTmp(accToken={0},openid={1},tempid={2},title={3},keyword1={4},keyword2={5},remark={6},url={7},keyword3={9},keyword4={10},keyword5={11})，result={8}",
                "******", openId, tempId, title, keyWord1, keyWord2, remark, url, sendResult, keyWord3,keyWord4,keyWord5));
        }

        

        #endregion
    }
}
