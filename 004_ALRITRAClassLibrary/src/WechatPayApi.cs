/*
 * Requests a WeChat Pay reconciliation bill and turns the text reply into a DataTable.
 * DownloadBill signs its request fields with WechatApi.CreateMD5Sign, wraps each field as a CDATA
 * element under an xml root, and posts the result through NetHelper.CreatePostHttpResult. A reply
 * containing return_code and return_msg is treated as an error and returns null. Any other reply
 * is parsed as comma-separated bill text whose first row gives both the titles and the table
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using SelveNo.Tools;
using ALRITRA.ClassLibrary.Helper;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 微信支付接口
    /// </summary>
    public class WechatPayApi
    {
        /// <summary>
        /// 下载对账单
        /// </summary>
        /// <param name="appid">授权码</param>
        /// <param name="mch_id">商户号</param>
        /// <param name="key">API密钥</param>
        /// <param name="bill_date">对账单日期</param>
        /// <param name="titles">商户订单列表列标题</param>
        /// <param name="return_code">返回状态码</param>
        /// <param name="return_msg">返回信息</param>
        /// <param name="sub_appid">子商户公众账号ID（特约商户申请的公众账号）</param>
        /// <param name="sub_mch_id">子商户号 （特约商户申请的支付商户号）</param>
        /// <param name="bill_type">账单类型</param>
        /// <param name="device_info">终端设备号(门店号或收银设备ID)，注意：PC网页或公众号内支付请传"WEB"</param>
        /// <returns></returns>
        public static DataTable DownloadBill(string appid,string mch_id,string key,long bill_date,ref string[] titles, ref string return_code,ref string return_msg,string sub_appid = "",string sub_mch_id = "",string bill_type = "ALL",string device_info = "")
        {
            Dictionary<string, string> data = new Dictionary<string, string>();

            data.Add("appid", appid);
            data.Add("mch_id", mch_id);

            data.Add("bill_date", TypeParse.To_String(bill_date));
            string strRandom = new RandomHelper().GetRandomString(32, 7);

            data.Add("nonce_str", strRandom);
            data.Add("bill_type", bill_type);
            // Optional fields are added only when non-empty, so they are signed and sent only when
            // supplied. These parameters must not be null because Length is read directly.
            if (sub_appid.Length > 0)
            {
                data.Add("sub_appid", sub_appid);
            }
            if (sub_mch_id.Length > 0)
            {
                data.Add("sub_mch_id", sub_mch_id);
            }
            if (device_info.Length>0)
            {
                data.Add("device_info", device_info);
            }
            // The signature is computed before sign is added to data, so the sign field is not
            // among the fields it covers.
            string sign = WechatApi.CreateMD5Sign(data, key);
            data.Add("sign", sign);

            XDocument postDataXml = new XDocument();
            XElement root = new XElement("xml");
            XElement xitem;
            foreach (KeyValuePair<string, string> item in data)
            {
                xitem = new XElement(item.Key, new XCData(item.Value));
                root.Add(xitem);
            }
            postDataXml.Add(root);
            string url = "https://api.mch.weixin.qq.com/pay/downloadbill";
            Log.Info("下载微信对账单提交数据：" + postDataXml.ToString());
            string result = NetHelper.CreatePostHttpResult(url, postDataXml.ToString());
            Log.Info("下载微信对账单返回数据：" + result);
            // A reply with both markers is an error reply. return_code is always filled,
            // return_msg only when the code is FAIL in any letter case, and null is returned
            // instead of a table.
            if (result.IndexOf("return_code")>-1&& result.IndexOf("return_msg")>-1)
            {
                XDocument xx = XDocument.Parse(result);
                return_code = xx.Element("xml").Element("return_code").Value;
                if (return_code.ToUpper()== "FAIL")
                {
                    return_msg= xx.Element("xml").Element("return_msg").Value;
                }
                return null;
            }
            // Carriage returns are removed before splitting on line feeds, so CRLF and LF replies
            // give the same rows.
            string[] rows = StringHelper.SplitString(CommonHelper.TBBRTrim(result).Replace("\r", ""), "\n");
            DataTable billDT = new DataTable("微信对账单"+ bill_date);
            for (int i = 0; i < rows.Length; i++)
            {
                string rtext = rows[i];
                string[] cols;
                // The header row and the row just before the last are split on plain commas. Other
                // rows lose their leading backtick and are split on ",`", so "`a,`b,`c" becomes a,
                // b, c.
                if (i == 0 || i == rows.Length - 2)
                {
                    cols = rtext.Split(',');
                    if (i == 0 && cols != null)
                    {
                        titles = cols;
                        foreach (string col in cols)
                        {
                            billDT.Columns.Add(col);
                        }
                    }
                }
                else
                {
                    cols = StringHelper.SplitString(rtext.TrimStart('`'), ",`");
                }
                DataRow newDR = billDT.NewRow();
                // Row 0 only defines the columns and titles. Every later row becomes a data row
                // filled by position, so it may hold no more fields than the header has columns.
                if (i != 0)
                {
                    for (int j = 0; j < cols.Length; j++)
                    {
                        string colText = cols[j];
                        newDR[j] = colText;
                    }
                    billDT.Rows.Add(newDR);
                }
            }
            return billDT;
        }
    }
}
