using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Store;
using LuceneVersion = Lucene.Net.Util.LuceneVersion;
using SelveNo.Tools;

namespace Example
{
    /// <summary>SelveNo.Tools</summary>
    internal static class Part1
    {
        public static void Run()
        {
            Console.WriteLine("[SelveNo.Tools]");
            Console.WriteLine("Current_DOMAIN = " + Constants.Current_DOMAIN + ", missing key = \"" + WebConfigHelper.GetConfig("none") + "\"");
            Console.WriteLine("MD5(abc) = " + Security.MD5Encrypt("abc", 32) + ", salted = " + Security.GetUrlMD5("abc") + ", SHA1(abc) = " + Sha1.SHA1_code("abc"));
            string secret = Security.EncryptDES("支付密码123");
            Console.WriteLine("DES: " + secret + " -> " + Security.DecryptDES(secret));
            Console.WriteLine("2026-12-18 星期" + Utils.GetWeekToStr(new DateTime(2026, 12, 18)) + ", 90061 秒 = " + TypeParse.TimeToStr(90061) + ", ToDBC(ＡＢＣ１２３) = " + Utils.ToDBC("ＡＢＣ１２３"));
            Console.WriteLine("pager: " + Pagination.getSellPageHTML(45, 10, 2, "/list?p={0}"));

            // a small Lucene index in a temp folder, searched and rendered by LuceneCommon
            string dir = Path.Combine(Path.GetTempPath(), "example-lucene-" + Guid.NewGuid().ToString("N"));
            using (var writer = new IndexWriter(FSDirectory.Open(new DirectoryInfo(dir)), new IndexWriterConfig(LuceneVersion.LUCENE_48, new StandardAnalyzer(LuceneVersion.LUCENE_48))))
                foreach (string title in new[] { "不锈钢管 steel pipe", "steel plate 钢板", "copper wire 铜线" })
                {
                    var doc = new Document();
                    doc.Add(new TextField("title", title, Field.Store.YES));
                    foreach (string f in new[] { "keyword", "description", "id", "smailImg", "userid", "company", "contact", "provincename", "cityname" })
                        doc.Add(new StringField(f, "", Field.Store.YES));
                    writer.AddDocument(doc);
                }
            LuceneCommon.Init(dir);
            int count = 0, page = 1, size = 10;
            StringBuilder html = new StringBuilder();
            string pager = "";
            LuceneCommon.BindProduct("steel", ref count, ref page, ref size, ref html, ref pager);
            System.IO.Directory.Delete(dir, true);
            Console.WriteLine("Lucene \"steel\": " + count + " hits: " + string.Join(" | ", Regex.Matches(html.ToString(), "target=\"_blank\">([^<]*<em>.*?)</a></h3>").Cast<Match>().Select(m => m.Groups[1].Value)));
        }
    }
}
