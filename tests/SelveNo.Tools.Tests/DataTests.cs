using System;
using System.Collections;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using SelveNo.Tools;
using Xunit;

namespace SelveNo.Tools.Tests
{
    public class DataTests
    {
        private static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "selveno-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void SerializesDataSetsAndObjects()
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add("Orders");
            t.Columns.Add("Id", typeof(int));
            t.Columns.Add("Name", typeof(string));
            t.Rows.Add(1, "张三");
            t.Rows.Add(2, DBNull.Value);

            Action<DataSet> same = back =>
            {
                Assert.Equal(2, back.Tables["Orders"].Rows.Count);
                Assert.Equal("张三", back.Tables["Orders"].Rows[0]["Name"]);
                Assert.Equal(DBNull.Value, back.Tables["Orders"].Rows[1]["Name"]);
            };
            same((DataSet)new BinaryFormatter().Deserialize(new MemoryStream(ServerSerialization.GetBytes(ds))));
            same((DataSet)ServerSerialization.Deserialize(ServerSerialization.GetZipSerialization(ds)));
            same(((DataSetSurrogate)ServerSerialization.Deserialize(ServerSerialization.GetDataSetSurrogateZipBytes(ds))).ConvertToDataSet());
            same(((DataSetSurrogate)new BinaryFormatter().Deserialize(new MemoryStream(ServerSerialization.GetDataSetSurrogateBytes(ds)))).ConvertToDataSet());

            byte[] raw = Encoding.UTF8.GetBytes("压缩压缩压缩压缩");
            MemoryStream unzipped = new MemoryStream();
            new GZipStream(new MemoryStream(ServerSerialization.Compress(raw)), CompressionMode.Decompress).CopyTo(unzipped);
            Assert.Equal(raw, unzipped.ToArray());
            Assert.ThrowsAny<Exception>(() => ServerSerialization.Deserialize(new byte[] { 1, 2, 3 }));
            Assert.Empty(ServerSerialization.GetZipSerialization(null));

            Hashtable h = new Hashtable { { "a", 1 } };
            Assert.Equal(1, ((Hashtable)Utils.DeserializeGetObject(Utils.SerializeGetBytes(h)))["a"]);
        }

        [Fact]
        public void CachesValuesAndBuildsStaticHtmlFromTemplates()
        {
            string key = Guid.NewGuid().ToString();
            DataCache.SetCache(key, "v1", DateTime.Now.AddMinutes(1), TimeSpan.Zero);
            DataCache.SetCache(key, "v2", DateTime.Now.AddMinutes(1), TimeSpan.Zero);
            Assert.Equal("v2", DataCache.GetCache(key));
            DataCache.RemoveCache(key);
            Assert.Null(DataCache.GetCache(key));

            string dir = TempDir();
            CreateHTML.CreateHTMLFromTemplate("<p>新闻</p>", dir + "/a", "news", Encoding.UTF8);
            Assert.Equal("<p>新闻</p>", File.ReadAllText(dir + "/a/news.html", Encoding.UTF8));
            CreateHTML.CreateHTMLFromTemplate("<p>中文</p>", dir + "/b/gb.html");
            Assert.Equal("<p>中文</p>", File.ReadAllText(dir + "/b/gb.html", Encoding.GetEncoding("gb2312")));
            Assert.Equal(11, new FileInfo(dir + "/b/gb.html").Length); // 2 bytes a Chinese char
            CreateHTML.CreateHTMLFromTemplate("<p>中文</p>", dir + "/c/u.html", Encoding.UTF8);
            Assert.Equal("<p>中文</p>", File.ReadAllText(dir + "/c/u.html"));

            string template = dir + "/t.html";
            File.WriteAllText(template, "<div class=\"t\">\r\n\t{title}</div>");
            Assert.Equal("<div class=\"t\">{title}</div>", CreateHTML.GetTemplate(template, Encoding.UTF8));
            File.WriteAllText(template, "<b>{x}</b>");
            Assert.Equal("<div class=\"t\">{title}</div>", CreateHTML.GetTemplate(template, Encoding.UTF8));
            CreateHTML.RemoveTemplateCache(template);
            Assert.Equal("<b>{x}</b>", CreateHTML.GetTemplate(template, Encoding.UTF8));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ConvertsAttributeListsAndXmlValueFiles()
        {
            string xml = Utils.ConvertStringToXml("#颜色@红,蓝#尺寸@L");
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Attribute><Node name=\"颜色\">", xml);
            Assert.Equal("#颜色@红,蓝#尺寸@L", Utils.ConvertXmlToString(xml));
            Hashtable parsed = Utils.ConvertXmlToHash(Utils.ConvertStringToXml("颜色@红,蓝#材质@不锈钢 <304> & \"A'B\""));
            Assert.Equal("红,蓝", parsed["颜色"]);
            Assert.Equal("不锈钢 <304> & \"A'B\"", parsed["材质"]);

            Hashtable hash = Utils.ConvertXmlToHash(Utils.ConvertHashTableToXml(new Hashtable { { "颜色", "红,蓝" }, { "尺寸", "L" } }));
            Assert.Equal(2, hash.Count);
            Assert.Equal("红,蓝", hash["颜色"]);
            Assert.Equal("L", hash["尺寸"]);
            Hashtable json = Utils.ConvertXmlToHash("[{\"Name\":\"颜色\",\"Value\":[\"红\",\"蓝\"]},{\"Name\":\"颜色\",\"Value\":[\"黑\"]}]");
            Assert.Single(json);
            Assert.Equal("红,蓝", json["颜色"]);

            string dir = TempDir(), file = dir + "/count.xml";
            File.WriteAllText(file, "<root><count><item value=\"1\"/><item value=\"2\"/><item value=\"3\"/></count><title value=\"t\"/></root>");
            int id = 0, all = 0, count = 0;
            Utils.UpdateXmlValue(7, 80, 9, "/root/count", file);
            Utils.GetXmlValue(ref id, ref all, ref count, "/root/count", file);
            Assert.Equal("7,80,9", id + "," + all + "," + count);
            Utils.UpdateXmlValue("/root/title", file, "新标题");
            Assert.Equal("新标题", Utils.GetXmlValue("/root/title", file));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ListsEveryDayProductHistoryFromFolders()
        {
            string root = Constants.XMLPath + "/xml/every_day_product_sitemap/";
            foreach (string d in new[] { "20261201", "20261202", "20261203", "20261204", "tmp" })
                Directory.CreateDirectory(root + d);
            Func<int, string> link = day =>
            {
                string s = new DateTime(2026, 12, day).ToShortDateString();
                return "<a target=\"_blank\" href=\"/everydayproduct/" + s + "/\">" + s + "</a>";
            };
            Assert.Equal(link(4) + link(3), UICommFunction.GetHistoryEveryDayAddProduct(new DateTime(2026, 12, 5), 2));
            Assert.Equal(link(2) + link(1), UICommFunction.GetHistoryEveryDayAddProduct(new DateTime(2026, 12, 3), 5));
            Assert.Equal("", UICommFunction.GetHistoryEveryDayAddProduct(new DateTime(2026, 12, 1), 5));
        }

        [Fact]
        public void FactoryKeepsOneInstancePerType()
        {
            Assert.Same(PageControl.Factory<StringBuilder>.Instance, PageControl.Factory<StringBuilder>.Instance);
            Assert.NotSame(PageControl.Factory<StringBuilder>.Instance, PageControl.Factory<ArrayList>.Instance);
        }
    }
}
