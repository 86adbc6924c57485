/*
 * Wraps the WeChat card and coupon HTTP API as a set of independent static calls. Each call builds
 * a JSON body with Newtonsoft's JObject (or takes one from the caller), puts the access token in
 * the query string, posts it through NetHelper.CreatePostHttpResult and then reads the reply JSON.
 * Most methods log both the body they send and the raw reply. Results come back in one of three
 * ways: the parsed value with an Exception carrying the raw reply on error, errcode, errmsg and
 * other fields written into ref parameters or an info object, or the unparsed reply string.
 * Identifiers returned by one call, such as a card_id from card creation or a user's code, are the
 * inputs that later stock, deposit, consume, member and QR calls expect. ToLocalErrMsg turns a
 * returned errcode into a Chinese message for display.
 */
using SelveNo.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// Has no fields, and every method is static and takes the access token as an argument, so
    /// calls on this class share no state and can be made in any order.
    /// </summary>
    public class WechatCardApi
    {
        #region WXAPICommon

        /// <summary>
        /// 获取 openid 拥有的卡券列表
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="openid"></param>
        /// <returns></returns>
        public static List<CardList> GetCardList(string access_token, string openid)
        {
            // Only the openid is logged here; unlike most methods in this class, neither the
            // request body nor the reply is written to the log.
            Log.Info("29 GetCardList() openid=" + openid);
            // The token goes in the query string, while the body carries only the openid whose
            // cards are listed.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/user/getcardlist?access_token={0}",
             access_token);

            JObject postJson = new JObject();
            postJson["openid"] = openid;

            // The reply text is kept in retContent so it can become the exception message, and the
            // same postJson variable is reused to hold the parsed reply.
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            postJson = JObject.Parse(retContent);
            // ToInt is given -2 as its fallback, so a reply whose errcode cannot be read does not
            // match the success code 0 and goes to the throwing branch.
            if (TypeParse.ToInt(postJson["errcode"], -2) == 0)
            {
                // The card_list token is turned back into JSON text and deserialized into CardList
                // objects; To_String is given "" as the fallback when the field is absent.
                return JsonConvert.DeserializeObject<List<CardList>>(TypeParse.To_String(postJson["card_list"], ""));
            }
            else
            {
                // The whole raw reply becomes the exception message, so a caller that catches it
                // can still see the errcode and errmsg the API returned.
                throw new Exception(retContent);
            }
        }

        /// <summary>
        /// Pages through the account's cards with offset and count and hands every result back
        /// through the ref parameters instead of throwing. The caller reads errcode to judge
        /// success.
        /// </summary>
        public static void GetCardList(string access_token, int offset, int count,
            string[] status_list,
            ref string errcode, ref string errmsg, ref string[] card_id_list, ref int total_num)
        {
            Log.Info("GetCardList() offset=" + offset + ", count=" + count);

            string ApiAddr = string.Format("https://api.weixin.qq.com/card/batchget?access_token={0}",
             access_token);

            JObject postjson = new JObject();
            postjson["offset"] = offset;
            postjson["count"] = count;
            // status_list is added only when it has entries, so an empty array sends no status
            // filter at all rather than an empty list.
            if (status_list.Length > 0) postjson.Add(new JProperty("status_list", status_list));

            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postjson.ToString());

            postjson = JObject.Parse(retContent);
            // Same errcode handling as in the other ref-style methods: the int is read with -2 as
            // the fallback and then turned into text, so success reads as "0".
            errcode = TypeParse.To_String(TypeParse.ToInt(postjson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postjson["errmsg"], "");
            // The array is flattened by plain text edits: ["a","b"] becomes a,b after the quotes
            // and brackets are removed, then Split gives {"a","b"}. An empty array [] leaves "",
            // which splits into a single empty string.
            card_id_list = postjson["card_id_list"].ToString(Formatting.None).Replace("\"", "").Replace("[", "").Replace("]", "").Split(',');
            // total_num falls back to 0 when the reply does not carry it.
            total_num = TypeParse.ToInt(postjson["total_num"], 0);
        }

        /// <summary>
        /// 创建卡券
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card"></param>
        /// <returns></returns>
        public static string CreateCard(string access_token, CardInfo card)
        {
            // Builds the body {"card":{"card_type":TYPE,"type":{"base_info":{...},type fields}}},
            // where the inner key is the lower-cased card type name. It then posts to card/create
            // and returns the new card_id.
            JObject postJson = new JObject();

            JObject card_base_info = new JObject();
            card_base_info["logo_url"] = card.logo_url;
            card_base_info["brand_name"] = card.brand_name;

            // The code type and card type enums are sent by their member names, so the enum names
            // must match the strings the API expects.
            card_base_info["code_type"] = card.code_type.ToString();
            card_base_info["title"] = card.title;

            card_base_info["sub_title"] = card.sub_title;
            card_base_info["color"] = card.color;
            card_base_info["notice"] = card.notice;

            //预约电话
            card_base_info["service_phone"] = card.service_phone;

            card_base_info["description"] = card.description;

            //日期类型
            if (card.type == "DATE_TYPE_FIX_TIME_RANGE")
            {
                // A fixed time range sends begin_timestamp and end_timestamp; every other date
                // type value falls to the else branch and sends fixed_term and fixed_begin_term.
                card_base_info["date_info"] = new JObject(
                    new JProperty("type", card.type),
                    new JProperty("begin_timestamp", card.begin_timestamp),
                    new JProperty("end_timestamp", card.end_timestamp)
                    );
            }
            else
            {
                // For example, any type string other than DATE_TYPE_FIX_TIME_RANGE ends up here
                // with the relative term fields, whatever that string is.
                card_base_info["date_info"] = new JObject(
                    new JProperty("type", card.type),
                    new JProperty("fixed_term", card.fixed_term),
                    new JProperty("fixed_begin_term", card.fixed_begin_term)
                    );
            }
            // sku is a nested object holding only quantity.
            card_base_info["sku"] = new JObject(new JProperty("quantity", card.quantity));
            card_base_info["get_limit"] = card.get_limit;
            card_base_info["can_share"] = card.can_share;
            card_base_info["can_give_friend"] = card.can_give_friend;
            // location_id_list is added only when it has entries, so an empty array leaves the key
            // out of base_info.
            if (card.location_id_list.Length > 0)
            {
                card_base_info.Add(new JProperty("location_id_list", card.location_id_list)); ;
            }

            JObject jcard = new JObject();
            // card_type is written once here as the enum name and used again below, lower-cased,
            // as the key of the type-specific object.
            jcard["card_type"] = card.card_type.ToString();
            JObject jcarkind = new JObject();
            jcarkind["base_info"] = card_base_info;

            // Only these five types get extra fields. GROUPON, GIFT and GENERAL_COUPON all send
            // card.detail, each under its own key. Any other type, such as MEMBER_CARD, gets
            // base_info alone.
            if (card.card_type == CardType.GROUPON)
            {
                jcarkind["deal_detail"] = card.detail;
            }
            else if (card.card_type == CardType.CASH)
            {
                jcarkind["least_cost"] = card.least_cost;
                jcarkind["reduce_cost"] = card.reduce_cost;
            }
            else if (card.card_type == CardType.DISCOUNT)
            {
                jcarkind["discount"] = card.discount;
            }
            else if (card.card_type == CardType.GIFT)
            {
                jcarkind["gift"] = card.detail;
            }
            else if (card.card_type == CardType.GENERAL_COUPON)
            {
                jcarkind["default_detail"] = card.detail;
            }

            // The key is derived from the enum, so CardType.CASH gives "cash" and
            // CardType.GENERAL_COUPON gives "general_coupon", which becomes the object holding
            // base_info.
            jcard[card.card_type.ToString().ToLower()] = jcarkind;

            // The finished card object is wrapped under a single "card" property, which is the
            // body that gets posted.
            var postJsonStr = new JObject(new JProperty("card", jcard));

            string ApiAddr = string.Format("https://api.weixin.qq.com/card/create?access_token={0}", access_token);

            Log.Info("创建卡券数据提交" + postJsonStr.ToString());
            string menuCreatePostResult = NetHelper.CreatePostHttpResult(ApiAddr, postJsonStr.ToString());
            Log.Info("创建卡券数据返回" + menuCreatePostResult);

            // Here errcode is read as a string through JsonHelper and compared with "0" rather
            // than going through TypeParse.ToInt as most other methods do.
            string result = JsonHelper.GetJsonResult(menuCreatePostResult, "errcode");

            if (result == "0")
            {
                // card_id is read from the reply only after errcode is "0".
                string card_id = JsonHelper.GetJsonResult(menuCreatePostResult, "card_id");
                return card_id;
            }
            else
            {
                // Any non-zero errcode throws with the raw reply as the message, so callers get a
                // card_id or an exception, never an empty id.
                throw new Exception(menuCreatePostResult);
            }
        }

        #region 更新卡券信息
        /// <summary>
        /// 更新卡券信息
        /// </summary>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public static void UpdateCard(string access_token, JObject card, ref string errcode, ref string errmsg, ref bool send_check)
        {
            // Posts the caller's JObject unchanged, so the caller must put card_id and the fields
            // to change into it. Results come back through the ref parameters.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/update?access_token={0}", access_token);

            Log.Info("更改卡券数据提交" + card.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, card.ToString());
            Log.Info("更改卡券数据返回" + retContent);

            JObject retJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(retJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(retJson["errmsg"], "");
            // send_check falls back to false when the reply omits it.
            send_check = TypeParse.ToBool(retJson["send_check"], false);
        }

        #endregion

        /// <summary>
        /// 创建会员卡
        /// </summary>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public static void CreateMemberCard(string access_token, JObject card, ref string errcode, ref string errmsg, ref string card_id)
        {
            // Posts to the same card/create endpoint as CreateCard, but the caller supplies the
            // whole body. An error code does not throw here: it is reported through errcode and
            // errmsg.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/create?access_token={0}", access_token);

            Log.Info("创建会员卡数据提交" + card.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, card.ToString());
            Log.Info("创建会员卡数据返回" + retContent);

            JObject retJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(retJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(retJson["errmsg"], "");
            // card_id falls back to "" when creation failed and the reply has no id, so callers
            // should check errcode before using it.
            card_id = TypeParse.To_String(retJson["card_id"], "");
        }

        /// <summary>
        /// 设置测试白名单
        /// </summary>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public static void SetTestWhiteList(string access_token, JObject post, ref string errcode, ref string errmsg)
        {
            // Posts the caller-built whitelist body as it is and reports only errcode and errmsg.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/testwhitelist/set?access_token={0}",
                access_token);

            Log.Info("设置卡券测试白名单数据提交" + post.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, post.ToString());
            Log.Info("设置卡券测试白名单数据返回" + retContent);

            JObject retJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(retJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(retJson["errmsg"], "");
        }

        /// <summary>
        /// 设置会员卡的开卡字段
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="form"></param>
        /// <param name="errcode"></param>
        /// <param name="errmsg"></param>
        public static void SetMemberCardActivateUserForm(string access_token, JObject form, ref string errcode, ref string errmsg)
        {
            // Sends the caller's form definition unchanged; the caller builds the card_id and
            // field lists inside form.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/membercard/activateuserform/set?access_token={0}",
                access_token);

            Log.Info("设置开卡字段接口 的提交数据：" + form.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, form.ToString());
            Log.Info("设置开卡字段接口 返回结果：" + retContent);

            JObject retJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(retJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(retJson["errmsg"], "");

        }

        /// <summary>
        /// 修改卡券库存
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_id">卡券id</param>
        /// <param name="increase_stock_value">增加库存数量</param>
        /// <param name="reduce_stock_value">减少库存数量</param>
        /// <param name="errcode"></param>
        /// <param name="errmsg"></param>
        public static void ModifyCardStock(string access_token, string card_id, int increase_stock_value, int reduce_stock_value, ref string errcode, ref string errmsg)
        {
            // Both amounts are always sent, so increase 100 with reduce 0 posts both keys, with
            // reduce_stock_value set to 0.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/modifystock?access_token={0}",
                access_token);
            JObject postJson = new JObject();
            postJson["card_id"] = card_id;
            postJson["increase_stock_value"] = increase_stock_value;
            postJson["reduce_stock_value"] = reduce_stock_value;

            Log.Info("修改卡券库存接口的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("修改卡券库存接口返回结果：" + retContent);

            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
        }

        /// <summary>
        /// 导入卡券code
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_id"></param>
        /// <param name="codeList"></param>
        /// <param name="errcode"></param>
        /// <param name="errmsg"></param>
        /// <param name="succ_code"></param>
        /// <param name="duplicate_code"></param>
        /// <param name="fail_code"></param>
        public static void CodeDeposit(string access_token, string card_id, string[] codeList,
            ref string errcode, ref string errmsg, ref string succ_code, ref string duplicate_code, ref int fail_code)
        {
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/code/deposit?access_token={0}",
                access_token);
            JObject postJson = new JObject();
            postJson["card_id"] = card_id;
            // The string array becomes a JSON array under "code", for example ["c1","c2"].
            postJson.Add(new JProperty("code", codeList));

            Log.Info("导入卡券code接口的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("导入卡券code接口返回结果：" + retContent);

            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
            // succ_code and duplicate_code are read through To_String with "" as the fallback, so
            // callers receive them as text rather than as arrays.
            succ_code = TypeParse.To_String(postJson["succ_code"], "");
            duplicate_code = TypeParse.To_String(postJson["duplicate_code"], "");
            // fail_code is read as an integer and falls back to 0.
            fail_code = TypeParse.ToInt(postJson["fail_code"], 0);
        }

        /// <summary>
        /// 查询导入code数目
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_id"></param>
        /// <param name="errcode"></param>
        /// <param name="errmsg"></param>
        /// <param name="count"></param>
        public static void GetDepositCount(string access_token, string card_id,
            ref string errcode, ref string errmsg, ref int count)
        {
            // Asks how many codes have been deposited for one card_id; the count comes back
            // through the ref parameter.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/code/getdepositcount?access_token={0}",
                access_token);
            JObject postJson = new JObject();
            postJson["card_id"] = card_id;

            Log.Info("查询导入code数目接口的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("查询导入code数目接口返回结果：" + retContent);

            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
            // count falls back to 0, which cannot be told apart from a real zero unless errcode is
            // checked too.
            count = TypeParse.ToInt(postJson["count"], 0);
        }

        /// <summary>
        /// 核查code
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_id"></param>
        /// <param name="code"></param>
        /// <param name="errcode"></param>
        /// <param name="errmsg"></param>
        /// <param name="exist_code"></param>
        /// <param name="not_exist_code"></param>
        public static void CheckDepositCode(string access_token, string card_id, JToken code,
            ref string errcode, ref string errmsg, ref string exist_code, ref string not_exist_code)
        {
            // code is a JToken and is put into the body as given, so the caller decides whether it
            // is one string or an array of codes.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/code/checkcode?access_token={0}",
                access_token);
            JObject postJson = new JObject();
            postJson["card_id"] = card_id;
            postJson["code"] = code;

            Log.Info("核查code接口的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("核查code接口返回结果：" + retContent);

            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
            // exist_code and not_exist_code are handed back as text with "" as the fallback.
            exist_code = TypeParse.To_String(postJson["exist_code"], "");
            not_exist_code = TypeParse.To_String(postJson["not_exist_code"], "");
        }

        /// <summary>
        /// 通过微信客服消息发送微信卡券
        /// </summary>
        /// <param name="access_token"></param>
        public static int SendServiceWxcard(string access_token, string openid, string card_id, string api_ticket, ref string retJson)
        {
            // The timestamp comes from the local clock shifted by eight hours, and the same value
            // is used both in the signature and in card_ext, so the two stay consistent.
            long timestamp = TypeParse.ToTimestamp(DateTime.Now.AddHours(8));
            // The signature input is exactly these four values: openid, timestamp, card_id and the
            // API ticket.
            string[] arr = new string[] { openid, timestamp.ToString(), card_id, api_ticket };
            // The four values are sorted by character code before they are joined, so the order of
            // the array literal above does not matter. The same value set in a different order still
            // gives the same signature.
            var sortArr = arr.OrderBy(z => z, StringComparer.Ordinal).ToArray();
            // The sorted values are joined with no separator; for example the values b, d, a, c
            // sort to a, b, c, d and give "abcd".
            string str1 = string.Join("", sortArr);

            // The joined string is hashed with SHA-1, and the hash is sent next to the timestamp
            // it was built from.
            string signature = TypeParse.GetSHA1Hash(str1);

            JObject postJson = new JObject();
            postJson["touser"] = openid;
            postJson["msgtype"] = "wxcard";
            // card_ext carries the timestamp and signature, so the body reads
            // {"touser":..,"msgtype":"wxcard","wxcard":{"card_id":..,"card_ext":{...}}}.
            postJson["wxcard"] = new JObject(new JProperty("card_id", card_id),
                                             new JProperty("card_ext", new JObject(new JProperty("timestamp", timestamp),
                                                                                   new JProperty("signature", signature))));

            // This goes through the customer-service message endpoint, not one of the card
            // endpoints the other methods use.
            string ApiAddr = string.Format("https://api.weixin.qq.com/cgi-bin/message/custom/send?access_token={0}", access_token);

            Log.Info("通过发送客服消息发送卡券接口的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("通过发送客服消息发送卡券接口的返回结果：" + retContent);

            // The raw reply is handed back through retJson so the caller can inspect it beyond the
            // errcode.
            retJson = retContent;
            string errcode = JsonHelper.GetJsonResult(retContent, "errcode");
            // The fallback here is 0, so a reply with no readable errcode returns the same value
            // as success.
            return TypeParse.ToInt(errcode, 0);
        }

        /// <summary>
        /// 获取Code信息
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static CardUserInfo GetCardInfo(string access_token, string code)
        {
            // Looks up a code without logging, with check_consume fixed to false, and throws the
            // raw reply on any errcode other than 0.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/code/get?access_token={0}", access_token);

            JObject postJson = new JObject();
            postJson["code"] = code;
            postJson["check_consume"] = false;

            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            postJson = JObject.Parse(retContent);
            // As in the first GetCardList, -2 is the fallback, so an unreadable errcode throws.
            if (TypeParse.ToInt(postJson["errcode"], -2) == 0)
            {
                // card_id and the begin and end times are nested under "card", while openid,
                // user_card_status and can_consume sit at the top level of the reply.
                return new CardUserInfo
                {
                    openid = TypeParse.To_String(postJson["openid"], ""),
                    card_id = TypeParse.To_String(postJson["card"]["card_id"], ""),
                    begin_time = TypeParse.ToLong(postJson["card"]["begin_time"], 0),
                    end_time = TypeParse.ToLong(postJson["card"]["end_time"], 0),
                    user_card_status = TypeParse.To_String(postJson["user_card_status"], ""),
                    can_consume = TypeParse.ToBool(postJson["can_consume"], false),
                };
            }
            else
            {
                throw new Exception(retContent);
            }
        }

        /// <summary>
        /// Does the same lookup as GetCardInfo but never throws for an error code; the result's
        /// errcode and errmsg say whether the other fields were filled.
        /// </summary>
        public static CardCodeInfo GetCardCodeInfo(string access_token, string code, string card_id = "", bool check_consume = false)
        {
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/code/get?access_token={0}", access_token);

            JObject postJson = new JObject();
            postJson["code"] = code;
            // card_id is optional: blank or whitespace-only input leaves the key out of the body.
            if (card_id.Trim().Length > 0)
            {
                postJson["card_id"] = card_id;
            }
            postJson["check_consume"] = check_consume;

            Log.Info("查询卡券Code的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("查询卡券Code返回结果：" + retContent);
            postJson = JObject.Parse(retContent);

            CardCodeInfo info = new CardCodeInfo();
            info.errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            info.errmsg = TypeParse.To_String(postJson["errmsg"], "");
            // On failure only errcode and errmsg are set, and the other members keep whatever
            // CardCodeInfo starts with.
            if (TypeParse.ToInt(postJson["errcode"], -2) == 0)
            {
                info.openid = TypeParse.To_String(postJson["openid"], "");
                info.card_id = TypeParse.To_String(postJson["card"]["card_id"], "");
                info.begin_time = TypeParse.ToLong(postJson["card"]["begin_time"], 0);
                info.end_time = TypeParse.ToLong(postJson["card"]["end_time"], 0);
                // The status text is converted to the enum, and UserCardStatus._NULL is given as
                // the fallback.
                info.user_card_status = TypeParse.ToEnum<UserCardStatus>(TypeParse.To_String(postJson["user_card_status"], ""), UserCardStatus._NULL);
                // can_consume is compared as upper-cased text, so a JSON true, read as "True",
                // matches "TRUE".
                info.can_consume = TypeParse.To_String(postJson["can_consume"], "").ToUpper() == "TRUE" ? true : false;
            }

            return info;
        }

        /// <summary>
        /// Sends the same request as GetCardCodeInfo but returns the raw reply text without parsing
        /// or checking it.
        /// </summary>
        public static string GetCardCodeInfoStr(string access_token, string code, string card_id = "", bool check_consume = false)
        {
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/code/get?access_token={0}", access_token);

            JObject postJson = new JObject();
            postJson["code"] = code;
            if (card_id.Trim().Length > 0)
            {
                postJson["card_id"] = card_id;
            }
            postJson["check_consume"] = check_consume;

            Log.Info("查询卡券Code的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("查询卡券Code返回结果：" + retContent);

            return retContent;
        }

        /// <summary>
        /// Posts card_id to card/get and returns the unparsed reply; GetCardDetailInfo below parses
        /// the same call.
        /// </summary>
        public static string GetCardDetailInfoStr(string access_token, string card_id)
        {
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/get?access_token={0}", access_token);

            JObject postJson = new JObject();
            postJson["card_id"] = card_id;

            Log.Info("查询卡券详情的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("查询卡券详情返回结果：" + retContent);

            return retContent;
        }

        /// <summary>
        /// Queries card/get and copies the reply into a CardDetailInfo. The type-specific section
        /// is located first, then its fields are read along with the nested base_info.
        /// </summary>
        public static CardDetailInfo GetCardDetailInfo(string access_token, string card_id)
        {
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/get?access_token={0}", access_token);

            JObject postJson = new JObject();
            postJson["card_id"] = card_id;

            Log.Info("查询卡券详情的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("查询卡券详情返回结果：" + retContent);
            postJson = JObject.Parse(retContent);

            CardDetailInfo info = new CardDetailInfo();

            info.errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            info.errmsg = TypeParse.To_String(postJson["errmsg"], "");

            // "groupon" is the section read when card_type matches none of the cases in the switch
            // below.
            var catagorge = "groupon";

            // card_id comes from the argument, not from the reply, so it is set even when the call
            // fails.
            info.card_id = card_id;

            if (TypeParse.ToInt(postJson["errcode"], -2) == 0)
            {
                // The reply nests details under a key named after the type, so this switch picks
                // both the enum and that key: "CASH" selects card.cash.
                switch (TypeParse.To_String(postJson["card"]["card_type"], ""))
                {
                    case "CASH":
                        catagorge = "cash";
                        info.card_type = CardType.CASH;
                        break;
                    case "DISCOUNT":
                        catagorge = "discount";
                        info.card_type = CardType.DISCOUNT;
                        break;
                    case "GENERAL_COUPON":
                        catagorge = "general_coupon";
                        info.card_type = CardType.GENERAL_COUPON;
                        break;
                    case "GIFT":
                        catagorge = "gift";
                        info.card_type = CardType.GIFT;
                        break;
                    case "GROUPON":
                        catagorge = "groupon";
                        info.card_type = CardType.GROUPON;
                        break;
                    case "MEMBER_CARD":
                        catagorge = "member_card";
                        info.card_type = CardType.MEMBER_CARD;
                        break;
                }

                // Every field is read from the chosen section whatever the type, so fields the
                // type does not carry, such as discount on a cash card, take their fallback
                // values.
                info.deal_detail = TypeParse.To_String(postJson["card"][catagorge]["deal_detail"], "");
                info.default_detail = TypeParse.To_String(postJson["card"][catagorge]["default_detail"], "");
                info.discount = TypeParse.ToInt(postJson["card"][catagorge]["discount"], 0);
                info.gift = TypeParse.To_String(postJson["card"][catagorge]["gift"], "");
                info.least_cost = TypeParse.ToInt(postJson["card"][catagorge]["least_cost"], 0);
                info.reduce_cost = TypeParse.ToInt(postJson["card"][catagorge]["reduce_cost"], 0);

                info.activate_url = TypeParse.To_String(postJson["card"][catagorge]["activate_url"], "");
                info.balance_rules = TypeParse.To_String(postJson["card"][catagorge]["balance_rules"], "");
                info.bind_old_card_url = TypeParse.To_String(postJson["card"][catagorge]["bind_old_card_url"], "");
                // boarding_time is fixed to 0 and is never read from the reply.
                info.boarding_time = 0;
                info.bonus_cleared = TypeParse.To_String(postJson["card"][catagorge]["bonus_cleared"], "");
                info.bonus_rule = TypeParse.To_String(postJson["card"][catagorge]["bonus_rule"], "");
                info.bonus_rules = TypeParse.To_String(postJson["card"][catagorge]["bonus_rules"], "");
                info.check_in_url = TypeParse.To_String(postJson["card"][catagorge]["check_in_url"], "");
                info.departure_time = TypeParse.ToInt(postJson["card"][catagorge]["departure_time"], 0);
                info.flight = TypeParse.To_String(postJson["card"][catagorge]["flight"], "");
                info.from = TypeParse.To_String(postJson["card"][catagorge]["from"], "");
                info.gate = TypeParse.To_String(postJson["card"][catagorge]["gate"], "");
                info.landing_time = TypeParse.ToInt(postJson["card"][catagorge]["landing_time"], 0);
                info.map_url = TypeParse.To_String(postJson["card"][catagorge]["map_url"], "");
                info.meeting_detail = TypeParse.To_String(postJson["card"][catagorge]["meeting_detail"], "");
                info.prerogative = TypeParse.To_String(postJson["card"][catagorge]["prerogative"], "");
                info.supply_balance = TypeParse.ToBool(postJson["card"][catagorge]["supply_balance"], false);
                info.supply_bonus = TypeParse.ToBool(postJson["card"][catagorge]["supply_bonus"], false);
                info.to = TypeParse.To_String(postJson["card"][catagorge]["to"], "");
                info.wx_activate = TypeParse.ToBool(postJson["card"][catagorge]["wx_activate"], false);

                info.auto_activate = TypeParse.ToBool(postJson["card"][catagorge]["auto_activate"], false);


                // base_info is read from inside the type section, for example card.cash.base_info.
                info.base_info.bind_openid = TypeParse.ToBool(postJson["card"][catagorge]["base_info"]["bind_openid"], false);
                info.base_info.brand_name = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["brand_name"], "");
                info.base_info.can_give_friend = TypeParse.ToBool(postJson["card"][catagorge]["base_info"]["can_give_friend"], false);
                info.base_info.can_share = TypeParse.ToBool(postJson["card"][catagorge]["base_info"]["can_share"], false);
                info.base_info.need_push_on_view = TypeParse.ToBool(postJson["card"][catagorge]["base_info"]["need_push_on_view"], false);

                //enum
                switch (TypeParse.To_String(postJson["card"][catagorge]["base_info"]["code_type"], ""))
                {
                    // Maps the code type text to the enum; unmatched text leaves
                    // info.base_info.code_type unchanged.
                    case "CODE_TYPE_BARCODE":
                        info.base_info.code_type = CodeType.CODE_TYPE_BARCODE;
                        break;
                    case "CODE_TYPE_ONLY_BARCODE":
                        info.base_info.code_type = CodeType.CODE_TYPE_ONLY_BARCODE;
                        break;
                    case "CODE_TYPE_ONLY_QRCODE":
                        info.base_info.code_type = CodeType.CODE_TYPE_ONLY_QRCODE;
                        break;
                    case "CODE_TYPE_QRCODE":
                        info.base_info.code_type = CodeType.CODE_TYPE_QRCODE;
                        break;
                    case "CODE_TYPE_TEXT":
                        info.base_info.code_type = CodeType.CODE_TYPE_TEXT;
                        break;
                }

                info.base_info.color = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["color"], "");
                // date_info is kept as a single string via To_String rather than being split into
                // its type and timestamp fields.
                info.base_info.date_info = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["date_info"], "");
                info.base_info.description = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["description"], "");
                info.base_info.get_limit = TypeParse.ToInt(postJson["card"][catagorge]["base_info"]["get_limit"], 0);
                info.base_info.location_id_list = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["location_id_list"], "");
                info.base_info.logo_url = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["logo_url"], "");
                info.base_info.notice = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["notice"], "");
                info.base_info.custom_url = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["custom_url"], "");
                info.base_info.custom_url_name = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["custom_url_name"], "");
                info.base_info.custom_url_sub_title = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["custom_url_sub_title"], "");
                info.base_info.promotion_url = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["promotion_url"], "");
                info.base_info.promotion_url_name = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["promotion_url_name"], "");
                info.base_info.promotion_url_sub_title = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["promotion_url_sub_title"], "");
                // custom_cell1 is read from the type section itself, not from base_info.
                info.custom_cell1 = TypeParse.To_String(postJson["card"][catagorge]["custom_cell1"], "");

                // quantity and total_quantity are read from the nested sku object, with 0 as the
                // fallback.
                info.base_info.quantity = TypeParse.ToInt(postJson["card"][catagorge]["base_info"]["sku"]["quantity"], 0);
                info.base_info.total_quantity = TypeParse.ToInt(postJson["card"][catagorge]["base_info"]["sku"]["total_quantity"], 0);

                info.base_info.service_phone = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["service_phone"], "");
                // sku is also kept whole as a string, alongside the two numbers read from it
                // above.
                info.base_info.sku = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["sku"], "");
                info.base_info.source = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["source"], "");


                //卡券状态
                switch (TypeParse.To_String(postJson["card"][catagorge]["base_info"]["status"], ""))
                {
                    // Each status sets both the enum and an integer: USER_DELETE is 0, VERIFY_OK
                    // 1, NOT_VERIFY 2, VERIFY_FAIL 3 and DISPATCH 4. An unknown status leaves both
                    // unchanged.
                    case "CARD_STATUS_DISPATCH":
                        info.card_status = 4;
                        info.base_info.status = CardStatus.CARD_STATUS_DISPATCH;
                        break;
                    case "CARD_STATUS_NOT_VERIFY":
                        info.card_status = 2;
                        info.base_info.status = CardStatus.CARD_STATUS_NOT_VERIFY;
                        break;
                    case "CARD_STATUS_USER_DELETE":
                        info.card_status = 0;
                        info.base_info.status = CardStatus.CARD_STATUS_USER_DELETE;
                        break;
                    case "CARD_STATUS_VERIFY_FAIL":
                        info.card_status = 3;
                        info.base_info.status = CardStatus.CARD_STATUS_VERIFY_FAIL;
                        break;
                    case "CARD_STATUS_VERIFY_OK":
                        info.card_status = 1;
                        info.base_info.status = CardStatus.CARD_STATUS_VERIFY_OK;
                        break;
                }

                info.base_info.sub_title = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["sub_title"], "");
                info.base_info.title = TypeParse.To_String(postJson["card"][catagorge]["base_info"]["title"], "");
                info.base_info.use_custom_code = TypeParse.ToBool(postJson["card"][catagorge]["base_info"]["use_custom_code"], false);
            }

            return info;
        }


        /// <summary>
        /// 查询微信会员详情
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_id"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static WechatMemberInfo GetMemberDetailInfo(string access_token, string card_id, string code)
        {
            // Reads one member's card data and form fields into a WechatMemberInfo; errcode and
            // errmsg are always set, and the rest is filled only on success.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/membercard/userinfo/get?access_token={0}", access_token);

            JObject postJson = new JObject();
            postJson["card_id"] = card_id;
            postJson["code"] = code;

            Log.Info("查询微信会员详情的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("查询微信会员详情返回结果：" + retContent);
            postJson = JObject.Parse(retContent);

            WechatMemberInfo info = new WechatMemberInfo();
            info.errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            info.errmsg = TypeParse.To_String(postJson["errmsg"], "");

            // Success is tested on the converted string, so "0" here matches an integer errcode of
            // 0 in the reply.
            if (info.errcode == "0")
            {
                // card_id and user_card_code come from the arguments rather than from the reply.
                info.card_id = card_id;
                info.activate_begin_time = TypeParse.ToInt(postJson["activate_begin_time"], 0);
                info.activate_end_time = TypeParse.ToInt(postJson["activate_end_time"], 0);
                info.balance = TypeParse.ToInt(postJson["balance"], 0);
                info.bonus = TypeParse.ToInt(postJson["bonus"], 0);
                // Fields this reply does not carry are set to fixed values: -1 for isgivebyfriend,
                // 0 for the init amounts and out_id, and "" for the strings.
                info.isgivebyfriend = -1;
                info.openid = TypeParse.To_String(postJson["openid"], "");
                info.friend_openid = "";
                info.init_balance = 0;
                info.init_bonus = 0;
                info.init_custom_field_value1 = "";
                info.init_custom_field_value2 = "";
                info.init_custom_field_value3 = "";
                info.membership_number = TypeParse.To_String(postJson["membership_number"], "");
                info.nickname = TypeParse.To_String(postJson["nickname"], "");
                // The sex text is mapped to a code: MALE gives "1", FEMALE gives "2", and anything
                // else, including a missing field, gives "0".
                info.sex = TypeParse.To_String(postJson["sex"], "") == "MALE" ? "1" :
                    TypeParse.To_String(postJson["sex"], "") == "FEMALE" ? "2" : "0";
                info.old_user_card_code = "";
                info.out_id = 0;
                info.user_card_code = code;
                #region 枚举

                // Status text is matched case-sensitively; an unlisted or missing status leaves
                // user_card_status unchanged.
                switch (TypeParse.To_String(postJson["user_card_status"], ""))
                {
                    case "NORMAL":
                        info.user_card_status = UserCardStatus.NORMAL;
                        break;
                    case "DELETE":
                        info.user_card_status = UserCardStatus.DELETE;
                        break;
                    case "EXPIRE":
                        info.user_card_status = UserCardStatus.EXPIRE;
                        break;
                    case "GIFT_SUCC":
                        info.user_card_status = UserCardStatus.GIFT_SUCC;
                        break;
                    case "GIFT_TIMEOUT":
                        info.user_card_status = UserCardStatus.GIFT_TIMEOUT;
                        break;
                    case "GIFTING":
                        info.user_card_status = UserCardStatus.GIFTING;
                        break;
                    case "UNAVAILABLE":
                        info.user_card_status = UserCardStatus.UNAVAILABLE;
                        break;

                }

                #endregion

                //user_info
                if (postJson["user_info"] != null)
                {
                    //common_field_list
                    if (postJson["user_info"]["common_field_list"] != null)
                    {
                        // Each entry in common_field_list is a name/value object, and only the
                        // value is copied into the member field chosen by the name.
                        var list = postJson["user_info"]["common_field_list"];
                        foreach (JObject item in list)
                        {
                            // Names not listed here are skipped. If a name occurs twice, the later
                            // value overwrites the earlier one.
                            switch (TypeParse.To_String(item["name"], ""))
                            {
                                case "USER_FORM_INFO_FLAG_MOBILE": info.mobile = TypeParse.To_String(item["value"], ""); break;
                                case "USER_FORM_INFO_FLAG_NAME": info.name = TypeParse.To_String(item["value"], ""); break;
                                case "USER_FORM_INFO_FLAG_BIRTHDAY": info.birthday = TypeParse.To_String(item["value"], ""); break;
                                case "USER_FORM_INFO_FLAG_IDCARD": info.idcard = TypeParse.To_String(item["value"], ""); break;
                                case "USER_FORM_INFO_FLAG_EMAIL": info.email = TypeParse.To_String(item["value"], ""); break;
                                case "USER_FORM_INFO_FLAG_DETAIL_LOCATION": info.detai_location = TypeParse.To_String(item["value"], ""); break;
                                case "USER_FORM_INFO_FLAG_EDUCATION_BACKGROUND": info.education_background = TypeParse.To_String(item["value"], ""); break;
                                case "USER_FORM_INFO_FLAG_CAREER": info.career = TypeParse.To_String(item["value"], ""); break;
                                case "USER_FORM_INFO_FLAG_INDUSTRY": info.industry = TypeParse.To_String(item["value"], ""); break;
                                case "USER_FORM_INFO_FLAG_INCOME": info.income = TypeParse.To_String(item["value"], ""); break;
                                case "USER_FORM_INFO_FLAG_HABIT": info.habit = TypeParse.To_String(item["value"], ""); break;
                            }
                        }
                    }
                }
            }

            return info;
        }

        /// <summary>
        /// 激活微信会员卡
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="memberInfo"></param>
        /// <returns></returns>
        public static void WXActivateMemberCard(string access_token, WechatMemberInfo memberInfo, ref string errcode, ref string errmsg)
        {
            // Activates a member card using the code, card_id and initial values taken from
            // memberInfo.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/membercard/activate?access_token={0}",
                access_token);

            JObject postJson = new JObject();
            postJson["code"] = memberInfo.user_card_code;
            postJson["card_id"] = memberInfo.card_id;
            // All seven values are always sent, including zero init_bonus and init_balance and an
            // empty membership_number.
            postJson["activate_begin_time"] = memberInfo.activate_begin_time;
            postJson["activate_end_time"] = memberInfo.activate_end_time;
            postJson["init_bonus"] = memberInfo.init_bonus;
            postJson["init_balance"] = memberInfo.init_balance;
            postJson["membership_number"] = memberInfo.membership_number;

            Log.Info("激活微信会员卡的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("激活微信会员卡的返回结果：" + retContent);

            //操作微信接口
            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
        }

        /// <summary>
        /// 根据差值更新微信会员积分、余额
        /// </summary>
        /// <param name="access_token"></param>
        public static void AddUserBonusAndBalance(string access_token, string card_id, string code,
            int add_bonus, int add_balance, string record_bonus, string record_balance,
            ref string errcode, ref string errmsg,
            ref int result_bonus, ref int result_balance, ref string openid)
        {
            // Changes points and balance by a difference. Only nonzero amounts are sent, each
            // together with its record text.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/membercard/updateuser?access_token={0}",
                access_token);

            JObject postJson = new JObject();
            postJson["code"] = code;
            postJson["card_id"] = card_id;

            // For example, add_bonus 10 with add_balance 0 sends add_bonus and record_bonus only,
            // so the balance is left out of the request.
            if (add_bonus != 0)
            {
                postJson["record_bonus"] = record_bonus;
                postJson["add_bonus"] = add_bonus;
            }

            if (add_balance != 0)
            {
                postJson["add_balance"] = add_balance;
                postJson["record_balance"] = record_balance;
            }

            Log.Info("根据差值更新微信会员积分、余额的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("根据差值更新微信会员积分、余额的返回结果：" + retContent);
            //操作微信接口
            postJson = JObject.Parse(retContent);
            // The reply reports the resulting totals and the openid, each with 0 or "" as the
            // fallback when absent.
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
            openid = TypeParse.To_String(postJson["openid"], "");
            result_bonus = TypeParse.ToInt(postJson["result_bonus"], 0);
            result_balance = TypeParse.ToInt(postJson["result_balance"], 0);
        }

        /// <summary>
        /// 根据全量值更新微信会员积分、余额
        /// </summary>
        /// <param name="access_token"></param>
        public static void UpdateUserBonusAndBalance(string access_token, string card_id, string code,
            int bonus, int balance, string record_bonus, string record_balance,
            ref string errcode, ref string errmsg,
            ref int result_bonus, ref int result_balance, ref string openid)
        {
            // Sets points and balance to absolute values. A negative argument leaves that field
            // out of the request.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/membercard/updateuser?access_token={0}",
                access_token);


            JObject postJson = new JObject();
            postJson["code"] = code;
            postJson["card_id"] = card_id;

            // For example, bonus 50 with balance -1 sends only bonus and record_bonus, so the
            // balance is not part of the update.
            if (bonus >= 0)
            {
                postJson["bonus"] = bonus;
                postJson["record_bonus"] = record_bonus;
            }

            if (balance >= 0)
            {
                postJson["balance"] = balance;
                postJson["record_balance"] = record_balance;
            }
            Log.Info("根据全量值更新微信会员积分、余额的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("根据全量值更新微信会员积分、余额的返回结果：" + retContent);
            //操作微信接口
            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
            openid = TypeParse.To_String(postJson["openid"], "");
            result_bonus = TypeParse.ToInt(postJson["result_bonus"], 0);
            result_balance = TypeParse.ToInt(postJson["result_balance"], 0);
        }



        /// <summary>
        /// 更新会员
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="add_bonus"></param>
        /// <param name="add_balance"></param>
        /// <param name="record_bonus"></param>
        /// <param name="memberInfo"></param>
        public static void UpdateUser(string access_token, int add_bonus, int add_balance, string record_bonus, string record_balance,
            WechatMemberInfo memberInfo, ref string errcode, ref string errmsg,
            ref int result_bonus, ref int result_balance, ref string openid)
        {
            // Combines both styles in one request: the add_ amounts when they are nonzero, and the
            // absolute bonus and balance from memberInfo when they are not negative.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/membercard/updateuser?access_token={0}",
                access_token);

            JObject postJson = new JObject();
            postJson["code"] = memberInfo.user_card_code;
            postJson["card_id"] = memberInfo.card_id;
            // The code and card_id come from memberInfo, while the add amounts come from the
            // arguments.
            if (add_bonus != 0)
            {
                postJson["record_bonus"] = record_bonus;
                postJson["add_bonus"] = add_bonus;
            }

            if (add_balance != 0)
            {
                postJson["add_balance"] = add_balance;
                postJson["record_balance"] = record_balance;
            }

            // A memberInfo.bonus of 0 still passes this test, so 0 is sent as an absolute value;
            // only a negative bonus is left out.
            if (memberInfo.bonus >= 0)
            {
                postJson["bonus"] = memberInfo.bonus;
                // If the add branch above also ran, this writes record_bonus again with the same
                // value, so the body still holds a single record_bonus key.
                postJson["record_bonus"] = record_bonus;
            }

            if (memberInfo.balance >= 0)
            {
                postJson["balance"] = memberInfo.balance;
                postJson["record_balance"] = record_balance;
            }

            Log.Info("更新会员信息的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("更新会员信息的返回结果：" + retContent);
            //操作微信接口
            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
            openid = TypeParse.To_String(postJson["openid"], "");
            result_bonus = TypeParse.ToInt(postJson["result_bonus"], 0);
            // The result fields are read with the same fallbacks as in the two methods above.
            result_balance = TypeParse.ToInt(postJson["result_balance"], 0);
        }
        /// <summary>
        /// 设置买单接口
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_Id"></param>
        public static string SetPayCell(string access_token, string card_Id)
        {
            // This overload always sends is_open true; the overload below lets the caller choose.
            JObject postJson = new JObject();
            postJson["card_id"] = card_Id;
            postJson["is_open"] = true;

            string ApiAddr = string.Format("https://api.weixin.qq.com/card/paycell/set?access_token={0}", access_token);

            Log.Info("设置快速买单接口的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("设置快速买单接口的返回结果：" + retContent);
            // The raw reply is returned unparsed, so the caller has to read errcode from it.
            return retContent;
        }

        /// <summary>
        /// 设置买单接口
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_Id"></param>
        /// <param name="is_open"></param>
        public static string SetPayCell(string access_token, string card_Id, bool is_open)
        {
            // Same request as the overload above, with is_open taken from the argument.
            JObject postJson = new JObject();
            postJson["card_id"] = card_Id;
            postJson["is_open"] = is_open;

            string ApiAddr = string.Format("https://api.weixin.qq.com/card/paycell/set?access_token={0}", access_token);

            Log.Info("设置快速买单接口的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("设置快速买单接口的返回结果：" + retContent);
            return retContent;
        }

        /// <summary>
        /// 核销卡券(导入CODE)
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="code"></param>
        /// <param name="card_id"></param>
        public static CardConsumeInfo CardConsume(string access_token, string code, string card_id)
        {
            // Marks a code as used and returns errcode, errmsg, openid and card_id in a
            // CardConsumeInfo without throwing.
            CardConsumeInfo info = new CardConsumeInfo();

            string ApiAddr = string.Format("https://api.weixin.qq.com/card/code/consume?access_token={0}", access_token);

            JObject postJson = new JObject();
            postJson["code"] = code;
            postJson["card_id"] = card_id;

            Log.Info("核销卡券接口的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("核销卡券接口返回结果：" + retContent);

            postJson = JObject.Parse(retContent);
            // Same errcode handling as elsewhere, with -2 as the fallback for an unreadable value.
            info.errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            info.errmsg = TypeParse.To_String(postJson["errmsg"], "");
            info.openid = TypeParse.To_String(postJson["openid"], "");
            // The card_id read goes through card; an error reply has no card object and gives "".
            info.card_id = TypeParse.To_String(postJson["card"]?["card_id"], "");

            return info;
        }


        /// <summary>
        /// 核销卡券(返回字符串)
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="code"></param>
        /// <param name="card_id"></param>
        public static string CardConsumeStr(string access_token, string code, string card_id)
        {
            // Same consume request as CardConsume, but the reply comes back as unparsed text.
            string ApiAddr = string.Format("https://api.weixin.qq.com/card/code/consume?access_token={0}", access_token);

            JObject postJson = new JObject();
            postJson["code"] = code;
            postJson["card_id"] = card_id;

            Log.Info("核销卡券接口的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("核销卡券接口返回结果：" + retContent);

            return retContent;
        }

        /// <summary>
        /// 设置卡券失效
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_Id"></param>
        /// <param name="code"></param>
        /// <param name="errcode"></param>
        /// <param name="errmsg"></param>
        public static void UnavailableCardCode(string access_token, string card_Id, string code, ref string errcode, ref string errmsg)
        {
            JObject postJson = new JObject();
            // card_id is optional: a blank or whitespace-only value leaves it out, and the code
            // alone is sent.
            if (card_Id.Trim().Length > 0)
            {
                postJson["card_id"] = card_Id;
            }
            postJson["code"] = code;

            string ApiAddr = string.Format("https://api.weixin.qq.com/card/code/unavailable?access_token={0}",
                access_token);

            Log.Info("设置卡券(code)失效的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("设置卡券(code)失效的返回结果：" + retContent);


            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
        }

        /// <summary>
        /// 删除（一类）卡券
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="card_Id"></param>
        /// <param name="errcode"></param>
        /// <param name="errmsg"></param>
        public static void DelCard(string access_token, string card_Id, ref string errcode, ref string errmsg)
        {
            // Deletes a whole card_id, not one user's code; results come back through errcode and
            // errmsg.
            JObject postJson = new JObject();
            postJson["card_id"] = card_Id;

            string ApiAddr = string.Format("https://api.weixin.qq.com/card/delete?access_token={0}", access_token);

            Log.Info("删除（一类）卡券的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("删除（一类）卡券的返回结果：" + retContent);


            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
        }

        /// <summary>
        /// 生成扫描领取单张卡券的二维码
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="expire_seconds"></param>
        /// <param name="card"></param>
        /// <param name="errcode"></param>
        /// <param name="errmsg"></param>
        /// <param name="ticket"></param>
        /// <param name="url"></param>
        /// <param name="show_qrcode_url"></param>
        public static void QR_Card(string access_token, int expire_seconds, JObject card,
            ref string errcode, ref string errmsg, ref string ticket, ref string url, ref string show_qrcode_url)
        {
            // Builds {"action_name":"QR_CARD","expire_seconds":..,"action_info":card}, with the
            // caller's object used as action_info unchanged.
            JObject postJson = new JObject();
            postJson["action_name"] = "QR_CARD";
            // expire_seconds is passed through without any check or default.
            postJson["expire_seconds"] = expire_seconds;

            postJson["action_info"] = card;


            string ApiAddr = string.Format("https://api.weixin.qq.com/card/qrcode/create?access_token={0}", access_token);

            Log.Info("生成扫描领取单张卡券的二维码的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("生成扫描领取单张卡券的二维码的返回结果：" + retContent);


            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
            ticket = TypeParse.To_String(postJson["ticket"], "");
            url = TypeParse.To_String(postJson["url"], "");

            // show_qrcode_url is URL-decoded with HttpUtility before it is returned, so callers
            // receive the plain link.
            show_qrcode_url = HttpUtility.UrlDecode(TypeParse.To_String(postJson["show_qrcode_url"], ""));
        }

        /// <summary>
        /// 生成扫描领取多张卡券的二维码
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="expire_seconds"></param>
        /// <param name="card_list"></param>
        /// <param name="errcode"></param>
        /// <param name="errmsg"></param>
        /// <param name="ticket"></param>
        /// <param name="url"></param>
        /// <param name="show_qrcode_url"></param>
        public static void QR_Multiple_Card(string access_token, int expire_seconds, JObject card_list,
            ref string errcode, ref string errmsg, ref string ticket, ref string url, ref string show_qrcode_url)
        {
            // Same flow as QR_Card, but with the QR_MULTIPLE_CARD action.
            JObject postJson = new JObject();
            postJson["action_name"] = "QR_MULTIPLE_CARD";
            postJson["expire_seconds"] = expire_seconds;

            // The caller's object is wrapped as action_info.multiple_card, so card_list should
            // hold only the inner contents.
            postJson["action_info"] = new JObject(new JProperty("multiple_card", card_list));


            string ApiAddr = string.Format("https://api.weixin.qq.com/card/qrcode/create?access_token={0}", access_token);

            Log.Info("生成扫描领取多张卡券的二维码的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("生成扫描领取多张卡券的二维码的返回结果：" + retContent);
            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
            ticket = TypeParse.To_String(postJson["ticket"], "");
            url = TypeParse.To_String(postJson["url"], "");
            // As in QR_Card, the QR URL is decoded before it is handed back.
            show_qrcode_url = HttpUtility.UrlDecode(TypeParse.To_String(postJson["show_qrcode_url"], ""));
        }

        /// <summary>
        /// 创建卡券货架
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="banner"></param>
        /// <param name="page_title"></param>
        /// <param name="can_share"></param>
        /// <param name="scene"></param>
        /// <param name="card_list"></param>
        /// <param name="errcode"></param>
        /// <param name="errmsg"></param>
        /// <param name="url"></param>
        /// <param name="page_id"></param>
        public static void CreateLandingPage(string access_token, string banner, string page_title,
            bool can_share, Scene scene, JProperty card_list, ref string errcode, ref string errmsg, ref string url, ref int page_id)
        {
            JObject postJson = new JObject();
            postJson["banner"] = banner;
            postJson["page_title"] = page_title;
            postJson["can_share"] = can_share;
            // The Scene enum is sent as text through To_String.
            postJson["scene"] = TypeParse.To_String(scene, "");
            // card_list is added as a ready-made property, so its own name becomes the top-level
            // key. Newtonsoft's JObject.Add throws if that name is already banner, page_title,
            // can_share or scene.
            postJson.Add(card_list);

            string ApiAddr = string.Format("https://api.weixin.qq.com/card/landingpage/create?access_token={0}",
                access_token);

            Log.Info("创建卡券货架的提交数据：" + postJson.ToString());
            string retContent = NetHelper.CreatePostHttpResult(ApiAddr, postJson.ToString());
            Log.Info("创建卡券货架的返回结果：" + retContent);
            //操作微信接口
            postJson = JObject.Parse(retContent);
            errcode = TypeParse.To_String(TypeParse.ToInt(postJson["errcode"], -2), "");
            errmsg = TypeParse.To_String(postJson["errmsg"], "");
            url = TypeParse.To_String(postJson["url"], "");
            // page_id falls back to 0 and url to "" when creation fails.
            page_id = TypeParse.ToInt(postJson["page_id"], 0);
        }

        /// <summary>
        /// 转化卡券返回信息
        /// </summary>
        /// <param name="errcode"></param>
        /// <returns></returns>
        public static string ToLocalErrMsg(string errcode, string errmsg)
        {
            // Returns a fixed Chinese message for known codes, an empty string for "0", and the
            // passed-in errmsg for any other code.
            string retMsg = string.Empty;
            switch (errcode)
            {
                // "-1" is matched as text, so callers must pass the converted string the other
                // methods produce.
                case "-1": retMsg = "微信服务器系统繁忙，请稍候再试。"; break;
                case "0": break;
                case "40009": retMsg = "图片文件超长。"; break;
                case "40013": retMsg = "不合法的Appid"; break;
                case "40053": retMsg = "不合法的actioninfo"; break;
                case "40071": retMsg = "不合法的卡券类型。"; break;
                case "40072": retMsg = "不合法的编码方式。"; break;
                case "40078": retMsg = "不合法的卡券状态。"; break;
                case "40079": retMsg = "不合法的时间。"; break;
                case "40080": retMsg = "不合法的CardExt。"; break;
                case "40099": retMsg = "卡券已被核销。"; break;
                case "40100": retMsg = "不合法的时间区间。"; break;
                // 40116 and 40056 give the same message text.
                case "40116": retMsg = "不合法的Code码。"; break;
                case "40122": retMsg = "不合法的库存数量。"; break;
                case "40124": retMsg = "会员卡设置超过限制的custom_field字段。"; break;
                case "40127": retMsg = "卡券被用户删除或转赠中。"; break;
                case "41012": retMsg = "缺少cardid参数。"; break;
                case "45030": retMsg = "该cardid无接口权限。"; break;
                case "45031": retMsg = "库存为0。"; break;
                case "45033": retMsg = "领取卡券的次数超过限制。"; break;
                case "41011": retMsg = "缺少必填字段。"; break;
                case "45021": retMsg = "字段超过长度限制。"; break;
                case "40056": retMsg = "不合法的Code码。"; break;
                case "43009": retMsg = "无自定义SN权限，请前往公众平台申请。"; break;
                case "43010": retMsg = "无储值权限，请前往公众平台申请。"; break;
                case "43008": retMsg = "设置失败，错误原因：商户没有开通微信支付权限或者没有在商户后台申请微信买单功能；"; break;
                // For example, errcode "99999" with errmsg "system error" returns "system error"
                // unchanged.
                default: retMsg = errmsg; break;
            }
            return retMsg;
        }
        #endregion
    }
}
