/*
 * Wraps the WeChat official-account, merchant-payment, third-party-platform and card-coupon HTTP
 * interfaces as static methods. Each method builds a JSON or XML body, sends it through NetHelper,
 * and reads fields back with JsonHelper, JObject or XDocument. Access tokens and JS/card tickets
 * are kept in the PageHelper cache. The token is keyed by appid; the tickets are keyed by the
 * token string, with or without a "card_" prefix, so one token feeds the ticket lookups after it.
 * Merchant requests are signed by CreateMD5Sign before the sign entry is added and the dictionary
 * becomes an xml element. Passive replies swap the sender and receiver of the CallbackData that
 * GetCallbackData parses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using SelveNo.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Xml.Serialization;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 有关微信公众平台的方法
    /// </summary>
    public class WechatApi
    {
        #region 公众号
        //两小时过期
        /// <summary>
        /// 获取访问凭证
        /// </summary>
        /// <param name="appid">公众账号的唯一身份ID</param>
        /// <param name="secret">公众账号的密钥</param>
        /// <returns>access_token</returns>
        public static string GetAccessToken(string appid, string secret)
        {
            // The cache key is the appid, so every caller using the same appid shares one cached
            // token. GetTicket and GetCardTicket then key their own entries by the token string
            // this method returns, not by the appid. A new token therefore means a cache miss for
            // both tickets. Because those keys follow the token, they are refreshed whenever the
            // token changes.
            var token = PageHelper.GetCache(appid, null);
            Log.Info("35行 GetAccessToken()");
            // On a cache miss the token is requested from the platform. On a hit the cached object
            // is converted back to a string and no HTTP request is made, so repeated calls within
            // the cache span cost nothing.
            if (TypeParse.IsNull(token))
            {
                Log.Info("第一次获取token");
                string url = string.Format("https://api.weixin.qq.com/cgi-bin/token?grant_type=client_credential&appid={0}&secret={1}", appid, secret);
                var json = NetHelper.CreateGetHttpResult(url);
                Log.Info("获取AccessToken值：" + (json.Contains("errcode") ? json : "success"));
                string access_token;
                // Failure is detected by searching the raw JSON text for the substring errcode,
                // not by parsing a field. On failure the errmsg text is returned in the token's
                // place and nothing is stored in the cache, so the next call makes a fresh
                // request.
                if (json.Contains("errcode"))
                {
                    access_token = JsonHelper.GetJsonResult(json, "errmsg");
                }
                else
                {
                    access_token = JsonHelper.GetJsonResult(json, "access_token");
                    // The token is cached for one hour (TimeSpan(1, 0, 0)). The four-argument
                    // overload writes the same appid key with a ninety-minute span, so whichever
                    // call ran last decides when the entry expires.
                    PageHelper.SetCache(appid, access_token, new TimeSpan(1, 0, 0));
                }
                return access_token;
            }
            else
            {
                Log.Info("缓存中获取token");
                return TypeParse.To_String(token);
            }
        }
        /// <summary>
        /// 获取访问凭证
        /// </summary>
        /// <param name="appid">公众账号的唯一身份ID</param>
        /// <param name="secret">公众账号的密钥</param>
        /// <returns>access_token</returns>
        public static string GetAccessToken(string appid, string secret, ref string errcode, ref int expires_in)
        {
            // This overload never reads the cache; it always requests a new token. It reports
            // details through the ref parameters. On success it still stores the token under the
            // appid key, so a later call to the two-argument overload picks it up from the cache.
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/token?grant_type=client_credential&appid={0}&secret={1}", appid, secret);
            var json = NetHelper.CreateGetHttpResult(url);
            Log.Info("获取AccessToken值：" + (json.Contains("errcode") ? json : "success"));
            string access_token;
            if (json.Contains("errcode"))
            {
                access_token = JsonHelper.GetJsonResult(json, "errmsg");
                // errcode is written only on failure and expires_in only on success. The other ref
                // parameter keeps whatever value the caller passed in, so callers should set both
                // before the call if they test them afterwards.
                errcode = JsonHelper.GetJsonResult(json, "errcode");
            }
            else
            {
                access_token = JsonHelper.GetJsonResult(json, "access_token");
                PageHelper.SetCache(appid, access_token, new TimeSpan(1, 30, 0));
                // expires_in is taken from the reply and converted with TypeParse.ToInt. It is
                // independent of the ninety-minute cache span set just above, so callers can
                // compare the platform's lifetime with the local one.
                expires_in = TypeParse.ToInt(JsonHelper.GetJsonResult(json, "expires_in"));
            }
            return access_token;
        }

        /// <summary>
        /// 微信接入验证
        /// </summary>
        /// <param name="signature"></param>
        /// <param name="timestamp"></param>
        /// <param name="nonce"></param>
        /// <param name="token">公众平台上，开发者设置的Token</param>
        /// <returns></returns>
        public static bool CheckSignature(string signature, string timestamp, string nonce, string token = null)
        {
            // Builds the string the platform signed: token, timestamp and nonce are sorted, joined
            // with no separator, and SHA-1 hashed. For example, timestamp "200", nonce "300" and
            // token "100" sort to "100200300" before hashing. A null token joins as an empty
            // piece.
            string[] ArrTmp = { token, timestamp, nonce };
            // 字典序（不区分大小写）排序   
            ArrTmp = ArrTmp.OrderBy(z => z).ToArray();
            string tmpStr = string.Join("", ArrTmp);
            var sha1 = SHA1.Create();
            var hashBytes = sha1.ComputeHash(Encoding.UTF8.GetBytes(tmpStr));
            StringBuilder str = new StringBuilder();
            foreach (byte b in hashBytes)
            {
                // Each hash byte becomes two uppercase hex digits through the X2 format, giving a
                // 40-character string for the 20-byte SHA-1 result.
                str.AppendFormat("{0:X2}", b);
            }
            // The incoming signature is upper-cased before the comparison, so a lowercase hex
            // signature still matches. signature itself must not be null, because ToUpper is
            // called on it.
            if (str.ToString().Equals(signature.ToUpper()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region 上传媒体
        /// <summary>
        /// 上传媒体文件
        /// </summary>
        /// <param name="access_token">调用接口凭证</param>
        /// <param name="filePath">媒体文件的完整路径</param>
        /// <param name="mediaType">媒体文件类型</param>
        /// <returns>调用成功，返回媒体media_id，否则返回错误消息</returns>
        public static string UploadFile(string access_token, string filePath, MediaType mediaType)
        {
            // filePath is a virtual path resolved through HttpContext.Current. This method
            // therefore only works while an ASP.NET request is being handled, and the resolved
            // server path is also what goes into the part header's filename.
            string serverPath = HttpContext.Current.Server.MapPath(filePath);
            FileStream fileStream = new FileStream(serverPath, FileMode.Open, FileAccess.Read);
            BinaryReader binaryReader = new BinaryReader(fileStream);
            // The whole file is read into memory before anything is sent. The length is cast to
            // int for ReadBytes, so the byte count the method can read is limited to what an int
            // holds.
            byte[] fileBytes = binaryReader.ReadBytes((int)fileStream.Length);

            // The multipart boundary is a run of dashes followed by the current tick count in hex.
            // Calls made at different ticks get different boundaries. The same string must appear
            // in the Content-Type header, the part header and the closing line.
            string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");//分隔符
            WebRequest webRequest = WebRequest.Create(NetHelper.MapHost(string.Format("http://file.api.weixin.qq.com/cgi-bin/media/upload?access_token={0}&type={1}", access_token, mediaType)));
            webRequest.Method = "POST";
            webRequest.ContentType = "multipart/form-data; boundary=" + boundary;
            // The part header names the form field media and carries the server path as filename
            // and the file's byte count as filelength. A blank line ends the header, and the raw
            // bytes follow it as application/octet-stream.
            string prestr = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"media\"; filename=\"{1}\"; filelength=\"{2}\"\r\nContent-Type: application/octet-stream\r\n\r\n", boundary, serverPath, fileStream.Length);
            byte[] prefileBytes = Encoding.UTF8.GetBytes(prestr);
            byte[] bends = Encoding.UTF8.GetBytes(string.Format("\r\n--{0}--\r\n", boundary));
            // ContentLength must equal exactly the bytes written below: the part header, the file
            // and the closing boundary. For example, a 180-byte header, a 1000-byte file and a
            // 35-byte trailer give 1215. A different length would make the request fail or stop
            // short.
            webRequest.ContentLength = prefileBytes.Length + bends.Length + fileStream.Length;//请求长度等于，文件长度+附加数据长度
            Stream requestStream = webRequest.GetRequestStream();
            // The write order is fixed: the header first, then the file bytes, then the closing
            // boundary. The trailing -- on the boundary marks the end of the multipart body.
            requestStream.Write(prefileBytes, 0, prefileBytes.Length);
            requestStream.Write(fileBytes, 0, fileBytes.Length);
            requestStream.Write(bends, 0, bends.Length);
            requestStream.Close();
            // The file stream is disposed only after the body is written, because its Length was
            // still needed for the part header and for ContentLength.
            fileStream.Dispose();

            WebResponse webResponse = webRequest.GetResponse();
            StreamReader responseReader = new StreamReader(webResponse.GetResponseStream(), Encoding.UTF8);
            string json = responseReader.ReadToEnd();
            responseReader.Close();
            // Failure is recognised by the substring errcode. In that case errmsg is returned in
            // place of media_id, so both outcomes come back as a plain string and the caller must
            // tell them apart.
            if (json.Contains("errcode"))
                return JsonHelper.GetJsonResult(json, "errmsg");
            else
                return JsonHelper.GetJsonResult(json, "media_id");
        }

        /// <summary>
        /// 上传正文中的图片（返回URL，不消耗media_id）
        /// </summary>
        /// <param name="access_token">调用接口凭证</param>
        /// <param name="filePath">媒体文件的完整路径</param>
        /// <returns>调用成功，返回图片URL，否则返回异常消息</returns>
        public static string UploadImage(string access_token, string filePath)
        {
            // This is the same multipart upload as UploadFile, sent to the image endpoint with no
            // type parameter. The reply carries a url instead of a media_id, and the same
            // ContentLength rule applies.
            string serverPath = HttpContext.Current.Server.MapPath(filePath);
            FileStream fileStream = new FileStream(serverPath, FileMode.Open, FileAccess.Read);
            BinaryReader binaryReader = new BinaryReader(fileStream);
            byte[] fileBytes = binaryReader.ReadBytes((int)fileStream.Length);

            string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");//分隔符
            WebRequest webRequest = WebRequest.Create(NetHelper.MapHost(string.Format("https://api.weixin.qq.com/cgi-bin/media/uploadimg?access_token={0}", access_token)));
            webRequest.Method = "POST";
            webRequest.ContentType = "multipart/form-data; boundary=" + boundary;
            string prestr = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"media\"; filename=\"{1}\"; filelength=\"{2}\"\r\nContent-Type: application/octet-stream\r\n\r\n", boundary, serverPath, fileStream.Length);
            byte[] prefileBytes = Encoding.UTF8.GetBytes(prestr);
            byte[] bends = Encoding.UTF8.GetBytes(string.Format("\r\n--{0}--\r\n", boundary));
            webRequest.ContentLength = prefileBytes.Length + bends.Length + fileStream.Length;//请求长度等于，文件长度+附加数据长度
            Stream requestStream = webRequest.GetRequestStream();
            requestStream.Write(prefileBytes, 0, prefileBytes.Length);
            requestStream.Write(fileBytes, 0, fileBytes.Length);
            requestStream.Write(bends, 0, bends.Length);
            requestStream.Close();
            fileStream.Dispose();

            WebResponse webResponse = webRequest.GetResponse();
            StreamReader responseReader = new StreamReader(webResponse.GetResponseStream(), Encoding.UTF8);
            string json = responseReader.ReadToEnd();
            responseReader.Close();

            // Unlike UploadFile, a missing url is treated as an error. The whole raw reply becomes
            // the exception message, so callers get either a usable URL or an exception, never an
            // error string.
            string url = JsonHelper.GetJsonResult(json, "url");
            if (TypeParse.IsNull(url))
            {
                throw new Exception(json);
            }
            return url;
        }

        #endregion

        #region 微信JS-SDK
        /// <summary>
        /// 获取JS临时访问票据
        /// </summary>
        /// <param name="access_token">调用接口凭证</param>
        /// <returns>ticket</returns>
        public static string GetTicket(string access_token)
        {
            // The jsapi ticket is cached under the access-token string itself. A fresh token from
            // GetAccessToken therefore misses here and triggers a new ticket request, which keeps
            // the ticket tied to the token it was issued for.
            string ticket = TypeParse.To_String(PageHelper.GetCache(access_token, null), "");
            if (TypeParse.IsNull(ticket))
            {
                string url = string.Format("https://api.weixin.qq.com/cgi-bin/ticket/getticket?access_token={0}&type=jsapi", access_token);
                var json = NetHelper.CreateGetHttpResult(url);
                Log.Info("获取JS临时访问票据GetTicket：" + json);
                // Here failure is decided by converting the parsed errcode to a number and
                // comparing it with 0, not by a substring test. On failure errmsg is returned in
                // the ticket's place and nothing is cached.
                if (TypeParse.ToInt(JsonHelper.GetJsonResult(json, "errcode")) != 0)
                {
                    ticket = JsonHelper.GetJsonResult(json, "errmsg");
                }
                else
                {
                    ticket = JsonHelper.GetJsonResult(json, "ticket");
                    // A ticket obtained successfully is cached for ninety minutes under the
                    // access-token key. The same key is read by the cache lookup at the start of
                    // this method.
                    PageHelper.SetCache(access_token, ticket, new TimeSpan(1, 30, 0));
                }
            }
            return ticket;
        }

        /// <summary>
        /// 获取卡券用发票临时访问票据
        /// </summary>
        /// <param name="access_token">调用接口凭证</param>
        /// <returns>ticket</returns>
        public static string GetCardTicket(string access_token)
        {
            // The "card_" prefix keeps this wx_card ticket apart from the jsapi ticket that
            // GetTicket stores under the bare access token. Without the prefix, the two ticket
            // types for one token would overwrite each other in the cache.
            string ticket = TypeParse.To_String(PageHelper.GetCache("card_" + access_token, null), "");
            if (TypeParse.IsNull(ticket))
            {
                string url = string.Format("https://api.weixin.qq.com/cgi-bin/ticket/getticket?access_token={0}&type=wx_card", access_token);
                var json = NetHelper.CreateGetHttpResult(url);
                if (TypeParse.ToInt(JsonHelper.GetJsonResult(json, "errcode")) != 0)
                {
                    ticket = JsonHelper.GetJsonResult(json, "errmsg");
                }
                else
                {
                    ticket = JsonHelper.GetJsonResult(json, "ticket");
                    PageHelper.SetCache("card_" + access_token, ticket, new TimeSpan(1, 30, 0));
                }
            }
            return ticket;
        }

        /// <summary>
        /// JS接口权限验证
        /// </summary>
        /// <param name="debug">是否开启调试模式</param>
        /// <param name="appId">公众号的唯一标识</param>
        /// <param name="ticket">JS临时访问票据</param>
        /// <param name="jsApiList">api接口</param>
        /// <returns>JSON字符串</returns>
        public static string GetJsConfigJson(bool debug, string appId, string ticket, params String[] jsApiList)
        {
            // Builds the object the page passes to wx.config. The signed string joins four fields
            // in the fixed order jsapi_ticket, noncestr, timestamp, url. The url is the current
            // request's full address from PageHelper.GetFullUrl, so the config only fits the page
            // that produced it.
            long timestamp = TypeParse.ToTimestamp(DateTime.Now);
            string nonceStr = new RandomHelper().GetRandomString(20);
            // timestamp and nonceStr are computed once above, so the values put into the JSON are
            // exactly the ones that were signed. Creating either a second time would make the
            // signature fail to verify.
            string signature = TypeParse.GetSHA1Hash(string.Format("jsapi_ticket={0}&noncestr={1}&timestamp={2}&url={3}", ticket, nonceStr, timestamp, PageHelper.GetFullUrl()));
            JObject json = new JObject();
            json["debug"] = debug;
            json["appId"] = appId;
            json["timestamp"] = timestamp;
            json["nonceStr"] = nonceStr;
            json["signature"] = signature;
            // jsApiList is the params array of API names. Calling with no names gives an empty
            // JSON array.
            json["jsApiList"] = new JArray(jsApiList);

            return json.ToString();
        }
        #endregion

        #region 长链接转短链接
        /// <summary>
        /// Posts action and long_url to the short-url endpoint and reports the outcome only through
        /// the ref parameters; action defaults to long2short. GetShortUrl sends the same request
        /// but returns only the short URL.
        /// </summary>
        public static void Long2Short(string access_token, string long_url, ref string errcode, ref string errmsg, ref string short_url, string action = "long2short")
        {
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/shorturl?access_token={0}", access_token);
            JObject jsonObject = new JObject();
            jsonObject["action"] = action;
            jsonObject["long_url"] = long_url;
            Log.Info("长链接转短链接的提交数据：" + jsonObject.ToString());

            var json = NetHelper.CreatePostHttpResult(url, TypeParse.To_String(jsonObject));
            Log.Info("长链接转短链接的提交数据：" + jsonObject.ToString());
            // The reply is parsed with JObject.Parse, so a body that is not JSON throws out of
            // this method. The method has no catch.
            JObject resultJson = JObject.Parse(json);
            errcode = TypeParse.To_String(resultJson["errcode"]);
            errmsg = TypeParse.To_String(resultJson["errmsg"]);
            // short_url is assigned only when errcode is exactly the string "0". Otherwise it
            // keeps whatever value the caller passed in, so callers should check errcode first.
            if (errcode.Equals("0"))
            {
                short_url = TypeParse.To_String(resultJson["short_url"]);
            }
        }
        #endregion

        #region 客服接口-发消息

        /// <summary>
        /// 4.16.发送文本消息
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="openid">微信用户</param>
        /// <param name="content">文本消息内容</param>
        /// <returns></returns>
        public static int SendServiceTextMessage(string access_token, string openid, string content)
        {
            // Every customer-service sender in this region builds the same shape: touser, msgtype,
            // and a child object named after the msgtype. They post it to the same send endpoint
            // and return the reply's errcode as an int, so 0 means the platform accepted the
            // message.
            JObject jsonObject = new JObject();
            jsonObject["touser"] = openid;
            jsonObject["msgtype"] = "text";
            jsonObject["text"] = new JObject(new JProperty("content", content));

            string url = string.Format("https://api.weixin.qq.com/cgi-bin/message/custom/send?access_token={0}", access_token);
            string jsonStr = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string errcode = JsonHelper.GetJsonResult(jsonStr, "errcode");
            return TypeParse.ToInt(errcode);
        }

        /// <summary>
        /// 4.17.发送图片消息
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="openid">微信用户</param>
        /// <param name="media_id">图片媒体文件id</param>
        /// <returns></returns>
        public static int SendServiceImageMessage(string access_token, string openid, string media_id)
        {
            // The image message's child object holds a single media_id, taken from an earlier
            // media upload such as UploadFile.
            JObject jsonObject = new JObject();
            jsonObject["touser"] = openid;
            jsonObject["msgtype"] = "image";
            jsonObject["image"] = new JObject(new JProperty("media_id", media_id));

            string url = string.Format("https://api.weixin.qq.com/cgi-bin/message/custom/send?access_token={0}", access_token);
            string jsonStr = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string errcode = JsonHelper.GetJsonResult(jsonStr, "errcode");
            return TypeParse.ToInt(errcode);
        }

        /// <summary>
        /// 4.18.发送语音消息
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="openid">微信用户</param>
        /// <param name="media_id">语音媒体文件id</param>
        /// <returns></returns>
        public static int SendServiceVoiceMessage(string access_token, string openid, string media_id)
        {
            // The voice message uses the same single-media_id shape as the image message, under
            // the voice key.
            JObject jsonObject = new JObject();
            jsonObject["touser"] = openid;
            jsonObject["msgtype"] = "voice";
            jsonObject["voice"] = new JObject(new JProperty("media_id", media_id));

            string url = string.Format("https://api.weixin.qq.com/cgi-bin/message/custom/send?access_token={0}", access_token);
            string jsonStr = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string errcode = JsonHelper.GetJsonResult(jsonStr, "errcode");
            return TypeParse.ToInt(errcode);
        }

        /// <summary>
        /// 4.19.发送视频消息
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="openid">微信用户</param>
        /// <param name="media_id">视频媒体文件id</param>
        /// <param name="thumb_media_id">视频缩略图的媒体ID</param>
        /// <param name="title">视频消息的标题.可选</param>
        /// <param name="description">视频消息的描述.可选</param>
        /// <returns></returns>
        public static int SendServiceVideoMessage(string access_token, string openid, string media_id, string thumb_media_id, string title, string description)
        {
            // The video object always includes all four properties. A null title or description is
            // sent as a JSON null rather than being left out.
            JObject jsonObject = new JObject();
            jsonObject["touser"] = openid;
            jsonObject["msgtype"] = "video";
            jsonObject["video"] = new JObject(
                new JProperty("media_id", media_id),
                new JProperty("thumb_media_id", thumb_media_id),
                new JProperty("title", title),
                new JProperty("description", description));

            string url = string.Format("https://api.weixin.qq.com/cgi-bin/message/custom/send?access_token={0}", access_token);
            string jsonStr = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string errcode = JsonHelper.GetJsonResult(jsonStr, "errcode");
            return TypeParse.ToInt(errcode);
        }

        /// <summary>
        /// 4.20发送音乐消息
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="openid">微信用户</param>
        /// <param name="thumb_media_id">缩略图的媒体ID</param>
        /// <param name="title">音乐标题（非必须）</param>
        /// <param name="description">音乐描述（非必须）</param>
        /// <param name="musicurl">音乐链接</param>
        /// <param name="hqmusicurl">高品质音乐链接，wifi环境优先使用该链接播放音乐</param>
        /// <returns></returns>
        public static int SendServiceMusicMessage(string access_token, string openid, string title, string description, string musicurl, string hqmusicurl, string thumb_media_id)
        {
            // The music fields are written in parameter order, with thumb_media_id last. Callers
            // must pass arguments by this signature's order, not by the order of the parameter
            // documentation.
            JObject jsonObject = new JObject();
            jsonObject["touser"] = openid;
            jsonObject["msgtype"] = "music";
            jsonObject["music"] = new JObject(
                                    new JProperty("title", title),
                                    new JProperty("description", description),
                                    new JProperty("musicurl", musicurl),
                                    new JProperty("hqmusicurl", hqmusicurl),
                                    new JProperty("thumb_media_id", thumb_media_id)
                                    );

            string url = string.Format("https://api.weixin.qq.com/cgi-bin/message/custom/send?access_token={0}", access_token);
            string jsonStr = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string errcode = JsonHelper.GetJsonResult(jsonStr, "errcode");
            return TypeParse.ToInt(errcode);
        }

        /// <summary>
        /// 4.21.发送图文消息（点击跳转到外链）
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="openid">微信用户</param>
        /// <param name="list_news">图文链接列表，用于拼接报文</param>
        /// <returns></returns>
        public static int SendServiceNewsMessage(string access_token, string openid, List<NewsData> list_news)
        {
            // Each NewsData becomes one article with title, description, url and picurl. The array
            // is sized to the list count, so an empty list sends an empty articles array.
            int count = list_news.Count;
            JObject[] list_item = new JObject[count];

            for (int i = 0; i < count; i++)
            {
                list_item[i] = new JObject(new JProperty("title", list_news[i].title),
                                            new JProperty("description", list_news[i].description),
                                            new JProperty("url", list_news[i].url),
                                            new JProperty("picurl", list_news[i].picurl)
                                          );

            }

            // The body nests as news, then articles, then the array of items, all built in one
            // constructor expression.
            JObject jsonObject = new JObject(new JProperty("touser", openid),
                                             new JProperty("msgtype", "news"),
                                             new JProperty("news", new JObject(
                                                                     new JProperty("articles", new JArray(list_item))
                                                                    )
                                                           )
                                             );
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/message/custom/send?access_token={0}", access_token);
            string jsonStr = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string errcode = JsonHelper.GetJsonResult(jsonStr, "errcode");
            return TypeParse.ToInt(errcode);
        }
        #endregion

        #region 高级群发接口

        /// <summary>
        /// 上传图文消息素材（点击跳转到图文消息页面）
        /// 图文消息条数限制在8条以内，注意，如果图文数超过8，则将会无响应。
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="list_news"></param>
        /// <returns></returns>
        public static string UploadMpNews(string access_token, List<MpnewsData> list_news)
        {
            // Each MpnewsData becomes one article for the mass-send upload. The media_id this
            // returns is what SendMessageByGroup and SendMessageByOpenid take for a news-type
            // send.
            int count = list_news.Count();
            JObject[] list_item = new JObject[count];

            for (int i = 0; i < count; i++)
            {
                list_item[i] = new JObject(new JProperty("thumb_media_id", list_news[i].thumb_media_id),//图文消息的封面图片素材id（必须是永久mediaID）
                                            //非必须
                                            new JProperty("author", list_news[i].author),//图文消息的作者
                                            new JProperty("title", list_news[i].title),//图文消息的标题
                                            new JProperty("content_source_url", list_news[i].content_source_url),//在图文消息页面点击“阅读原文”后的页面
                                            new JProperty("content", list_news[i].content),//图文消息页面的内容
                                            new JProperty("digest", list_news[i].digest),//图文消息的描述，如本字段为空，则默认抓取正文前64个字
                                            new JProperty("show_cover_pic", list_news[i].show_cover_pic)
                                          );

            }

            JObject jsonObject = new JObject();
            jsonObject["articles"] = new JArray(list_item);
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/media/uploadnews?access_token={0}", access_token);
            string jsonStr = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            // Only media_id is read from the reply. errcode and errmsg are not returned to the
            // caller.
            string media_id = JsonHelper.GetJsonResult(jsonStr, "media_id");
            return media_id;
        }

        /// <summary>
        /// 上传视频素材
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="media_id"></param>
        /// <param name="title"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        public static string UploadMpVideo(string access_token, string media_id, string title, string description)
        {
            // Takes a media_id from an earlier file upload and posts it with a title and
            // description. The media_id in the reply is a different id, and it is the one the
            // mass-send methods take for video.
            JObject jsonObject = new JObject();
            jsonObject["media_id"] = media_id;
            jsonObject["title"] = title;
            jsonObject["description"] = description;

            string url = string.Format("https://file.api.weixin.qq.com/cgi-bin/media/uploadvideo?access_token={0}", access_token);
            string jsonStr = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string nvmedia_id = JsonHelper.GetJsonResult(jsonStr, "media_id");
            return nvmedia_id;
        }

        /// <summary>
        /// 5.11.根据分组进行群发【订阅号不可用，服务号群发次数为每月4次】
        /// 图文消息条数限制在8条以内，注意，如果图文数超过8，则将会无响应。
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="is_to_all"></param>
        /// <param name="group_id"></param>
        /// <param name="media_id"></param>
        /// <param name="msgtype"></param>
        public static int SendMessageByGroup(string access_token, bool is_to_all, string group_id, string media_id, InitiativeMsgType msgtype)
        {
            // The filter object carries is_to_all and group_id side by side, and it decides who
            // receives the mass message.
            JObject jsonObject = new JObject();
            //用于设定图文消息的接收者
            jsonObject["filter"] = new JObject(
                                        new JProperty("is_to_all", is_to_all),
                                        new JProperty("group_id", group_id)
                                    );
            //实际发送的消息
            if (msgtype == InitiativeMsgType.text)
            {
                // For the text type, the media_id parameter carries the message text and is sent
                // as content. Every other type sends it as media_id. The child key and msgtype
                // both come from the enum name, so the enum member names must match the platform's
                // msgtype values.
                jsonObject[msgtype.ToString()] = new JObject(new JProperty("content", media_id));
            }
            else
            {
                jsonObject[msgtype.ToString()] = new JObject(new JProperty("media_id", media_id));
            }
            //消息类型
            jsonObject["msgtype"] = msgtype.ToString();
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/message/mass/sendall?access_token={0}", access_token);
            string json = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string errcode = JsonHelper.GetJsonResult(json, "errcode");
            return TypeParse.ToInt(errcode);
        }

        /// <summary>
        /// 5.13根据OpenID列表群发【订阅号不可用，服务号认证后可用】
        /// 图文消息条数限制在8条以内，注意，如果图文数超过8，则将会无响应。
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="media_id"></param>
        /// <param name="msgtype"></param>
        /// <param name="touser"></param>
        public static int SendMessageByOpenid(string access_token, string media_id, InitiativeMsgType msgtype, List<string> touser)
        {
            JObject jsonObject = new JObject();
            // touser is a JSON array of openids instead of a filter. The rest of the body,
            // including the text/media_id switch, matches SendMessageByGroup.
            jsonObject["touser"] = new JArray(touser);
            if (msgtype == InitiativeMsgType.text)
            {
                jsonObject[msgtype.ToString()] = new JObject(new JProperty("content", media_id));
            }
            else
            {
                jsonObject[msgtype.ToString()] = new JObject(new JProperty("media_id", media_id));
            }
            jsonObject["msgtype"] = msgtype.ToString();
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/message/mass/send?access_token={0}", access_token);
            string json = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string errcode = JsonHelper.GetJsonResult(json, "errcode");
            return TypeParse.ToInt(errcode);
        }

        #endregion

        #region 模板消息
        /// <summary>
        /// 设置所属行业
        /// </summary>
        /// <param name="access_token">调用接口凭证</param>
        /// <param name="industry_id1">公众号模板消息所属行业编号</param>
        /// <param name="industry_id2">公众号模板消息所属行业编号</param>
        /// <returns>是否设置成功</returns>
        public static int SetIndustry(string access_token, int industry_id1, int industry_id2)
        {

            JObject jsonObject = new JObject();
            // Both industry ids are sent as JSON strings rather than numbers, through ToString.
            jsonObject["industry_id1"] = industry_id1.ToString();
            jsonObject["industry_id2"] = industry_id2.ToString();

            string url = string.Format("https://api.weixin.qq.com/cgi-bin/template/api_set_industry?access_token={0}", access_token);
            Log.Info("修改该帐号所属行业接口,xml：" + jsonObject.ToString());
            var json = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string errcode = JsonHelper.GetJsonResult(json, "errcode");
            Log.Info("修改该帐号所属行业：" + json);
            return TypeParse.ToInt(errcode);
        }

        /// <summary>
        /// 获得模板ID
        /// </summary>
        /// <param name="access_token">调用接口凭证</param>
        /// <param name="shortId">模板编号</param>
        /// <returns>模板ID</returns>
        public static string GetTemplateId(string access_token, string shortId)
        {
            JObject jsonObject = new JObject();
            // Exchanges a short template number for a full template id. Only template_id is read
            // from the reply.
            jsonObject["template_id_short"] = shortId;

            string url = string.Format("https://api.weixin.qq.com/cgi-bin/template/api_add_template?access_token={0}", access_token);
            Log.Info("获取模板ID接口,xml：" + jsonObject.ToString());

            var json = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            Log.Info("获取微信模板消息json：" + json);
            string template_id = JsonHelper.GetJsonResult(json, "template_id");
            return template_id;
        }

        /// <summary>
        /// 发送模板消息
        /// </summary>
        /// <param name="access_token">调用接口凭证</param>
        /// <param name="openid">微信用户</param>
        /// <param name="template_id">消息模板</param>
        /// <param name="url">URL</param>
        /// <param name="topcolor">消息模板顶部颜色</param>
        /// <param name="data">消息模板数据</param>
        /// <returns>是否发送成功</returns>
        public static int SendTemplateMessage(string access_token, string openid, string template_id, string url, string topcolor, JObject data)
        {
            // data is attached exactly as the caller built it; this method does not inspect or
            // validate it.
            JObject jsonObject = new JObject();
            jsonObject["touser"] = openid;
            jsonObject["template_id"] = template_id;
            jsonObject["url"] = url;
            jsonObject["topcolor"] = topcolor;
            jsonObject["data"] = data;

            // The url parameter is reused. Its original value has already been copied into the
            // body above, and only then is it overwritten with the endpoint address.
            url = string.Format("https://api.weixin.qq.com/cgi-bin/message/template/send?access_token={0}", access_token);

            var json = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            Log.Info("发送模板消息SendTemplateMessage:" + json);
            string errcode = JsonHelper.GetJsonResult(json, "errcode");
            return TypeParse.ToInt(errcode);
        }

        /// <summary>
        /// 发送模板消息
        /// </summary>
        /// <param name="access_token">调用接口凭证</param>
        /// <param name="openid">微信用户</param>
        /// <param name="template_id">消息模板</param>
        /// <param name="url">URL</param>
        /// <param name="topcolor">消息模板顶部颜色</param>
        /// <param name="data">消息模板数据</param>
        /// <returns>是否发送成功</returns>
        public static string SendTmpMsg(string access_token, string openid, string template_id, string url, string topcolor, JObject data)
        {
            // This is the same request as SendTemplateMessage, but it returns the raw errcode
            // string instead of an int, and it also logs the template_id.
            JObject jsonObject = new JObject();
            jsonObject["touser"] = openid;
            jsonObject["template_id"] = template_id;
            jsonObject["url"] = url;
            jsonObject["topcolor"] = topcolor;
            jsonObject["data"] = data;

            url = string.Format("https://api.weixin.qq.com/cgi-bin/message/template/send?access_token={0}", access_token);

            var json = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            Log.Info("发送模板消息SendTmpMsg:" + json + "  template_id:" + template_id);
            string errcode = JsonHelper.GetJsonResult(json, "errcode");
            return errcode;
        }
        #endregion

        #region 被动响应消息
        /// <summary>
        /// 自动回复文本消息
        /// </summary>
        /// <param name="content">文字消息</param>
        /// <returns></returns>
        public static string AutoRespondTextMessage(CallbackData data, string content)
        {
            // Passive replies swap the addresses: the reply goes to data.FromUserName and is sent
            // from data.ToUserName. CreateTime is the current time passed through
            // TypeParse.ToTimestamp. XCData does not accept null, so every text argument to these
            // reply builders must be non-null.
            XDocument xdoc = new XDocument();
            XElement root = new XElement("xml",
                                new XElement("ToUserName", new XCData(data.FromUserName)),
                                new XElement("FromUserName", new XCData(data.ToUserName)),
                                new XElement("CreateTime", TypeParse.ToTimestamp(DateTime.Now)),
                                new XElement("MsgType", new XCData("text")),
                                new XElement("Content", new XCData(content))
                                );
            xdoc.Add(root);
            return xdoc.ToString();
        }

        /// <summary>
        /// 自动回复图像消息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="media_id"></param>
        /// <returns></returns>
        public static string AutoRespondImageMessage(CallbackData data, string media_id)
        {
            // The image reply nests MediaId inside an Image element. Otherwise it follows the same
            // header as the text reply.
            XDocument xdoc = new XDocument();
            XElement root = new XElement("xml",
                                    new XElement("ToUserName", new XCData(data.FromUserName)),
                                    new XElement("FromUserName", new XCData(data.ToUserName)),
                                    new XElement("CreateTime", TypeParse.ToTimestamp(DateTime.Now)),
                                    new XElement("MsgType", new XCData("image")),
                                    new XElement("Image", new XElement("MediaId", new XCData(media_id))) //通过素材管理中的接口上传多媒体文件，得到的id。
                                );
            xdoc.Add(root);
            return xdoc.ToString();
        }

        /// <summary>
        /// 自动回复语音消息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="media_id"></param>
        /// <returns></returns>
        public static string AutoRespondVoiceMessage(CallbackData data, string media_id)
        {
            XDocument xdoc = new XDocument();
            XElement root = new XElement("xml",
                                    new XElement("ToUserName", new XCData(data.FromUserName)),
                                    new XElement("FromUserName", new XCData(data.ToUserName)),
                                    new XElement("CreateTime", TypeParse.ToTimestamp(DateTime.Now)),
                                    new XElement("MsgType", new XCData("voice")),
                                    new XElement("Voice", new XElement("MediaId", new XCData(media_id)))//通过素材管理中的接口上传多媒体文件，得到的id。
                                );
            xdoc.Add(root);
            return xdoc.ToString();
        }

        /// <summary>
        /// 自动回复视频消息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="media_id"></param>
        /// <param name="title"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        public static string AutoRespondVideoMessage(CallbackData data, string media_id, string title, string description)
        {
            // The video reply wraps MediaId, Title and Description inside a Video element. Each of
            // them goes through XCData, so none may be null.
            XDocument xdoc = new XDocument();
            XElement root = new XElement("xml",
                                    new XElement("ToUserName", new XCData(data.FromUserName)),
                                    new XElement("FromUserName", new XCData(data.ToUserName)),
                                    new XElement("CreateTime", TypeParse.ToTimestamp(DateTime.Now)),
                                    new XElement("MsgType", new XCData("video")),
                                    new XElement("Video",
                                        new XElement("MediaId", new XCData(media_id)), //通过素材管理中的接口上传多媒体文件，得到的id。
                                        new XElement("Title", new XCData(title)),//非必须
                                        new XElement("Description", new XCData(description))//非必须
                                    )
                                );
            xdoc.Add(root);
            return xdoc.ToString();
        }

        /// <summary>
        /// 自动回复音乐消息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="title"></param>
        /// <param name="description"></param>
        /// <param name="musicurl"></param>
        /// <param name="hqmusicurl"></param>
        /// <param name="thumb_media_id"></param>
        /// <returns></returns>
        public static string AutoRespondMusicMessage(CallbackData data, string title, string description, string musicurl, string hqmusicurl, string thumb_media_id)
        {
            // The music reply puts all five fields inside a Music element. XCData requires each
            // value to be non-null, including the fields marked as optional.
            XDocument xdoc = new XDocument();
            XElement root = new XElement("xml",
                                    new XElement("ToUserName", new XCData(data.FromUserName)),
                                    new XElement("FromUserName", new XCData(data.ToUserName)),
                                    new XElement("CreateTime", TypeParse.ToTimestamp(DateTime.Now)),
                                    new XElement("MsgType", new XCData("music")),
                                    new XElement("Music",
                                        new XElement("Title", new XCData(title)),//非必须
                                        new XElement("Description", new XCData(description)),//非必须
                                        new XElement("MusicURL", new XCData(musicurl)),//非必须
                                        new XElement("HQMusicUrl", new XCData(hqmusicurl)),//非必须
                                        new XElement("ThumbMediaId", new XCData(thumb_media_id))
                                            //缩略图的媒体文件，非必须。
                                            //通过素材管理中的接口上传多媒体文件，得到的id。
                                    )
                                );
            xdoc.Add(root);
            return xdoc.ToString();
        }

        /// <summary>
        /// 自动回复图文消息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="list_news"></param>
        /// <returns></returns>
        public static string AutoRespondNewsMessage(CallbackData data, List<NewsData> list_news)
        {
            // ArticleCount is taken from the list itself, so the count always matches the number
            // of item elements added below. Each item field passes through TypeParse.To_String
            // before it is wrapped in CDATA.
            XDocument xdoc = new XDocument();
            XElement root = new XElement("xml",
                                new XElement("ToUserName", new XCData(data.FromUserName)),
                                new XElement("FromUserName", new XCData(data.ToUserName)),
                                new XElement("CreateTime", TypeParse.ToTimestamp(DateTime.Now)),
                                new XElement("MsgType", new XCData("news")),
                                new XElement("ArticleCount", list_news.Count())
                            );
            XElement Articles = new XElement("Articles");
            foreach (var m in list_news)
            {
                Articles.Add(new XElement("item",
                                    new XElement("Title", new XCData(TypeParse.To_String(m.title))),
                                    new XElement("Description", new XCData(TypeParse.To_String(m.description))),
                                    new XElement("PicUrl", new XCData(TypeParse.To_String(m.picurl))),
                                    new XElement("Url", new XCData(TypeParse.To_String(m.url)))
                                    )
                             );
            }
            // Articles is appended after ArticleCount, so the XML order is the header fields, then
            // the count, then the items.
            root.Add(Articles);
            xdoc.Add(root);
            return xdoc.ToString();
        }

        /// <summary>
        /// (自动回复)多客服转接消息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string TransferCustomerService(CallbackData data)
        {
            // The transfer reply carries only the header and MsgType, with no content element.
            XDocument xdoc = new XDocument();
            XElement root = new XElement("xml",
                                    new XElement("ToUserName", new XCData(data.FromUserName)),
                                    new XElement("FromUserName", new XCData(data.ToUserName)),
                                    new XElement("CreateTime", TypeParse.ToTimestamp(DateTime.Now)),
                                    new XElement("MsgType", new XCData("transfer_customer_service"))
                                );
            xdoc.Add(root);
            return xdoc.ToString();
        }
        #endregion

        #region 接收公众号消息
        /// <summary>
        /// 接收发送到公众平台的消息
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static CallbackData GetCallbackData(HttpContext context)
        {
            // The whole request body is read into a byte array sized by the input stream's Length,
            // and then the stream is closed.
            var inputStream = context.Request.InputStream;
            int totalcount = (int)inputStream.Length;
            byte[] bt = new byte[totalcount];
            inputStream.Read(bt, 0, totalcount);
            inputStream.Close();
            //数据包中含中文汉字，需要用UTF8编码
            string xml_data = Encoding.UTF8.GetString(bt);
            CallbackData callback_data = new CallbackData();
            XDocument xdoc;
            // The XML is parsed with DTD processing prohibited and no resolver. A pushed body that
            // contains a DOCTYPE makes XmlReader throw instead of processing it.
            using (var reader = XmlReader.Create(new StringReader(xml_data), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                xdoc = XDocument.Load(reader);
            }
            IEnumerable<XElement> elements = xdoc.Root.Elements();

            // ToUserName, FromUserName, CreateTime and MsgType call .Value directly on
            // FirstOrDefault, so a message missing any of them throws NullReferenceException. The
            // later fields use Select before FirstOrDefault, so a missing element gives null or
            // the conversion fallback instead.
            callback_data.ToUserName = elements.FirstOrDefault(p => p.Name == "ToUserName").Value;
            callback_data.FromUserName = elements.FirstOrDefault(p => p.Name == "FromUserName").Value;
            callback_data.CreateTime = TypeParse.ToLong(elements.FirstOrDefault(p => p.Name == "CreateTime").Value, 0);
            string msgType = elements.FirstOrDefault(p => p.Name == "MsgType").Value.ToLower();
            // For event pushes, msgType is rewritten to "_event" before enum parsing. The
            // lower-cased Event element is parsed into CallbackEvent with _null as the fallback.
            // Every other message type sets Event to _null, and an event push must contain an
            // Event element.
            if (msgType == "event")
            {
                msgType = "_event";
                callback_data.Event = TypeParse.ToEnum<CallbackEvent>(elements.FirstOrDefault(p => p.Name == "Event").Value.ToLower(), CallbackEvent._null);
            }
            else
            {
                callback_data.Event = CallbackEvent._null;
            }
            // A MsgType that matches no CallbackMsgType member falls back to _null.
            callback_data.MsgType = TypeParse.ToEnum<CallbackMsgType>(msgType, CallbackMsgType._null);
            callback_data.Content = elements.Where(p => p.Name == "Content").Select(p => p.Value).FirstOrDefault();
            // For example, <MsgId>123</MsgId> gives 123, and a missing MsgId gives the fallback 0.
            callback_data.MsgId = TypeParse.ToLong(elements.Where(p => p.Name == "MsgId").Select(p => p.Value).FirstOrDefault(), 0);
            callback_data.EventKey = elements.Where(p => p.Name == "EventKey").Select(p => p.Value).FirstOrDefault();
            callback_data.Description = elements.Where(p => p.Name == "Description").Select(p => p.Value).FirstOrDefault();
            callback_data.ErrorCount = TypeParse.ToInt(elements.Where(p => p.Name == "ErrorCount").Select(p => p.Value).FirstOrDefault());
            callback_data.FilterCount = TypeParse.ToInt(elements.Where(p => p.Name == "FilterCount").Select(p => p.Value).FirstOrDefault());
            callback_data.Format = elements.Where(p => p.Name == "Format").Select(p => p.Value).FirstOrDefault();
            callback_data.Label = elements.Where(p => p.Name == "Label").Select(p => p.Value).FirstOrDefault();
            callback_data.Latitude = TypeParse.ToDouble(elements.Where(p => p.Name == "Latitude").Select(p => p.Value).FirstOrDefault());
            callback_data.Longitude = TypeParse.ToDouble(elements.Where(p => p.Name == "Longitude").Select(p => p.Value).FirstOrDefault());
            callback_data.Location_X = TypeParse.ToDouble(elements.Where(p => p.Name == "Location_X").Select(p => p.Value).FirstOrDefault());
            callback_data.Location_Y = TypeParse.ToDouble(elements.Where(p => p.Name == "Location_Y").Select(p => p.Value).FirstOrDefault());
            callback_data.MediaId = elements.Where(p => p.Name == "MediaId").Select(p => p.Value).FirstOrDefault();
            callback_data.PicUrl = elements.Where(p => p.Name == "PicUrl").Select(p => p.Value).FirstOrDefault();
            callback_data.Precision = TypeParse.ToDouble(elements.Where(p => p.Name == "Precision").Select(p => p.Value).FirstOrDefault());
            callback_data.Recognition = elements.Where(p => p.Name == "Recognition").Select(p => p.Value).FirstOrDefault();
            callback_data.Scale = TypeParse.ToInt(elements.Where(p => p.Name == "Scale").Select(p => p.Value).FirstOrDefault());
            callback_data.SentCount = TypeParse.ToInt(elements.Where(p => p.Name == "SentCount").Select(p => p.Value).FirstOrDefault());
            callback_data.Status = elements.Where(p => p.Name == "Status").Select(p => p.Value).FirstOrDefault();
            callback_data.ThumbMediaId = elements.Where(p => p.Name == "ThumbMediaId").Select(p => p.Value).FirstOrDefault();
            callback_data.Ticket = elements.Where(p => p.Name == "Ticket").Select(p => p.Value).FirstOrDefault();
            callback_data.Title = elements.Where(p => p.Name == "Title").Select(p => p.Value).FirstOrDefault();
            callback_data.KfAccount = elements.Where(p => p.Name == "KfAccount").Select(p => p.Value).FirstOrDefault();
            callback_data.FromKfAccount = elements.Where(p => p.Name == "FromKfAccount").Select(p => p.Value).FirstOrDefault();
            callback_data.ToKfAccount = elements.Where(p => p.Name == "ToKfAccount").Select(p => p.Value).FirstOrDefault();
            return callback_data;
        }

        #endregion

        #region 获取用户基本信息
        /// <summary>
        /// 4.8获取用户基本信息
        /// </summary>
        /// <returns></returns>
        public static WechatUser GetWechatUser(string access_token, string openid)
        {
            // The language is fixed to zh_CN. The whole reply goes to JsonHelper.JsonToObject, and
            // errcode is not inspected here, only logged as part of the reply.
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/user/info?access_token={0}&openid={1}&lang=zh_CN", access_token, openid);
            string json = NetHelper.CreateGetHttpResult(url);
            Log.Info("865行 json="+json);
            var userInfo = JsonHelper.JsonToObject<WechatUser>(json);
            return userInfo;
        }

        /// <summary>
        /// 设置用户备注名
        /// </summary>
        /// <returns></returns>
        public static int UpdateWechatUserRemark(string access_token, string openid, string remark)
        {
            // Sends openid and remark, and returns the errcode as an int.
            JObject jsonObject = new JObject();
            jsonObject["openid"] = openid;
            jsonObject["remark"] = remark;
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/user/info/updateremark?access_token={0}", access_token);
            string json = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string errorcode = JsonHelper.GetJsonResult(json, "errcode");
            return TypeParse.ToInt(errorcode);
        }
        #endregion

        #region 网页授权

        /// <summary>
        /// 生成url的get参数
        /// </summary>
        /// <param name="appid">公众号的唯一标识</param>
        /// <param name="redirect_uri">授权后重定向的回调链接地址</param>
        /// <param name="scope">参数：snsapi_base不弹窗,snsapi_userinfo弹窗授权(需要通过审核)</param>
        /// <param name="state">重定向后会带上state参数，开发者可以填写a-zA-Z0-9的参数值，最多128字节</param>
        /// <returns></returns>
        public static string GetOauthUrl(string appid, string redirect_uri, OauthScope scope, string state)
        {
            // redirect_uri and state are inserted exactly as given, with no encoding done here.
            // scope is formatted from the OauthScope enum name, and the #wechat_redirect fragment
            // comes last.
            string url = string.Format("https://open.weixin.qq.com/connect/oauth2/authorize?appid={0}&redirect_uri={1}&response_type=code&scope={2}&state={3}#wechat_redirect", appid, redirect_uri, scope, state);
            return url;
        }

        /// <summary>
        /// 获取网页授权token
        /// </summary>
        /// <param name="appid">公众号的唯一标识</param>
        /// <param name="secret">公众号的appsecret</param>
        /// <param name="code">获取code作为换取access_token的票据，</param>
        /// <returns></returns>
        public static OauthParameter GetOauthParameter(string appid, string secret, string code)//code:30s,access_token:2H
        {
            // Exchanges the one-time code from the OAuth redirect for web-auth tokens. The reply
            // is logged in full only when it contains errcode.
            string url = string.Format("https://api.weixin.qq.com/sns/oauth2/access_token?appid={0}&secret={1}&code={2}&grant_type=authorization_code", appid, secret, code);
            var json = NetHelper.CreateGetHttpResult(url);
            Log.Info("json=" + (json.Contains("errcode") ? json : "success"));
            var result = JsonHelper.JsonToObject<OauthParameter>(json);
            return result;
        }

        /// <summary>
        /// 检验授权凭证（access_token）是否有效[菜鸟工具-调试工具-可用]
        /// </summary>
        /// <param name="access_token">网页授权接口调用凭证</param>
        /// <param name="openid">用户对公众号的唯一标识</param>
        /// <returns></returns>
        public static int CheckOauthAccessToken(string access_token, string openid)
        {
            // Returns the errcode as an int, where 0 means the web-auth token is accepted for that
            // openid.
            string url = string.Format("https://api.weixin.qq.com/sns/auth?access_token={0}&openid={1}", access_token, openid);
            var json = NetHelper.CreateGetHttpResult(url);
            string errcode = JsonHelper.GetJsonResult(json, "errcode");
            return TypeParse.ToInt(errcode);
        }

        /// <summary>
        /// 刷新网页授权token
        /// </summary>
        /// <param name="appid">公众号的唯一标识</param>
        /// <param name="refresh_token">填写通过access_token获取到的refresh_token参数</param>
        /// <returns></returns>
        public static OauthParameter RefreshOauthParameter(string appid, string refresh_token)
        {

            string url = string.Format("https://api.weixin.qq.com/sns/oauth2/refresh_token?appid={0}&grant_type=refresh_token&refresh_token={1}", appid, refresh_token);
            var json = NetHelper.CreateGetHttpResult(url);
            var result = JsonHelper.JsonToObject<OauthParameter>(json);
            return result;
        }

        /// <summary>
        /// 拉取用户信息的后续业务处理(scope为 snsapi_userinfo)
        /// </summary>
        /// <param name="access_token">网页授权接口调用凭证</param>
        /// <param name="openid">用户对公众号的唯一标识</param>
        /// <returns></returns>
        public static WechatUser GetOauthWechatUser(string access_token, string openid)
        {
            // Uses the web-auth access_token from GetOauthParameter, not the account token from
            // GetAccessToken that GetWechatUser takes.
            string url = string.Format("https://api.weixin.qq.com/sns/userinfo?access_token={0}&openid={1}&lang=zh_CN", access_token, openid);
            var json = NetHelper.CreateGetHttpResult(url);
            var userInfo = JsonHelper.JsonToObject<WechatUser>(json);
            return userInfo;
        }

        #endregion

        #region 创建二维码
        /// <summary>
        /// 创建带参数二维码，将【OpenId】保存到微信公众号【action_info】字段。
        /// 利用本方法可以记录用户是通过哪个公众号的带参数二维码进来的。
        /// </summary>
        /// <param name="access_token">调用接口凭证</param>
        /// <param name="expire_seconds">该二维码有效时间，以秒为单位。 最大不超过1800。</param>
        /// <param name="action_name">二维码图片.QR_SCENE为临时。QR_LIMIT_SCENE为永久。</param>
        /// <param name="scene_id">场景值ID，临时二维码时为32位非0整型，永久二维码时最大值为100000（目前参数只支持1--100000）。</param>
        /// <returns>创建成功则返回二维码编码。失败则返回NULL</returns>
        public static QrcodeParameter CreateQrCode(string access_token, int expire_seconds, QrcodeActionName action_name, string scene_id)
        {
            // expire_seconds is sent only for the temporary qr_scene type. The other types are
            // sent without it.
            JObject jsonObject = new JObject();
            if (action_name == QrcodeActionName.qr_scene)//创建临时二维码
            {
                jsonObject["expire_seconds"] = expire_seconds;
            }
            // The enum name is upper-cased to form the action name; for example, qr_limit_scene
            // becomes QR_LIMIT_SCENE.
            jsonObject["action_name"] = action_name.ToString().ToUpper();//二维码类型
            // Only the string-scene type sends scene_str with the raw text. Every other type
            // converts scene_id through TypeParse.ToInt and sends it as a number, so scene_id "42"
            // sends {"scene_id":42}.
            if (action_name == QrcodeActionName.qr_limit_str_scene)
            {
                jsonObject["action_info"] = new JObject(new JProperty("scene", new JObject(new JProperty("scene_str", scene_id))));
            }
            else
            {
                jsonObject["action_info"] = new JObject(new JProperty("scene", new JObject(new JProperty("scene_id", TypeParse.ToInt(scene_id))))); ;
            }
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/qrcode/create?access_token={0}", access_token);
            var json = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            QrcodeParameter parameter = JsonHelper.JsonToObject<QrcodeParameter>(json);
            return parameter;
        }

        /// <summary>
        /// 根据Ticket获得二维码
        /// </summary>
        /// <param name="ticket">二维码ticket</param>
        /// <returns>二维码的URL路径</returns>
        public static string GetQrCode(string ticket)
        {
            // Makes no request; it only formats the ticket into the display address.
            string url = string.Format("https://mp.weixin.qq.com/cgi-bin/showqrcode?ticket={0}", ticket);
            return url;
        }
        #endregion

        #region 自定义菜单

        #region 生成短URL
        /// <summary>
        /// 生成短URL
        /// </summary>
        /// <param name="access_token">调用接口凭证</param>
        /// <param name="long_url">转换前的URL</param>
        /// <returns>转换后的URL</returns>
        public static string GetShortUrl(string access_token, string long_url)
        {
            // This is the same request as Long2Short with the action fixed. Only short_url is read
            // from the reply, so no error code reaches the caller.
            JObject jsonObject = new JObject();
            jsonObject["action"] = "long2short";
            jsonObject["long_url"] = long_url;

            string url = string.Format("https://api.weixin.qq.com/cgi-bin/shorturl?access_token={0}", access_token);
            var json = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            string short_url = JsonHelper.GetJsonResult(json, "short_url");
            return short_url;
        }
        #endregion

        #endregion

        #endregion

        #region 商户平台
        /// <summary>
        /// 生成商户平台支付签名
        /// </summary>
        /// <param name="dic">参数列表</param>

        public static string CreateMD5Sign(Dictionary<string, string> dic, string key)
        {
            // Keys are sorted and joined as k=v&, leaving out empty values and any "key" or "sign"
            // entry, then "key=" plus the merchant key is appended last and the whole string is
            // MD5-hashed. For example {mch_id:1, appid:a} with key K gives "appid=a&mch_id=1&key=K".
            StringBuilder sb = new StringBuilder();
            ArrayList akeys = new ArrayList(dic.Keys);
            akeys.Sort();
            foreach (string p in akeys)
            {
                // key and sign are compared case-insensitively, so "Sign" is skipped too. Empty
                // values are dropped through TypeParse.IsNull, so an empty value leaves no k=&
                // pair in the signed string.
                if (!p.Equals("key", StringComparison.CurrentCultureIgnoreCase) && !TypeParse.IsNull(dic[p]) && !p.Equals("sign", StringComparison.CurrentCultureIgnoreCase))
                {
                    sb.AppendFormat("{0}={1}&", p, dic[p]);
                }
            }
            sb.AppendFormat("{0}={1}", "key", key);//先完整拼接key，再用MD5加密完整key，最后将key的md5值放到sign变量中
            // The merchant key is never stored in the dictionary; it is only appended here. The
            // MD5 of the full string is the result.
            string sPara = TypeParse.GetMD5Hash(sb.ToString());
            return sPara;
        }

        /// <summary>
        /// 使用【现金红包API】调用微信红包接口
        /// </summary>
        /// <param name="wxappid">微信openId</param>
        /// <param name="mch_id">分配的商户号</param>
        /// <param name="mch_billno">商户订单号</param>
        /// <param name="send_name">红包发送者名称</param>
        /// <param name="re_openid">接受收红包的用户openid</param>
        /// <param name="total_amount">付款金额，单位分</param>
        /// <param name="act_name">活动名称</param>
        /// <param name="wishing">红包祝福语</param>
        /// <param name="remark">备注信息</param>
        /// <param name="client_ip">调用接口的机器Ip地址</param>
        /// <param name="key">商户平台支付密钥</param>
        /// <param name="cert">商户平台支付CERT证书</param>
        /// <param name="password">商户平台支付CERT证书密钥</param>
        public static string SendRedPacket(string wxappid, string mch_id, string mch_billno, string send_name, string re_openid, int total_amount, string act_name, string wishing, string remark, string client_ip, string key, string cert, string password)
        {
            // All values are stored as strings. nick_name and send_name both get send_name, and
            // min_value, max_value and total_amount all get the same amount with total_num 1. For
            // example, total_amount 100 puts "100" in all three fields.
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("wxappid", wxappid);
            data.Add("mch_id", mch_id);
            data.Add("mch_billno", mch_billno);
            data.Add("nick_name", send_name);
            data.Add("send_name", send_name);
            data.Add("re_openid", re_openid);
            data.Add("total_amount", total_amount.ToString());
            data.Add("min_value", total_amount.ToString());
            data.Add("max_value", total_amount.ToString());
            data.Add("total_num", "1");
            data.Add("act_name", act_name);
            data.Add("wishing", wishing);
            data.Add("remark", remark);
            data.Add("client_ip", client_ip);
            data.Add("nonce_str", new RandomHelper().GetRandomString(30));
            // The sign is computed before it is added to the dictionary. CreateMD5Sign also skips
            // any sign key, so the value is never part of its own input.
            string paySign = CreateMD5Sign(data, key);//商户平台密钥
            data.Add("sign", paySign);
            XDocument xdoc = new XDocument();
            XElement xe = new XElement("xml");
            // Each dictionary entry becomes a CDATA element under xml, in insertion order. Element
            // order does not affect the signature because CreateMD5Sign sorts the keys itself.
            foreach (var d in data)
            {
                var node = new XElement(d.Key, new XCData(d.Value));
                xe.Add(node);
            }
            xdoc.Add(xe);
            string url = "https://api.mch.weixin.qq.com/mmpaymkttransfers/sendredpack";
            Log.Info(",ALRITRA.ClassLibrary.WechatApi() 876 xdoc=" + xdoc.ToString() + ", cert=" + cert);
            // Unlike the unified-order calls, this request is sent with the certificate and its
            // password. The raw reply XML is returned without being parsed.
            string result = NetHelper.CreatePostHttpResult(url, xdoc.ToString(), Encoding.UTF8, cert, password);//商户平台密钥
            return result;
        }

        /// <summary>
        /// 使用【代金券API】调用微信代金券发放接口
        /// </summary>
        /// <param name="coupon_stock_id">分配的代金券批次ID</param>
        /// <param name="partner_trade_no">商户订单号，商户侧须保证唯一性</param>
        /// <param name="openid">需要发放代金券的用户openid</param>
        /// <param name="appid">公众账号ID（商户号必须同时绑定本公众号）</param>
        /// <param name="mch_id">商户号（商户号必须同时绑定本公众号）</param>
        /// <param name="key">商户平台支付密钥</param>
        /// <param name="cert">商户平台支付CERT证书</param>
        /// <param name="password">商户平台支付CERT证书密钥</param>
        public static string SendCoupon(string coupon_stock_id, string partner_trade_no, string openid, string appid, string mch_id, string key, string cert, string password)
        {
            // openid_count is fixed at 1 and only one openid is sent, with a 26-character nonce.
            // Like SendRedPacket, it signs, adds sign, builds CDATA XML, posts with the
            // certificate and returns the raw reply.
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("coupon_stock_id", coupon_stock_id);
            data.Add("openid_count", "1");//openid计数：仅支持单个openid，即openid计数必须为1
            data.Add("partner_trade_no", partner_trade_no);
            data.Add("openid", openid);
            data.Add("appid", appid);
            data.Add("mch_id", mch_id);
            data.Add("nonce_str", new RandomHelper().GetRandomString(26));
            string paySign = CreateMD5Sign(data, key);//商户平台密钥
            data.Add("sign", paySign);
            XDocument xdoc = new XDocument();
            XElement xe = new XElement("xml");
            foreach (var d in data)
            {
                var node = new XElement(d.Key, new XCData(d.Value));
                xe.Add(node);
            }
            xdoc.Add(xe);
            string url = "https://api.mch.weixin.qq.com/mmpaymkttransfers/send_coupon";
            string result = NetHelper.CreatePostHttpResult(url, xdoc.ToString(), Encoding.UTF8, cert, password);//商户平台密钥
            return result;
        }

        /// <summary>
        /// 微信统一下单-JSAPI支付（JS里的wx.chooseWXPay()）
        /// </summary>
        /// <param name="appid">公众账号ID</param>
        /// <param name="mch_id">商户号</param>
        /// <param name="nonceStr">随机字符串</param>
        /// <param name="body">商品或支付单简要描述</param>
        /// <param name="out_trade_no">商户系统内部的订单号,32个字符内、可包含字母,确保在商户系统唯一</param>
        /// <param name="notify_url">接收微信支付异步通知回调地址</param>
        /// <param name="openid">trade_type=JSAPI时（即JSAPI支付），此参数必传，此参数为微信用户在商户对应appid下的唯一标识。openid如何获取，可参考【网页授权获取用户基本信息】。</param>
        /// <param name="total_fee">总金额，以分为单位，不允许包含任何字符，商户系统先计算出实际订单总金额，单位为分</param>
        /// <param name="attach">附加参数</param>
        /// <param name="key">商户平台支付密钥</param>
        /// <param name="spbill_create_ip">APP和网页支付提交用户端ip，Native支付填调用微信支付API的机器IP，非必须</param>
        public static string RequestPayment(string appid, string mch_id, string nonceStr, string body, string out_trade_no, int total_fee, string spbill_create_ip, string notify_url, string openid, string key, string attach)
        {
            // The method signs twice. First the unified order is signed and posted to obtain a
            // prepay_id. Then a separate signature over appId, timeStamp, nonceStr, package and
            // signType is built for the page's payment call. The same nonceStr is used in both.
            // Any exception is logged and turns into "".
            try
            {
                Log.Info(" 1158 ALRITRA.ClassLibrary.WechatApi.RequestPayment( appid=" + appid + ", mch_id=" + mch_id + ", nonceStr=" + nonceStr + ", body=" + body + ", out_trade_no=" + out_trade_no + ", total_fee=" + total_fee + ", spbill_create_ip=" + spbill_create_ip + ", notify_url=" + notify_url + ", openid=" + openid + ", attach=" + attach + ")");
                Dictionary<string, string> data = new Dictionary<string, string>();
                data.Add("appid", appid);//公众账号ID
                data.Add("mch_id", mch_id);//商户号
                data.Add("nonce_str", nonceStr);//随机字符串，不长于32位
                data.Add("body", body);//商品或支付单简要描述
                data.Add("out_trade_no", out_trade_no);//商户订单号
                data.Add("trade_type", "JSAPI");//交易类型，JSAPI 公众号支付 NATIVE 扫码支付 APP APP支付
                data.Add("total_fee", total_fee.ToString());//总金额，以分为单位
                data.Add("spbill_create_ip", spbill_create_ip);//APP和网页支付提交用户端ip，Native支付填调用微信支付API的机器IP，非必须
                data.Add("notify_url", notify_url);//接收微信支付异步通知回调地址
                data.Add("openid", openid);
                // attach is added only when it is not empty. An empty attach therefore leaves no
                // element in the XML and no pair in the signature.
                if (!TypeParse.IsNull(attach))
                {
                    data.Add("attach", attach);//商家数据包,用于商户携带订单的自定义数据，支付通知会原样返回。
                }
                string paySign = CreateMD5Sign(data, key);//商户平台密钥
                data.Add("sign", paySign);//签名
                XDocument xdoc = new XDocument();
                XElement xe = new XElement("xml");
                foreach (var d in data)
                {
                    var node = new XElement(d.Key, new XCData(d.Value));
                    xe.Add(node);
                }
                xdoc.Add(xe);
                string url = "https://api.mch.weixin.qq.com/pay/unifiedorder";
                string result = NetHelper.CreatePostHttpResult(url, xdoc.ToString());
                Log.Info("1194 ALRITRA.ClassLibrary.WechatApi.RequestPayment() xmlStr=" + result);
                XDocument resultXml = XDocument.Parse(result);
                // return_code is read before result_code. A reply without a return_code element
                // throws here and ends in the catch, which also returns "".
                string return_code = resultXml.Element("xml").Element("return_code").Value;
                string prepay_id = string.Empty;
                if (return_code.ToUpper() == "SUCCESS")//通信成功
                {
                    string result_code = resultXml.Element("xml").Element("result_code").Value;
                    if (result_code.ToUpper() == "SUCCESS")//下单成功
                    {
                        prepay_id = resultXml.Element("xml").Element("prepay_id").Value;
                    }
                    else//下单失败
                    {
                        // On failure "" comes back, so that the caller sees it; the error text is in
                        // the reply logged above.
                        return "";
                    }
                }
                else//通信失败
                {
                    return "";
                }
                // The timestamp is the current time moved eight hours ahead, passed through
                // ToTimestamp and turned into a string. That same string is both signed and
                // returned.
                string timeStamp = TypeParse.ToTimestamp(DateTime.Now.AddHours(8)).ToString();//V3p4
                string package = string.Format("prepay_id={0}", prepay_id);
                Dictionary<string, string> paramJson = new Dictionary<string, string>();
                paramJson.Add("appId", appid);//公众账号ID
                paramJson.Add("timeStamp", timeStamp);//时间戳
                paramJson.Add("nonceStr", nonceStr);//随机字符串，不长于32位
                paramJson.Add("package", package);//统一下单接口返回的prepay_id参数值
                paramJson.Add("signType", "MD5");//签名类型，暂默认为MD5，非必须
                // The second signature uses the camel-cased keys, which sort as appId, nonceStr,
                // package, signType, timeStamp. The order of properties in the returned JSON does
                // not affect it.
                string paySign2 = CreateMD5Sign(paramJson, key);//商户平台密钥
                JObject paramJsonSign = new JObject();
                paramJsonSign["appId"] = appid;//公众账号ID
                paramJsonSign["timeStamp"] = timeStamp;
                paramJsonSign["nonceStr"] = nonceStr;
                paramJsonSign["package"] = package;
                paramJsonSign["signType"] = "MD5";
                // paySign is added only to the JSON, after signing, so it is never part of its own
                // input.
                paramJsonSign["paySign"] = paySign2;
                return paramJsonSign.ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return "";
            }
        }

        /// <summary>
        /// 微信统一下单-JSAPI支付（JS里的wx.chooseWXPay()）
        /// </summary>
        /// <param name="appid">公众账号ID</param>
        /// <param name="mch_id">商户号</param>
        /// <param name="nonceStr">随机字符串</param>
        /// <param name="body">商品或支付单简要描述</param>
        /// <param name="out_trade_no">商户系统内部的订单号,32个字符内、可包含字母,确保在商户系统唯一</param>
        /// <param name="notify_url">接收微信支付异步通知回调地址</param>
        /// <param name="openid">trade_type=JSAPI时（即JSAPI支付），此参数必传，此参数为微信用户在商户对应appid下的唯一标识。openid如何获取，可参考【网页授权获取用户基本信息】。</param>
        /// <param name="total_fee">总金额，以分为单位，不允许包含任何字符，商户系统先计算出实际订单总金额，单位为分</param>
        /// <param name="attach">附加参数</param>
        /// <param name="key">商户平台支付密钥</param>
        /// <param name="spbill_create_ip">APP和网页支付提交用户端ip，Native支付填调用微信支付API的机器IP，非必须</param>
        public static string RequestPayment(string appid, string mch_id, string nonceStr, string body, string out_trade_no, int total_fee, string spbill_create_ip, string notify_url, string openid, string key, string attach, ref string error)
        {
            // This follows the same flow as the first overload, but it trims its inputs and
            // reports failures through error. An order failure still returns a signed JSON object
            // instead of "".
            try
            {
                Log.Info(" 1281 ALRITRA.ClassLibrary.WechatApi.RequestPayment( appid=" + appid + ", mch_id=" + mch_id + ", nonceStr=" + nonceStr + ", body=" + body + ", out_trade_no=" + out_trade_no + ", total_fee=" + total_fee + ", spbill_create_ip=" + spbill_create_ip + ", notify_url=" + notify_url + ", openid=" + openid + ", attach=" + attach + ")");
                // error is cleared first, so a value the caller passed in does not survive a
                // successful call.
                error = "";
                Dictionary<string, string> data = new Dictionary<string, string>();
                // The trimmed values are what get signed and sent, and the key is trimmed too.
                // Every trimmed argument must be non-null, because Trim on null throws and the
                // catch below then returns "".
                data.Add("appid", appid.Trim());//公众账号ID
                data.Add("mch_id", mch_id.Trim());//商户号
                data.Add("nonce_str", nonceStr);//随机字符串，不长于32位
                data.Add("body", body);//商品或支付单简要描述
                data.Add("out_trade_no", out_trade_no.Trim());//商户订单号
                data.Add("trade_type", "JSAPI");//交易类型，JSAPI 公众号支付 NATIVE 扫码支付 APP APP支付
                data.Add("total_fee", total_fee.ToString());//总金额，以分为单位
                data.Add("spbill_create_ip", spbill_create_ip.Trim());//APP和网页支付提交用户端ip，Native支付填调用微信支付API的机器IP，非必须
                data.Add("notify_url", notify_url.Trim());//接收微信支付异步通知回调地址
                data.Add("openid", openid.Trim());
                if (!TypeParse.IsNull(attach))
                {
                    data.Add("attach", attach.Trim());//商家数据包,用于商户携带订单的自定义数据，支付通知会原样返回。
                }
                string paySign = CreateMD5Sign(data, key.Trim());//商户平台密钥
                data.Add("sign", paySign);//签名
                XDocument xdoc = new XDocument();
                XElement xe = new XElement("xml");
                foreach (var d in data)
                {
                    var node = new XElement(d.Key, new XCData(d.Value));
                    xe.Add(node);
                }
                xdoc.Add(xe);
                string url = "https://api.mch.weixin.qq.com/pay/unifiedorder";
                string result = NetHelper.CreatePostHttpResult(url, xdoc.ToString());
                XDocument resultXml = XDocument.Parse(result);
                string return_code = resultXml.Element("xml").Element("return_code").Value;
                string prepay_id = string.Empty;
                if (return_code.ToUpper() == "SUCCESS")//通信成功
                {
                    string result_code = resultXml.Element("xml").Element("result_code").Value;
                    if (result_code.ToUpper() == "SUCCESS")//下单成功
                    {
                        prepay_id = resultXml.Element("xml").Element("prepay_id").Value;
                    }
                    else//下单失败
                    {
                        // On an order failure, err_code_des goes into both prepay_id and error.
                        // The returned JSON then carries package as prepay_id= followed by the
                        // error text, signed like a success, so callers must check error before
                        // using it.
                        prepay_id = resultXml.Element("xml").Element("err_code_des").Value;
                        error = prepay_id;
                    }
                }
                else//通信失败
                {
                    // On a communication failure only error is set. prepay_id stays empty, so
                    // package becomes "prepay_id=" with nothing after it.
                    error = resultXml.Element("xml").Element("return_msg").Value;
                }
                string timeStamp = TypeParse.ToTimestamp(DateTime.Now.AddHours(8)).ToString();//V3p4
                string package = string.Format("prepay_id={0}", prepay_id);
                Dictionary<string, string> paramJson = new Dictionary<string, string>();
                paramJson.Add("appId", appid.Trim());//公众账号ID
                paramJson.Add("timeStamp", timeStamp.Trim());//时间戳
                paramJson.Add("nonceStr", nonceStr.Trim());//随机字符串，不长于32位
                paramJson.Add("package", package.Trim());//统一下单接口返回的prepay_id参数值
                paramJson.Add("signType", "MD5");//签名类型，暂默认为MD5，非必须
                string paySign2 = CreateMD5Sign(paramJson, key.Trim());//商户平台密钥
                JObject paramJsonSign = new JObject();
                paramJsonSign["appId"] = appid.Trim();//公众账号ID
                paramJsonSign["timeStamp"] = timeStamp.Trim();
                paramJsonSign["nonceStr"] = nonceStr.Trim();
                paramJsonSign["package"] = package.Trim();
                paramJsonSign["signType"] = "MD5";
                paramJsonSign["paySign"] = paySign2.Trim();
                return paramJsonSign.ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "1361行,ALRITRA.ClassLibrary.WechatApi.RequestPayment( appid=" + appid + ", mch_id=" + mch_id + ", nonceStr=" + nonceStr + ", body=" + body + ", out_trade_no=" + out_trade_no + ", total_fee=" + total_fee + ", spbill_create_ip=" + spbill_create_ip + ", notify_url=" + notify_url + ", openid=" + openid + ", attach=" + attach + ")");
                return "";
            }
        }

        /// <summary>
        /// 微支付 服务商模式 - 发送下单请求
        /// </summary>
        /// <param name="appid">服务商公众帐号ID</param>
        /// <param name="mch_id">服务商商户号</param>
        /// <param name="sub_mch_id">子商户号</param>
        /// <param name="nonceStr">5K8264ILTKCH16CQ2502SI8ZNMTM67VS</param>
        /// <param name="body">腾讯充值中心-QQ会员充值</param>
        /// <param name="out_trade_no">20150806125346</param>
        /// <param name="total_fee">1</param>
        /// <param name="spbill_create_ip">127.0.0.1</param>
        /// <param name="notify_url">回调地址</param>
        /// <param name="openid">用户 openid</param>
        /// <param name="key">服务商商户号 API 密钥</param>
        /// <param name="attach">附件数据</param>
        /// <param name="goods_tag">订单优惠标记</param>
        /// <param name="resultXmlStr">统一下单请求 执行结果 为XML</param>
        /// <param name="error">错误代码描述</param>
        /// <returns>返回必须参数 JSON格式： ( appId(公众账号), timeStamp(时间戳), nonceStr(随机字符串), package(prepay_id), signType(签名类型), paySign(签名) ) </returns>
        public static string RequestPayment(string appid, string mch_id, string sub_mch_id, string nonceStr, string body, string out_trade_no, int total_fee, string spbill_create_ip, string notify_url, string openid, string key, string attach, string goods_tag, ref string resultXmlStr, ref string error)
        {
            // Service-provider variant of the unified order. It adds sub_mch_id and an optional
            // goods_tag, and hands the raw reply back through resultXmlStr. Otherwise it follows
            // the second overload, except that its inputs are not trimmed.
            try
            {
                Log.Info("1380行,ALRITRA.ClassLibrary.WechatApi.RequestPayment(appid=" + appid + ", mch_id=" + mch_id + ",sub_mch_id=" + sub_mch_id + ", nonceStr=" + nonceStr + ", body=" + body + ", out_trade_no=" + out_trade_no + ", total_fee=" + total_fee + ", spbill_create_ip=" + spbill_create_ip + ", notify_url=" + notify_url + ", openid=" + openid + ", attach=" + attach + ",goods_tag=" + goods_tag + ")");
                error = string.Empty;

                Dictionary<string, string> data = new Dictionary<string, string>();
                Log.Info(" 1386行,");
                data.Add("appid", appid);//公众账号ID
                data.Add("mch_id", mch_id);//商户号
                data.Add("sub_mch_id", sub_mch_id);//子商户号
                data.Add("nonce_str", nonceStr);//随机字符串，不长于32位
                // goods_tag is tested with Trim().Length, so it must not be null. A
                // whitespace-only tag is left out, while a padded tag is sent untrimmed.
                if (goods_tag.Trim().Length > 0)
                {
                    data.Add("goods_tag", goods_tag);//订单优惠标记
                }
                data.Add("body", body);//商品或支付单简要描述
                data.Add("out_trade_no", out_trade_no);//商户订单号
                data.Add("trade_type", "JSAPI");//交易类型，JSAPI 公众号支付 NATIVE 扫码支付 APP APP支付
                data.Add("total_fee", total_fee.ToString());//总金额，以分为单位
                data.Add("spbill_create_ip", spbill_create_ip);//APP和网页支付提交用户端ip，Native支付填调用微信支付API的机器IP，非必须
                data.Add("notify_url", notify_url);//接收微信支付异步通知回调地址
                data.Add("openid", openid);//新版；最多128字节
                if (!TypeParse.IsNull(attach))
                {
                    data.Add("attach", attach);//商家数据包,用于商户携带订单的自定义数据，支付通知会原样返回。
                }
                string paySign = CreateMD5Sign(data, key);//商户平台密钥
                data.Add("sign", paySign);//签名
                XDocument xdoc = new XDocument();
                XElement xe = new XElement("xml");
                foreach (var d in data)
                {
                    var node = new XElement(d.Key, new XCData(d.Value));
                    xe.Add(node);
                }
                xdoc.Add(xe);
                string url = "https://api.mch.weixin.qq.com/pay/unifiedorder";
                Log.Info("1422行,微信支付请求 xml=" + xdoc.ToString());
                string result = NetHelper.CreatePostHttpResult(url, xdoc.ToString());
                // resultXmlStr is assigned before parsing. Because it is a ref parameter, the
                // caller keeps the raw reply even when parsing throws and the method returns "".
                resultXmlStr = result;
                XDocument resultXml = XDocument.Parse(result);
                string return_code = resultXml.Element("xml").Element("return_code").Value;
                string prepay_id = string.Empty;
                if (return_code.ToUpper() == "SUCCESS")//通信成功
                {
                    string result_code = resultXml.Element("xml").Element("result_code").Value;
                    if (result_code.ToUpper() == "SUCCESS")//下单成功
                    {
                        prepay_id = resultXml.Element("xml").Element("prepay_id").Value;
                    }
                    else//下单失败
                    {
                        prepay_id = resultXml.Element("xml").Element("err_code_des").Value;
                        error = prepay_id;
                    }
                }
                else//通信失败
                {
                    error = resultXml.Element("xml").Element("return_msg").Value;
                }
                string timeStamp = TypeParse.ToTimestamp(DateTime.Now.AddHours(8)).ToString();//V3p4
                string package = string.Format("prepay_id={0}", prepay_id);
                Dictionary<string, string> paramJson = new Dictionary<string, string>();
                paramJson.Add("appId", appid);//1、必须。公众号ID
                paramJson.Add("timeStamp", timeStamp);//2、必须。时间戳，自1970年以来的秒数
                paramJson.Add("nonceStr", nonceStr);//3、必须。随机串
                paramJson.Add("package", package);//4、必须。prepay_id
                paramJson.Add("signType", "MD5");//5、可选。MD5 或 SHA1（大小写敏感）
                string paySign2 = CreateMD5Sign(paramJson, key);//商户平台密钥
                JObject paramJsonSign = new JObject();
                paramJsonSign["appId"] = appid;//公众账号ID
                paramJsonSign["timeStamp"] = timeStamp;
                paramJsonSign["nonceStr"] = nonceStr;
                paramJsonSign["package"] = package;
                paramJsonSign["signType"] = "MD5";
                paramJsonSign["paySign"] = paySign2;//签名
                return paramJsonSign.ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "1470行,ALRITRA.ClassLibrary.WechatApi.RequestPayment( appid=" + appid + ", mch_id=" + mch_id + ",sub_mch_id=" + sub_mch_id + ", nonceStr=" + nonceStr + ", body=" + body + ", out_trade_no=" + out_trade_no + ", total_fee=" + total_fee + ", spbill_create_ip=" + spbill_create_ip + ", notify_url=" + notify_url + ", openid=" + openid + ", attach=" + attach + ",goods_tag=" + goods_tag + ")");
                return "";
            }
        }

        /// <summary>
        /// 服务商模式 - 微信统一下单-JSAPI支付（JS里的wx.chooseWXPay()）
        /// </summary>
        /// <param name="appid">公众账号ID</param>
        /// <param name="mch_id">商户号</param>
        /// <param name="nonceStr">随机字符串</param>
        /// <param name="body">商品或支付单简要描述</param>
        /// <param name="out_trade_no">商户系统内部的订单号,32个字符内、可包含字母,确保在商户系统唯一</param>
        /// <param name="notify_url">接收微信支付异步通知回调地址</param>
        /// <param name="openid">trade_type=JSAPI时（即JSAPI支付），此参数必传，此参数为微信用户在商户对应appid下的唯一标识。openid如何获取，可参考【网页授权获取用户基本信息】。</param>
        /// <param name="total_fee">总金额，以分为单位，不允许包含任何字符，商户系统先计算出实际订单总金额，单位为分</param>
        /// <param name="attach">附加参数</param>
        /// <param name="key">商户平台支付密钥</param>
        /// <param name="spbill_create_ip">APP和网页支付提交用户端ip，Native支付填调用微信支付API的机器IP，非必须</param>
        public static string RequestSLPayment(string appid, string mch_id, string sub_mch_id, string nonceStr, string body, string out_trade_no, int total_fee, string spbill_create_ip, string notify_url, string trade_type, string openid, string sub_openid, string key, ref string resultXmlStr, ref string error, string attach = "", string sub_appid = "", string device_info = "", string detail = "", string fee_type = "CNY", string time_start = "", string time_expire = "", string goods_tag = "", string product_id = "", string limit_pay = "")
        {
            try
            {
                Log.Info(" 1507 ALRITRA.ClassLibrary.WechatApi.RequestSLPayment( appid=" + appid + ", mch_id=" + mch_id + ", nonceStr=" + nonceStr + ", body=" + body + ", out_trade_no=" + out_trade_no + ", total_fee=" + total_fee + ", spbill_create_ip=" + spbill_create_ip + ", notify_url=" + notify_url + ", openid=" + openid + ", attach=" + attach + ")");
                // An empty or whitespace trade_type becomes JSAPI. trade_type must not be null,
                // because Trim is called on it.
                trade_type = trade_type.Trim().Length < 1 ? "JSAPI" : trade_type;
                error = "";
                Dictionary<string, string> data = new Dictionary<string, string>();
                data.Add("appid", appid);//公众账号ID
                data.Add("mch_id", mch_id);//商户号
                // Each optional field is added only when TypeParse.IsNull finds it non-empty, so
                // the "" defaults leave it out of both the XML and the signature. fee_type
                // defaults to CNY, so it is sent unless the caller passes an empty value.
                if (!TypeParse.IsNull(sub_appid))
                {
                    data.Add("sub_appid", sub_appid);//子商家公众账号ID
                }
                if (!TypeParse.IsNull(sub_openid))
                {
                    data.Add("sub_openid", sub_openid);//用户在子商户appid下的唯一标识
                }
                data.Add("sub_mch_id", sub_mch_id);//子商户号
                if (!TypeParse.IsNull(device_info))
                {
                    data.Add("device_info", device_info);//终端设备号,默认为"Wechat"
                }
                data.Add("nonce_str", nonceStr);//随机字符串，不长于32位
                data.Add("body", body);//商品或支付单简要描述
                if (!TypeParse.IsNull(detail))
                {
                    data.Add("detail", detail);//商品详细列表
                }
                if (!TypeParse.IsNull(fee_type))
                {
                    data.Add("fee_type", fee_type);//人民币 CNY：符合ISO 4217标准的三位字母代码
                }
                data.Add("out_trade_no", out_trade_no);//商户订单号
                data.Add("trade_type", trade_type);//交易类型，JSAPI公众号支付,NATIVE扫码支付,APP应用内支付
                data.Add("total_fee", total_fee.ToString());//总金额，以分为单位
                data.Add("spbill_create_ip", spbill_create_ip);//APP和网页支付提交用户端ip，Native支付填调用微信支付API的机器IP
                if (!TypeParse.IsNull(time_start))
                {
                    data.Add("time_start", time_start);//交易起始时间 yyyyMMddHHmmss
                }
                if (!TypeParse.IsNull(time_expire))
                {
                    data.Add("time_expire", time_expire);//交易结束时间 yyyyMMddHHmmss
                }
                if (!TypeParse.IsNull(goods_tag))
                {
                    data.Add("goods_tag", goods_tag);//商品标记可参考微信支付后台商家工具的优惠卷与满减
                }
                if (!TypeParse.IsNull(product_id))
                {
                    data.Add("product_id", product_id);
                }
                if (!TypeParse.IsNull(limit_pay))
                {
                    data.Add("limit_pay", limit_pay);
                }
                data.Add("notify_url", notify_url);//接收微信支付异步通知回调地址
                // openid is always added, even when empty. CreateMD5Sign then leaves an empty
                // openid out of the signature, while the XML still carries the element.
                data.Add("openid", openid);//用户在商户appid下的唯一标识（new）
                if (!TypeParse.IsNull(attach))
                {
                    data.Add("attach", attach);//商家数据包,用于商户携带订单的自定义数据，支付通知会原样返回。
                }
                string paySign = CreateMD5Sign(data, key);//商户平台密钥
                data.Add("sign", paySign);//签名
                XDocument xdoc = new XDocument();
                XElement xe = new XElement("xml");
                foreach (var d in data)
                {
                    var node = new XElement(d.Key, new XCData(d.Value));
                    xe.Add(node);
                }
                xdoc.Add(xe);
                string url = "https://api.mch.weixin.qq.com/pay/unifiedorder";
                string result = NetHelper.CreatePostHttpResult(url, xdoc.ToString());
                resultXmlStr = result;
                XDocument resultXml = XDocument.Parse(result);
                string return_code = resultXml.Element("xml").Element("return_code").Value;
                string prepay_id = string.Empty;
                if (return_code.ToUpper() == "SUCCESS")//通信成功
                {
                    string result_code = resultXml.Element("xml").Element("result_code").Value;
                    if (result_code.ToUpper() == "SUCCESS")//下单成功
                    {
                        prepay_id = resultXml.Element("xml").Element("prepay_id").Value;
                    }
                    else//下单失败
                    {
                        prepay_id = resultXml.Element("xml").Element("err_code_des").Value;
                        error = prepay_id;
                    }
                }
                else//通信失败
                {
                    error = resultXml.Element("xml").Element("return_msg").Value;
                }
                string timeStamp = TypeParse.ToTimestamp(DateTime.Now.AddHours(8)).ToString();//V3p4
                string package = string.Format("prepay_id={0}", prepay_id);
                Dictionary<string, string> paramJson = new Dictionary<string, string>();
                paramJson.Add("appId", appid);//1、必须。公众号ID
                paramJson.Add("timeStamp", timeStamp);//2、必须。时间戳，自1970年以来的秒数
                paramJson.Add("nonceStr", nonceStr);//3、必须。随机串
                paramJson.Add("package", package);//4、必须。prepay_id
                paramJson.Add("signType", "MD5");//5、可选。MD5 或 SHA1（大小写敏感）
                string paySign2 = CreateMD5Sign(paramJson, key);//商户平台密钥
                JObject paramJsonSign = new JObject();
                paramJsonSign["appId"] = appid;//公众账号ID
                paramJsonSign["timeStamp"] = timeStamp;
                paramJsonSign["nonceStr"] = nonceStr;
                paramJsonSign["package"] = package;
                paramJsonSign["signType"] = "MD5";
                paramJsonSign["paySign"] = paySign2;//签名
                return paramJsonSign.ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return "";
            }
        }

        /// <summary>
        /// 订单查询接口-限于自己平台支付的订单
        /// </summary>
        /// <param name="appid">公众账号ID</param>
        /// <param name="mch_id">商户号</param>
        /// <param name="out_trade_no">商户系统内部的订单号</param>
        /// <param name="nonce_str">随机字符串</param>
        /// <param name="key">商户平台支付密钥</param>
        /// <returns></returns>
        public static bool OrderQuery(string appid, string mch_id, string out_trade_no, string nonce_str, string key, string sub_mch_id = "")
        {
            // Returns true only when return_code, result_code and trade_state are all SUCCESS,
            // compared through ToUpper. Every other path returns false, including states such as
            // NOTPAY or REFUND. There is no catch, so a network error or unparseable reply
            // propagates to the caller.
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("appid", appid);//公众账号ID
            data.Add("mch_id", mch_id);//商户号
            // sub_mch_id defaults to "" and is added only when non-empty. A null value throws on
            // Length.
            if (sub_mch_id.Length > 0)
            {
                data.Add("sub_mch_id", sub_mch_id);
            }
            data.Add("out_trade_no", out_trade_no);
            data.Add("nonce_str", nonce_str);//随机字符串，不长于32位
            string paySign = CreateMD5Sign(data, key);//商户平台密钥
            data.Add("sign", paySign);//签名
            XDocument xdoc = new XDocument();
            XElement xe = new XElement("xml");
            foreach (var d in data)
            {
                var node = new XElement(d.Key, new XCData(d.Value));
                xe.Add(node);
            }
            xdoc.Add(xe);
            string url = "https://api.mch.weixin.qq.com/pay/orderquery";
            string result = NetHelper.CreatePostHttpResult(url, xdoc.ToString());
            XDocument resultXml = XDocument.Parse(result);

            string return_code = resultXml.Element("xml").Element("return_code").Value;
            Log.Error(string.Format("微信支付订单查询：return_code={0}", return_code));
            if (return_code.ToUpper() == "SUCCESS")//通信成功
            {
                string result_code = resultXml.Element("xml").Element("result_code").Value;
                Log.Error(string.Format("微信支付订单查询：result_code={0}", result_code));
                if (result_code.ToUpper() == "SUCCESS")//查询成功
                {
                    // trade_state is read only after both codes succeed, so it is only needed in a
                    // successful query reply.
                    string trade_state = resultXml.Element("xml").Element("trade_state").Value;
                    Log.Info(string.Format("微信支付订单查询：trade_state={0}", trade_state));
                    if (trade_state.ToUpper() == "SUCCESS")//成功支付
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else//查询失败
                {
                    return false;
                }
            }
            else//通信失败
            {
                return false;
            }
        }

        /// <summary>
        /// 查询微信订单
        /// </summary>
        /// <param name="appid">公众账号ID</param>
        /// <param name="mch_id">商户号</param>
        /// <param name="out_trade_no">商户系统内部的订单号</param>
        /// <param name="nonce_str">随机字符串</param>
        /// <param name="key">商户平台支付密钥</param>
        /// <param name="sub_mch_id">子商户号</param>
        /// <param name="transaction_id">微信的订单号</param>
        /// <returns>订单获取结果</returns>
        public static WechatOrderInfo GetWechatOrderInfo(string appid, string mch_id, string out_trade_no, string nonce_str, string key, string sub_mch_id = "", string transaction_id = "")
        {
            // Queries by out_trade_no first. If that does not give SUCCESS for both codes, it
            // queries again by transaction_id. The successful reply fills a WechatOrderInfo. On
            // any exception, or when the final query fails, an empty WechatOrderInfo is returned,
            // so callers test its fields instead of catching.
            try
            {
                Log.Info("appid=" + appid + ", mch_id=" + mch_id + ", out_trade_no=" + out_trade_no + ", nonce_str=" + nonce_str + ", sub_mch_id = " + sub_mch_id + ", transaction_id =" + transaction_id);
                Dictionary<string, string> data = new Dictionary<string, string>();
                data.Add("appid", appid);//公众账号ID
                data.Add("mch_id", mch_id);//商户号
                if (sub_mch_id.Length > 0)
                {
                    data.Add("sub_mch_id", sub_mch_id);
                }
                // out_trade_no is left out when blank, so a caller holding only a transaction_id
                // relies on the fallback query below.
                if (out_trade_no.Trim().Length > 0)
                    data.Add("out_trade_no", out_trade_no);
                data.Add("nonce_str", nonce_str);//随机字符串，不长于32位
                string paySign = CreateMD5Sign(data, key);//商户平台密钥
                data.Add("sign", paySign);//签名
                XDocument xdoc = new XDocument();
                XElement xe = new XElement("xml");
                foreach (var d in data)
                {
                    var node = new XElement(d.Key, new XCData(d.Value));
                    xe.Add(node);
                }
                xdoc.Add(xe);
                string url = "https://api.mch.weixin.qq.com/pay/orderquery";
                string result = NetHelper.CreatePostHttpResult(url, xdoc.ToString());
                XDocument resultXml = XDocument.Parse(result);
                string return_code = TypeParse.To_String(resultXml.Element("xml").Element("return_code").Value);
                // A first response without result_code (a communication failure) gives "", so the
                // fallback query below is tried.
                string result_code = TypeParse.To_String(resultXml.Element("xml").Element("result_code")?.Value);
                //按商户订单号查询失败时，改用微信订单号查询
                if (return_code.ToUpper() != "SUCCESS" || result_code.ToUpper() != "SUCCESS")
                {
                    // The fallback builds a fresh dictionary without out_trade_no, with a newly
                    // generated nonce and its own signature. The first query's sign cannot be
                    // reused because the signed fields differ.
                    data = new Dictionary<string, string>();
                    data.Add("appid", appid);//公众账号ID
                    data.Add("mch_id", mch_id);//商户号
                    if (transaction_id.Trim().Length > 0)
                    {
                        data.Add("transaction_id", transaction_id);
                    }
                    if (sub_mch_id.Length > 0)
                    {
                        data.Add("sub_mch_id", sub_mch_id);
                    }
                    string nonce_str2 = new RandomHelper().GetRandomString(32, 7);
                    data.Add("nonce_str", nonce_str2);//随机字符串，不长于32位
                    paySign = CreateMD5Sign(data, key);//商户平台密钥
                    data.Add("sign", paySign);//签名
                    xdoc = new XDocument();
                    xe = new XElement("xml");
                    foreach (var d in data)
                    {
                        var node = new XElement(d.Key, new XCData(d.Value));
                        xe.Add(node);
                    }
                    xdoc.Add(xe);
                    result = NetHelper.CreatePostHttpResult(url, xdoc.ToString());
                    resultXml = XDocument.Parse(result);
                    // Only return_code is read again here. result_code is read again below from
                    // whichever reply ended up in resultXml.
                    return_code = resultXml.Element("xml").Element("return_code").Value;
                }

                WechatOrderInfo retInfo = new WechatOrderInfo();
                if (return_code.ToUpper() == "SUCCESS")//通信成功
                {
                    result_code = resultXml.Element("xml").Element("result_code").Value;
                    if (result_code.ToUpper() == "SUCCESS")//查询成功
                    {
                        string trade_state = TypeParse.To_String(resultXml.Element("xml").Element("trade_state").Value);
                        // attach, cash_fee_type, coupon_count, coupon_fee, device_info, fee_type,
                        // is_subscribe and trade_state_desc are null-checked and default to "" or
                        // 0. The other elements are read directly, so a missing one throws into
                        // the catch.
                        retInfo.attach = resultXml.Element("xml").Element("attach") != null ? TypeParse.To_String(resultXml.Element("xml").Element("attach").Value) : "";
                        retInfo.bank_type = TypeParse.To_String(resultXml.Element("xml").Element("bank_type").Value);
                        retInfo.cash_fee = TypeParse.ToInt(resultXml.Element("xml").Element("cash_fee").Value);
                        retInfo.cash_fee_type = resultXml.Element("xml").Element("cash_fee_type") != null ? TypeParse.To_String(resultXml.Element("xml").Element("cash_fee_type").Value) : "";
                        retInfo.coupon_count = resultXml.Element("xml").Element("coupon_count") != null ? TypeParse.ToInt(resultXml.Element("xml").Element("coupon_count").Value) : 0;
                        retInfo.coupon_fee = resultXml.Element("xml").Element("coupon_fee") != null ? TypeParse.ToInt(resultXml.Element("xml").Element("coupon_fee").Value) : 0;
                        retInfo.device_info = resultXml.Element("xml").Element("device_info") != null ? TypeParse.To_String(resultXml.Element("xml").Element("device_info").Value) : "";
                        retInfo.fee_type = resultXml.Element("xml").Element("fee_type") != null ? TypeParse.To_String(resultXml.Element("xml").Element("fee_type").Value) : "";
                        // is_subscribe "Y" becomes 1, and any other value or a missing element
                        // becomes 0.
                        retInfo.is_subscribe = resultXml.Element("xml").Element("is_subscribe") != null ? TypeParse.To_String(resultXml.Element("xml").Element("is_subscribe").Value).Equals("Y") ? 1 : 0 : 0;
                        retInfo.openid = TypeParse.To_String(resultXml.Element("xml").Element("openid").Value);
                        retInfo.out_trade_no = TypeParse.To_String(resultXml.Element("xml").Element("out_trade_no").Value);
                        retInfo.time_end = TypeParse.To_String(resultXml.Element("xml").Element("time_end").Value);
                        retInfo.total_fee = TypeParse.ToInt(resultXml.Element("xml").Element("total_fee").Value);
                        retInfo.trade_state = trade_state;
                        retInfo.trade_state_desc = resultXml.Element("xml").Element("trade_state_desc") == null ? "" : TypeParse.To_String(resultXml.Element("xml").Element("trade_state_desc").Value);
                        retInfo.trade_type = TypeParse.To_String(resultXml.Element("xml").Element("trade_type").Value);
                        retInfo.transaction_id = TypeParse.To_String(resultXml.Element("xml").Element("transaction_id").Value);
                    }
                }
                Log.Info("1855，orderInfo_" + retInfo);
                return retInfo;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "appid=" + appid + ", mch_id=" + mch_id + ", out_trade_no=" + out_trade_no + ", nonce_str=" + nonce_str + ", sub_mch_id = " + sub_mch_id + ", transaction_id =" + transaction_id);
                WechatOrderInfo requestInfo = new WechatOrderInfo();
                return requestInfo;
            }
        }

        /// <summary>
        /// 根据微信支付code获取订单状态描述
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetOrderStatusStr(string code)
        {
            // Maps a trade_state code to display text. Matching is exact and case-sensitive, and
            // an unknown code, an empty string or null falls to the default text.
            string status = "";
            switch (code)
            {
                case "SUCCESS":
                    status = "支付成功";
                    break;
                case "REFUND":
                    status = "转入退款";
                    break;
                case "NOTPAY":
                    status = "未支付";
                    break;
                case "CLOSED":
                    status = "已关闭";
                    break;
                case "REVOKED":
                    status = "已撤销（刷卡支付）";
                    break;
                case "USERPAYING":
                    status = "用户支付中";
                    break;
                case "PAYERROR":
                    status = "支付失败(其他原因，如银行返回失败)";
                    break;
                default:
                    status = "支付失败";
                    break;

            }
            return status;
        }

        /// <summary>
        /// 获取微信支付条码类型
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public static int GetBarCodeType(string barCode)
        {
            // Only 18-character strings that pass RegexHelper.IsMatchInt are classified. Anything
            // else returns 0, and barCode must not be null because Length is read first.
            if (barCode.Length == 18)
            {
                if (RegexHelper.IsMatchInt(barCode))
                {
                    // Prefixes 11 to 15 give 1; for example, "134567890123456789" gives 1.
                    // Prefixes 28, 31, 91 and 18 give 2, 3, 4 and 5, and any other prefix gives 0.
                    if (barCode.StartsWith("11") || barCode.StartsWith("12") || barCode.StartsWith("13")
                        || barCode.StartsWith("14") || barCode.StartsWith("15"))
                    {
                        return 1;//微信钱包条码
                    }
                    else if (barCode.StartsWith("28"))
                    {
                        return 2;//支付宝钱包条码
                    }
                    else if (barCode.StartsWith("31"))
                    {
                        return 3;//百度钱包条码
                    }
                    else if (barCode.StartsWith("91"))
                    {
                        return 4;//天翼钱包条码
                    }
                    else if (barCode.StartsWith("18"))
                    {
                        return 5;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }

        }
        #endregion

        #region 第三方平台授权
        /// <summary>
        /// 获取第三方平台access_token
        /// </summary>
        /// <param name="appid">服务平台的appid</param>
        /// <param name="appsecret">服务平台的appsecret</param>
        /// <param name="ticket">微信后台推送的ticket，是10分钟更新的有时效性，不能当做参数保存</param>
        /// <returns></returns>
        public static string GetComponentAccessToken(string appid, string appsecret, string ticket)
        {
            // First step of the third-party chain. The component token it returns is the token
            // argument of GetPreauthCode, QueryAuth, GetAuthorizerToken and GetAuthorizerInfo. It
            // is not cached here, so callers keep it themselves.
            string url = "https://api.weixin.qq.com/cgi-bin/component/api_component_token";
            JObject par = new JObject();
            par["component_appid"] = appid;
            par["component_appsecret"] = appsecret;
            par["component_verify_ticket"] = ticket;
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            Log.Info("1972行 获取第三方平台 access_token--GetComponentAccessToken：" + (json.Contains("errcode") ? json : "success") + ",appid=" + appid + ",ticket=" + ticket);
            string token = JsonHelper.GetJsonResult(json, "component_access_token");
            Log.Info("1976行 token=" + (TypeParse.IsNull(token) ? "" : "***"));
            // A missing component_access_token throws, with the raw reply as the message. The log
            // line just above shows only *** in place of a found token.
            if (TypeParse.IsNull(token))
            {
                Log.Error("未查询到token, 请参考该URL：  https://open.weixin.qq.com/cgi-bin/showdocument?action=dir_list&t=resource/res_list&verify=1&id=open1453779503&token=YOUR_TOKEN&lang=zh_CN  http://date.example/data.aspx , ALRITRA.ClassLibrary.WechatApi.GetComponentAccessToken(appid=" + appid + ", ticket=" + ticket + "), token.IsNull()  token=" + token);
                throw new Exception(json);
            }
            return token;
        }

        /// <summary>
        /// 获取预授权码
        /// </summary>
        /// <param name="appid">服务平台的appid</param>
        /// <param name="token">第三方平台access_token</param>
        /// <returns></returns>
        public static string GetPreauthCode(string appid, string token)
        {
            // The component token goes in the query string and the component appid in the body. A
            // missing pre_auth_code throws with the raw reply.
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/component/api_create_preauthcode?component_access_token={0}", token);
            JObject par = new JObject();
            par["component_appid"] = appid;
            Log.Info("获取预授权码的提交数据：" + par.ToString() + ", appid=" + appid);
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            Log.Info("获取预授权码的返回数据：" + json + ", appid=" + appid);
            string code = JsonHelper.GetJsonResult(json, "pre_auth_code");
            if (TypeParse.IsNull(code))
            {
                throw new Exception(json);
            }
            return code;
        }

        /// <summary>
        /// 使用授权码换取公众号的授权信息
        /// </summary>
        /// <param name="appid">服务平台的appid</param>
        /// <param name="code">授权code,会在授权成功时返回给第三方平台，详见第三方平台授权流程说明</param>
        /// <param name="token">第三方平台access_token</param>
        /// <returns></returns>
        public static AuthorizationInfo QueryAuth(string appid, string code, string token)
        {
            // Exchanges the authorization code for the authorizer's appid and tokens, all read
            // from the nested authorization_info object.
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/component/api_query_auth?component_access_token={0}", token);
            JObject par = new JObject();
            par["component_appid"] = appid;
            par["authorization_code"] = code;
            Log.Info("获取公众号的授权信息的提交数据：" + par.ToString());
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            Log.Info("获取公众号的授权信息的返回数据：" + (json.Contains("errcode") ? json : "success"));
            par = JObject.Parse(json);
            AuthorizationInfo info = new AuthorizationInfo();
            // If authorization_info is absent, the first indexer yields null and the second one
            // throws before the check below runs. The check covers a reply that has the object but
            // no appid.
            info.authorizer_appid = TypeParse.To_String(par["authorization_info"]["authorizer_appid"]);
            if (TypeParse.IsNull(info.authorizer_appid))
            {
                throw new Exception(json);
            }
            info.authorizer_access_token = TypeParse.To_String(par["authorization_info"]["authorizer_access_token"]);
            info.authorizer_refresh_token = TypeParse.To_String(par["authorization_info"]["authorizer_refresh_token"]);
            info.expires_in = TypeParse.ToInt(par["authorization_info"]["expires_in"]);
            return info;
        }

        /// <summary>
        /// 获取（刷新）授权公众号或小程序的接口调用凭据（令牌）
        /// </summary>
        /// <param name="appid">服务平台的appid</param>
        /// <param name="authorizer_appid">仅支持通过code换取关联后的公众号的authorizer_access_token</param>
        /// <param name="refresh_token">授权方接口调用凭据（在授权的公众号或小程序具备API权限时，才有此返回值），也简称为令牌，刷新接口时需先将该token存到数据库中，不然刷新后原token会丢失</param>
        /// <param name="token">第三方平台access_token</param>
        /// <returns></returns>
        public static AuthorizationInfo GetAuthorizerToken(string appid, string authorizer_appid, string refresh_token, string token)
        {
            // Requests new authorizer tokens using the stored refresh token.
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/component/api_authorizer_token?component_access_token={0}", token);
            JObject par = new JObject();
            par["component_appid"] = appid;
            par["authorizer_appid"] = authorizer_appid;
            par["authorizer_refresh_token"] = refresh_token;
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            Log.Info("2047行, GetAuthorizerToken() appid=" + appid + "authorizer_appid=" + authorizer_appid + ", json=" + (json.Contains("errcode") ? json : "success"));
            par = JObject.Parse(json);
            AuthorizationInfo info = new AuthorizationInfo();
            // Reads the tokens from the top level of the reply, not from authorization_info as
            // QueryAuth does. authorizer_appid is copied from the argument.
            info.authorizer_access_token = TypeParse.To_String(par["authorizer_access_token"]);
            if (TypeParse.IsNull(info.authorizer_access_token))
            {
                throw new Exception(json);
            }
            info.authorizer_appid = authorizer_appid;
            info.authorizer_refresh_token = TypeParse.To_String(par["authorizer_refresh_token"]);
            info.expires_in = TypeParse.ToInt(par["expires_in"]);
            return info;
        }

        /// <summary>
        /// 获取授权方的帐号基本信息（再次授权）
        /// </summary>
        /// <param name="component_appid">服务平台的appid</param>
        /// <param name="authorizer_appid">授权方appid</param>
        /// <param name="token">第三方平台access_token</param>
        /// <returns></returns>
        public static string GetAuthorizerInfo(string component_appid, string authorizer_appid, string token)
        {
            // Returns the raw reply JSON without reading any field.
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/component/api_get_authorizer_info?component_access_token={0}", token);
            JObject par = new JObject();
            par["component_appid"] = component_appid;
            par["authorizer_appid"] = authorizer_appid;
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            return json;
        }

        /// <summary>
        /// 获取令牌（方案三 - 获取授权方的帐号基本信息[授权公众号或小程序的相关信息，包括帐号名、二维码、授权方appid等]）

        /// </summary>
        /// <param name="appid">服务平台的appid</param>
        /// <param name="authorizer_appid">仅支持通过code换取关联后的公众号的authorizer_access_token</param>
        /// <param name="token">第三方平台access_token</param>
        /// <returns>授权公众号的其他信息</returns>
        public static AuthorizerInfo GetAuthorizerToken(string appid, string authorizer_appid, string token)
        {
            // This overload posts to the authorizer-info endpoint and reads authorizer_info
            // fields from the response.
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/component/api_get_authorizer_info?component_access_token={0}", token);
            JObject par = new JObject();
            par["component_appid"] = appid;
            par["authorizer_appid"] = authorizer_appid;
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            AuthorizerInfo info = new AuthorizerInfo();
            par = JObject.Parse(json);
            info.nick_name = TypeParse.To_String(par["authorizer_info"]["nick_name"]);
            if (TypeParse.IsNull(info))
            {
                throw new Exception(json);
            }
            info.head_img = TypeParse.To_String(par["authorizer_info"]["head_img"]);
            // service_type_info and verify_type_info are objects in the reply, and only their id
            // is stored. A reply missing either object throws here.
            info.service_type_info = TypeParse.ToInt(par["authorizer_info"]["service_type_info"]["id"]);
            info.verify_type_info = TypeParse.ToInt(par["authorizer_info"]["verify_type_info"]["id"]);
            info.user_name = TypeParse.To_String(par["authorizer_info"]["user_name"]);
            info.alias = TypeParse.To_String(par["authorizer_info"]["alias"]);
            info.qrcode_url = TypeParse.To_String(par["authorizer_info"]["qrcode_url"]);
            // appid is read from authorization_info, a separate top-level object from
            // authorizer_info.
            info.appid = TypeParse.To_String(par["authorization_info"]["authorizer_appid"]);
            return info;
        }
        #endregion

        #region 第三方平台网页授权

        /// <summary>
        /// 生成url的get参数
        /// </summary>
        /// <param name="appid">授权方appid</param>
        /// <param name="redirect_uri">跳转的uri</param>
        /// <param name="scope">授权类型</param>
        /// <param name="state">携带的url后缀</param>
        /// <returns>第三方授权方式生成的url</returns>
        public static string GetComponentOauthUrl(string appid, string redirect_uri, OauthScope scope, string state)
        {
            // Builds the same address as GetOauthUrl.
            string url = string.Format("https://open.weixin.qq.com/connect/oauth2/authorize?appid={0}&redirect_uri={1}&response_type=code&scope={2}&state={3}#wechat_redirect", appid, redirect_uri, scope, state);
            return url;
        }

        /// <summary>
        /// 生成url的get参数
        /// </summary>
        /// <param name="appid">授权方appid</param>
        /// <param name="redirect_uri">跳转的uri</param>
        /// <param name="scope">授权类型</param>
        /// <param name="state">携带的url后缀</param>
        /// <param name="component_appid">服务平台的appid</param>
        /// <returns>第三方授权方式生成的url</returns>
        public static string GetComponentOauthUrl(string appid, string redirect_uri, OauthScope scope, string state, string component_appid)
        {
            // Adds component_appid after state and before the #wechat_redirect fragment.
            string url = string.Format("https://open.weixin.qq.com/connect/oauth2/authorize?appid={0}&redirect_uri={1}&response_type=code&scope={2}&state={3}&component_appid={4}#wechat_redirect", appid, redirect_uri, scope, state, component_appid);
            return url;
        }

        /// <summary>
        /// 获取网页授权token
        /// </summary>
        /// <param name="appid">公众号的appid</param>
        /// <param name="code">获取code作为换取access_token的票据，</param>
        /// <param name="component_appid">第三方平台方appid</param>
        /// <param name="component_access_token">component_access_token，通过该参数可同时校验 component_appid 和公众号appid 的所属关系</param>
        /// <returns></returns>
        public static OauthParameter GetComponentOauthParameter(string appid, string code, string component_appid, string component_access_token)
        {
            // The same exchange as GetOauthParameter, but it passes component_appid and
            // component_access_token where GetOauthParameter passes the account secret.
            string url = string.Format("https://api.weixin.qq.com/sns/oauth2/component/access_token?appid={0}&code={1}&grant_type=authorization_code&component_appid={2}&component_access_token={3}", appid, code, component_appid, component_access_token);
            string json = NetHelper.CreateGetHttpResult(url);
            var result = JsonHelper.JsonToObject<OauthParameter>(json);
            return result;
        }

        /// <summary>
        /// 检验授权凭证（access_token）是否有效
        /// </summary>
        /// <param name="access_token">网页授权接口调用凭证</param>
        /// <param name="openid">用户对公众号的唯一标识</param>
        /// <returns>是否是有效的</returns>
        public static int CheckComponentOauthAccessToken(string access_token, string openid)
        {

            // The same request and result rule as CheckOauthAccessToken: 0 means the token is
            // accepted.
            string url = string.Format("https://api.weixin.qq.com/sns/auth?access_token={0}&openid={1}", access_token, openid);
            string json = NetHelper.CreateGetHttpResult(url);
            string errcode = JsonHelper.GetJsonResult(json, "errcode");
            return TypeParse.ToInt(errcode);
        }

        /// <summary>
        /// 刷新网页授权token
        /// </summary>
        /// <param name="appid">公众号的appid</param>
        /// <param name="refresh_token">填写通过access_token获取到的refresh_token参数</param>
        /// <param name="component_appid">第三方平台方appid</param>
        /// <param name="component_access_token">component_access_token</param>
        /// <returns></returns>
        public static OauthParameter RefreshComponentOauthParameter(string appid, string refresh_token, string component_appid, string component_access_token)
        {
            // Refreshes web-auth tokens with component_appid and component_access_token instead of
            // a secret.
            string url = string.Format("https://api.weixin.qq.com/sns/oauth2/component/refresh_token?appid={0}&grant_type=refresh_token&component_appid={1}&component_access_token={2}&refresh_token={3}", appid, component_appid, component_access_token, refresh_token);
            var json = NetHelper.CreateGetHttpResult(url);
            var result = JsonHelper.JsonToObject<OauthParameter>(json);
            return result;
        }

        /// <summary>
        /// 拉取用户信息的后续业务处理(scope为 snsapi_userinfo)
        /// </summary>
        /// <param name="access_token">网页授权接口调用凭证</param>
        /// <param name="openid">用户对公众号的唯一标识</param>
        /// <returns></returns>
        public static WechatUser GetComponentOauthWechatUser(string access_token, string openid)
        {
            // The same request as GetOauthWechatUser.
            string url = string.Format("https://api.weixin.qq.com/sns/userinfo?access_token={0}&openid={1}&lang=zh_CN", access_token, openid);
            var json = NetHelper.CreateGetHttpResult(url);
            var userInfo = JsonHelper.JsonToObject<WechatUser>(json);
            return userInfo;
        }
        #endregion

        #region 微信卡券
        /// <summary>
        /// 根据openid获取用户持有卡卷列表
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="openid"></param>
        /// <returns></returns>
        public static List<CardList> GetCardList(string access_token, string openid)
        {
            // errcode 0 deserializes card_list with JsonConvert. Any other code throws with the
            // raw reply.
            string url = string.Format("https://api.weixin.qq.com/card/user/getcardlist?access_token={0}", access_token);
            JObject par = new JObject();
            par["openid"] = openid;
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            par = JObject.Parse(json);
            if (TypeParse.ToInt(par["errcode"]) == 0)
            {
                return JsonConvert.DeserializeObject<List<CardList>>(TypeParse.To_String(par["card_list"]));
            }
            else
            {
                throw new Exception(json);
            }
        }

        /// <summary>
        /// 创建卡卷
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card"></param>
        /// <returns></returns>
        public static string CreateCard(string access_token, CardInfo card)
        {
            // Builds card, holding card_type and a key named after the lower-cased type, which
            // holds base_info plus type-specific fields. For example, a CASH card ends as
            // card.cash, with least_cost and reduce_cost beside base_info.
            JObject base_info = new JObject();
            base_info["logo_url"] = card.logo_url;
            base_info["brand_name"] = card.brand_name;
            base_info["code_type"] = card.code_type.ToString();
            base_info["title"] = card.title;
            base_info["sub_title"] = card.sub_title;
            base_info["color"] = card.color;
            base_info["notice"] = card.notice;
            base_info["service_phone"] = card.service_phone;
            base_info["description"] = card.description;
            // The fixed-range type sends begin and end timestamps. Every other type value sends
            // fixed_term and fixed_begin_term.
            if (card.type == "DATE_TYPE_FIX_TIME_RANGE")
            {
                base_info["date_info"] = new JObject(new JProperty("type", card.type), new JProperty("begin_timestamp", card.begin_timestamp), new JProperty("end_timestamp", card.end_timestamp));
            }
            else
            {
                base_info["date_info"] = new JObject(new JProperty("type", card.type), new JProperty("fixed_term", card.fixed_term), new JProperty("fixed_begin_term", card.fixed_begin_term));
            }
            base_info["sku"] = new JObject(new JProperty("quantity", card.quantity));
            base_info["get_limit"] = card.get_limit;
            base_info["can_share"] = card.can_share;
            base_info["can_give_friend"] = card.can_give_friend;
            base_info["custom_url_name"] = card.custom_url_name;
            base_info["custom_url"] = card.custom_url;
            base_info["custom_url_sub_title"] = card.custom_url_sub_title;
            base_info["promotion_url_name"] = card.promotion_url_name;
            base_info["promotion_url"] = card.promotion_url;
            base_info["promotion_url_sub_title"] = card.promotion_url_sub_title;
            JObject span = new JObject();
            span["card_type"] = card.card_type.ToString();

            JObject cards = new JObject();
            cards["base_info"] = base_info;

            // Types not listed here, such as MEMBER_CARD, get only base_info plus custom_cell1
            // when it is set.
            if (card.card_type == CardType.GROUPON)
            {
                cards["deal_detail"] = card.detail;
            }
            else if (card.card_type == CardType.CASH)
            {
                cards["least_cost"] = card.least_cost;
                cards["reduce_cost"] = card.reduce_cost;
            }
            else if (card.card_type == CardType.DISCOUNT)
            {
                cards["discount"] = card.discount;
            }
            else if (card.card_type == CardType.GIFT)
            {
                cards["gift"] = card.detail;
            }
            else if (card.card_type == CardType.GENERAL_COUPON)
            {
                cards["default_detail"] = card.detail;
            }
            if (card.custom_cell1 != null)
            {
                cards["custom_cell1"] = card.custom_cell1;
            }
            // The key is the enum name lower-cased; for example, GENERAL_COUPON becomes
            // general_coupon.
            span[card.card_type.ToString().ToLower()] = cards;
            JObject par = new JObject(new JProperty("card", span));
            string url = string.Format("https://api.weixin.qq.com/card/create?access_token={0}", access_token);
            Log.Error("创建卡券数据提交" + par.ToString());
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            Log.Error("创建卡券数据返回" + json);
            string errcode = JsonHelper.GetJsonResult(json, "errcode");
            // Success requires errcode to be exactly "0". card_id is then returned; otherwise the
            // raw reply is thrown.
            if (errcode == "0")
            {
                return JsonHelper.GetJsonResult(json, "card_id");
            }
            else
            {
                throw new Exception(json);
            }
        }

        /// <summary>
        /// 发送卡券
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="openid"></param>
        /// <param name="card_id"></param>
        /// <param name="api_ticket"></param>
        /// <param name="cardCode">可选：自定义code：创建时选择使用自定义code，需要指定，非自定义code不指定</param>
        /// <returns></returns>
        public static int SendServiceWxcard(string access_token, string openid, string card_id, string api_ticket, ref string retJson, string cardCode = "")
        {
            // Builds the card_ext signature from openid, the timestamp, card_id and api_ticket.
            // The same timestamp value is sent inside card_ext, so the signed and sent values must
            // stay equal.
            long timestamp = TypeParse.ToTimestamp(DateTime.Now.AddHours(8));
            string[] ArrTmp = { openid, timestamp.ToString(), card_id, api_ticket };
            // 字典序（按字符编码）排序
            ArrTmp = ArrTmp.OrderBy(z => z, StringComparer.Ordinal).ToArray();
            // The ordinal sort puts digits before letters and uppercase before lowercase, so a
            // timestamp string sorts before an openid beginning with a letter.
            string tmpStr = string.Join("", ArrTmp);

            string signature = TypeParse.GetSHA1Hash(tmpStr);

            JObject jsonObject = new JObject();
            jsonObject["touser"] = openid;
            jsonObject["msgtype"] = "wxcard";
            jsonObject["wxcard"] = new JObject(
            new JProperty("card_id", card_id),
            new JProperty("card_ext", new JObject(
                    new JProperty("timestamp", timestamp),
                    new JProperty("signature", signature)
                    )
                ));
            // With a cardCode, the wxcard object is rebuilt with code first. The code is not part
            // of the signature. cardCode must not be null, because Trim is called on it.
            if (cardCode.Trim().Length > 0)
            {
                jsonObject["wxcard"] = new JObject(
                                                new JProperty("code", cardCode),
                                                new JProperty("card_id", card_id),
                                                new JProperty("card_ext", new JObject(
                                                        new JProperty("timestamp", timestamp),
                                                        new JProperty("signature", signature)
                                                        )
                                                    ));
            }
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/message/custom/send?access_token={0}", access_token);
            string jsonStr = NetHelper.CreatePostHttpResult(url, jsonObject.ToString());
            // retJson receives the raw reply, and the return value is the errcode as an int.
            retJson = jsonStr;
            string errcode = JsonHelper.GetJsonResult(jsonStr, "errcode");
            return TypeParse.ToInt(errcode);
        }

        /// <summary>
        /// 根据卡券券code解码获取用户openid等基本信息
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static CardUserInfo GetCardInfo(string access_token, string code)
        {
            // Sends check_consume false. On errcode 0 the user and card fields are copied into a
            // CardUserInfo; any other code throws with the raw reply.
            string url = string.Format("https://api.weixin.qq.com/card/code/get?access_token={0}", access_token);
            JObject par = new JObject();
            par["code"] = code;
            par["check_consume"] = false;
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            par = JObject.Parse(json);
            if (TypeParse.ToInt(par["errcode"]) == 0)
            {
                CardUserInfo user = new CardUserInfo()
                {
                    openid = TypeParse.To_String(par["openid"]),
                    card_id = TypeParse.To_String(par["card"]["card_id"]),
                    begin_time = TypeParse.ToLong(par["card"]["begin_time"]),
                    end_time = TypeParse.ToLong(par["card"]["end_time"]),
                    user_card_status = TypeParse.To_String(par["user_card_status"]),
                    can_consume = TypeParse.ToBool(par["can_consume"])
                };
                return user;
            }
            else
            {
                throw new Exception(json);
            }
        }

        /// <summary>
        /// 核销 Code 码或验证 Code 是否异常
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="code"></param>
        /// <param name="card_id"></param>
        /// <param name="check_consume"></param>
        /// <returns>CardCodeInfo</returns>
        public static CardCodeInfo GetCardCodeInfo(string access_token, string code, string card_id = "", bool check_consume = false)
        {
            // Never throws on an error reply. errcode and errmsg are always copied, and card_id is
            // sent only when non-blank.
            string url = string.Format("https://api.weixin.qq.com/card/code/get?access_token={0}", access_token);
            JObject par = new JObject();
            par["code"] = code;
            if (card_id.Trim().Length > 0)
            {
                par["card_id"] = card_id;
            }
            par["check_consume"] = check_consume;
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            Log.Info("查询卡券Code返回结果：" + json);
            par = JObject.Parse(json);
            CardCodeInfo user = new CardCodeInfo();
            user.errcode = TypeParse.To_String(par["errcode"]);
            user.errmsg = TypeParse.To_String(par["errmsg"]);
            // The other fields are filled only when errcode converts to 0, with -1 as the
            // conversion fallback.
            if (TypeParse.ToInt(par["errcode"], -1) == 0)
            {
                user.openid = TypeParse.To_String(par["openid"]);
                user.card_id = TypeParse.To_String(par["card"]["card_id"]);
                user.begin_time = TypeParse.ToLong(par["card"]["begin_time"]);
                user.end_time = TypeParse.ToLong(par["card"]["end_time"]);
                // An unknown status becomes UserCardStatus._NULL, and can_consume is true only for
                // the text "true" in any case.
                user.user_card_status = TypeParse.ToEnum<UserCardStatus>(TypeParse.To_String(par["user_card_status"]), UserCardStatus._NULL);
                user.can_consume = TypeParse.To_String(par["can_consume"]).ToUpper() == "TRUE";
            }
            return user;
        }



        /// <summary>
        /// 拉取卡券详细信息
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_id"></param>
        /// <returns></returns>
        public static CardDetailInfo GetCardDetailInfo(string access_token, string card_id)
        {
            string url = string.Format("https://api.weixin.qq.com/card/get?access_token={0}", access_token);
            JObject par = new JObject();
            par["card_id"] = card_id;
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            Log.Info("查询查询卡券详情返回结果：" + json);
            par = JObject.Parse(json);
            CardDetailInfo user = new CardDetailInfo();
            user.errcode = TypeParse.To_String(par["errcode"]);
            user.errmsg = TypeParse.To_String(par["errmsg"]);


            // card_type_json starts as groupon and is replaced by the lower-cased name of a
            // recognised type. An unrecognised type keeps groupon as the lookup key.
            string card_type_json = "groupon";
            user.card_id = card_id;
            if (TypeParse.ToInt(par["errcode"], -1) == 0)
            {
                //card_type
                //优惠券类型如下：
                //GROUPON 团购券。
                //CASH 代金券。
                //DISCOUNT 折扣券。
                //GIFT 兑换券。
                //GENERAL_COUPON 优惠券。
                //MEMBER_CARD 会员卡。
                //示例值：GROUPON
                switch (TypeParse.To_String(par["card"]["card_type"]))
                {
                    case "CASH":
                        card_type_json = "cash";
                        user.card_type = CardType.CASH;
                        break;
                    case "DISCOUNT":
                        card_type_json = "discount";
                        user.card_type = CardType.DISCOUNT;
                        break;
                    case "GENERAL_COUPON":
                        card_type_json = "general_coupon";
                        user.card_type = CardType.GENERAL_COUPON;
                        break;
                    case "GIFT":
                        card_type_json = "gift";
                        user.card_type = CardType.GIFT;
                        break;
                    case "GROUPON":
                        card_type_json = "groupon";
                        user.card_type = CardType.GROUPON;
                        break;
                    case "MEMBER_CARD":
                        card_type_json = "member_card";
                        user.card_type = CardType.MEMBER_CARD;
                        break;
                    default:
                        break;
                }
                // All type-specific fields are read from card.<type>, whatever the type, using the
                // key chosen by the switch above.
                user.deal_detail = TypeParse.To_String(par["card"][card_type_json]["deal_detail"]);//团购详情。
                user.default_detail = TypeParse.To_String(par["card"][card_type_json]["default_detail"]);//优惠券专用，填写优惠详情。
                user.discount = TypeParse.ToInt(par["card"][card_type_json]["discount"]);//折扣券专用，表示打折额度。
                user.gift = TypeParse.To_String(par["card"][card_type_json]["gift"]);//礼品卡专用，填写礼品名称。
                user.least_cost = TypeParse.ToInt(par["card"][card_type_json]["least_cost"]);
                user.reduce_cost = TypeParse.ToInt(par["card"][card_type_json]["reduce_cost"]);
                user.activate_url = TypeParse.To_String(par["card"][card_type_json]["activate_url"]);
                user.balance_rules = TypeParse.To_String(par["card"][card_type_json]["balance_rules"]);
                user.bind_old_card_url = TypeParse.To_String(par["card"][card_type_json]["bind_old_card_url"]);
                // boarding_time is always set to 0 rather than read from the reply.
                user.boarding_time = 0;
                user.bonus_cleared = TypeParse.To_String(par["card"][card_type_json]["bonus_cleared"]);
                user.bonus_rules = TypeParse.To_String(par["card"][card_type_json]["bonus_rules"]);
                user.check_in_url = TypeParse.To_String(par["card"][card_type_json]["check_in_url"]);
                user.departure_time = TypeParse.ToInt(par["card"][card_type_json]["departure_time"]);
                user.flight = TypeParse.To_String(par["card"][card_type_json]["flight"]);
                user.from = TypeParse.To_String(par["card"][card_type_json]["from"]);
                user.gate = TypeParse.To_String(par["card"][card_type_json]["gate"]);
                user.landing_time = TypeParse.ToInt(par["card"][card_type_json]["landing_time"]);
                user.map_url = TypeParse.To_String(par["card"][card_type_json]["map_url"]);
                user.meeting_detail = TypeParse.To_String(par["card"][card_type_json]["meeting_detail"]);
                user.prerogative = TypeParse.To_String(par["card"][card_type_json]["prerogative"]);
                user.supply_balance = TypeParse.ToBool(par["card"][card_type_json]["supply_balance"]);
                user.supply_bonus = TypeParse.ToBool(par["card"][card_type_json]["supply_bonus"]);
                user.to = TypeParse.To_String(par["card"][card_type_json]["to"]);
                //基础信息
                user.base_info.bind_openid = TypeParse.ToBool(par["card"][card_type_json]["base_info"]["bind_openid"]);
                user.base_info.brand_name = TypeParse.To_String(par["card"][card_type_json]["base_info"]["brand_name"]);
                user.base_info.can_give_friend = TypeParse.ToBool(par["card"][card_type_json]["base_info"]["can_give_friend"]);
                user.base_info.can_share = TypeParse.ToBool(par["card"][card_type_json]["base_info"]["can_share"]);
                user.base_info.need_push_on_view = TypeParse.ToBool(par["card"][card_type_json]["base_info"]["need_push_on_view"]);
                // An unrecognised code_type leaves the field at its default.
                switch (TypeParse.To_String(par["card"][card_type_json]["base_info"]["code_type"]))
                {
                    case "CODE_TYPE_BARCODE":
                        user.base_info.code_type = CodeType.CODE_TYPE_BARCODE;
                        break;
                    case "CODE_TYPE_ONLY_BARCODE":
                        user.base_info.code_type = CodeType.CODE_TYPE_ONLY_BARCODE;
                        break;
                    case "CODE_TYPE_ONLY_QRCODE":
                        user.base_info.code_type = CodeType.CODE_TYPE_ONLY_QRCODE;
                        break;
                    case "CODE_TYPE_QRCODE":
                        user.base_info.code_type = CodeType.CODE_TYPE_QRCODE;
                        break;
                    case "CODE_TYPE_TEXT":
                        user.base_info.code_type = CodeType.CODE_TYPE_TEXT;
                        break;
                    default:
                        break;
                }
                user.base_info.color = TypeParse.To_String(par["card"][card_type_json]["base_info"]["color"]);
                user.base_info.custom_url = TypeParse.To_String(par["card"][card_type_json]["base_info"]["custom_url"]);
                user.base_info.custom_url_name = TypeParse.To_String(par["card"][card_type_json]["base_info"]["custom_url_name"]);
                user.base_info.custom_url_sub_title = TypeParse.To_String(par["card"][card_type_json]["base_info"]["custom_url_sub_title"]);
                user.base_info.date_info = TypeParse.To_String(par["card"][card_type_json]["base_info"]["date_info"]);
                user.base_info.description = TypeParse.To_String(par["card"][card_type_json]["base_info"]["description"]);
                user.base_info.get_limit = TypeParse.ToInt(par["card"][card_type_json]["base_info"]["get_limit"]);
                user.base_info.location_id_list = TypeParse.To_String(par["card"][card_type_json]["base_info"]["location_id_list"]);
                user.base_info.logo_url = TypeParse.To_String(par["card"][card_type_json]["base_info"]["logo_url"]);
                user.base_info.notice = TypeParse.To_String(par["card"][card_type_json]["base_info"]["notice"]);
                user.base_info.promotion_url = TypeParse.To_String(par["card"][card_type_json]["base_info"]["promotion_url"]);
                user.base_info.promotion_url_name = TypeParse.To_String(par["card"][card_type_json]["base_info"]["promotion_url_name"]);
                user.base_info.promotion_url_sub_title = TypeParse.To_String(par["card"][card_type_json]["base_info"]["promotion_url_sub_title"]);
                // quantity is read from sku.quantity, while sku below keeps the whole sku object
                // as a string.
                user.base_info.quantity = TypeParse.ToInt(par["card"][card_type_json]["base_info"]["sku"]["quantity"]);
                user.base_info.service_phone = TypeParse.To_String(par["card"][card_type_json]["base_info"]["service_phone"]);
                user.base_info.sku = TypeParse.To_String(par["card"][card_type_json]["base_info"]["sku"]);
                user.base_info.source = TypeParse.To_String(par["card"][card_type_json]["base_info"]["source"]);
                switch (TypeParse.To_String(par["card"][card_type_json]["base_info"]["status"]))
                {
                    case "CARD_STATUS_DISPATCH":
                        user.base_info.status = CardStatus.CARD_STATUS_DISPATCH;
                        break;
                    case "CARD_STATUS_NOT_VERIFY":
                        user.base_info.status = CardStatus.CARD_STATUS_NOT_VERIFY;
                        break;
                    case "CARD_STATUS_USER_DELETE":
                        user.base_info.status = CardStatus.CARD_STATUS_USER_DELETE;
                        break;
                    case "CARD_STATUS_VERIFY_FAIL":
                        user.base_info.status = CardStatus.CARD_STATUS_VERIFY_FAIL;
                        break;
                    case "CARD_STATUS_VERIFY_OK":
                        user.base_info.status = CardStatus.CARD_STATUS_VERIFY_OK;
                        break;
                    default:
                        break;
                }
                user.base_info.sub_title = TypeParse.To_String(par["card"][card_type_json]["base_info"]["sub_title"]);
                user.base_info.title = TypeParse.To_String(par["card"][card_type_json]["base_info"]["title"]);
                user.base_info.use_custom_code = TypeParse.ToBool(par["card"][card_type_json]["base_info"]["use_custom_code"]);

            }
            return user;
        }

        /// <summary>
        /// 设置买单接口
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_Id"></param>
        /// <returns></returns>
        public static string SetPayCell(string access_token, string card_Id)
        {
            // is_open is always true, so this only switches the pay cell on. The raw reply is
            // returned.
            string url = string.Format("https://api.weixin.qq.com/card/paycell/set?access_token={0}", access_token);
            JObject par = new JObject();
            par["card_id"] = card_Id;
            par["is_open"] = true;
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            return json;
        }

        /// <summary>
        /// 模拟卡券核销
        /// </summary>
        /// <param name="code">核销卡券Code</param>
        /// <param name="card_id">核销卡券Id</param>
        /// <returns></returns>
        public static CardConsumeInfo CardConsume(string access_token, string code, string card_id)
        {
            CardConsumeInfo resultInfo = new CardConsumeInfo();

            string url = string.Format("https://api.weixin.qq.com/card/code/consume?access_token={0}", access_token);
            JObject par = new JObject();
            par["code"] = code;
            par["card_id"] = card_id;
            // errcode, errmsg and openid are copied whatever the outcome.
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            Log.Info("查询查询卡券详情返回结果：" + json);
            par = JObject.Parse(json);
            resultInfo.errcode = TypeParse.To_String(par["errcode"]);
            resultInfo.errmsg = TypeParse.To_String(par["errmsg"]);
            resultInfo.openid = TypeParse.To_String(par["openid"]);
            // card.card_id is read without an errcode check; an error response without "card"
            // gives "".
            resultInfo.card_id = TypeParse.To_String(par["card"]?["card_id"]);
            return resultInfo;
        }

        /// <summary>
        /// 删除一类卡券的接口
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_Id"></param>
        /// <returns></returns>
        public static void DelCard(string access_token, string card_Id, ref string errcode, ref string errmsg)
        {
            // The results come back only through the ref errcode and errmsg. A non-JSON reply
            // throws from JObject.Parse.
            string url = string.Format("https://api.weixin.qq.com/card/delete?access_token={0}", access_token);
            JObject par = new JObject();
            par["card_id"] = card_Id;
            Log.Info("删除（一类）卡券的提交数据：" + par.ToString());
            string json = NetHelper.CreatePostHttpResult(url, par.ToString());
            Log.Info("删除（一类）卡券的返回结果：" + json);

            par = JObject.Parse(json);
            errcode = TypeParse.To_String(par["errcode"]);
            errmsg = TypeParse.To_String(par["errmsg"]);
        }
        #endregion

        /// <summary>
        /// 获取模板消息中字符串的实际微信长度(编码大于255的字符计3长度，其它字符计2长度)
        /// </summary>
        /// <param name="input">输入的字符串</param>
        /// <returns>字符长度</returns>
        public static int GetWechatStringLen(string input)
        {
            // null counts as empty and gives 0.
            if (input == null) input = "";
            int count = input.Length;
            int len = 0;
            char[] c = input.ToCharArray();
            for (int i = 0; i < count; i++)
            {
                // Each UTF-16 unit above 255 counts 3, and every other unit counts 2; for example,
                // "a中b" gives 2 + 3 + 2 = 7. A character outside the BMP is two surrogate units,
                // so it counts 6.
                if (Convert.ToInt32(c[i]) > 255)
                {
                    len += 3;
                }
                else
                {
                    len += 2;
                }
            }
            return len;

        }
    }
}
