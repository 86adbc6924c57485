/*
 * Two field-only structs describe an authorized account: its token pair with lifetime, and its
 * profile.
 */
using SelveNo.Tools;
using Newtonsoft.Json.Linq;
namespace ALRITRA.ClassLibrary
{
    public struct AuthorizationInfo
    {
        public string authorizer_appid;
        public string authorizer_access_token;
        /// <summary>
        /// expires_in is an int count that reads 0 in a default struct.
        /// </summary>
        public int expires_in;
        public string authorizer_refresh_token;
    }
    public struct AuthorizerInfo
    {
        public string nick_name;
        public string head_img;
        public int service_type_info;
        public int verify_type_info;
        public string user_name;
        public string alias;
        public string qrcode_url;
        public string appid;
    }
}
