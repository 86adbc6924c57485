using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;

namespace SelveNo.Tools
{
    public class UICommFunction
    {
        public static string GetHistoryEveryDayAddProduct(DateTime date, int showCount)
        {

            try
            {
                StringBuilder builder = new StringBuilder();
                string path = Constants.XMLPath + "/xml/every_day_product_sitemap";
                List<int> list = Files.GetDirectoryAll(path);
                if (list == null || list.Count <= 0)
                    return "";

                int count = 0;
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (count >= showCount)
                        return builder.ToString();
                    var date_file = DateTime.ParseExact(list[i].ToString(), "yyyyMMdd", null, System.Globalization.DateTimeStyles.AllowWhiteSpaces);
                    if (date > date_file)
                    {
                        count += 1; ;
                        builder.Append("<a target=\"_blank\" href=\"/everydayproduct/" + date_file.ToShortDateString() + "/\">" + date_file.ToShortDateString() + "</a>");
                    }
                }
                return builder.ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "GetHistoryEveryDayAddProduct( date=" + date + ",showCount=" + showCount + ")");
                return "";
            }
        }
    }
            
}
