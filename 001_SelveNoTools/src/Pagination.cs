using System;
using System.Web;

namespace SelveNo.Tools
{
    public class Pagination
    {
        /// <summary>
        /// 生成产品列表页面的分页
        /// </summary>
        /// <param name="count">总记录数</param>
        /// <param name="pagesize">每页显示的记录数</param>
        /// <param name="idx">当前页码</param>
        /// <param name="url">链接的目标页面，其中页码用{0}指代</param>
        public static string getSellPageHTML(int count, int pagesize,int idx, string url)
        {
            //总共页码
            int pageCount = count % pagesize == 0 ? count / pagesize : count / pagesize + 1;
            //为防止页码是非法数除了第一页，换句话说此句就是最后页   
            if (idx > pageCount)
            {
                idx = pageCount;
            }
            string html = string.Format(" <div class=\"page\">");
            //计算页码
            int begin = 1;
            int end = pageCount;
            //中间数
            if (idx - 4 > 0)
            {
                begin = idx - 4;                
                end = idx + 6;
            }
            else
            {
                // (idx + 10) - idx is always 10, so near the start the window shows pages 1-10.
                end = (idx + 10) - idx;           
            }
            if(end>pageCount){ 
                end = pageCount;
            }

            // Near the end the window start is moved left by the number of pages missing after
            // idx. Example: 30 pages, idx 27 gives begin 23 - (5 - 3) = 21, end 30.
            if (pageCount - idx < 5)
            {
                begin = begin - (5 - (pageCount - idx));
                if (begin < 1)
                {
                    begin = 1;
                }

            }
            // The template is attribute-encoded before page numbers are formatted in, so the
            // numbers themselves are inserted as they are.
            url = HttpUtility.HtmlAttributeEncode(url);
            string real_url = string.Empty;
            //是否大于一页
            if (idx > 1)
            {
                real_url = string.Format(url, idx - 1);
                html += string.Format("<a href=\"{0}\" class=\"last\">&lt;&lt;Previous</a> ", real_url);
            }            
            for (int i = begin; i <= end; i++)
            {
                if (i != idx)
                {
                    //生成结果代码
                    real_url = string.Format(url, i);
                    html += string.Format("<a href=\"{0}\">{1}</a> ", real_url, i);
                }
                else
                {
                    //第 idx 为选中

                    html += string.Format("<a class=\"page_active\">{0}</a> ", i);
                }

            }
            if (idx < pageCount)
            {
                real_url = string.Format(url, idx + 1);
                html += string.Format("<a href=\"{0}\" class=\"next\">Next&gt;&gt</a>", real_url);

            }

            html += "</div>";
            return html;
        }

        /// <summary>
        /// 生成产品列表页面的分页
        /// </summary>
        /// <param name="count">总记录数</param>
        /// <param name="pagesize">每页显示的记录数</param>
        /// <param name="idx">当前页码</param>
        /// <param name="url">链接的目标页面，其中页码用{0}指代</param>
        public static string getSellPageHTML_New(int count, int pagesize, int idx, string url)
        {
            //总共页码
            int pageCount = count % pagesize == 0 ? count / pagesize : count / pagesize + 1;
            //为防止页码是非法数除了第一页，换句话说此句就是最后页   
            if (idx > pageCount)
            {
                idx = pageCount;
            }
            string html = string.Format("<div class=\"case_pages mg_8\">");
            //计算页码
            int begin = 1;
            int end = pageCount;
            //中间数
            if (idx - 4 > 0)
            {
                begin = idx - 4;
                end = idx + 6;
            }
            else
            {
                end = (idx + 10) - idx;
            }
            if (end > pageCount)
            {
                end = pageCount;
            }

            if (pageCount - idx < 5)
            {
                begin = begin - (5 - (pageCount - idx));
                if (begin < 1)
                {
                    begin = 1;
                }

            }
            url = HttpUtility.HtmlAttributeEncode(url);
            string real_url = string.Empty;
            //是否大于一页
            if (idx > 1)
            {
                real_url = string.Format(url, idx - 1);
                html += string.Format("<a href=\"{0}\" >&lt;&lt;上一页</a> ", real_url);
            }
            for (int i = begin; i <= end; i++)
            {
                if (i != idx)
                {
                    //生成结果代码
                    real_url = string.Format(url, i);
                    html += string.Format("<a href=\"{0}\">{1}</a> ", real_url, i);
                }
                else
                {
                    //第 idx 为选中

                    html += string.Format("<a class=\"page-cur\">{0}</a> ", i);
                }

            }
            if (idx < pageCount)
            {
                real_url = string.Format(url, idx + 1);
                html += string.Format("<a href=\"{0}\" class=\"btn\">下一页&gt;&gt</a>", real_url);

            }

            html += "</div>";
            return html;
        }

        /// <summary>
        /// 生成产品列表页面的分页
        /// </summary>
        /// <param name="count">总记录数</param>
        /// <param name="pagesize">每页显示的记录数</param>
        /// <param name="idx">当前页码</param>
        /// <param name="url">链接的目标页面，其中页码用{0}指代</param>
        public static string getSellPageHTML_New_Ajax(int count, int pagesize, int idx, string url)
        {
            //总共页码
            int pageCount = count % pagesize == 0 ? count / pagesize : count / pagesize + 1;
            //为防止页码是非法数除了第一页，换句话说此句就是最后页   
            if (idx > pageCount)
            {
                idx = pageCount;
            }
            string html = string.Format("<div class=\"case_pages mg_8\">");
            //计算页码
            int begin = 1;
            int end = pageCount;
            //中间数
            if (idx - 4 > 0)
            {
                begin = idx - 4;
                end = idx + 6;
            }
            else
            {
                end = (idx + 10) - idx;
            }
            if (end > pageCount)
            {
                end = pageCount;
            }

            if (pageCount - idx < 5)
            {
                begin = begin - (5 - (pageCount - idx));
                if (begin < 1)
                {
                    begin = 1;
                }
            }

            url = HttpUtility.HtmlAttributeEncode(url);
            string real_url = string.Empty;
            //是否大于一页
            if (idx > 1)
            {
                real_url = string.Format(url, idx - 1);
                // In this variant url is a script template placed in onclick. HtmlAttributeEncode
                // escapes the quotes so it fits inside the attribute.
                html += string.Format("<span onclick=\"{0}\">&lt;&lt;上一页</span> ", real_url);
            }
            for (int i = begin; i <= end; i++)
            {
                if (i != idx)
                {
                    //生成结果代码
                    real_url = string.Format(url, i);
                    html += string.Format("<span onclick=\"{0}\">{1}</span> ", real_url, i);
                }
                else
                {
                    //第 idx 为选中
                    html += string.Format("<span class=\"page-cur\">{0}</span> ", i);
                }

            }
            if (idx < pageCount)
            {
                real_url = string.Format(url, idx + 1);
                html += string.Format("<span onclick=\"{0}\" class=\"btn\">下一页&gt;&gt</span>", real_url);

            }

            html += "</div>";
            return html;
        }

        public static string getPagination(int count, int pagesize, int idx, string url)
        {
            string html;
            int pageCount = count % pagesize == 0 ? count / pagesize : count / pagesize + 1;
            // Unlike the other methods, an out-of-range idx resets to page 1 rather than the last
            // page.
            if (idx > pageCount) idx = 1;

            //输出总记数
            html = "<div class=\"Skipping\" >";
            // Format arguments are reordered: {2} is the total record count, {0} the page and {1}
            // the page count.
            html += string.Format("<li class=\"Skipping1\">Total:{2} Page {0} of {1} ", idx, pageCount, count);

            //计算页码
            int begin = 1;
            int end = pageCount;
            //中间数
            if (idx - 4 > 0)
            {
                begin = idx - 4;
                end = idx + 6;
            }
            else
            {
                end = (idx + 10) - idx;
            }
            if (end > pageCount) end = pageCount;

            if (pageCount - idx < 5)
            {
                begin = begin - (5 - (pageCount - idx));
                if (begin < 1) begin = 1;
            }
            // The P query parameter is appended with "?" only for a bare .aspx path; any other url
            // is assumed to already carry a query string.
            if (url.EndsWith(".aspx"))
            {
                url += "?P=";
            }
            else
            {
                url += "&P=";
            }
            url = HttpUtility.HtmlAttributeEncode(url);

            if (idx > 1) html += string.Format("<a href=\"{0}{1}\">&lt;&lt;Previous</a> ", url, idx - 1);
            for (int i = begin; i <= end; i++)
            {
                if (i != idx)
                {
                    html += string.Format("<a href=\"{0}{1}\">{1}</a> ", url, i);
                }
                else
                {
                    html += string.Format("<span class=\"Skipping_solid\">{0}</span> ", i);
                }

            }
            // The li element is closed after the Next link, whether or not one is written.
            if (idx < pageCount) html += string.Format("<a href=\"{0}{1}\">Next&gt;&gt</a> ", url, idx + 1);
            html += "</li>";

            html += "</div>";
            return html;
        }
    }
}
