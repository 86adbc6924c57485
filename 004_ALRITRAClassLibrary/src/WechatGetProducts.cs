/*
 * Declares data shapes for payment orders, followers, QR code tickets, Wi-Fi shops and their
 * statistics, and member card holders. No member has logic. Numeric fields mix int and long.
 * errcode is an int in QrcodeParameter but a string in the other result structs here, so
 * comparisons must use the matching type.
 */
using Microsoft.SqlServer.Server;
using Newtonsoft.Json.Linq;
using SelveNo.Tools;
namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// total_fee, cash_fee and coupon_fee are ints, and is_subscribe is an int rather than a bool;
    /// time_end is kept as text.
    /// </summary>
    public struct WechatOrderInfo
    {
        public string device_info;
        public string openid;
        public int is_subscribe;
        public string trade_type;
        public string trade_state;
        public string bank_type;
        public int total_fee;
        public string fee_type;
        public int cash_fee;
        public string cash_fee_type;
        public int coupon_fee;
        public int coupon_count;
        public string transaction_id;
        public string out_trade_no;
        public string attach;
        public string time_end;
        public string trade_state_desc;
    }
    /// <summary>
    /// subscribe and sex are ints, and subscribe_time is a long, so a default user reads 0 for all
    /// three.
    /// </summary>
    public struct WechatUser
    {
        public int subscribe;
        public string openid;
        public string nickname;
        public int sex;
        public string language;
        public string city;
        public string province;
        public string country;
        public string headimgurl;
        public long subscribe_time;
        public string unionid;
        public string remark;
        public int groupid;
    }
    /// <summary>
    /// ToString() on a member gives its lowercase name, e.g. qr_limit_str_scene.
    /// </summary>
    public enum QrcodeActionName
    {
        qr_scene,
        qr_limit_scene,
        qr_limit_str_scene,
    }
    public struct QrcodeParameter
    {
        public string ticket;
        public int expire_seconds;
        public string url;
        public int errcode;
        public string errmsg;
    }
    public struct WiFiShopInfo
    {
        public string errcode;
        public string errmsg;
        /// <summary>
        /// shop_id is a long, while sid and template_id are ints.
        /// </summary>
        public long shop_id;
        public string shop_name;
        public int template_id;
        public string homepage_url;
        public string ssid;
        public string password;
        public int protocol_type;
        public int ap_count;
        public int sid;
        public int bar_type;
    }
    public struct WiFiStatistics
    {
        public long shop_id;
        /// <summary>
        /// statis_time is a long; every count after it is an int that reads 0 when unset.
        /// </summary>
        public long statis_time;
        public int total_user;
        public int homepage_uv;
        public int new_fans;
        public int total_fans;
        public int wxconnect_user;
        public int connect_msg_user;
    }
    /// <summary>
    /// sex is a string here, unlike the int in WechatUser. bonus, balance and their init_ values
    /// are ints. A default user_card_status is _NULL, the first enum member.
    /// </summary>
    public struct WechatMemberInfo
    {
        public string errcode;
        public string errmsg;
        public string card_id;
        public string openid;
        public int isgivebyfriend;
        public string friend_openid;
        public string user_card_code;
        public string old_user_card_code;
        public string membership_number;
        public int init_bonus;
        public int bonus;
        public int init_balance;
        public int balance;
        public long activate_begin_time;
        public long activate_end_time;
        public string init_custom_field_value1;
        public string init_custom_field_value2;
        public string init_custom_field_value3;
        public string nickname;
        public string sex;
        public string mobile;
        public string name;
        public string birthday;
        public string idcard;
        public string email;
        public string detai_location;
        public string education_background;
        public string career;
        public string industry;
        public string income;
        public string habit;
        public UserCardStatus user_card_status;
        public int out_id;
    }
}
