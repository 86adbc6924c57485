using System;
using System.IO;
using System.Text;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Search.Highlight;
using Lucene.Net.Store;
using Lucene.Net.Util;
using SelveNo.Tools;
using Xunit;

namespace SelveNo.Tools.Tests
{
    public class LuceneTests
    {
        /// <summary>A small index with the fields LuceneCommon reads: 25 products and one keyword entry.</summary>
        private static string BuildIndex()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lucene-" + Guid.NewGuid().ToString("N"));
            var config = new IndexWriterConfig(LuceneVersion.LUCENE_48, new StandardAnalyzer(LuceneVersion.LUCENE_48));
            using (var writer = new IndexWriter(FSDirectory.Open(new DirectoryInfo(dir)), config))
            {
                for (int i = 1; i <= 25; i++)
                {
                    var doc = new Document();
                    doc.Add(new TextField("title", (i == 25 ? "<i>brass</i> " : "") + "不锈钢管 steel pipe " + i, Field.Store.YES));
                    doc.Add(new TextField("keyword", "pipe", Field.Store.YES));
                    doc.Add(new TextField("description", "304 <stainless>", Field.Store.YES));
                    doc.Add(new StringField("id", i.ToString(), Field.Store.YES));
                    doc.Add(new StringField("smailImg", i % 2 == 0 ? "" : "UploadFile/p" + i + ".jpg", Field.Store.YES));
                    foreach (string f in new[] { "userid", "company", "contact", "provincename", "cityname" })
                        doc.Add(new StringField(f, f + i, Field.Store.YES));
                    writer.AddDocument(doc);
                }
                var key = new Document();
                key.Add(new TextField("ID", "steel", Field.Store.YES));
                key.Add(new TextField("Keyword", "steel", Field.Store.YES));
                key.Add(new TextField("PinYin", "gangtie", Field.Store.YES));
                writer.AddDocument(key);
            }
            return dir;
        }

        [Fact]
        public void SearchesProductsAndKeywordsAsHighlightedHtml()
        {
            string dir = BuildIndex();
            LuceneCommon.Init(dir);

            int count = 0, pageIndex = 2, pageSize = 10;
            StringBuilder html = new StringBuilder();
            string pager = "";
            LuceneCommon.BindProduct("Steel", ref count, ref pageIndex, ref pageSize, ref html, ref pager);
            Assert.Equal(25, count);
            Assert.Equal(10, html.ToString().Split(new[] { "<div class=\"offer\" id=\"offer" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("不锈钢管 <em>steel</em> pipe", html.ToString());
            Assert.Contains("304 &lt;stainless&gt;", html.ToString());
            Assert.Contains("http://img.shopsite.example/UploadFile/p", html.ToString());
            Assert.Contains("title=\"不锈钢管 steel pipe", html.ToString());
            Assert.Contains("href=\"/search/?key=Steel&amp;p=3\"", pager);

            count = 0;
            pageIndex = 1;
            html.Clear();
            LuceneCommon.BindProduct("brass", ref count, ref pageIndex, ref pageSize, ref html, ref pager);
            Assert.Equal(1, count);
            Assert.Contains(">&lt;i&gt;<em>brass</em>&lt;/i&gt; ", html.ToString());

            count = 0;
            html.Clear();
            LuceneCommon.BindProduct("copper", ref count, ref pageIndex, ref pageSize, ref html, ref pager);
            Assert.Equal(0, count);
            Assert.Contains("没有符合的产品!", html.ToString());

            Highlighter highlighter = null;
            var hits = LuceneCommon.Search_Key("Steel", ref highlighter);
            Assert.Single(hits);
            Assert.Equal("gangtie", LuceneCommon.GetDoc(hits[0].Doc).Get("PinYin"));
            Assert.NotNull(highlighter);
            Assert.Empty(LuceneCommon.Search_Key("copper", ref highlighter));
            System.IO.Directory.Delete(dir, true);
        }
    }
}
