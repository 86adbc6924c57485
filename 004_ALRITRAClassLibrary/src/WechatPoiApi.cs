/*
 * Calls the WeChat store (POI) endpoints to create a store, fetch one store and page through an
 * account's stores, and maps their error codes to local messages. Each call puts the access token
 * in the query string, posts a JSON body built with Newtonsoft.Json through
 * NetHelper.CreatePostHttpResult, and parses the JSON reply. Results come back through ref
 * parameters or the PoiInfo and PoiBaseInfo structs, and store fields are read only when errcode
 * is "0". ToLocalErrMsg can turn the errcode and errmsg from these calls into user-facing text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using SelveNo.Tools;
using ALRITRA.ClassLibrary;
using ALRITRA.ClassLibrary.Helper;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 微信门店管理
    /// </summary>
    public class WechatPoiApi
    {
        /// <summary>
        /// 新增门店
        /// </summary>
        /// <param name="access_token"></param>
        ///    目前微信api需要使用accesstoken来调用，认证号accesstoken有效期为2个小时。
        ///  每天限额 500 次，可以调用微信认证号accesstoken获取。
        /// <param name="poi">POI的具体字段</param>
        /// <param name="errcode">错误码</param>
        /// <param name="errmsg">返回错误信息</param>
        public static void CreatePoi(string access_token, PoiBaseInfo poi,ref string errcode,ref string errmsg)
        {
            // Only these fields are sent. sid, poi_id, photo_list, available_state and
            // update_status in poi are not part of the create request.
            JObject jsonbase_info = new JObject();

            jsonbase_info["business_name"] = poi.business_name;
            jsonbase_info["branch_name"] = poi.branch_name;
            jsonbase_info["province"] = poi.province;
            jsonbase_info["city"] = poi.city;
            jsonbase_info["district"] = poi.district;
            jsonbase_info["address"] = poi.address;
            jsonbase_info["telephone"] = poi.telephone;
            // poi.categories must hold JSON array text such as ["x"]. The cast to JArray throws if
            // the text parses to anything else, and nothing is posted in that case.
            JArray categories = (JArray)JsonConvert.DeserializeObject(poi.categories);
            jsonbase_info["categories"] = categories;
            jsonbase_info["offset_type"] = poi.offset_type;
            jsonbase_info["longitude"] = poi.longitude;
            jsonbase_info["latitude"] = poi.latitude;
            jsonbase_info["special"] = poi.special;
            jsonbase_info["open_time"] = poi.open_time;
            jsonbase_info["avg_price"] = poi.avg_price;
            jsonbase_info["introduction"] = poi.introduction;
            jsonbase_info["recommend"] = poi.recommend;

            JObject obbaseInfo = new JObject();
            obbaseInfo["base_info"] = jsonbase_info;
            // The body nests as {"business":{"base_info":{...}}}, the same shape GetPoiInfo reads
            // back.
            JObject jsonRoot = new JObject(
                    new JProperty("business", obbaseInfo)
            );
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/poi/addpoi?access_token={0}", access_token);
            string postData = jsonRoot.ToString();
            Log.Info("创建微信门店，数据提交" + jsonRoot.ToString());
            string result = NetHelper.CreatePostHttpResult(url, postData);
            Log.Info("创建微信门店，数据返回" + result);
            // errcode and errmsg are copied as strings so the caller can pass them straight to
            // ToLocalErrMsg. No store data is read from this reply.
            JObject jsonResult = JObject.Parse(result);
            errcode = TypeParse.To_String(jsonResult["errcode"]);
            errmsg = TypeParse.To_String(jsonResult["errmsg"]);
        }

        /// <summary>
        /// 获取门店信息
        /// </summary>
        /// <param name="access_token"></param>
        ///  目前微信api需要使用accesstoken来调用，认证号accesstoken有效期为2个小时。
        ///  每天限额 500 次，可以调用微信认证号accesstoken获取。
        /// <param name="poi_id">门店 ID</param>
        /// <returns></returns>
        public static PoiInfo GetPoiInfo(string access_token,string poi_id)
        {

            string url = string.Format("https://api.weixin.qq.com/cgi-bin/poi/getpoi?access_token={0}", access_token);
            JObject jo = new JObject();
            // poi_id is sent as a JSON string exactly as the caller gave it. Unlike the other
            // calls, neither the request nor the reply is logged.
            jo["poi_id"] = poi_id;
            string result = NetHelper.CreatePostHttpResult(url, jo.ToString());
            jo = JObject.Parse(result);
            // PoiInfo is a struct whose base_info is a field, so the nested assignments below
            // change it in place. If base_info were a property, the getter would return a copy and
            // these assignments would not compile.
            PoiInfo poiinfo = new PoiInfo();
            poiinfo.errcode = TypeParse.To_String(jo["errcode"]);
            poiinfo.errmsg = TypeParse.To_String(jo["errmsg"]);
            // Store fields are read only when errcode is exactly "0". Otherwise the result carries
            // just errcode and errmsg, and base_info keeps default values such as null strings and
            // zero ints.
            if (poiinfo.errcode == "0")
            {
                poiinfo.base_info.available_state = TypeParse.ToInt(jo["business"]["base_info"]["available_state"]);
                poiinfo.base_info.update_status = TypeParse.ToInt(jo["business"]["base_info"]["update_status"]);
                poiinfo.base_info.address = TypeParse.To_String(jo["business"]["base_info"]["address"]);
                poiinfo.base_info.avg_price = TypeParse.ToInt(jo["business"]["base_info"]["avg_price"]);
                poiinfo.base_info.branch_name = TypeParse.To_String(jo["business"]["base_info"]["branch_name"]);
                poiinfo.base_info.business_name = TypeParse.To_String(jo["business"]["base_info"]["business_name"]);
                // categories and photo_list are kept as the string TypeParse.To_String gives for
                // their JSON tokens, not as lists. poi_id is not read into base_info here, though
                // GetPoiList reads it.
                poiinfo.base_info.categories = TypeParse.To_String(jo["business"]["base_info"]["categories"]);
                poiinfo.base_info.city = TypeParse.To_String(jo["business"]["base_info"]["city"]);
                poiinfo.base_info.district = TypeParse.To_String(jo["business"]["base_info"]["district"]);
                poiinfo.base_info.introduction = TypeParse.To_String(jo["business"]["base_info"]["introduction"]);
                poiinfo.base_info.latitude = TypeParse.To_String(jo["business"]["base_info"]["latitude"]);
                poiinfo.base_info.longitude = TypeParse.To_String(jo["business"]["base_info"]["longitude"]);
                poiinfo.base_info.offset_type = TypeParse.ToInt(jo["business"]["base_info"]["offset_type"]);
                poiinfo.base_info.open_time = TypeParse.To_String(jo["business"]["base_info"]["open_time"]);
                poiinfo.base_info.photo_list = TypeParse.To_String(jo["business"]["base_info"]["photo_list"]);
                poiinfo.base_info.province = TypeParse.To_String(jo["business"]["base_info"]["province"]);
                poiinfo.base_info.recommend = TypeParse.To_String(jo["business"]["base_info"]["recommend"]);
                poiinfo.base_info.sid = TypeParse.To_String(jo["business"]["base_info"]["sid"]);
                poiinfo.base_info.special = TypeParse.To_String(jo["business"]["base_info"]["special"]);
                poiinfo.base_info.telephone = TypeParse.To_String(jo["business"]["base_info"]["telephone"]);
            }
            return poiinfo;
        }

        /// <summary>
        ///批量拉取门店列表
        /// </summary>
        /// <param name="access_token"></param>
        /// 目前微信api需要使用accesstoken来调用，认证号accesstoken有效期为2个小时。
        /// 每天限额 500 次，可以调用微信认证号accesstoken获取。
        /// <param name="begin">偏移位置，0 表示从第一条数据开始</param>
        /// <param name="limit">拉取数量（建议50）</param>
        /// <param name="total_count">门店总数量</param>
        /// <param name="errcode">错误码</param>
        /// <param name="errmsg">返回错误信息</param>
        /// <returns>poi列表(PoiBaseInfo结构体的list类型)</returns>
        public static List<PoiBaseInfo> GetPoiList(string access_token,int begin,int limit,ref int total_count, ref string errcode, ref string errmsg)
        {
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/poi/getpoilist?access_token={0}", access_token);
            JObject jo = new JObject();

            jo["begin"] = begin;
            jo["limit"] = limit;
            string result = NetHelper.CreatePostHttpResult(url, jo.ToString());
            jo = JObject.Parse(result);
            // total_count is read before errcode is checked, so it is set even on an error reply.
            total_count= TypeParse.ToInt(jo["total_count"]);

            errcode = TypeParse.To_String(jo["errcode"]);
            errmsg = TypeParse.To_String(jo["errmsg"]);
            List<PoiBaseInfo> poiInfo = new List<PoiBaseInfo>();
            // On a non-zero errcode this returns null, not an empty list, so callers must check
            // for null before iterating.
            if (errcode=="0")
            {
                // business_list is turned into text and back into a list of objects. Each item is
                // then turned into text again and parsed as a JObject, so every entry must be a
                // JSON object with a base_info member.
                List<object> bs = JsonConvert.DeserializeObject<List<object>>(TypeParse.To_String(jo["business_list"]));
                PoiBaseInfo itemInfo;
                for (int i = 0; i < bs.Count; i++)
                {
                    itemInfo = new PoiBaseInfo();
                    // jo is reused for each item. This is safe because total_count, errcode and
                    // errmsg were already read from the outer reply.
                    jo = JObject.Parse(TypeParse.To_String(bs[i]));
                    itemInfo.address = TypeParse.To_String(jo["base_info"]["address"]);
                    itemInfo.available_state = TypeParse.ToInt(jo["base_info"]["available_state"]);
                    itemInfo.update_status = TypeParse.ToInt(jo["base_info"]["update_status"]);
                    itemInfo.avg_price = TypeParse.ToInt(jo["base_info"]["avg_price"]);
                    itemInfo.branch_name = TypeParse.To_String(jo["base_info"]["branch_name"]);
                    itemInfo.business_name = TypeParse.To_String(jo["base_info"]["business_name"]);
                    itemInfo.categories = TypeParse.To_String(jo["base_info"]["categories"]);
                    itemInfo.city = TypeParse.To_String(jo["base_info"]["city"]);
                    itemInfo.district = TypeParse.To_String(jo["base_info"]["district"]);
                    itemInfo.introduction = TypeParse.To_String(jo["base_info"]["introduction"]);
                    itemInfo.latitude = TypeParse.To_String(jo["base_info"]["latitude"]);
                    itemInfo.longitude = TypeParse.To_String(jo["base_info"]["longitude"]);
                    itemInfo.offset_type = TypeParse.ToInt(jo["base_info"]["offset_type"]);
                    itemInfo.open_time = TypeParse.To_String(jo["base_info"]["open_time"]);
                    itemInfo.photo_list = TypeParse.To_String(jo["base_info"]["photo_list"]);
                    itemInfo.province = TypeParse.To_String(jo["base_info"]["province"]);
                    itemInfo.recommend = TypeParse.To_String(jo["base_info"]["recommend"]);
                    itemInfo.poi_id = TypeParse.To_String(jo["base_info"]["poi_id"]);
                    itemInfo.sid = TypeParse.To_String(jo["base_info"]["sid"]);
                    itemInfo.special = TypeParse.To_String(jo["base_info"]["special"]);
                    itemInfo.telephone = TypeParse.To_String(jo["base_info"]["telephone"]);
                    // PoiBaseInfo is a struct, so Add stores a copy. The new itemInfo made on the
                    // next pass cannot alter entries already in the list.
                    poiInfo.Add(itemInfo);
                }
                return poiInfo;
            }
            return null;
        }

        /// <summary>
        /// 转换微信返回错误信息为系统错误信息
        /// </summary>
        /// <param name="errcode">微信返回错误码</param>
        /// <param name="errmsg">微信返回错误信息</param>
        /// <returns>标准化错误信息</returns>
        public static string ToLocalErrMsg(string errcode,string errmsg)
        {
            // Maps a store errcode to local text. "0" gives an empty string, each listed code
            // gives its fixed message, and any other code, such as "99999", returns errmsg
            // unchanged.
            string localErrMsg = string.Empty;
            switch (errcode)
            {
                case "-1":
                    localErrMsg = "微信系统错误，请稍后重试";
                    break;
                case "0":
                    break;
                case "40009":
                    localErrMsg ="图片大小为0或者超过1M";
                    break;
                case "40094":
                    localErrMsg ="参数不正确，请检查json 字段";
                    break;
                case "65104":
                    localErrMsg ="门店的类型不合法，必须严格按照附表的分类填写";
                    break;
                case "65105":
                    localErrMsg ="图片url 不合法，必须使用接口1 的图片上传接口所获取的url";
                    break;
                case "65106":
                    localErrMsg ="门店状态必须未审核通过";
                    break;
                case "65107":
                    localErrMsg ="扩展字段为不允许修改的状态";
                    break;
                case "65109":
                    localErrMsg ="门店名为空";
                    break;
                case "65110":
                    localErrMsg ="门店所在详细街道地址为空";
                    break;
                case "65111":
                    localErrMsg ="门店的电话为空";
                    break;
                case "65112":
                         localErrMsg ="门店所在的城市为空";
                         break;
                case "65113":
                    localErrMsg ="门店所在的省份为空";
                    break;
                case "65114":
                    localErrMsg ="图片列表为空";
                    break;
                case "65115":
                    localErrMsg ="poi_id 不正确";
                    break;
                default:
                    localErrMsg = errmsg;
                    break;
            }
            return localErrMsg;
        }
    }
    /// <summary>
    /// 门店信息
    /// </summary>
    public struct PoiInfo
    {
        /// <summary>
        /// This is a field rather than a property, so GetPoiInfo and callers can set its members
        /// directly on a PoiInfo variable.
        /// </summary>
        public PoiBaseInfo base_info;
        /// <summary>
        /// Holds the reply's errcode as text. "0" marks a reply whose base_info was filled.
        /// </summary>
        public string errcode { get; set; }
        public string errmsg { get; set; }
    }
    /// <summary>
    /// 门店详细信息
    /// </summary>
    public struct PoiBaseInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public string sid { get; set; }
        /// <summary>
        /// ID  门店ID
        /// </summary>
        public string poi_id { get; set; }
        /// <summary>
        ///  ID  门店名称 --不能进行修 改操作
        /// </summary>
        public string business_name { get; set; }
        /// <summary>
        /// ID  分店名称
        /// </summary>
        public string branch_name { get; set; }
        /// <summary>
        /// ID  门店所在的省份
        /// </summary>
        public string province { get; set; }
        /// <summary>
        /// ID  门店所在的市
        /// </summary>
        public string city { get; set; }
        /// <summary>
        /// ID  门店所在地区
        /// </summary>
        public string district { get; set; }
        /// <summary>
        /// ID  门店详细地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// ID  门店的电话
        /// </summary>
        public string telephone { get; set; }
        /// <summary>
        /// ID  门店类型(不能进行修改操作)
        /// </summary>
        public string categories { get; set; }
        /// <summary>
        /// ID  坐标类型 1 为火星坐标 (不能进行修改操作)
        /// </summary>
        public int offset_type { get; set; }
        /// <summary>
        /// ID  门店所在经度
        /// </summary>
        public string longitude { get; set; }
        /// <summary>
        /// ID  门店所在纬度
        /// </summary>
        public string latitude { get; set; }
        /// <summary>
        /// ID  特色服务
        /// </summary>
        public string special { get; set; }
        /// <summary>
        /// ID  营业时间(不能进行修改操作)
        /// </summary>
        public string open_time { get; set; }
        /// <summary>
        /// ID  人均价格
        /// </summary>
        public int avg_price { get; set; }
        /// <summary>
        /// ID  门店介绍
        /// </summary>
        public string introduction { get; set; }
        /// <summary>
        /// ID  推荐
        /// </summary>
        public string recommend { get; set; }
        /// <summary>
        /// ID  图片列表，url 形式，可通过图片上传接口得到(不能进行修改操作)
        /// </summary>
        public string photo_list { get; set; }
        /// <summary>
        /// ID  是否已通过审核
        /// </summary>
        public int available_state { get; set; }
        /// <summary>
        /// ID  是否正在审核中
        /// </summary>
        public int update_status { get; set; }
    }
}
