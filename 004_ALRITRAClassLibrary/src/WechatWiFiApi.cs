/*
 * Calls the WeChat connect-WiFi endpoints to open the plugin, list and inspect WiFi shops, read
 * statistics, add password devices, fetch QR code and connect URLs, and set or read a shop's
 * homepage and top bar. Each method puts the access token in the query string, posts a JSON body
 * through NetHelper.CreatePostHttpResult, and parses the JSON reply. errcode is read through
 * TypeParse.ToInt and turned back into a string. Reply data is copied into ref parameters or
 * WiFiShopInfo and WiFiStatistics values only when that string is "0", so on failure those keep
 * their earlier values. Bodies carrying a password are deep-cloned and masked before logging.
 * ToLocalErrMsg maps the returned codes to local messages.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using SelveNo.Tools;
using ALRITRA.ClassLibrary;


namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// WIFI连网管理
    /// </summary>
    public class WechatWiFiApi
    {
        /// <summary>
        ///第三方平台获取开插件wifi_token
        /// </summary>
        ///<param name="access_token"></param>
        /// 目前微信api需要使用accesstoken来调用，认证号accesstoken有效期为2个小时。
        ///  每天限额 500 次，可以调用微信认证号accesstoken获取。
        /// <param name="callback_url">跳转URL。类型，字符串长度限制为512个字节</param>
        /// <param name="errcode"></param>
        /// <param name="errmsg"></param>
        /// <param name="is_open">是否已经开通插件</param>
        /// <param name="wifi_token">如果is_open为否，返回wifi_tip（开插件wifi_token）</param>
        public static void OpenPlugin(string access_token,string callback_url, ref string errcode, ref string errmsg,ref bool is_open, ref string wifi_token)
        {
            string url = string.Format("https://api.weixin.qq.com/bizwifi/openplugin/token?access_token={0}", access_token);
            JObject json=new JObject();
            json["callback_url"] = callback_url;
            Log.Info("第三方平台获取开插件wifi_token的提交数据："+ json.ToString());
            var result = NetHelper.CreatePostHttpResult(url, json.ToString());
            Log.Info("第三方平台获取开插件wifi_token的返回数据：" + result);
            json = JObject.Parse(result);
            // errcode goes through ToInt, with -2 as its second argument, and back to a string.
            // The "0" check therefore compares the integer form rather than the raw reply text.
            errcode= TypeParse.To_String(TypeParse.ToInt(json["errcode"], -2));
            errmsg = TypeParse.To_String(json["errmsg"]);
            // is_open and wifi_token are written only on success. On an error reply they keep
            // whatever the caller passed in.
            if (errcode=="0")
            {
                is_open = TypeParse.ToBool(json["data"]["is_open"]);
                wifi_token= TypeParse.To_String(json["data"]["wifi_token"]);
            }
        }

        /// <summary>
        /// 批量查询WiFi门店列表
        /// </summary>
        /// <param name="pageindex">页码,从1开始</param>
        /// <param name="pagesize">每页记录数,不超过20个</param>
        /// <param name="totalcount">总记录数</param>
        /// <param name="pagecount">总页数</param>
        /// <param name="errcode">错误码</param>
        /// <param name="errmsg">返回错误信息</param>
        /// <returns></returns>
        public static List<WiFiShopInfo> GetWiFiShopList(string access_token,int pageindex,int pagesize,ref string errcode, ref string errmsg,ref int totalcount,ref int pagecount)
        {
            // The list is created up front and returned in every case, so an error reply yields an
            // empty list rather than null.
            List<WiFiShopInfo> shopInfoList = new List<WiFiShopInfo>();

            string url = string.Format("https://api.weixin.qq.com/bizwifi/shop/list?access_token={0}", access_token);
            JObject json = new JObject();
            json["pageindex"] = pageindex;
            json["pagesize"] = pagesize;
            Log.Info("获取获取WiFi门店列表的提交数据：" + json.ToString());
            var result = NetHelper.CreatePostHttpResult(url, json.ToString());
            Log.Info("获取获取WiFi门店列表的返回数据：" + result);
            json = JObject.Parse(result);
            errcode = TypeParse.To_String(TypeParse.ToInt(json["errcode"],-2));
            errmsg = TypeParse.To_String(json["errmsg"]);
            if (errcode == "0")
            {
                // totalcount and pagecount are set only when errcode is "0". On failure the
                // caller's values stay as they were.
                totalcount = TypeParse.ToInt(json["data"]["totalcount"]);
                pagecount = TypeParse.ToInt(json["data"]["pagecount"]);
                // records is parsed only when totalcount is positive. Each element is cast to
                // JObject in the foreach, so an element that is not an object throws
                // InvalidCastException.
                if (totalcount>0)
                {
                    JArray shopList = JArray.Parse(TypeParse.To_String(json["data"]["records"]));
                    WiFiShopInfo shopInfo;
                    foreach (JObject item in shopList)
                    {
                        shopInfo = new WiFiShopInfo();
                        // password, ap_count, template_id, homepage_url and bar_type are not read
                        // from list entries and stay at default values. GetWiFiShopInfo fills
                        // those for a single shop.
                        shopInfo.shop_id= TypeParse.ToLong(item["shop_id"]);
                        shopInfo.shop_name = TypeParse.To_String(item["shop_name"]);
                        shopInfo.ssid = TypeParse.To_String(item["ssid"]);
                        shopInfo.protocol_type = TypeParse.ToInt(item["protocol_type"]);
                        shopInfo.sid = TypeParse.ToInt(item["sid"]);
                        shopInfoList.Add(shopInfo);
                    }
                }
            }
            return shopInfoList;
        }

        /// <summary>
        /// 查询门店的WiFi信息
        /// </summary>
        /// <param name="shop_id">门店ID</param>
        /// <param name="errcode">错误码</param>
        /// <param name="errmsg">返回错误信息</param>
        /// <returns>WiFi信息(WiFiShopInfo结构体类型)</returns>
        public static WiFiShopInfo GetWiFiShopInfo(string access_token, long shop_id, ref string errcode, ref string errmsg)
        {
            WiFiShopInfo wifiShopInfo = new WiFiShopInfo();

            string url = string.Format("https://api.weixin.qq.com/bizwifi/shop/get?access_token={0}", access_token);
            JObject json = new JObject();
            json["shop_id"] = shop_id;
            Log.Info("查询门店的WiFi信息的提交数据：" + json.ToString());
            var result = NetHelper.CreatePostHttpResult(url, json.ToString());
            json = JObject.Parse(result);
            // The reply is deep-cloned so the password can be replaced in the logged copy while
            // json still holds the real value read below. The as cast skips masking without
            // throwing when data is missing or is not an object.
            JObject logJson = (JObject)json.DeepClone();
            JObject logData = logJson["data"] as JObject;
            if (logData != null && logData["password"] != null)
            {
                logData["password"] = "******";
            }
            Log.Info("查询门店的WiFi信息的返回数据：" + logJson.ToString());
            errcode = TypeParse.To_String(TypeParse.ToInt(json["errcode"], -2));
            errmsg = TypeParse.To_String(json["errmsg"]);
            // shop_id is not copied into the result and stays 0. The caller already holds it as
            // the argument.
            if (errcode == "0")
            {
                wifiShopInfo.shop_name = TypeParse.To_String(json["data"]["shop_name"]);
                wifiShopInfo.ssid = TypeParse.To_String(json["data"]["ssid"]);
                wifiShopInfo.password = TypeParse.To_String(json["data"]["password"]);
                wifiShopInfo.protocol_type = TypeParse.ToInt(json["data"]["protocol_type"]);
                wifiShopInfo.ap_count = TypeParse.ToInt(json["data"]["ap_count"]);
                wifiShopInfo.template_id = TypeParse.ToInt(json["data"]["template_id"]);
                wifiShopInfo.homepage_url = TypeParse.To_String(json["data"]["homepage_url"]);
                wifiShopInfo.bar_type = TypeParse.ToInt(json["data"]["bar_type"]);
            }
            return wifiShopInfo;
        }

        /// <summary>
        /// 查询微信连WiFi数据统计
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="shop_id"> 要统计的门店ID，若为空则统计所有门店的数据, 不填入ap_id 表示统计整个门店的数据</param>
        /// <param name="begin_date">开始日期 （开始日期和结束日期最多相差29 天）</param> 
        /// <param name="end_date">结束日期</param>
        /// <param name="errcode">错误码</param>
        /// <param name="errmsg">返回错误信息</param>
        /// <returns></returns>
        public static List<WiFiStatistics> GetWiFiStatistics(string access_token, long shop_id, string begin_date,string end_date, ref string errcode, ref string errmsg)
        {
            string url = string.Format("https://api.weixin.qq.com/bizwifi/statistics/list?access_token={0}", access_token);
            JObject json = new JObject();
            // shop_id goes out as a JSON number and the dates as the strings given. No date format
            // or range is checked here.
            json["shop_id"] = shop_id;
            json["begin_date"] = begin_date;
            json["end_date"] = end_date;
            Log.Info("查询微信连WiFi数据统计的提交数据：" + json.ToString());
            var result = NetHelper.CreatePostHttpResult(url, json.ToString());
            Log.Info("查询微信连WiFi数据统计的返回数据：" + result);
            json = JObject.Parse(result);
            errcode = TypeParse.To_String(TypeParse.ToInt(json["errcode"], -2));
            errmsg = TypeParse.To_String(json["errmsg"]);
            // As with the shop list, an error reply yields an empty list, never null.
            List<WiFiStatistics> wiFiStatisticsList = new List<WiFiStatistics>();
            if (errcode == "0")
            {
                // data must be a JSON array of objects, one per statistics entry. Each entry is
                // read field by field into a new WiFiStatistics value.
                JArray wiFiStatisticsArray = JArray.Parse(TypeParse.To_String(json["data"]));
                WiFiStatistics wiFiStatisticsInfo;
                foreach (JObject item in wiFiStatisticsArray)
                {
                    wiFiStatisticsInfo = new WiFiStatistics();
                    wiFiStatisticsInfo.shop_id = TypeParse.ToLong(item["shop_id"]);
                    wiFiStatisticsInfo.statis_time= TypeParse.ToLong(item["statis_time"]);
                    wiFiStatisticsInfo.total_user = TypeParse.ToInt(item["total_user"]);
                    wiFiStatisticsInfo.homepage_uv = TypeParse.ToInt(item["homepage_uv"]);
                    wiFiStatisticsInfo.new_fans = TypeParse.ToInt(item["new_fans"]);
                    wiFiStatisticsInfo.total_fans = TypeParse.ToInt(item["total_fans"]);
                    wiFiStatisticsInfo.wxconnect_user = TypeParse.ToInt(item["wxconnect_user"]);
                    wiFiStatisticsInfo.connect_msg_user = TypeParse.ToInt(item["connect_msg_user"]);
                    wiFiStatisticsList.Add(wiFiStatisticsInfo);
                }
            }
            return wiFiStatisticsList;
        }

        /// <summary>
        ///添加密码型设备
        /// </summary>
        /// <param name="shop_id">门店 ID</param>
        /// <param name="ssid">WiFi 的ssid 不能以"PC-"开头 （ssid 至少一个字符，至多32 个字符）</param>
        /// <param name="password">无线网络设备的密码（至少8 个字符）</param>
        /// <param name="errcode">错误码</param>
        /// <param name="errmsg">返回错误信息</param>
        public static void DeviceAdd(string access_token,long shop_id, string ssid, string password,ref string errcode, ref string errmsg)
        {
            string url = string.Format("https://api.weixin.qq.com/bizwifi/device/add?access_token={0}", access_token);
            JObject json = new JObject();
            json["shop_id"] = shop_id;
            json["ssid"] = ssid;
            json["password"] = password;
            // The password is masked only in a deep clone used for logging. The unmasked json is
            // what is posted, so the device password stays out of the log.
            JObject logJson = (JObject)json.DeepClone();
            logJson["password"] = "******";
            Log.Info("添加密码型设备的提交数据：" + logJson.ToString());
            var result = NetHelper.CreatePostHttpResult(url, json.ToString());
            Log.Info("添加密码型设备的返回数据：" + result);
            // Only errcode and errmsg are returned. Nothing else is read from the reply.
            json = JObject.Parse(result);
            errcode = TypeParse.To_String(TypeParse.ToInt(json["errcode"], -2));
            errmsg = TypeParse.To_String(json["errmsg"]);
        }

        /// <summary>
        /// 下载物料二维码
        /// </summary>
        /// <param name="shop_id">门店 ID</param>
        /// <param name="img_id">二维码样式编号，商家主页下有傻瓜式设置界面：1. 益术海报二维码样式包含桌贴、收银台海报、大圆贴纸 2. 邹物宣传册二维码样式包含一页纸、大圆贴纸、易拉宝 3. 传单二维码样式包含大80 传单、大64 传单、大32 传单 4. 收银台二维码样式</param>
        /// <param name="errcode">错误码</param>
        /// <param name="errmsg">返回错误信息</param>
        /// <param name="qrcode_url">物料二维码url（采用http 协议）</param>
        public static void GetQrCode(string access_token,long shop_id,int img_id, ref string errcode, ref string errmsg,ref string qrcode_url)
        {
            string url = string.Format("https://api.weixin.qq.com/bizwifi/qrcode/get?access_token={0}", access_token);
            JObject json = new JObject();
            json["shop_id"] = shop_id;
            json["img_id"] = img_id;
            Log.Info("获取物料二维码的提交数据：" + json.ToString());
            var result = NetHelper.CreatePostHttpResult(url, json.ToString());
            Log.Info("获取物料二维码的返回数据：" + result);
            json = JObject.Parse(result);
            errcode = TypeParse.To_String(TypeParse.ToInt(json["errcode"], -2));
            errmsg = TypeParse.To_String(json["errmsg"]);
            // qrcode_url is set only on success. Otherwise it keeps the caller's value.
            if (errcode=="0")
            {
                qrcode_url = TypeParse.To_String(json["data"]["qrcode_url"]);
            }
        }

        /// <summary>
        /// 获取公众号连网URL
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="errcode">错误码</param>
        /// <param name="errmsg">返回错误信息</param>
        /// <param name="connect_url">公众号连网URL（采用http 协议）</param>
        public static void GetConnectUrl(string access_token, ref string errcode, ref string errmsg, ref string connect_url)
        {
            string url = string.Format("https://api.weixin.qq.com/bizwifi/account/get_connecturl?access_token={0}", access_token);
            // This endpoint needs only the token, so an empty body is posted and only the reply is
            // logged.
            var result = NetHelper.CreatePostHttpResult(url, "");
            Log.Info("获取公众号连网URL的返回数据：" + result);
            JObject json;
            json = JObject.Parse(result);
            errcode = TypeParse.To_String(TypeParse.ToInt(json["errcode"], -2));
            errmsg = TypeParse.To_String(json["errmsg"]);
            if (errcode == "0")
            {
                connect_url = TypeParse.To_String(json["data"]["connect_url"]);
            }
        }

        /// <summary>
        /// 设置商家主页
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="shop_id">门店 ID</param>
        /// <param name="template_id">物料二维码样式编号，可使用：0 模板的URL/1 自定义URL</param>
        /// <param name="url">若填入模板 ID 为0 ，则传入微信认证第三方页面的URL；若填入模板 ID 为1 则传入自定义 URL，且不能为空；若模板 ID 既不为0 也不为1 则使用默认 URL（采用 http 协议）</param>
        /// <param name="errcode">错误码</param>
        /// <param name="errmsg">返回错误信息</param>
        public static void SetHomePage(string access_token,long shop_id,int template_id, string url, ref string errcode, ref string errmsg)
        {
            // string_url holds the endpoint because the name url is already used by the homepage
            // parameter.
            string string_url = string.Format("https://api.weixin.qq.com/bizwifi/homepage/set?access_token={0}", access_token);

            JObject json = new JObject();
            json["shop_id"] = shop_id;

            json["template_id"] = template_id;

            // struct.url is added only for template_id 1 with a non-empty url. For any other
            // template, only shop_id and template_id are sent. url must not be null because its
            // Length is read first.
            if (url.Length > 0 && template_id == 1)
            {
                json["struct"] = new JObject(new JProperty("url", url));
            }
            Log.Info("设置商家主页的提交数据："+TypeParse.To_String(json));
            var result = NetHelper.CreatePostHttpResult(string_url, TypeParse.To_String(json));
            Log.Info("设置商家主页的返回数据：" + result);
            json = JObject.Parse(result);
            errcode = TypeParse.To_String(TypeParse.ToInt(json["errcode"], -2));
            errmsg = TypeParse.To_String(json["errmsg"]);
        }

        /// <summary>
        /// 查询商家主页
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="shop_id">门店 ID</param>
        /// <param name="errcode">错误码</param>
        /// <param name="errmsg">返回错误信息</param>
        /// <param name="template_id">物料二维码样式编号，可使用：0 模板的URL/1 自定义URL</param>
        /// <param name="url">模板编号为0 时生效，表示自定义URL，微信认证第三方页面的URL（采用 http 协议）</param>
        public static void GetHomePage(string access_token, long shop_id, ref string errcode, ref string errmsg,ref int template_id,ref string url)
        {
            string string_url = string.Format("https://api.weixin.qq.com/bizwifi/homepage/get?access_token={0}", access_token);
            JObject json = new JObject();
            json["shop_id"] = shop_id;
            Log.Info("查询商家主页的提交数据：" + TypeParse.To_String(json));
            var result = NetHelper.CreatePostHttpResult(string_url, TypeParse.To_String(json));
            Log.Info("查询商家主页的返回数据：" + result);
            json = JObject.Parse(result);
            errcode = TypeParse.To_String(TypeParse.ToInt(json["errcode"], -2));
            errmsg = TypeParse.To_String(json["errmsg"]);
            if (errcode == "0")
            {
                // template_id is read with -1 as the second argument, and url is filled only when
                // template_id is 1. For any other template, url keeps the caller's value.
                template_id = TypeParse.ToInt(json["data"]["template_id"],-1);
                if (template_id==1)
                {
                    url = TypeParse.To_String(json["data"]["url"]);
                }
            }
        }

        /// <summary>
        /// 设置顶部常驻入口文案
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="shop_id">门店 ID</param>
        /// <param name="bar_type">顶部文案类型： 0 一键连Wi-Fi 1 欢迎光临XXX、2 Wi Fi 服务由XXX 提供工具</param>
        /// <param name="errcode">错误码</param>
        /// <param name="errmsg">返回错误信息</param>
        public static void SetBar(string access_token, long shop_id, int bar_type, ref string errcode, ref string errmsg)
        {
            // Only errcode and errmsg come back from this call. The caller checks for errcode "0"
            // to confirm the bar type was set.
            string url = string.Format("https://api.weixin.qq.com/bizwifi/bar/set?access_token={0}", access_token);
            JObject json = new JObject();
            json["shop_id"] = shop_id;
            json["bar_type"] = bar_type;
            Log.Info("设置顶部常驻入口文案的提交数据：" + TypeParse.To_String(json));
            var result = NetHelper.CreatePostHttpResult(url, TypeParse.To_String(json));
            Log.Info("设置顶部常驻入口文案的返回数据：" + result);
            json = JObject.Parse(result);
            errcode = TypeParse.To_String(TypeParse.ToInt(json["errcode"], -2));
            errmsg = TypeParse.To_String(json["errmsg"]);
        }

        /// <summary>
        /// 转换微信返回错误信息为系统错误信息
        /// </summary>
        /// <param name="errcode">微信返回错误码</param>
        /// <param name="errmsg">微信返回错误信息</param>
        /// <returns>标准化错误信息</returns>
        public static string ToLocalErrMsg(string errcode, string errmsg)
        {
            // Maps a WiFi errcode to local text. "0" gives an empty string and each listed code
            // gives its fixed message. Any unlisted code returns errmsg unchanged, including
            // "9002021", which has no case of its own.
            string localErrMsg = string.Empty;
            switch (errcode)
            {
                case "-1":
                    localErrMsg = "微信系统错误，请稍后重试";
                    break;
                case "0":
                    break;
                case "9002001":
                    localErrMsg = "不合法的请求方式";
                    break;
                case "9002002":
                    localErrMsg = "微信系统异常";
                    break;
                case "9002003":
                    localErrMsg = "网络异常，后台服务超时，请稍后再试";
                    break;
                case "9002004":
                    localErrMsg = "后台服务调用异常";
                    break;
                case "9002005":
                    localErrMsg = "签权失败";
                    break;
                case "9002006":
                    localErrMsg = "未开通微信连Wi-Fi连插件";
                    break;
                case "9002007":
                    localErrMsg = "缺少参数";
                    break;
                case "9002008":
                    localErrMsg = "不合法的参数";
                    break;
                case "9002009":
                    localErrMsg = "门店ID不存在";
                    break;
                case "9002010":
                    localErrMsg = "ssid和密码均未以大写字母“WX”开头，两者中至少有一个以“WX”开头才可添加设备成功";
                    break;
                case "9002011":
                    localErrMsg = "ssid不能包含中文字符";
                    break;
                case "9002012":
                    localErrMsg = "password不能包含中文字符";
                    break;
                case "9002013":
                    localErrMsg = "password必需大于8个字符";
                    break;
                case "9002014":
                    localErrMsg = "门店下的AP密码不一样";
                    break;
                case "9002015":
                    localErrMsg = "AP设备不属于同一SSID";
                    break;
                case "9002016":
                    localErrMsg = "设备已添加过";
                    break;
                case "9002017":
                    localErrMsg = "设备不存在,无法删除";
                    break;
                case "9002018":
                    localErrMsg = "门店下有专业设备，不能设置顶部常驻入口";
                    break;
                case "9002019":
                    localErrMsg = "门店下没有设备";
                    break;
                case "9002020":
                    localErrMsg = "未认证的账号不能设置商家主页";
                    break;
                case "9002022":
                    localErrMsg = "门店下已添加非密码型设备，无法再添加密码型设备";
                    break;
                case "9002023":
                    localErrMsg = "未认证公众账号不能获取";
                    break;
                case "9002024":
                    localErrMsg = "该账号下没有密码型设备";
                    break;
                case "9002025":
                    localErrMsg = "该账号下的所有设备，只有全为密码型设备才能获取";
                    break;
                case "9002026":
                    localErrMsg = "查询列表超过最大限制";
                    break;
                case "9002027":
                    localErrMsg = "门店下是非密码型设备，不能下载二维码";
                    break;
                default:
                    localErrMsg = errmsg;
                    break;
            }
            return localErrMsg;
        }
    }
}
