// WeChat stand-in, official-account paths: access token and tickets, media, customer-service, mass and
// template messages, users, web OAuth, QR codes, short URLs, and the third-party component platform.
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace WechatServer
{
    public partial class Server
    {
        static readonly string[] MessageTypes = { "text", "image", "voice", "video", "music", "news", "mpnews", "wxcard", "mpvideo" };

        static void MapMp()
        {
            Open("/cgi-bin/token", r =>
            {
                JObject app = Find("apps", "appid", r.Q("appid"));
                if (app == null) return Err(40013, "invalid appid");
                if ((string)app["secret"] != r.Q("secret")) return Err(40125, "invalid appsecret");
                if (r.Q("grant_type") != "client_credential") return Err(40002, "invalid grant_type");
                return new JObject { ["access_token"] = Token(r.Q("appid")), ["expires_in"] = 7200 };
            });
            Api("/cgi-bin/ticket/getticket", (r, app) =>
            {
                if (r.Q("type") != "jsapi" && r.Q("type") != "wx_card") return Err(40097, "invalid args: type");
                string key = r.Q("access_token") + "|" + r.Q("type");
                JObject t = Get("ticket", key) ?? Put("ticket", key, new JObject { ["ticket"] = NewId(86), ["appid"] = app, ["type"] = r.Q("type") });
                return Ok("ticket", t["ticket"], "expires_in", 7200);
            });

            // media: multipart uploads (field "media") on both hosts, then news and video built on them
            Api("/cgi-bin/media/upload", (r, app) =>
            {
                string type = r.Q("type");
                if (!new[] { "image", "voice", "video", "thumb" }.Contains(type)) return Err(40004, "invalid media type");
                byte[] media = MediaPart(r);
                if (media == null || media.Length == 0) return Err(41005, "media data missing");
                return new JObject { ["type"] = type, ["media_id"] = Media(app, type), ["created_at"] = Now() };
            });
            Api("/cgi-bin/media/uploadimg", (r, app) =>
            {
                byte[] media = MediaPart(r);
                if (media == null || media.Length == 0) return Err(41005, "media data missing");
                return new JObject { ["url"] = r.Base + "/mmbiz/" + Media(app, "img") + ".jpg" };
            });
            Api("/cgi-bin/media/uploadnews", (r, app) =>
            {
                JArray articles = r.Json["articles"] as JArray;
                if (articles == null || articles.Count < 1 || articles.Count > 8) return Err(45008, "article size out of limit");
                if (articles.Any(a => string.IsNullOrEmpty((string)a["title"]) || string.IsNullOrEmpty((string)a["content"])))
                    return Err(41011, "missing required fields: title or content");
                if (BadMedia(app, articles)) return Err(40007, "invalid media_id");
                return new JObject { ["type"] = "news", ["media_id"] = Media(app, "news"), ["created_at"] = Now() };
            });
            Api("/cgi-bin/media/uploadvideo", (r, app) =>
            {
                JObject video = Get("media", (string)r.Json["media_id"]);
                if (video == null || (string)video["appid"] != app || (string)video["type"] != "video") return Err(40007, "invalid media_id");
                return new JObject { ["type"] = "video", ["media_id"] = Media(app, "mpvideo"), ["created_at"] = Now() };
            });

            // messages
            Api("/cgi-bin/message/custom/send", (r, app) =>
            {
                JObject m = r.Json;
                string to = (string)m["touser"], type = (string)m["msgtype"];
                if (User(app, to) == null) return Err(40003, "invalid openid");
                JObject error = BadMessage(app, m);
                return error ?? (type == "wxcard" ? SendCard(app, to, (JObject)m["wxcard"]) : Ok());
            });
            Api("/cgi-bin/message/mass/sendall", (r, app) =>
            {
                JObject m = r.Json;
                JObject filter = m["filter"] as JObject;
                if (filter == null) return Err(40097, "invalid args: filter");
                if (!(bool)filter["is_to_all"] && (string)filter["group_id"] != "0") return Err(40050, "invalid group id");
                return BadMessage(app, m) ?? Ok("msg_id", Rnd.Next());
            });
            Api("/cgi-bin/message/mass/send", (r, app) =>
            {
                JObject m = r.Json;
                JArray to = m["touser"] as JArray;
                if (to == null || to.Count < 2) return Err(40130, "invalid openid list size, at least two openid");
                if (to.Any(o => User(app, (string)o) == null)) return Err(40003, "invalid openid");
                return BadMessage(app, m) ?? Ok("msg_id", Rnd.Next());
            });

            // templates
            Api("/cgi-bin/template/api_set_industry", (r, app) =>
            {
                JObject m = r.Json;
                int id1 = (int?)m["industry_id1"] ?? 0, id2 = (int?)m["industry_id2"] ?? 0;
                if (id1 < 1 || id1 > 41 || id2 < 1 || id2 > 41) return Err(40102, "invalid industry id");
                Put("industry", app, m);
                return Ok();
            });
            Api("/cgi-bin/template/api_add_template", (r, app) =>
            {
                string shortId = (string)r.Json["template_id_short"];
                if (string.IsNullOrEmpty(shortId)) return Err(40097, "invalid args: template_id_short");
                if (Get("industry", app) == null) return Err(40102, "industry not set");
                JObject t = All("template", o => (string)o["appid"] == app && (string)o["short"] == shortId).FirstOrDefault();
                string id = t != null ? (string)t["id"] : NewId(43);
                Put("template", id, new JObject { ["id"] = id, ["appid"] = app, ["short"] = shortId });
                return Ok("template_id", id);
            });
            Api("/cgi-bin/message/template/send", (r, app) =>
            {
                JObject m = r.Json;
                if (User(app, (string)m["touser"]) == null) return Err(40003, "invalid openid");
                JObject t = Get("template", (string)m["template_id"]);
                if (t == null || (string)t["appid"] != app) return Err(40037, "invalid template_id");
                if (!(m["data"] is JObject)) return Err(47001, "data format error: data");
                return Ok("msgid", Rnd.Next());
            });

            // users
            Api("/cgi-bin/user/info", (r, app) =>
            {
                JObject u = User(app, r.Q("openid"));
                if (u == null) return Err(40003, "invalid openid");
                JObject p = Profile(u);
                p["subscribe"] = 1;
                p["language"] = "zh_CN";
                p["subscribe_time"] = u["subscribe_time"];
                p["remark"] = Get("remark", app + "|" + u["openid"])?["remark"] ?? "";
                p["groupid"] = 0;
                return p;
            });
            Api("/cgi-bin/user/info/updateremark", (r, app) =>
            {
                JObject m = r.Json;
                if (User(app, (string)m["openid"]) == null) return Err(40003, "invalid openid");
                if (((string)m["remark"] ?? "").Length > 30) return Err(45003, "remark size out of limit");
                Put("remark", app + "|" + m["openid"], m);
                return Ok();
            });

            // web OAuth: the page the user agrees on, then code -> token -> user
            Open("/connect/oauth2/authorize", r =>
            {
                JObject u = Data["users"].Children<JObject>().FirstOrDefault(o => (string)o["appid"] == r.Q("appid"));
                if (u == null || r.Q("redirect_uri") == null) return new Reply { Status = 400, Body = Encoding.UTF8.GetBytes("appid或redirect_uri无效") };
                string code = NewId(32);
                Put("oauthcode", code, new JObject { ["appid"] = r.Q("appid"), ["openid"] = u["openid"], ["scope"] = r.Q("scope"), ["component_appid"] = r.Q("component_appid") });
                return Redirect(r.Q("redirect_uri"), "code=" + code + "&state=" + r.Q("state"));
            });
            Open("/sns/oauth2/access_token", r =>
            {
                JObject app = Find("apps", "appid", r.Q("appid"));
                if (app == null || (string)app["secret"] != r.Q("secret")) return Err(40125, "invalid appsecret");
                return OAuthToken(r.Q("appid"), r.Q("code"), null);
            });
            Open("/sns/oauth2/refresh_token", r => OAuthRefresh(r.Q("appid"), r.Q("refresh_token"), null));
            Open("/sns/oauth2/component/access_token", r => Component(r) ?? OAuthToken(r.Q("appid"), r.Q("code"), r.Q("component_appid")));
            Open("/sns/oauth2/component/refresh_token", r => Component(r) ?? OAuthRefresh(r.Q("appid"), r.Q("refresh_token"), r.Q("component_appid")));
            Open("/sns/auth", r =>
            {
                JObject grant = Get("oauth", r.Q("access_token"));
                if (grant == null) return Err(40001, "invalid credential, access_token is invalid or not latest");
                return (string)grant["openid"] == r.Q("openid") ? Ok() : Err(40003, "invalid openid");
            });
            Open("/sns/userinfo", r =>
            {
                JObject grant = Get("oauth", r.Q("access_token"));
                if (grant == null) return Err(40001, "invalid credential, access_token is invalid or not latest");
                if ((string)grant["openid"] != r.Q("openid")) return Err(40003, "invalid openid");
                if ((string)grant["scope"] != "snsapi_userinfo") return Err(48001, "api unauthorized");
                JObject p = Profile(User((string)grant["appid"], r.Q("openid")));
                p["privilege"] = new JArray();
                return p;
            });

            // QR codes and short URLs
            Api("/cgi-bin/qrcode/create", (r, app) =>
            {
                JObject m = r.Json;
                string action = (string)m["action_name"];
                JToken scene = m.SelectToken("action_info.scene");
                int id = (int?)scene?["scene_id"] ?? 0;
                string str = (string)scene?["scene_str"];
                bool valid = action == "QR_SCENE" ? id > 0 : action == "QR_LIMIT_SCENE" ? id >= 1 && id <= 100000
                    : action == "QR_LIMIT_STR_SCENE" && !string.IsNullOrEmpty(str) && str.Length <= 64;
                if (!valid) return Err(40053, "invalid action info");
                string ticket = NewId(96);
                JObject qr = Put("qrcode", ticket, new JObject { ["ticket"] = ticket, ["url"] = r.Base + "/q/" + NewId(22), ["appid"] = app, ["scene"] = scene });
                if (action == "QR_SCENE") qr["expire_seconds"] = Math.Min((int?)m["expire_seconds"] ?? 60, 2592000);
                return new JObject(qr.Properties().Where(p => p.Name != "appid" && p.Name != "scene"));
            });
            Api("/cgi-bin/shorturl", (r, app) =>
            {
                JObject m = r.Json;
                string url = (string)m["long_url"] ?? "";
                if ((string)m["action"] != "long2short") return Err(40097, "invalid args: action");
                if (!url.StartsWith("http://") && !url.StartsWith("https://") && !url.StartsWith("weixin://")) return Err(40097, "invalid args: long_url");
                JObject s = Get("short", url) ?? Put("short", url, new JObject { ["short_url"] = r.Base + "/s/" + NewId(7) });
                return Ok("short_url", s["short_url"]);
            });

            // component platform: its token, the pre-auth code the account's admin logs in with, the
            // authorization that gives an authorizer token, and the authorizer's account info
            Open("/cgi-bin/component/api_component_token", r =>
            {
                JObject m = r.Json;
                JObject c = Find("components", "component_appid", (string)m["component_appid"]);
                if (c == null) return Err(40013, "invalid appid");
                if ((string)c["component_appsecret"] != (string)m["component_appsecret"]) return Err(40125, "invalid appsecret");
                if ((string)c["verify_ticket"] != (string)m["component_verify_ticket"]) return Err(61006, "invalid component_verify_ticket");
                string token = NewId(64);
                Put("ctoken", token, new JObject { ["component_appid"] = c["component_appid"] });
                return new JObject { ["component_access_token"] = token, ["expires_in"] = 7200 };
            });
            Comp("/cgi-bin/component/api_create_preauthcode", (r, comp) =>
            {
                string code = "preauthcode@@@" + NewId(40);
                Put("preauth", code, new JObject { ["component_appid"] = comp });
                return new JObject { ["pre_auth_code"] = code, ["expires_in"] = 600 };
            });
            Open("/cgi-bin/componentloginpage", r =>
            {
                JObject pre = Get("preauth", r.Q("pre_auth_code"));
                if (pre == null || (string)pre["component_appid"] != r.Q("component_appid") || r.Q("redirect_uri") == null)
                    return new Reply { Status = 400, Body = Encoding.UTF8.GetBytes("pre_auth_code无效") };
                Store["preauth"].Remove(r.Q("pre_auth_code"));
                string code = "queryauthcode@@@" + NewId(40);
                Put("authcode", code, new JObject { ["component_appid"] = pre["component_appid"],
                    ["authorizer_appid"] = Find("components", "component_appid", r.Q("component_appid"))["authorizer_appid"] });
                return Redirect(r.Q("redirect_uri"), "auth_code=" + code + "&expires_in=3600");
            });
            Comp("/cgi-bin/component/api_query_auth", (r, comp) =>
            {
                string code = (string)r.Json["authorization_code"];
                JObject auth = Get("authcode", code);
                if (auth == null || (string)auth["component_appid"] != comp) return Err(61010, "invalid authorization_code");
                Store["authcode"].Remove(code);
                string appid = (string)auth["authorizer_appid"], refresh = "refreshtoken@@@" + NewId(40);
                Put("authorizer", comp + "|" + appid, new JObject { ["refresh_token"] = refresh });
                return new JObject { ["authorization_info"] = new JObject { ["authorizer_appid"] = appid, ["authorizer_access_token"] = Token(appid),
                    ["expires_in"] = 7200, ["authorizer_refresh_token"] = refresh, ["func_info"] = FuncInfo() } };
            });
            Comp("/cgi-bin/component/api_authorizer_token", (r, comp) =>
            {
                JObject m = r.Json;
                JObject auth = Get("authorizer", comp + "|" + m["authorizer_appid"]);
                if (auth == null) return Err(61003, "component is not authorized by this account");
                if ((string)auth["refresh_token"] != (string)m["authorizer_refresh_token"]) return Err(61023, "invalid refresh_token");
                return new JObject { ["authorizer_access_token"] = Token((string)m["authorizer_appid"]), ["expires_in"] = 7200,
                    ["authorizer_refresh_token"] = auth["refresh_token"] };
            });
            Comp("/cgi-bin/component/api_get_authorizer_info", (r, comp) =>
            {
                string appid = (string)r.Json["authorizer_appid"];
                JObject app = Find("apps", "appid", appid);
                if (Get("authorizer", comp + "|" + appid) == null || app == null) return Err(61003, "component is not authorized by this account");
                return new JObject
                {
                    ["authorizer_info"] = new JObject
                    {
                        ["nick_name"] = app["nick_name"], ["head_img"] = r.Base + "/head/" + appid + ".png", ["service_type_info"] = new JObject { ["id"] = 2 },
                        ["verify_type_info"] = new JObject { ["id"] = 0 }, ["user_name"] = app["user_name"], ["alias"] = app["alias"],
                        ["qrcode_url"] = r.Base + "/qrcode/" + app["user_name"] + ".jpg"
                    },
                    ["authorization_info"] = new JObject { ["authorizer_appid"] = appid, ["func_info"] = FuncInfo() }
                };
            });
        }

        static string Token(string appid)
        {
            string token = NewId(64);
            Put("token", token, new JObject { ["appid"] = appid });
            return token;
        }

        static string Media(string appid, string type)
        {
            string id = NewId(64);
            Put("media", id, new JObject { ["appid"] = appid, ["type"] = type });
            return id;
        }

        /// <summary>The bytes of the multipart field "media", or null.</summary>
        static byte[] MediaPart(Req r)
        {
            string boundary = "--" + r.ContentType.Substring(r.ContentType.IndexOf("boundary=") + 9);
            string s = Encoding.GetEncoding(28591).GetString(r.Raw);
            int part = s.IndexOf("name=\"media\"");
            if (part < 0) return null;
            int start = s.IndexOf("\r\n\r\n", part) + 4, end = s.IndexOf("\r\n" + boundary, start);
            return r.Raw.Skip(start).Take(end - start).ToArray();
        }

        /// <summary>True when a media_id or thumb_media_id in the token is not a media of this account.</summary>
        static bool BadMedia(string appid, JContainer token)
        {
            return token.Descendants().OfType<JProperty>().Where(p => p.Name == "media_id" || p.Name == "thumb_media_id")
                .Any(p => Get("media", (string)p.Value)?["appid"]?.ToString() != appid);
        }

        /// <summary>An error for a message of unknown type, without its content, or with unknown media; else null.</summary>
        static JObject BadMessage(string appid, JObject m)
        {
            string type = (string)m["msgtype"];
            JObject content = m[type ?? ""] as JObject;
            if (!MessageTypes.Contains(type) || content == null) return Err(40008, "invalid message type");
            if (type == "text" && string.IsNullOrEmpty((string)content["content"])) return Err(44003, "empty content");
            if (type == "news" && (content["articles"] as JArray)?.Count > 8) return Err(45008, "article size out of limit");
            return BadMedia(appid, content) ? Err(40007, "invalid media_id") : null;
        }

        static JObject Profile(JObject u)
        {
            return new JObject
            {
                ["openid"] = u["openid"], ["nickname"] = u["nickname"], ["sex"] = u["sex"], ["city"] = u["city"],
                ["province"] = u["province"], ["country"] = u["country"], ["headimgurl"] = ""
            };
        }

        static Reply Redirect(string uri, string query)
        {
            return new Reply { Status = 302, Location = uri + (uri.Contains("?") ? "&" : "?") + query };
        }

        static JObject OAuthToken(string appid, string code, string componentAppid)
        {
            JObject grant = Get("oauthcode", code);
            if (grant == null || (string)grant["appid"] != appid || (string)grant["component_appid"] != componentAppid) return Err(40029, "invalid code");
            Store["oauthcode"].Remove(code);
            grant["refresh_token"] = NewId(64);
            Put("refresh", (string)grant["refresh_token"], grant);
            return OAuthRefresh(appid, (string)grant["refresh_token"], componentAppid);
        }

        static JObject OAuthRefresh(string appid, string refreshToken, string componentAppid)
        {
            JObject grant = Get("refresh", refreshToken);
            if (grant == null || (string)grant["appid"] != appid || (string)grant["component_appid"] != componentAppid) return Err(40030, "invalid refresh_token");
            string token = NewId(64);
            Put("oauth", token, grant);
            return new JObject { ["access_token"] = token, ["expires_in"] = 7200, ["refresh_token"] = refreshToken, ["openid"] = grant["openid"], ["scope"] = grant["scope"] };
        }

        /// <summary>For the component's OAuth paths: an error unless component_access_token belongs to component_appid.</summary>
        static JObject Component(Req r)
        {
            JObject c = Get("ctoken", r.Q("component_access_token"));
            return c != null && (string)c["component_appid"] == r.Q("component_appid") ? null : Err(40001, "invalid component_access_token");
        }

        /// <summary>A component path: ?component_access_token= must be its token and the body's component_appid the component.</summary>
        static void Comp(string path, Func<Req, string, object> f)
        {
            Routes[path] = r =>
            {
                JObject c = Get("ctoken", r.Q("component_access_token"));
                if (c == null) return Err(40001, "invalid component_access_token");
                return (string)r.Json["component_appid"] != (string)c["component_appid"] ? Err(40013, "invalid component_appid") : f(r, (string)c["component_appid"]);
            };
        }

        static JArray FuncInfo()
        {
            return new JArray(new[] { 1, 2, 4, 7 }.Select(id => new JObject { ["funcscope_category"] = new JObject { ["id"] = id } }));
        }
    }
}
