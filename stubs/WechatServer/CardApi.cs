// WeChat stand-in, card, store (POI) and WiFi paths. Cards are created, listed, read, updated and
// deleted; a card sent to a user by a customer-service message (its card_ext signed with the app's card
// ticket) takes one from stock and gives the user a code, which is then read, consumed or made
// unavailable; member-card codes are activated and keep bonus and balance. Stores are added, read and
// listed; a store is a WiFi shop that devices, a home page and a top bar are set on.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace WechatServer
{
    public partial class Server
    {
        static readonly string[] CardTypes = { "GROUPON", "CASH", "DISCOUNT", "GIFT", "GENERAL_COUPON", "MEMBER_CARD" };
        static readonly string[] CodeTypes = { "CODE_TYPE_TEXT", "CODE_TYPE_BARCODE", "CODE_TYPE_QRCODE", "CODE_TYPE_ONLY_QRCODE", "CODE_TYPE_ONLY_BARCODE" };

        static void MapCards()
        {
            Api("/card/create", (r, app) =>
            {
                JObject card = r.Json["card"] as JObject;
                string type = (string)card?["card_type"];
                if (!CardTypes.Contains(type)) return Err(40071, "invalid card type");
                JObject detail = card[type.ToLower()] as JObject;
                JObject b = detail?["base_info"] as JObject;
                if (b == null || new[] { "logo_url", "brand_name", "code_type", "title", "color", "notice", "description" }.Any(f => string.IsNullOrEmpty((string)b[f])))
                    return Err(41011, "missing required fields");
                if (!CodeTypes.Contains((string)b["code_type"])) return Err(40072, "invalid code type");
                long quantity = (long?)b.SelectToken("sku.quantity") ?? 0;
                if (quantity <= 0 || quantity > 100000000) return Err(40122, "invalid quantity");
                JObject date = b["date_info"] as JObject;
                bool dated = (string)date?["type"] == "DATE_TYPE_FIX_TIME_RANGE" ? (long?)date["begin_timestamp"] < (long?)date["end_timestamp"]
                    : (string)date?["type"] == "DATE_TYPE_FIX_TERM" && (int?)date["fixed_term"] > 0;
                if (!dated) return Err(40079, "invalid time");
                if ((b["location_id_list"] as JArray)?.Any(id => Poi(app, (string)id) == null) == true) return Err(40097, "invalid args: location_id_list");
                string cardId = "p" + NewId(27);
                b["id"] = cardId;
                b["status"] = "CARD_STATUS_VERIFY_OK";
                b["sku"]["total_quantity"] = quantity;
                Put("card", cardId, new JObject { ["appid"] = app, ["card_type"] = type, ["detail"] = detail, ["deposit"] = new JArray() });
                return Ok("card_id", cardId);
            });
            Api("/card/get", (r, app) => Card(r, app, c => Ok("card", new JObject { ["card_type"] = c["card_type"], [((string)c["card_type"]).ToLower()] = c["detail"] })));
            Api("/card/batchget", (r, app) =>
            {
                JObject m = r.Json;
                int offset = (int?)m["offset"] ?? 0, count = (int?)m["count"] ?? 0;
                if (count < 1 || count > 50) return Err(40097, "invalid args: count");
                JArray status = m["status_list"] as JArray;
                List<JObject> cards = All("card", c => (string)c["appid"] == app && (status == null || status.Any(s => (string)s == (string)c["detail"]["base_info"]["status"])));
                return Ok("card_id_list", cards.Skip(offset).Take(count).Select(c => c["detail"]["base_info"]["id"]), "total_num", cards.Count);
            });
            Api("/card/update", (r, app) => Card(r, app, c =>
            {
                JObject change = r.Json[((string)c["card_type"]).ToLower()] as JObject;
                if (change == null) return Err(40071, "invalid card type");
                bool check = false;
                foreach (JProperty p in change.Properties())
                {
                    if (p.Name != "base_info") c["detail"][p.Name] = p.Value;
                    else foreach (JProperty f in ((JObject)p.Value).Properties())
                    {
                        check |= new[] { "title", "sub_title", "logo_url", "brand_name" }.Contains(f.Name);
                        c["detail"]["base_info"][f.Name] = f.Value;
                    }
                }
                return Ok("send_check", check);
            }));
            Api("/card/testwhitelist/set", (r, app) =>
            {
                JArray openids = r.Json["openid"] as JArray ?? new JArray();
                return openids.Any(o => User(app, (string)o) == null) ? Err(40003, "invalid openid") : Ok();
            });
            Api("/card/membercard/activateuserform/set", (r, app) => Card(r, app, c =>
            {
                if ((string)c["card_type"] != "MEMBER_CARD") return Err(40071, "invalid card type");
                c["detail"]["activate_form"] = r.Json;
                return Ok();
            }));
            Api("/card/modifystock", (r, app) => Card(r, app, c =>
            {
                JObject m = r.Json;
                JToken sku = c["detail"]["base_info"]["sku"];
                long change = ((long?)m["increase_stock_value"] ?? 0) - ((long?)m["reduce_stock_value"] ?? 0);
                if ((long)sku["quantity"] + change < 0) return Err(40122, "invalid quantity");
                sku["quantity"] = (long)sku["quantity"] + change;
                sku["total_quantity"] = (long)sku["total_quantity"] + change;
                return Ok();
            }));
            Api("/card/code/deposit", (r, app) => Card(r, app, c =>
            {
                JArray deposit = (JArray)c["deposit"], succ = new JArray(), duplicate = new JArray(), fail = new JArray();
                JArray codes = r.Json["code"] as JArray ?? new JArray();
                if (codes.Count > 100) return Err(40097, "invalid args: too many codes");
                foreach (string code in codes.Select(t => (string)t))
                {
                    if (string.IsNullOrEmpty(code) || code.Length > 20) fail.Add(code);
                    else if (deposit.Any(t => (string)t == code)) duplicate.Add(code);
                    else { deposit.Add(code); succ.Add(code); }
                }
                return Ok("succ_code", succ, "duplicate_code", duplicate, "fail_code", fail);
            }));
            Api("/card/code/getdepositcount", (r, app) => Card(r, app, c => Ok("count", ((JArray)c["deposit"]).Count)));
            Api("/card/code/checkcode", (r, app) => Card(r, app, c =>
            {
                List<string> codes = (r.Json["code"] as JArray ?? new JArray()).Select(t => (string)t).ToList();
                List<string> deposit = c["deposit"].Select(t => (string)t).ToList();
                return Ok("exist_code", codes.Where(deposit.Contains), "not_exist_code", codes.Where(x => !deposit.Contains(x)));
            }));

            // the user's codes
            Api("/card/user/getcardlist", (r, app) =>
            {
                JObject m = r.Json;
                if (User(app, (string)m["openid"]) == null) return Err(40003, "invalid openid");
                IEnumerable<JObject> codes = All("usercard", u => (string)u["appid"] == app && (string)u["openid"] == (string)m["openid"] && (string)u["status"] == "NORMAL"
                    && ((string)m["card_id"] == null || (string)u["card_id"] == (string)m["card_id"]));
                return Ok("card_list", codes.Select(u => new JObject { ["code"] = u["code"], ["card_id"] = u["card_id"] }), "has_share_card", false);
            });
            Api("/card/code/get", (r, app) => UserCard(r, app, u =>
            {
                if (r.Json["check_consume"]?.Value<bool>() != false && (string)u["status"] != "NORMAL")
                    return (string)u["status"] == "CONSUMED" ? Err(40099, "invalid code, this code has consumed") : Err(40127, "invalid user-card status");
                return Ok("openid", u["openid"], "card", new JObject { ["card_id"] = u["card_id"], ["begin_time"] = u["begin_time"], ["end_time"] = u["end_time"], ["code"] = u["code"] },
                    "user_card_status", u["status"], "can_consume", (string)u["status"] == "NORMAL");
            }));
            Api("/card/code/consume", (r, app) => UserCard(r, app, u =>
            {
                if ((string)u["status"] != "NORMAL") return Err(40099, "invalid code, this code has consumed");
                u["status"] = "CONSUMED";
                return Ok("card", new JObject { ["card_id"] = u["card_id"] }, "openid", u["openid"]);
            }));
            Api("/card/code/unavailable", (r, app) => UserCard(r, app, u =>
            {
                if ((string)u["status"] != "NORMAL") return Err(40127, "invalid user-card status");
                u["status"] = "UNAVAILABLE";
                return Ok();
            }));
            Api("/card/membercard/activate", (r, app) => UserCard(r, app, u =>
            {
                JObject m = r.Json;
                if ((string)Get("card", (string)u["card_id"])["card_type"] != "MEMBER_CARD") return Err(40071, "invalid card type");
                if (string.IsNullOrEmpty((string)m["membership_number"])) return Err(41011, "missing required fields: membership_number");
                u["membership_number"] = m["membership_number"];
                u["bonus"] = (int?)m["init_bonus"] ?? 0;
                u["balance"] = (int?)m["init_balance"] ?? 0;
                u["activate_begin_time"] = m["activate_begin_time"];
                u["activate_end_time"] = m["activate_end_time"];
                return Ok();
            }));
            Api("/card/membercard/userinfo/get", (r, app) => UserCard(r, app, u =>
            {
                JObject user = User(app, (string)u["openid"]);
                return Ok("openid", u["openid"], "nickname", user["nickname"], "membership_number", u["membership_number"] ?? "",
                    "bonus", u["bonus"] ?? 0, "balance", u["balance"] ?? 0, "sex", (int)user["sex"] == 1 ? "MALE" : "FEMALE",
                    "user_info", new JObject { ["common_field_list"] = new JArray(
                        new JObject { ["name"] = "USER_FORM_INFO_FLAG_MOBILE", ["value"] = user["mobile"] },
                        new JObject { ["name"] = "USER_FORM_INFO_FLAG_NAME", ["value"] = user["name"] }), ["custom_field_list"] = new JArray() },
                    "user_card_status", u["status"], "has_active", u["membership_number"] != null,
                    "activate_begin_time", u["activate_begin_time"] ?? 0, "activate_end_time", u["activate_end_time"] ?? 0);
            }));
            Api("/card/membercard/updateuser", (r, app) => UserCard(r, app, u =>
            {
                JObject m = r.Json;
                if (u["membership_number"] == null) return Err(40127, "member card not activated");
                int bonus = (int?)m["bonus"] ?? (int)u["bonus"] + ((int?)m["add_bonus"] ?? 0);
                int balance = (int?)m["balance"] ?? (int)u["balance"] + ((int?)m["add_balance"] ?? 0);
                if (bonus < 0 || balance < 0) return Err(40097, "invalid args: bonus or balance below zero");
                u["bonus"] = bonus;
                u["balance"] = balance;
                return Ok("result_bonus", bonus, "result_balance", balance, "openid", u["openid"]);
            }));
            Api("/card/paycell/set", (r, app) => Card(r, app, c =>
            {
                c["detail"]["pay_cell"] = (bool?)r.Json["is_open"] ?? false;
                return Ok();
            }));
            Api("/card/delete", (r, app) => Card(r, app, c =>
            {
                Store["card"].Remove((string)c["detail"]["base_info"]["id"]);
                return Ok();
            }));
            Api("/card/qrcode/create", (r, app) =>
            {
                JObject m = r.Json;
                IEnumerable<JToken> ids = (string)m["action_name"] == "QR_CARD" ? new[] { m.SelectToken("action_info.card.card_id") }
                    : (string)m["action_name"] == "QR_MULTIPLE_CARD" ? m.SelectTokens("action_info.multiple_card.card_list[*].card_id") : new JToken[0];
                if (!ids.Any() || ids.Any(id => Get("card", (string)id)?["appid"]?.ToString() != app)) return Err(40053, "invalid action info");
                string ticket = NewId(96);
                return Ok("ticket", ticket, "expire_seconds", (int?)m["expire_seconds"] ?? 1800, "url", r.Base + "/q/" + NewId(22),
                    "show_qrcode_url", r.Base + "/cgi-bin/showqrcode?ticket=" + Uri.EscapeDataString(ticket));
            });
            Api("/card/landingpage/create", (r, app) =>
            {
                JObject m = r.Json;
                JArray list = m["card_list"] as JArray;
                if (!new[] { "SCENE_NEAR_BY", "SCENE_MENU", "SCENE_QRCODE", "SCENE_ARTICLE", "SCENE_H5", "SCENE_IVR", "SCENE_CARD_CUSTOM_CELL" }.Contains((string)m["scene"]))
                    return Err(40097, "invalid args: scene");
                if (list == null || list.Count == 0 || list.Any(c => Get("card", (string)c["card_id"])?["appid"]?.ToString() != app)) return Err(40073, "invalid card id");
                int pageId = All("landingpage", p => true).Count + 1;
                Put("landingpage", pageId.ToString(), m);
                return Ok("url", r.Base + "/landingpage/" + pageId, "page_id", pageId);
            });

            // stores
            Api("/cgi-bin/poi/addpoi", (r, app) =>
            {
                JObject b = r.Json.SelectToken("business.base_info") as JObject;
                if (b == null) return Err(40094, "invalid json");
                foreach (var need in new[] { Tuple.Create("business_name", 65109), Tuple.Create("address", 65110), Tuple.Create("telephone", 65111),
                    Tuple.Create("city", 65112), Tuple.Create("province", 65113) })
                    if (string.IsNullOrEmpty((string)b[need.Item1])) return Err(need.Item2, need.Item1 + " is empty");
                if (!((b["categories"] as JArray)?.Count > 0)) return Err(65104, "invalid categories");
                string poiId = NewId(9, "123456789");
                b["poi_id"] = poiId;
                b["sid"] = b["sid"] ?? "";
                b["available_state"] = 3;
                b["update_status"] = 0;
                Put("poi", poiId, new JObject { ["appid"] = app, ["base_info"] = b, ["wifi"] = new JObject { ["ap_count"] = 0, ["template_id"] = 0, ["url"] = "", ["bar_type"] = 0 } });
                return Ok("poi_id", poiId);
            });
            Api("/cgi-bin/poi/getpoi", (r, app) =>
            {
                JObject poi = Poi(app, (string)r.Json["poi_id"]);
                return poi == null ? Err(65115, "invalid poi_id") : Ok("business", new JObject { ["base_info"] = poi["base_info"] });
            });
            Api("/cgi-bin/poi/getpoilist", (r, app) =>
            {
                JObject m = r.Json;
                int begin = (int?)m["begin"] ?? 0, limit = (int?)m["limit"] ?? 0;
                if (limit < 1 || limit > 50) return Err(40097, "invalid args: limit");
                List<JObject> pois = All("poi", p => (string)p["appid"] == app);
                return Ok("business_list", pois.Skip(begin).Take(limit).Select(p => new JObject { ["base_info"] = p["base_info"] }), "total_count", pois.Count);
            });

            // WiFi: the account's stores are its shops
            Api("/bizwifi/openplugin/token", (r, app) =>
                Ok("data", new JObject { ["is_open"] = All("poi", p => (string)p["appid"] == app && (int)p["wifi"]["ap_count"] > 0).Any(), ["wifi_token"] = NewId(32) }));
            Api("/bizwifi/shop/list", (r, app) =>
            {
                JObject m = r.Json;
                int index = (int?)m["pageindex"] ?? 1, size = (int?)m["pagesize"] ?? 10;
                if (index < 1 || size < 1 || size > 20) return Err(9002008, "invalid args: pageindex or pagesize");
                List<JObject> shops = All("poi", p => (string)p["appid"] == app);
                return Ok("data", new JObject
                {
                    ["totalcount"] = shops.Count, ["pageindex"] = index, ["pagecount"] = (shops.Count + size - 1) / size,
                    ["records"] = new JArray(shops.Skip((index - 1) * size).Take(size).Select(p => new JObject
                    {
                        ["shop_id"] = long.Parse((string)p["base_info"]["poi_id"]), ["shop_name"] = p["base_info"]["business_name"], ["ssid"] = p["wifi"]["ssid"] ?? "",
                        ["protocol_type"] = (int)p["wifi"]["ap_count"] > 0 ? 4 : 0, ["sid"] = p["base_info"]["sid"]
                    }))
                });
            });
            Api("/bizwifi/shop/get", (r, app) => Shop(r, app, p => Ok("data", new JObject
            {
                ["shop_name"] = p["base_info"]["business_name"], ["ssid"] = p["wifi"]["ssid"] ?? "", ["password"] = p["wifi"]["password"] ?? "",
                ["protocol_type"] = (int)p["wifi"]["ap_count"] > 0 ? 4 : 0, ["ap_count"] = p["wifi"]["ap_count"], ["template_id"] = p["wifi"]["template_id"],
                ["homepage_url"] = p["wifi"]["url"], ["bar_type"] = p["wifi"]["bar_type"]
            })));
            Api("/bizwifi/device/add", (r, app) => Shop(r, app, p =>
            {
                JObject m = r.Json, wifi = (JObject)p["wifi"];
                string ssid = (string)m["ssid"] ?? "", password = (string)m["password"] ?? "";
                if (ssid.Length < 1 || ssid.Length > 32) return Err(9002008, "invalid args: ssid");
                if (password.Length < 8) return Err(9002013, "password must be longer than 8");
                if ((int)wifi["ap_count"] > 0 && (string)wifi["ssid"] != ssid) return Err(9002015, "ssid differs from the shop's devices");
                if ((int)wifi["ap_count"] > 0 && (string)wifi["password"] != password) return Err(9002014, "password differs from the shop's devices");
                wifi["ssid"] = ssid;
                wifi["password"] = password;
                wifi["ap_count"] = (int)wifi["ap_count"] + 1;
                return Ok();
            }));
            Api("/bizwifi/statistics/list", (r, app) =>
            {
                JObject m = r.Json;
                long shopId = (long?)m["shop_id"] ?? -1;
                DateTime begin, end;
                if (shopId != -1 && Poi(app, shopId.ToString()) == null) return Err(9002009, "shop id not exist");
                if (!DateTime.TryParseExact((string)m["begin_date"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out begin)
                    || !DateTime.TryParseExact((string)m["end_date"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out end)
                    || end < begin || (end - begin).TotalDays > 29) return Err(9002008, "invalid args: begin_date or end_date");
                // nobody connects through the stand-in, so each day counts no users
                return Ok("data", Enumerable.Range(0, (int)(end - begin).TotalDays + 1).Select(i => new JObject
                {
                    ["shop_id"] = shopId, ["statis_time"] = (long)(begin.AddDays(i).AddHours(-8) - new DateTime(1970, 1, 1)).TotalMilliseconds,
                    ["total_user"] = 0, ["homepage_uv"] = 0, ["new_fans"] = 0, ["total_fans"] = 0, ["wxconnect_user"] = 0, ["connect_msg_user"] = 0
                }));
            });
            Api("/bizwifi/qrcode/get", (r, app) => Shop(r, app, p => (int)p["wifi"]["ap_count"] == 0 ? Err(9002019, "shop has no device")
                : Ok("data", new JObject { ["qrcode_url"] = r.Base + "/bizwifi/qrcode/" + p["base_info"]["poi_id"] + "_" + r.Json["img_id"] + ".png" })));
            Api("/bizwifi/account/get_connecturl", (r, app) => All("poi", p => (string)p["appid"] == app && (int)p["wifi"]["ap_count"] > 0).Any()
                ? Ok("data", new JObject { ["connect_url"] = r.Base + "/wifi/connect?appid=" + app }) : Err(9002024, "no password device"));
            Api("/bizwifi/homepage/set", (r, app) => Shop(r, app, p =>
            {
                JObject m = r.Json;
                string url = (string)m.SelectToken("struct.url") ?? "";
                if ((int?)m["template_id"] == 1 && url == "") return Err(9002007, "missing args: url");
                p["wifi"]["template_id"] = (int?)m["template_id"] ?? 0;
                p["wifi"]["url"] = url;
                return Ok();
            }));
            Api("/bizwifi/homepage/get", (r, app) => Shop(r, app, p => Ok("data", new JObject { ["template_id"] = p["wifi"]["template_id"], ["url"] = p["wifi"]["url"] })));
            Api("/bizwifi/bar/set", (r, app) => Shop(r, app, p =>
            {
                int bar = (int?)r.Json["bar_type"] ?? -1;
                if (bar < 0 || bar > 3) return Err(9002008, "invalid args: bar_type");
                p["wifi"]["bar_type"] = bar;
                return Ok();
            }));
        }

        /// <summary>Runs f on the account's card named by card_id in the body, or answers invalid card id.</summary>
        static object Card(Req r, string app, Func<JObject, object> f)
        {
            JObject c = Get("card", (string)r.Json["card_id"]);
            return c == null || (string)c["appid"] != app ? Err(40073, "invalid card id") : f(c);
        }

        /// <summary>Runs f on the user's code named in the body (of the card_id, when given), or answers invalid code.</summary>
        static object UserCard(Req r, string app, Func<JObject, object> f)
        {
            JObject m = r.Json, u = Get("usercard", (string)m["code"]);
            string cardId = (string)m["card_id"] ?? "";
            bool mine = u != null && (string)u["appid"] == app && (cardId == "" || cardId == (string)u["card_id"]);
            return mine ? f(u) : Err(40056, "invalid code");
        }

        static JObject Poi(string app, string poiId)
        {
            JObject p = Get("poi", poiId);
            return p != null && (string)p["appid"] == app ? p : null;
        }

        static object Shop(Req r, string app, Func<JObject, object> f)
        {
            JObject p = Poi(app, (string)r.Json["shop_id"]);
            return p == null ? Err(9002009, "shop id not exist") : f(p);
        }

        /// <summary>
        /// A card sent by customer-service message: card_ext.signature must be the SHA-1 of the receiver's
        /// openid, card_ext.timestamp, the card_id and one of the app's card tickets, sorted by character code
        /// and joined. The user then holds a code of that card (the given one, or a new one).
        /// </summary>
        static JObject SendCard(string app, string openid, JObject wxcard)
        {
            JObject c = Get("card", (string)wxcard["card_id"]);
            if (c == null || (string)c["appid"] != app) return Err(40073, "invalid card id");
            string timestamp = (string)wxcard["card_ext"]?["timestamp"], signature = ((string)wxcard["card_ext"]?["signature"] ?? "").ToLower();
            if (!All("ticket", t => (string)t["appid"] == app && (string)t["type"] == "wx_card").Any(t =>
                Sha1(string.Concat(new[] { openid, timestamp, (string)wxcard["card_id"], (string)t["ticket"] }.OrderBy(v => v, StringComparer.Ordinal))) == signature))
                return Err(40080, "invalid card ext");
            JObject b = (JObject)c["detail"]["base_info"], date = (JObject)b["date_info"];
            if ((long)b["sku"]["quantity"] <= 0) return Err(45031, "stock is out");
            string code = (string)wxcard["code"] ?? NewId(12, "0123456789");
            if (Get("usercard", code) != null) return Err(40056, "invalid code: already given");
            b["sku"]["quantity"] = (long)b["sku"]["quantity"] - 1;
            bool range = (string)date["type"] == "DATE_TYPE_FIX_TIME_RANGE";
            long begin = range ? (long)date["begin_timestamp"] : Now() + 86400 * ((long?)date["fixed_begin_term"] ?? 0);
            Put("usercard", code, new JObject
            {
                ["appid"] = app, ["code"] = code, ["card_id"] = wxcard["card_id"], ["openid"] = openid, ["status"] = "NORMAL",
                ["begin_time"] = begin, ["end_time"] = range ? (long)date["end_timestamp"] : begin + 86400 * (long)date["fixed_term"]
            });
            return Ok();
        }

        static string Sha1(string text)
        {
            return string.Concat(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }
    }
}
