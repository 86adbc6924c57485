namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// Member names appear to be the literal strings exchanged with the platform, so renaming or
    /// reordering a member changes what is sent or matched.
    /// </summary>
    public enum CardType
    {
        //团购券
        GROUPON,
        //代金券
        CASH,
        //折扣券
        DISCOUNT,
        //兑换券
        GIFT,
        //优惠券
        GENERAL_COUPON,
        /// <summary>
        /// Member cards share this enum with coupons, so code that switches on CardType must handle
        /// both kinds.
        /// </summary>
        MEMBER_CARD,
    }
    //卡券Code展示类型
    public enum CodeType
    {
        //文本
        CODE_TYPE_TEXT,
        //一维码
        CODE_TYPE_BARCODE,
        //二维码
        CODE_TYPE_QRCODE,
        //二维码无code显示
        CODE_TYPE_ONLY_QRCODE,
        //一维码无code显示
        CODE_TYPE_ONLY_BARCODE
    }
    /// <summary>
    /// Like the other enums here, member names are meant to match the platform's text values
    /// exactly.
    /// </summary>
    public enum CardStatus
    {
        //待审核
        CARD_STATUS_NOT_VERIFY,
        //审核失败
        CARD_STATUS_VERIFY_FAIL,
        //通过审核
        CARD_STATUS_VERIFY_OK,
        //卡券被商户删除
        CARD_STATUS_USER_DELETE,
        //在公众平台投放过的卡券
        CARD_STATUS_DISPATCH,
    }
    public enum CardNameType
    {
        //等级
        FIELD_NAME_TYPE_LEVEL,
        //优惠券
        FIELD_NAME_TYPE_COUPON,
        //印花
        FIELD_NAME_TYPE_STAMP,
        //折扣
        FIELD_NAME_TYPE_DISCOUNT,
        //成就
        FIELD_NAME_TYPE_ACHIEVEMEN,
        //里程
        FIELD_NAME_TYPE_MILEAGE,
    }
    /// <summary>
    /// _NULL comes first so a default-initialised field (value 0) means no status was received, not
    /// NORMAL.
    /// </summary>
    public enum UserCardStatus
    {
        /// <summary>
        /// Keep this as the first member; zero-initialised structs rely on it being the default.
        /// </summary>
        _NULL,
        //正常
        NORMAL,
        //已使用
        CONSUMED,
        //已过期
        EXPIRE,
        //转赠中
        GIFTING,
        //转赠成功
        GIFT_SUCC,
        //转赠超时
        GIFT_TIMEOUT,
        //删除
        DELETE,
        //失效
        UNAVAILABLE
    }
    /// <summary>
    /// Each name is a form-field flag the member card can request; spelling must match the
    /// platform's values.
    /// </summary>
    public enum common_field_id_list
    {
        //手机
        USER_FORM_INFO_FLAG_MOBILE,
        //姓名
        USER_FORM_INFO_FLAG_NAME,
        //生日
        USER_FORM_INFO_FLAG_BIRTHDAY,
        //身份证
        USER_FORM_INFO_FLAG_IDCARD,
        //邮箱
        USER_FORM_INFO_FLAG_EMAIL,
        //详细地址
        USER_FORM_INFO_FLAG_DETAIL_LOCATION,
        //学历
        USER_FORM_INFO_FLAG_EDUCATION_BACKGROUND,
        //职业
        USER_FORM_INFO_FLAG_CAREER,
        //所在行业
        USER_FORM_INFO_FLAG_INDUSTRY,
        //收入
        USER_FORM_INFO_FLAG_INCOME,
        //兴趣爱好
        USER_FORM_INFO_FLAG_HABIT
    }
}
