/*
 * Fetches an authorizer's account information from the WeChat component API. The component and
 * authorizer app ids go into a JSON body, and the component access token goes into the query
 * string. The body and the raw response are passed to Log.Info before and after the NetHelper
 * call, and the response string is returned without parsing.
 */
using SelveNo.Tools;
using Newtonsoft.Json.Linq;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 授权方相关接口
    /// </summary>
    public class WechatAuthorizerApi
    {
        /// <summary>
        /// 获取授权方的账户信息
        /// </summary>
        public static string GetAuthorizerInfo(string component_appid, string authorizer_appid, string component_access_token)
        {
            string url = "https://api.weixin.qq.com/cgi-bin/component/api_get_authorizer_info?component_access_token=" + component_access_token;
            var data = new JObject();
            data["component_appid"] = component_appid;
            data["authorizer_appid"] = authorizer_appid;
            Log.Info("获取授权方的账户信息的提交数据：" + data);
            var res = NetHelper.CreatePostHttpResult(url, data.ToString());
            Log.Info("获取授权方的账户信息的返回数据：" + res);
            return res;
        }

    }
}
