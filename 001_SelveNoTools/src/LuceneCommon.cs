using Lucene.Net.Analysis.Standard;
using Lucene.Net.Search;
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Lucene.Net.Documents;
using Lucene.Net.Analysis;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.QueryParsers;
using System.IO;
using Lucene.Net.Search.Highlight;


namespace SelveNo.Tools
{
    public class LuceneCommon
    {
        #region Attributes
        //--用于构造分词设置
        private static string _LuceneIndex_Search_Path = string.Empty;
        //用于搜索的分词
        private static Analyzer _analyzer = null;
        private static Lucene.Net.Store.Directory _directory = null;
        private static IndexSearcher _searcher = null;

        /// <summary>Encodes the highlighted text for the page as the description is encoded.</summary>
        private class HtmlEncoder : IEncoder
        {
            public string EncodeText(string originalText) { return HttpUtility.HtmlEncode(originalText); }
        }
        #endregion

        #region constructor function
        public static void Init(string LuceneIndex_Search_Path)
        {

            if (_LuceneIndex_Search_Path == null || _LuceneIndex_Search_Path == string.Empty || _LuceneIndex_Search_Path.ToString().Length <= 1)
                _LuceneIndex_Search_Path = LuceneIndex_Search_Path;
            //初始化搜索路径
            try
            {
                if (_directory == null) _directory = FSDirectory.Open(new DirectoryInfo(_LuceneIndex_Search_Path));
                if (_analyzer == null) _analyzer = new StandardAnalyzer(global::Lucene.Net.Util.LuceneVersion.LUCENE_48);
                if (_searcher == null) _searcher = new IndexSearcher(DirectoryReader.Open(_directory));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Tools.LuceneCommon.Init() _LuceneIndex_Search_Path=" + ((_LuceneIndex_Search_Path == null || _LuceneIndex_Search_Path == string.Empty) ? "" : _LuceneIndex_Search_Path));
            }
        }
        /// <summary>
        /// 搜索产品索引
        /// </summary>
        public static ScoreDoc[] Search_Product(string key, ref Highlighter highlighter)
        {
            try
            {
                BooleanQuery query1 = new BooleanQuery();
                global::Lucene.Net.QueryParsers.Classic.QueryParser queryParserTitle = new global::Lucene.Net.QueryParsers.Classic.QueryParser(global::Lucene.Net.Util.LuceneVersion.LUCENE_48, "title", _analyzer);
                global::Lucene.Net.QueryParsers.Classic.QueryParser queryParserKeyWord = new global::Lucene.Net.QueryParsers.Classic.QueryParser(global::Lucene.Net.Util.LuceneVersion.LUCENE_48, "keyword", _analyzer);
                global::Lucene.Net.QueryParsers.Classic.QueryParser queryParserContent = new global::Lucene.Net.QueryParsers.Classic.QueryParser(global::Lucene.Net.Util.LuceneVersion.LUCENE_48, "description", _analyzer);

                Query q1;
                Query q2;
                Query q3;
                if (key != null && key != string.Empty)
                {
                    q1 = queryParserTitle.Parse(key.ToLower());
                    q2 = queryParserKeyWord.Parse(key.ToLower());
                    q3 = queryParserContent.Parse(key.ToLower());

                    query1.Add(q1, Occur.MUST);
                    query1.Add(q2, Occur.SHOULD);
                    query1.Add(q3, Occur.SHOULD);
                }

                ScoreDoc[] docs = _searcher.Search(query1, null, 999).ScoreDocs;

                if (key != string.Empty)
                {
                    if (highlighter == null)
                    {
                        SimpleHTMLFormatter simpleHTMLFormatter = new SimpleHTMLFormatter("<em>", "</em>");
                        highlighter = new Highlighter(simpleHTMLFormatter, new HtmlEncoder(), new QueryScorer(query1));
                        highlighter.TextFragmenter = new SimpleFragmenter(200);
                    }
                }

                return docs;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        /// <summary>
        /// 搜索公司
        /// </summary>
        public static ScoreDoc[] Search_Key(string key, ref Highlighter highlighter)
        {
            try
            {
                BooleanQuery query1 = new BooleanQuery();
                global::Lucene.Net.QueryParsers.Classic.QueryParser queryParserID = new global::Lucene.Net.QueryParsers.Classic.QueryParser(global::Lucene.Net.Util.LuceneVersion.LUCENE_48, "ID", _analyzer);
                global::Lucene.Net.QueryParsers.Classic.QueryParser queryParserTitle = new global::Lucene.Net.QueryParsers.Classic.QueryParser(global::Lucene.Net.Util.LuceneVersion.LUCENE_48, "Keyword", _analyzer);
                global::Lucene.Net.QueryParsers.Classic.QueryParser queryParserContent = new global::Lucene.Net.QueryParsers.Classic.QueryParser(global::Lucene.Net.Util.LuceneVersion.LUCENE_48, "PinYin", _analyzer);

                Query q1;
                Query q2;
                Query q3;
                if (key != null && key != string.Empty)
                {
                    q1 = queryParserID.Parse(key.ToLower());
                    q2 = queryParserTitle.Parse(key.ToLower());
                    q3 = queryParserContent.Parse(key.ToLower());

                    query1.Add(q1, Occur.MUST);
                    query1.Add(q2, Occur.SHOULD);
                    query1.Add(q3, Occur.SHOULD);
                }
                ScoreDoc[] docs = _searcher.Search(query1, null, 999).ScoreDocs;

                if (key != string.Empty)
                {
                    if (highlighter == null)
                    {
                        SimpleHTMLFormatter simpleHTMLFormatter = new SimpleHTMLFormatter("<em>", "</em>");
                        highlighter = new Highlighter(simpleHTMLFormatter, new HtmlEncoder(), new QueryScorer(query1));
                        highlighter.TextFragmenter = new SimpleFragmenter(200);
                    }
                }
                return docs;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }
        /// <summary>
        /// 根据索引获取文档对象
        /// </summary>
        public static Document GetDoc(int index)
        {
            return _searcher.Doc(index);
        }
        #endregion

        #region product

        public static void BindProduct(string key, ref int resultcount, ref int pageIndex, ref int pageSize, ref StringBuilder strHtml, ref string strPage)
        {
            Highlighter highlighter = null;
            ScoreDoc[] hits = Search_Product(key, ref highlighter);

            resultcount += (hits == null) ? 0 : hits.Length;

            if (hits == null || hits.Length <= 0)
            {
                strHtml.Append(@"<div class=""offer""><h3 class=""summary"" onmouseover=""this.style.backgroundColor='#f3f3f3'"" onmouseout=""this.style.backgroundColor='#F9F9F9'"">没有符合的产品! </span></h3>  </div>");
            }
            else
            {
                int recStart = (pageIndex - 1) * pageSize;
                int recEnd = pageIndex * pageSize;
                if (recEnd > resultcount)
                {
                    recEnd = resultcount;
                }
                for (int i = recStart; i < recEnd; i++)
                {
                    Document doc = GetDoc(hits[i].Doc);
                    CreatProductHtml(doc, ref strHtml, ref highlighter);
                }
                string urlstr = string.Format("/search/?key={0}&", HttpUtility.UrlEncode(key)) + "p={0}";
                strPage = Pages.showPage_New_Search(resultcount, pageSize, pageIndex, urlstr, "");
            }
        }

        private static void CreatProductHtml(Document hitdoc, ref StringBuilder strProductHTM, ref Highlighter highlighter)
        {
            TokenStream tokenStream = _analyzer.GetTokenStream("title", new StringReader(hitdoc.Get("title")));

            strProductHTM.AppendFormat("<div class=\"offer\" id=\"offer{0}\"><h3 class=\"summary\"><a href=\"http://www.tradehub.example/products/{0}.html\" target=\"_blank\">{1}</a></h3>", hitdoc.Get(@"id"), highlighter.GetBestFragment(tokenStream, hitdoc.Get("title")));
            strProductHTM.AppendFormat(
                " <div class=\"checkbox\"></div><div class=\"photo\"><a class=\"nol\" onmouseover=\"this.style.cursor='hand'\" href=\"http://www.tradehub.example/products/{0}.html\" target=\"_blank\"><img src=\"{1}\" {2} onerror=\"this.src='{3}'\" /></a></div>",
                hitdoc.Get(@"id"),
                ((hitdoc.Get("smailImg")).Trim().Length <= 5) ? "http://style.tradehub.example/cn_img/Nopicture.gif" : Constants.Img_Domain + hitdoc.Get("smailImg"),
                Pages.GetImgTitleAltBySmailImg(hitdoc.Get("smailImg"), hitdoc.Get("title")),
                "http://style.tradehub.example/cn_img/Nopicture.gif");

            strProductHTM.AppendFormat(@"<p class=""param-group"">{0}</p>", HttpUtility.HtmlEncode(hitdoc.Get(@"description")));

            strProductHTM.AppendFormat(
                " <p class=\"member\"><a class=\"cl\" href=\"http://www.tradehub.example/company/{0}/\" title=\"{1}\">{1}</a>" +
                "</p>" +
                "<ul class=\"attribute\">" +
                "<li class=\"feedback\"><a href=\"http://www.tradehub.example/company/{0}/\" title=\"点此查看卖家电话、传真、地址等具体联系方式。\" class=\"syscat\">联系方式</a></li><li class=\"offer-price\"><p class=\"igrid\">联系人：{2}</p></li><li class=\"offer-place\"><div class=\"offer-province\">{3}</div><div>{4}</div></li>" +
                "</ul>" +
                "</div>",
                HttpUtility.UrlPathEncode(hitdoc.Get(@"userid")), HttpUtility.HtmlEncode(hitdoc.Get(@"company")), HttpUtility.HtmlEncode(hitdoc.Get(@"contact")), HttpUtility.HtmlEncode(hitdoc.Get(@"provincename")), HttpUtility.HtmlEncode(hitdoc.Get(@"cityname")));

        }

        #endregion

    }
}
