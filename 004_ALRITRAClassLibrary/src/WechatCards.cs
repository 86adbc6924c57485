/*
 * Declares data shapes for cards: CardInfo describes a card to create, CardDetailInfo with its
 * nested CardBaseInfo holds a fetched card, and the rest hold per-code user and consume results.
 * No member has logic. Any enum field left unset takes its first member, so an empty CardInfo
 * reads card_type GROUPON and code_type CODE_TYPE_TEXT. Some facts appear in more than one typed
 * form across structs, so code moving data between them must convert.
 */
using Microsoft.SqlServer.Server;
using Newtonsoft.Json.Linq;
using SelveNo.Tools;
namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// Member names are uppercase, and ToString() returns them unchanged, e.g. SCENE_QRCODE.
    /// </summary>
    public enum Scene
    {
        SCENE_NEAR_BY,
        SCENE_MENU,
        SCENE_QRCODE,
        SCENE_ARTICLE,
        SCENE_H5,
        SCENE_IVR,
        SCENE_CARD_CUSTOM_CELL,
    }
    public struct CardInfo
    {
        public CardType card_type;
        public string logo_url;
        public string brand_name;
        public CodeType code_type;
        public string title;
        public string sub_title;
        public string color;
        public string notice;
        public string service_phone;
        public string description;
        public string type;
        /// <summary>
        /// Start and end are long timestamps, while fixed_term and fixed_begin_term are int counts;
        /// all read 0 when unset.
        /// </summary>
        public long begin_timestamp;
        public long end_timestamp;
        public int fixed_term;
        public int fixed_begin_term;
        //卡券库存的数量，不支持填写0，上限为100000000。
        public long quantity;
        public int get_limit;
        //卡券领取页面是否可分享
        public bool can_share;
        //卡券是否可转赠
        public bool can_give_friend;
        public int least_cost;
        public int discount;
        public int reduce_cost;
        public string detail;
        /// <summary>
        /// Here the ids are a long array; CardBaseInfo holds location_id_list as a single string.
        /// </summary>
        public long[] location_id_list;
        public string custom_url_name;
        public string custom_url;
        public string custom_url_sub_title;
        public string promotion_url_name;
        public string promotion_url;
        public string promotion_url_sub_title;
        //自定义类目,最大长度10
        public JObject custom_cell1;
    }
    public struct CardList
    {
        public string code;
        public string card_id;
    }
    /// <summary>
    /// Result of a card lookup: errcode and errmsg are strings here. Fields for several card kinds
    /// sit side by side, so any not set stay null, false or 0.
    /// </summary>
    public struct CardDetailInfo
    {
        public string errcode;
        public string errmsg;
        public string card_id;
        public CardType card_type;
        public CardBaseInfo base_info;
        public string deal_detail;
        public int least_cost;
        public int reduce_cost;
        public int discount;
        public string gift;
        public string default_detail;
        public bool supply_balance;
        public bool supply_bonus;
        public string bonus_cleared;
        public string bonus_rules;
        public string balance_rules;
        public string balance_url;
        public string bonus_rule;
        public string bonus_url;
        public string prerogative;
        public string bind_old_card_url;
        public bool wx_activate;
        public bool auto_activate;
        public string activate_url;
        public string custom_cell1;
        public string custom_cell2;
        public string custom_cell3;
        public string custom_field1;
        public string custom_field2;
        public string custom_field3;
        /// <summary>
        /// card_status is a raw int here, whereas CardBaseInfo.status is the CardStatus enum, whose
        /// first member CARD_STATUS_NOT_VERIFY is 0.
        /// </summary>
        public int card_status;
        public string from;
        public string to;
        public string flight;
        /// <summary>
        /// Departure, landing and boarding times are int, unlike the long timestamps used in
        /// CardInfo.
        /// </summary>
        public int departure_time;
        public int landing_time;
        public string check_in_url;
        public string gate;
        public int boarding_time;
        public string meeting_detail;
        public string map_url;
    }
    public struct CardBaseInfo
    {
        public string logo_url;
        public CodeType code_type;
        public string brand_name;
        public string title;
        public string sub_title;
        public string color;
        public string notice;
        public string description;
        public string sku;
        /// <summary>
        /// quantity and total_quantity are int here, while CardInfo.quantity is long.
        /// </summary>
        public int quantity;
        public int total_quantity;
        public string date_info;
        public int get_limit;
        public bool use_custom_code;
        public bool bind_openid;
        public string service_phone;
        public string location_id_list;
        public string source;
        public string center_title;
        public string center_sub_title;
        public string center_url;
        public string custom_url_name;
        public string custom_url_sub_title;
        public string custom_url;
        public string promotion_url_name;
        public string promotion_url;
        public string promotion_url_sub_title;
        public bool can_share;
        public bool can_give_friend;
        public CardStatus status;
        public bool need_push_on_view;
    }
    /// <summary>
    /// Holds user_card_status as a raw string; CardCodeInfo holds the same field as the
    /// UserCardStatus enum.
    /// </summary>
    public struct CardUserInfo
    {
        public string openid;
        public string card_id;
        public long begin_time;
        public long end_time;
        public string user_card_status;
        public bool can_consume;
    }
    /// <summary>
    /// A default value reads user_card_status as _NULL, the enum's first member, so an unfilled
    /// status is distinguishable from NORMAL.
    /// </summary>
    public struct CardCodeInfo
    {
        public string errcode;
        public string errmsg;
        public string openid;
        public string card_id;
        public long begin_time;
        public long end_time;
        public UserCardStatus user_card_status;
        public bool can_consume;
    }
    /// <summary>
    /// Consume result keeps only the error pair and the owner and card ids.
    /// </summary>
    public struct CardConsumeInfo
    {
        public string errcode;
        public string errmsg;
        public string openid;
        public string card_id;
    }
}
