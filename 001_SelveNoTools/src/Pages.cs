using System;
using System.Linq;
using System.Text;
using System.Web;
namespace SelveNo.Tools
{
	/// <summary>
	/// 页码方法
	/// </summary>
	public class Pages
	{
		/// <param name="totleNum">要分页显示的总页数</param>
		/// <param name="numPerPage">每页要显示的记录条数</param>
		/// <param name="thisPage">当前的页码号</param>
		/// <param name="postStr">未被编码的参数列表，格式：name=A&amp;age=B</param>
        public static string showPage_New_Search(int totleNum, int numPerPage, int thisPage, string postStr,string Addressurl)
        {
            // Nothing is rendered when every record fits on one page; callers get an empty string,
            // not an empty div.
            if (totleNum <= numPerPage)
            {
                return "";
            }
            //根据条件，计算总的页数
            int TotlePageNum = (int)Math.Ceiling((float)totleNum / (float)numPerPage);
            //查询的相关参数
            string paraStr = HttpUtility.HtmlAttributeEncode(postStr == "" ? Addressurl + "{0}" : postStr);
            //声明一个字符串变量，用于保存生成的页码结果
            string theCode = "";
            //声明一个字符串变量，保存数字页码之间间隔页码的div                
            string showCodeDiv = "";         
            
            //生成上一页的页码链接
            theCode = string.Format("<div class=\"case_pages mg_8\">");
            if (thisPage > 1)
            {
                theCode = theCode + "<a href=\"" + string.Format(paraStr, thisPage - 1) + "\" rel=\"nofollow\" >上一页</a>";
            }
            //计算要显示的数字页码的数量
            int showPageNum = 8;

            //声明一个变量，标记显示页码的数量
            int showCount = 1;
            //计算当前页码前后应显示的页码的数量
            int showDot = showPageNum / 2;
            // Near the last page the left side is widened so the bar still shows about eight
            // numbers. Example: 20 pages, thisPage 18 gives showDot 8 - 2 = 6.
            if (TotlePageNum - thisPage < showDot)
            {
                showDot = showPageNum - (TotlePageNum - thisPage);
            }


            //生成显示数字页码左侧的省略号,
            if (thisPage - showDot > 1)
            {
                // Page 1 gets its own link only when the left window stops short of it.
                theCode = theCode + "<a href=\"" + string.Format(paraStr, 1) + "\" rel=\"nofollow\">1</a>";

            }
            // The ellipsis is added only when at least one page lies between page 1 and the
            // window; with a gap of exactly one page it is omitted.
            if (thisPage - showDot > 2)
            {
                theCode += "<span>&nbsp;...&nbsp;</span>";
            }

            // jj counts the pages actually shown on the left; it is used later to decide whether
            // the right ellipsis is needed.
            int jj = 0;
            //生成所要显示的页码数量的前一半
            for (int i = thisPage - 1; i >= 1; i--)
            {
                if (showCount > showDot) break;
                jj++;
                showCount++;
                // The loop walks downward, so each link is prepended to keep the numbers in
                // ascending order.
                showCodeDiv = " <a href=\"" + string.Format(paraStr, i) + "\" rel=\"nofollow\">" + i + "</a> " + showCodeDiv;
            }
            theCode = theCode + showCodeDiv + "<a href=\"" + string.Format(paraStr, thisPage) + "\" class=\"active\" rel=\"nofollow\">" + thisPage + "</a>";
            //生成所要显示的页码的数量
                for (int i = thisPage + 1; i <= TotlePageNum; i++)
                {
                    // showCount is not reset, so the left and right loops together stay within
                    // showPageNum + 1 numbered links besides the current page.
                    if (showCount > showPageNum) break;
                    showCount++;
                    theCode = theCode + " <a href=\"" + string.Format(paraStr, i) + "\" rel=\"nofollow\">" + i + "</a> ";
                }

            //生成显示数字页码右侧的省略号
            if (thisPage + (showPageNum - jj) < TotlePageNum)
            {
                theCode += "<span>&nbsp;...&nbsp;</span>";
            
            }
          


            if (thisPage < TotlePageNum)
            {
                theCode = theCode + " <a href=\"" + string.Format(paraStr, thisPage + 1) + "\" class=\"btn\" rel=\"nofollow\">下一页</a>";
            }
            theCode += "</div>";
            return theCode;

        
        }
        /// <summary>
        /// 根据小图片信息生成img 的title和alt信息
        /// </summary>
        public static string GetImgTitleAltBySmailImg(object smailImg,object title ){
           
            // Takes object so data-row values can be passed directly; null, DBNull and empty
            // values yield no attributes at all, and the title is then ignored.
            if(smailImg==null || smailImg==System.DBNull.Value || string.IsNullOrEmpty(smailImg.ToString()))
                 return "";

            // Convert.ToString turns a null title into an empty string, so both attributes are
            // still written, but empty.
            string encodedTitle = HttpUtility.HtmlAttributeEncode(Convert.ToString(title));
            return " title=\""+encodedTitle+"\" alt=\""+encodedTitle+"\"";
        

        }
        /// <param name="totleNum">要分页显示的总页数</param>
        /// <param name="numPerPage">每页要显示的记录条数</param>
        /// <param name="thisPage">当前的页码号</param>
        /// <param name="postStr">未被编码的参数列表，格式：name=A&amp;age=B</param>
        public static string ShowPage_Index(int totleNum, int numPerPage, int thisPage, string postStr, int shownum)
        {
            // As in the search variant, a single page produces no markup.
            if (totleNum <= numPerPage)
            {
                return "";
            }
            //根据条件，计算总的页数
            int TotlePageNum = (int)Math.Ceiling((float)totleNum / (float)numPerPage);
            //查询的相关参数
            string paraStr = HttpUtility.HtmlAttributeEncode(postStr);
            //声明一个字符串变量，用于保存生成的页码结果
            string theCode = string.Empty;
            //声明一个字符串变量，保存数字页码之间间隔页码的div                
            string showCodeDiv = string.Empty;


            //生成上一页的页码链接
            theCode = string.Format("<p class=\"page1\"><span>分页:</span>");
            if (thisPage > 1)
            {
                theCode = theCode + "<a href=\"" + string.Format(paraStr, thisPage - 1) + "\" >&lt;&lt;上一页</a>";
            }

            //声明一个变量，标记显示页码的数量
            int showCount = 1;
            //计算当前页码前后应显示的页码的数量
            int showDot = shownum / 2;
            // shownum plays the role of showPageNum here. Example: shownum 10, 30 pages, thisPage
            // 28 gives showDot 10 - 2 = 8.
            if (TotlePageNum - thisPage < showDot)
            {
                showDot = shownum - (TotlePageNum - thisPage);
            }


            //生成显示数字页码左侧的省略号,
            if (thisPage - showDot > 1)
            {
                theCode = theCode + "<a href=\"" + string.Format(paraStr, 1) + "\">1</a>";

            }
            if (thisPage - showDot > 2)
            {
                theCode += "<span>&nbsp;...&nbsp;</span>";
            }

            int jj = 0;
            //生成所要显示的页码数量的前一半
            for (int i = thisPage - 1; i >= 1; i--)
            {
                if (showCount > showDot) break;
                jj++;
                showCount++;
                showCodeDiv = " <a href=\"" + string.Format(paraStr, i) + "\"  >" + i + "</a> " + showCodeDiv;
            }
            theCode = theCode + showCodeDiv + "<a href=\"" + string.Format(paraStr, thisPage) + "\" class=\"on\"  >" + thisPage + "</a>";
            //生成所要显示的页码的数量
            for (int i = thisPage + 1; i <= TotlePageNum; i++)
            {
                if (showCount > shownum) break;
                showCount++;
                theCode = theCode + " <a href=\"" + string.Format(paraStr, i) + "\"  >" + i + "</a> ";
            }

            //生成显示数字页码右侧的省略号
            if (thisPage + (shownum - jj) < TotlePageNum)
            {
                theCode += "<span>&nbsp;...&nbsp;</span>";
                // This variant also links the last page after the right ellipsis.
                theCode += "<a href=\"" + string.Format(paraStr, TotlePageNum) + "\" >" + TotlePageNum + "</a>";
            }
           
                if (thisPage < TotlePageNum)
                {
                    theCode = theCode + " <a href=\"" + string.Format(paraStr, thisPage + 1) + "\" class=\"btn\"  >下一页&gt;&gt</a>";
                }
                theCode += "</p>";

                //开始替换
                if (TotlePageNum > shownum)
                {
                    string s1 = string.Empty;
                    theCode += "<p class=\"page1\">";

                    //以shownum 为一个页数单位
                    if (thisPage > shownum * 10)
                    {
                        theCode = theCode + "<a href=\"" + string.Format(paraStr, thisPage - shownum * 10) + "\">&lt;&lt;</a>";

                    }
                    //再次求页数倍数---
                    int startPageNum = (thisPage - 1) / shownum;

                    int endPageNum = startPageNum + 1;
                    //判断是否有大于shownum的

                    if (endPageNum >= 1)
                    {

                        //计算边界
                        //大的边界
                        int BigPageMax = ((thisPage - 1) / (shownum * 10) + 1) * 10;
                        //小的边界
                        int BigPageMin = (thisPage - 1) / (shownum * 10) * 10;
                        //从終止的頁碼往回重複shownum
                        for (int i = endPageNum - 1; i > BigPageMin; i--)
                        {

                            int start1 = (i - 1) * shownum + 1;
                            int end1 = (i - 1) * shownum + shownum;

                            s1 = "<a href=\"" + string.Format(paraStr, start1) + "\" >" + start1 + "-" + end1 + "</a>" + s1;

                        }

                        int smalltart = startPageNum * shownum + 1;
                        int smallend = startPageNum * shownum + shownum;
                        // The current block's range is clamped to the last page. Example: 25 pages
                        // gives "21-25" instead of "21-30".
                        if (smallend > TotlePageNum)
                        {
                            smallend = TotlePageNum;
                        }
                        theCode = theCode + s1 + "<a href=\"" + string.Format(paraStr, smalltart) + "\" class=\"on\" ><b>" + smalltart + "-" + smallend + "</b></a>";

                        //循环shownum
                        for (int i = endPageNum + 1; i <= BigPageMax && i <= TotlePageNum / shownum + 1; i++)
                        {

                            int start1 = (i - 1) * shownum + 1;

                            if (start1 >= TotlePageNum)
                            {
                                start1 = TotlePageNum;
                            }

                            int end1 = (i - 1) * shownum + shownum;

                            if (end1 > TotlePageNum)
                            {
                                end1 = TotlePageNum;
                            }
                            theCode = theCode + "<a href=\"" + string.Format(paraStr, start1) + "\" >" + start1 + "-" + end1 + "</a>";


                        }


                    }
                    // This button jumps to the first page of the next block, not to thisPage +
                    // shownum.
                    if (thisPage + shownum <= TotlePageNum)
                    {
                        theCode = theCode + "<a href=\"" + string.Format(paraStr, startPageNum * shownum + 1 + shownum) + "\" class=\"btn\" >下一页&gt;&gt;</a>";

                    }

                    theCode += "</p>";

                }

                // 超大数据量-----------------------------------------         
                if (TotlePageNum > shownum * 10)
                {

                    string s1 = string.Empty;
                    theCode += "<p class=\"page1\">";



                    //再次求页数倍数
                    int startPageNum = (thisPage - 1) / (shownum * 10);

                    int endPageNum = startPageNum + 1;
                    //判断是否有大于shownum的

                    if (endPageNum >= 1)
                    {

                        //计算边界
                        //大的边界
                        int BigPageMax = ((thisPage - 1) / (shownum * 10) + 1) * 10;
                        //小的边界
                        int BigPageMin = (thisPage - 1) / (shownum * 100) * 100;
                        //从終止的頁碼往回重複shownum
                        for (int i = endPageNum - 1; i > BigPageMin; i--)
                        {

                            int start1 = (i - 1) * shownum * 10 + 1;
                            int end1 = (i - 1) * shownum * 10 + shownum * 10;

                            s1 = "<a href=\"" + string.Format(paraStr, start1) + "\" >" + start1 + "-" + end1 + "</a>" + s1;

                        }

                        int smalltart = startPageNum * shownum * 10 + 1;
                        int smallend = startPageNum * shownum * 10 + shownum * 10;
                        if (smallend > TotlePageNum)
                        {
                            smallend = TotlePageNum;
                        }

                        theCode = theCode + s1 + "<a href=\"" + string.Format(paraStr, smalltart) + "\" class=\"on\" ><b>" + smalltart + "-" + smallend + "</b></a>";

                        //循环shownum
                        for (int i = endPageNum + 1; i <= BigPageMax && i <= TotlePageNum / (shownum * 10) + 1; i++)
                        {


                            int start1 = (i - 1) * shownum*10 + 1;
                            int end1 = (i - 1) * shownum * 10 + shownum * 10;

                            if (end1 > TotlePageNum)
                            {
                                end1 = TotlePageNum;
                            }

                            theCode = theCode + "<a href=\"" + string.Format(paraStr, start1) + "\" >" + start1 + "-" + end1 + "</a>";

                        }


                    }

                    if (thisPage + shownum * 10 <= TotlePageNum)
                    {                       
                        theCode = theCode + "<a href=\"" + string.Format(paraStr, startPageNum * shownum * 10 + 1 + shownum * 10) + "\" class=\"btn\" >下一页&gt;&gt;</a>";

                    }
                    theCode += "</p>";

                }
                return theCode;


            
        }

		/// <param name="totleNum">要分页显示的总页数</param>
		/// <param name="numPerPage">每页要显示的记录条数</param>
		/// <param name="thisPage">当前的页码号</param>
		/// <param name="postStr">未被编码的参数列表，格式：name=A&amp;age=B</param>
		public static string ShowPage_Index( int totleNum , int numPerPage, int thisPage, string postStr)
		{
			// This overload fixes the window at ten numbers and uses English button labels; its
			// layout logic matches the shownum overload with shownum = 10.
			if (totleNum <= numPerPage)
			{
				return "";
			}
			//根据条件，计算总的页数
			int TotlePageNum = ( int ) Math.Ceiling((float)totleNum / (float)numPerPage);
			//查询的相关参数
			string paraStr = HttpUtility.HtmlAttributeEncode(postStr);
			//声明一个字符串变量，用于保存生成的页码结果
			string theCode = string.Empty;
			//声明一个字符串变量，保存数字页码之间间隔页码的div                
			string showCodeDiv = string.Empty;
            
            
			//生成上一页的页码链接
            theCode = string.Format("<p class=\"page1\"><span>分页:</span>");
			if (thisPage > 1)
			{
				theCode = theCode+"<a href=\"" + string.Format(paraStr, thisPage - 1) + "\" >&lt;&lt;Previous</a>";
			}
			//计算要显示的数字页码的数量
			int showPageNum = 10;

			//声明一个变量，标记显示页码的数量
			int showCount = 1;
			//计算当前页码前后应显示的页码的数量
			int showDot = showPageNum / 2;
			if (TotlePageNum - thisPage < showDot)
			{
				showDot = showPageNum - (TotlePageNum - thisPage);
			}


			//生成显示数字页码左侧的省略号,
			if (thisPage - showDot > 1)
			{
				theCode = theCode+"<a href=\"" + string.Format(paraStr,  1) + "\">1</a>";

			}
			if (thisPage - showDot > 2)
			{
				theCode += "<span>&#160;...&#160;</span>";
			}

			int jj = 0;
			//生成所要显示的页码数量的前一半
			for (int i = thisPage - 1; i >= 1; i--)
			{
				if (showCount > showDot) break;
				jj++;
				showCount++;
				showCodeDiv = " <a href=\"" + string.Format(paraStr, i) + "\"  >" + i + "</a> " + showCodeDiv;
			 }
			 theCode = theCode + showCodeDiv + "<a href=\"" + string.Format(paraStr, thisPage) + "\" class=\"on\"  >" + thisPage + "</a>";
			//生成所要显示的页码的数量
			for (int i = thisPage + 1; i <= TotlePageNum; i++)
			 {
				 if (showCount > showPageNum) break;
				 showCount++;
				 theCode = theCode + " <a href=\"" + string.Format(paraStr, i) + "\"  >" + i + "</a> ";
			 }

			//生成显示数字页码右侧的省略号
			if (thisPage + (showPageNum - jj) < TotlePageNum)
			{
				theCode += "<span>&#160;...&#160;</span>";
				theCode += "<a href=\"" + string.Format(paraStr, TotlePageNum) + "\" >" + TotlePageNum + "</a>";
			}
		   
		if (thisPage < TotlePageNum)
			{
				theCode = theCode +" <a href=\"" + string.Format(paraStr, thisPage + 1) + "\" class=\"btn\"  >Next&gt;&gt;</a>";
			}
            theCode += "</p>";
            //下一代码-------------------------------------------------------------------------------------------
            //开始替换
            if (TotlePageNum > showPageNum)
            {
                string s1 = string.Empty;
                theCode += "<p class=\"page1\">";

                //以10为一个页数单位
                if (thisPage > showPageNum * 10)
                {
                    theCode = theCode+"<a href=\"" + string.Format(paraStr, thisPage - showPageNum * 10) + "\">&lt;&lt;</a>";

                }
                //再次求页数倍数---
                int startPageNum = (thisPage - 1) / showPageNum;

                int endPageNum = startPageNum + 1;
                //判断是否有大于10的

                if (endPageNum >= 1)
                {

                    //计算边界
                    //大的边界
                    int BigPageMax = ((thisPage - 1) / (showPageNum*10) + 1)*10;
                    //小的边界
                    int BigPageMin = (thisPage - 1) / (showPageNum * 10)*10;
                    //从終止的頁碼往回重複10
                    for (int i = endPageNum - 1; i > BigPageMin; i--)
                    {

                        int start1 = (i - 1) * showPageNum + 1;
                        int end1 = (i - 1) * showPageNum + showPageNum;
                      
                            s1 = "<a href=\"" + string.Format(paraStr, start1) + "\" >" + start1 + "-" + end1 + "</a>" + s1;
                       
                    }

                    int smalltart = startPageNum * showPageNum + 1;
                    int smallend = startPageNum * showPageNum + showPageNum;
                    if (smallend > TotlePageNum)
                    {
                        smallend = TotlePageNum;
                    }
                    theCode = theCode + s1 + "<a href=\"" + string.Format(paraStr, smalltart) + "\" class=\"on\" ><b>" + smalltart + "-" + smallend + "</b></a>";

                    //循环10
                    for (int i = endPageNum+1; i <= BigPageMax && i <= TotlePageNum / showPageNum + 1; i++)
                    {

                        int start1 = (i - 1) * showPageNum + 1;

                        // When the page count is an exact multiple of ten, the extra block starts
                        // past the end, and start1 is pulled back to the last page.
                        if (start1 >= TotlePageNum)
                        {
                            start1 = TotlePageNum;                        
                        }
                        
                        int end1 = (i - 1) * showPageNum + showPageNum;

                        if (end1 > TotlePageNum)
                        {
                            end1 = TotlePageNum;
                        }
                        theCode = theCode + "<a href=\"" + string.Format(paraStr, start1) + "\" >" + start1 + "-" + end1 + "</a>";
                        

                    }


                }
                if (thisPage + showPageNum <= TotlePageNum)
                {
                    theCode = theCode+"<a href=\"" + string.Format(paraStr, startPageNum * showPageNum + 1 + showPageNum ) + "\" class=\"btn\" >Next&gt;&gt;</a>";

                }

                theCode += "</p>";

            }
            // 超大数据量-----------------------------------------         
            if (TotlePageNum > showPageNum * 10)
            {

                string s1 = string.Empty;
                theCode += "<p class=\"page1\">";
              
              

                //再次求页数倍数
                int startPageNum = (thisPage - 1) / (showPageNum*10);

                int endPageNum = startPageNum + 1;
                //判断是否有大于10的

                if (endPageNum >= 1)
                {

                    //计算边界
                    //大的边界
                    int BigPageMax = ((thisPage - 1) / (showPageNum * 10) + 1) * 10;
                    //小的边界
                    int BigPageMin = (thisPage - 1) / (showPageNum * 100) * 100;
                    //从終止的頁碼往回重複10
                    for (int i = endPageNum - 1; i > BigPageMin; i--)
                    {

                        int start1 = (i - 1) * showPageNum * 10 + 1;
                        int end1 = (i - 1) * showPageNum * 10 + showPageNum*10;
                     
                        s1 = "<a href=\"" + string.Format(paraStr, start1) + "\" >" + start1 + "-" + end1 + "</a>" + s1;
                       
                    }

                    int smalltart = startPageNum * showPageNum * 10 + 1;
                    int smallend = startPageNum * showPageNum * 10 + showPageNum*10;
                    if (smallend > TotlePageNum)
                    {
                        smallend = TotlePageNum;
                    }

                    theCode = theCode + s1 + "<a href=\"" + string.Format(paraStr, smalltart) + "\" class=\"on\" ><b>" + smalltart + "-" + smallend + "</b></a>";

                    //循环10
                    for (int i = endPageNum+1; i <= BigPageMax && i <= TotlePageNum / (showPageNum*10) + 1; i++)
                    {                     


                        int start1 = (i - 1) * showPageNum*10 + 1;
                        int end1 = (i - 1) * showPageNum * 10 + showPageNum * 10;

                        if ( end1 > TotlePageNum)
                        {
                            end1 = TotlePageNum;
                        }

                        theCode = theCode + "<a href=\"" + string.Format(paraStr, start1) + "\" >" + start1 + "-" + end1 + "</a>";

                    }


                }

                if (thisPage + showPageNum * 10 <= TotlePageNum)
                {                                  
                    theCode = theCode+"<a href=\"" + string.Format(paraStr, startPageNum * showPageNum * 10 + 1 + showPageNum * 10) + "\" class=\"btn\" >Next&gt;&gt;</a>";

                }
                theCode += "</p>";

            }
            return theCode;
            
		}
				
		/// <summary>
		/// 获取页码页面新版
		/// </summary>
		/// <param name="pageIndex">当前页数</param>
		/// <param name="pageSize">页面显示条数</param>
		/// <param name="recordCount">总数据量</param>
		/// <param name="url">生成新闻分页HTML页面序列URL</param>
		/// <param name="urlp1">第一个页面的URL</param>
		public static string GetPage_UD(int pageIndex, int pageSize, int recordCount, string url, string urlp1)
		{
			//最大页数
			int maxPage = (recordCount % pageSize == 0) ? (recordCount / pageSize) : (recordCount / pageSize + 1);
			int maxPage2 = 9;//全显示分页数
			int minPage2 = 4;//当前页码小于该页码前不显示中间省略符号
			int pageRight = 2;//当前页码小于最大页码的位数
			int pageLeft = 2;//当前页码大于最大页码的位数
			StringBuilder sb = new StringBuilder();
			url = HttpUtility.HtmlAttributeEncode(url);
			urlp1 = HttpUtility.HtmlAttributeEncode(urlp1);
			string str = "";
			string fff = "";
			int t1 = 0;
			// The previous and next numbers are taken before pageIndex is clamped to maxPage, so
			// an out-of-range index still sets them from the requested value.
			str = Convert.ToString(pageIndex - 1);
			fff = Convert.ToString(pageIndex + 1);
			if (pageIndex > maxPage)
			{
				pageIndex = maxPage;
			}
			sb.Append("<div style=\"font-size:16px;width:100%;text-align:center;\">");

			if (maxPage != 1)
			{
				// Page 1 always uses urlp1 instead of the numbered template, so the first page has
				// its own URL. The previous link compares against the string "1" for the same
				// reason.
				if (pageIndex != 1)
					if (str == "1")
						sb.Append("<a href=\"" + urlp1 + "\">上一页</a>");
					else
						sb.Append("<a href=\"" + string.Format(url, str) + "\">上一页</a>");
				// With up to nine pages every number is listed; above that the layout depends on
				// whether pageIndex is below four.
				if (maxPage <= maxPage2)
				{
					maxPage2 = maxPage;
					for (int t = 1; t <= maxPage2; t++)
					{
						if (t == pageIndex)
						{
							sb.Append("<span style=\"margin-right:5px;font-weight:Bold;color:red;\">[" + t + "]</span>");
						}
						else if (t == 1)
						{
							sb.Append("<a href=\"" + urlp1 + "\" style=\"margin-right:5px;\">[" + t + "]</a>");
						}
						else
						{
							sb.Append("<a href=\"" + string.Format(url, t) + "\" style=\"margin-right:5px;\">[" + t + "]</a>");
						}
					}
				}
				else if (pageIndex < minPage2 && maxPage > maxPage2)
				{
					for (int t = 1; t <= maxPage2; t++)
					{
						if (t == pageIndex)
						{
							sb.Append("<span style=\"margin-right:5px;font-weight:Bold;color:red;\">[" + t + "]</span>");
						}
						else if (t == 1)
						{
							sb.Append("<a href=\"" + urlp1 + "\" style=\"margin-right:5px;\">[" + t + "]</a>");
						}
						else
						{
							sb.Append("<a href=\"" + string.Format(url, t) + "\" style=\"margin-right:5px;\">[" + t + "]</a>");
							if (t == maxPage2)
							{
								// For an early page the first nine numbers are shown, followed by
								// an ellipsis after the ninth.
								sb.Append("<span style=\"margin-right:5px;font-weight:Bold;color:red;\">...</span>");
							}
						}
					}
				}
				else if (pageIndex >= minPage2 && maxPage > maxPage2)
				{
					sb.Append("<a href=\"" + urlp1 + "\" style=\"margin-right:5px;\">[1]</a>&nbsp;<span style=\"margin-right:5px;font-weight:Bold;color:red;\">..</span>");
					// Later pages show a window of two numbers on each side of the current one,
					// plus the first page.
					int rstart = pageIndex - pageRight;
					t1 = pageIndex + pageLeft;
					if (t1 >= maxPage)
					{
						t1 = maxPage;
						// At the end the window is shifted so it holds six numbers ending at
						// maxPage. Example: maxPage 20, pageIndex 19 gives pages 15-20.
						rstart = t1 - 5;
					}
					for (int t = rstart; t <= t1; t++)
					{
						if (t == pageIndex)
						{
							sb.Append("<span style=\"margin-right:5px;font-weight:Bold;color:red;\">[" + t + "]</span>");
						}
						else if (t == 1)
						{
							sb.Append("<a href=\"" + urlp1 + "\" style=\"margin-right:5px;\">[" + t + "]</a>");
						}
						else
						{
							sb.Append("<a href=\"" + string.Format(url, t) + "\" style=\"margin-right:5px;\">[" + t + "]</a>");
						}
					}
					if (t1 != maxPage)
					{
						// The ".." is skipped when the window ends exactly one page before the
						// last.
						if (maxPage != (t1 + 1))
						{
							sb.Append("<span style=\"margin-right:5px;font-weight:Bold;color:red;\">..</span>");
						}
						sb.Append("<a href=\"" + string.Format(url, maxPage) + "\" style=\"margin-right:5px;\">[" + maxPage + "]</a>");
					}
				}
				if (maxPage != pageIndex)
				{
					sb.Append("<a href=\"" + string.Format(url, fff) + "\" style=\"margin-right:5px;\">下一页</a>");
				}
			}
			sb.Append("</div>");
			return sb.ToString();
		}
		

	}

}
