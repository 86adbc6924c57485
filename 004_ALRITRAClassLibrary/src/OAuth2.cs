/*
 * Holds the OAuth scope choices and a token result struct; a default OauthScope is snsapi_base,
 * its first member, value 0.
 */
using SelveNo.Tools;
using Newtonsoft.Json.Linq;
namespace ALRITRA.ClassLibrary
{
    public enum OauthScope
    {
        snsapi_base,
        snsapi_userinfo,
    }
    public struct OauthParameter
    {
        public string access_token;
        public int expires_in;
        public string refresh_token;
        public string openid;
        public string scope;
        public string unionid;
    }
}
