using System.Linq;
using System.Text.RegularExpressions;
using SelveNo.Tools;
using Xunit;

namespace SelveNo.Tools.Tests
{
    public class PagerTests
    {
        /// <summary>The page numbers a pager shows, in order ("[3]" counts as 3).</summary>
        private static string Numbers(string html)
        {
            return string.Join(",", Regex.Matches(html, @">\[?(\d+)\]?<").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        [Fact]
        public void PagesRenderNumberWindowsAndBlocks()
        {
            string search = Pages.showPage_New_Search(200, 10, 10, "/s?k=a&p={0}", "");
            Assert.Equal("1,6,7,8,9,10,11,12,13,14", Numbers(search));
            Assert.Contains("<a href=\"/s?k=a&amp;p=9\" rel=\"nofollow\" >上一页</a>", search);
            Assert.Contains("<a href=\"/s?k=a&amp;p=10\" class=\"active\"", search);
            Assert.Contains("<a href=\"/s?k=a&amp;p=11\" class=\"btn\" rel=\"nofollow\">下一页</a>", search);
            Assert.Equal(2, Regex.Matches(search, "\\.\\.\\.").Count);
            string first = Pages.showPage_New_Search(200, 10, 1, "", "/s/");
            Assert.Equal("1,2,3,4,5,6,7,8,9", Numbers(first));
            Assert.DoesNotContain("上一页", first);
            Assert.Equal("", Pages.showPage_New_Search(10, 10, 1, "", "/s/"));

            string index = Pages.ShowPage_Index(300, 10, 15, "/l?p={0}", 10);
            Assert.Equal("1,10,11,12,13,14,15,16,17,18,19,20,30", Numbers(index));
            Assert.Contains("<a href=\"/l?p=1\" >1-10</a><a href=\"/l?p=11\" class=\"on\" ><b>11-20</b></a><a href=\"/l?p=21\" >21-30</a>", index);
            string english = Pages.ShowPage_Index(300, 10, 15, "/l?p={0}");
            Assert.Equal(Numbers(index), Numbers(english));
            Assert.Contains("&lt;&lt;Previous", english);

            string ud = Pages.GetPage_UD(19, 10, 200, "/n_{0}.html", "/n.html");
            Assert.Equal("1,15,16,17,18,19,20", Numbers(ud));
            Assert.Contains("<a href=\"/n_18.html\">上一页</a>", ud);
            Assert.Contains("<a href=\"/n.html\">上一页</a>", Pages.GetPage_UD(2, 10, 50, "/n_{0}.html", "/n.html"));
        }

        [Fact]
        public void PaginationRendersWindowsAroundThePage()
        {
            string sell = Pagination.getSellPageHTML(300, 10, 15, "/l?p={0}");
            Assert.Equal("11,12,13,14,15,16,17,18,19,20,21", Numbers(sell));
            Assert.Contains("<a class=\"page_active\">15</a>", sell);
            Assert.Equal("21,22,23,24,25,26,27,28,29,30", Numbers(Pagination.getSellPageHTML(300, 10, 30, "/l?p={0}")));
            Assert.Equal("1,2,3,4,5", Numbers(Pagination.getSellPageHTML_New(50, 10, 3, "/l?p={0}")));
            string ajax = Pagination.getSellPageHTML_New_Ajax(300, 10, 2, "go({0})");
            Assert.Contains("<span onclick=\"go(1)\">&lt;&lt;上一页</span>", ajax);
            Assert.Equal("1,2,3,4,5,6,7,8,9,10", Numbers(ajax));
            string pagination = Pagination.getPagination(95, 10, 1, "list.aspx");
            Assert.Contains("Total:95 Page 1 of 10", pagination);
            Assert.Contains("<a href=\"list.aspx?P=2\">Next&gt;&gt</a>", pagination);
            Assert.EndsWith("</li></div>", Pagination.getPagination(95, 10, 10, "list.aspx"));
            Assert.Contains("<a href=\"list.aspx?k=1&amp;P=1\">", Pagination.getPagination(95, 10, 2, "list.aspx?k=1"));
        }
    }
}
