using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using SelveNo.Tools;
using Xunit;

namespace SelveNo.Tools.Tests
{
    public class TextTests
    {
        [Fact]
        public void HashesStrings()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Security.MD5Encrypt("abc", 32));
            Assert.Equal("3cd24fb0d6963f7d", Security.MD5Encrypt("abc"));
            Assert.Equal("50983CD24FB0D696", Security.Encrypt2MD5String("abc"));
            Assert.Equal("882bdadcf42aebbcf3681bb53ce3d803", Security.GetUrlMD5("abc"));
            Assert.Equal("a7bac2239fcdcb3a067903d8077c4a07", Utils.Md5("中文"));
            Assert.Equal("3cd24fb0d6963f7d", Utils.Md5("abc", 16));
            Assert.Equal("7BE2D2D20C106EEE0836C9BC2B939890A78E8FB3", Sha1.SHA1_code("中文"));
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", Sha1.sharch("abc"));
            Assert.Equal(Utils.Md5("中文"), Security.MD5Encrypt("中文", 32));
            Assert.Equal(Sha1.SHA1_code("中文"), Sha1.sharch("中文"));
        }

        [Fact]
        public void DesAndNoisyBase64RoundTrip()
        {
            string secret = Security.EncryptDES("支付密码123");
            Assert.NotEqual("支付密码123", secret);
            Assert.Equal("支付密码123", Security.DecryptDES(secret));
            Assert.Equal("not*base64", Security.DecryptDES("not*base64"));

            string b64 = Security.Encode2Base64String("中文abc");
            Assert.Equal(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("中文abc")).Length + 3, b64.Length);
            Assert.Equal("中文abc", Security.DecodeBase64String(b64));
            Assert.Equal("", Security.DecodeBase64String(Security.Encode2Base64String("")));
        }

        [Fact]
        public void ConvertsTypesSafely()
        {
            Assert.True(TypeParse.IsNumeric("12"));
            Assert.False(TypeParse.IsNumeric("1.5"));
            Assert.False(TypeParse.IsNumeric((object)null));
            Assert.True(TypeParse.IsDouble("1.5"));
            Assert.True(TypeParse.StrToBool("true"));
            Assert.True(TypeParse.StrToBool("yes", true));
            Assert.Equal(1, TypeParse.BoolToInt(true));
            Assert.Equal(42, TypeParse.StrToInt("42"));
            Assert.Equal(7, TypeParse.StrToInt("x", 7));
            Assert.Equal(1.5f, TypeParse.StrToFloat("1.5"));
            Assert.Equal(2.25, TypeParse.StrToDouble("2.25"));
            Assert.Equal(3.10m, TypeParse.StrToDecimal("3.10", 0m));
            Assert.Equal(5m, TypeParse.StrToDecimal("abc", 5m));
            Assert.Equal(new DateTime(2026, 12, 18), TypeParse.StrToDateTime("2026-12-18"));
            Assert.Equal(DateTime.MinValue, TypeParse.StrToDateTime((object)"bad"));
            Assert.Equal("星期天", TypeParse.DayOfWeekCH(DayOfWeek.Sunday));
            Assert.Contains("星期六", TypeParse.DayOfWeekCH(DayOfWeek.Saturday, true));
            Assert.Equal("1天1小时1分1秒", TypeParse.TimeToStr(90061));
            Assert.Equal("25小时", TypeParse.TimeToStr(90000, 1));
            Assert.Equal("0秒", TypeParse.TimeToStr(0));
            Assert.True(TypeParse.IsNumericArray(new[] { "1", "2" }));
            Assert.False(TypeParse.IsNumericArray(new string[0]));
            Assert.False(TypeParse.IsNumericList("1,2,x"));
            Assert.True(Utils.IsNumber("-12"));
            Assert.Equal(0, Utils.RequestInt("1x"));
        }

        [Fact]
        public void CleansAndEscapesText()
        {
            Assert.Equal("a&lt;b&gt;&nbsp;&amp;&nbsp;&quot;c&quot;<br>\nd", Utils.ToHtmlText("a<b> & \"c\"\r\nd"));
            Assert.Equal("&'", Utils.RemoveHtmlText("&amp;&#39;"));
            Assert.Equal("a b", Utils.RemoveHtml("<p>a&nbsp;<b>b</b></p>"));
            Assert.Equal("link", Utils.GetA_String("<a href=\"x\">link</a>"));
            Assert.Equal("xy", Utils.DelAllHtml("x<script>alert(1)</script><div>d</div>y", "script,div"));
            Assert.Equal("a’－－b＊％｜（）", Utils.CheckStr("a'--b*%|()"));
            Assert.Equal("O''Neil", Utils.CheckSqlValue("O'Neil"));
            Assert.Equal("50[%][_]a''", Utils.CheckSqlKeyword("50%_a'"));
            Assert.Equal("a’b“c", Utils.CheckS_JS_Value("a'b\"c"));
            Assert.Equal("abcde", Utils.Keyword_Replace("(abc)-d_e!"));
            string cleaned = Utils.DeleteSpecialWord("<a href='x'>&nbsp;</a>\u0001");
            Assert.Equal("&lt;a href=&apos;x&apos;&gt;&#160;&lt;/a&gt; ", cleaned);
            Assert.Equal("<a href=&apos;x&apos;>&#160;</a> ", Utils.ReductionSpecialWord(cleaned));
            // two pages cleaning text at once each get their own text back
            Task.WaitAll(new[] { "b", "i" }.Select(tag => Task.Factory.StartNew(() =>
            {
                for (int i = 0; i < 50000; i++)
                {
                    Assert.Equal("&lt;" + tag + "&gt;" + i, Utils.DeleteSpecialWord("<" + tag + ">" + i));
                    Assert.Equal("<" + tag + ">" + i, Utils.ReductionSpecialWord("&lt;" + tag + "&gt;" + i));
                }
            }, TaskCreationOptions.LongRunning)).ToArray());
            Assert.Equal("a&amp;b&amp;c", Utils.TransferXMLChar("a&amp;b&c"));
            Assert.Equal("Hello-World-2", Utils.GetPath("Hello World!2"));
            Assert.Equal("Steel_pipe_10mm.html", Utils.ProductNamt2FileName("Steel pipe/10mm"));
            Assert.Equal("a&nbsp;b<br />c", MsgUtils.ConvertToHtml("a b\r\nc"));
        }

        [Fact]
        public void MeasuresCutsAndConvertsCharacters()
        {
            Assert.Equal("hello ...", Utils.CutString("hello world example", 10));
            Assert.Equal("short", Utils.CutString(" short ", 10));
            Assert.Equal("ABC 123", Utils.ToDBC("ＡＢＣ　１２３"));
            Assert.Equal("\\u4e2d\\u0041", Utils.ToUnicode("中A"));
            Assert.Equal("中A", Utils.ToGB2312("\\u4e2d\\u0041"));
            Assert.Equal("\\u4E2D\\u0041", Utils.StringToUnicode("中A"));
            Assert.Equal("中A", Utils.UnicodeToString(Utils.StringToUnicode("中A")));
            Assert.Equal("ABC1", Utils.Get_PinYinAll("ab c1"));
            Assert.Equal("B", Utils.FindFirstLetterByString("中b"));
            Assert.Equal("A", Utils.FindFirstLetterByString("中"));
            Assert.Equal("中文..", MsgUtils.GetCustomBtyeString("中文abc", 4));
            Assert.Equal("ab", MsgUtils.GetCustomBtyeString("ab", 4));
            Assert.Equal(7, MsgUtils.GetStrLen("中文abc"));
            string v1 = "", v2 = "";
            Assert.True(Utils.GetRegexMatchValues(@"(?<k>\w+)=(?<v>\d+)", "id=42", "k,v", ref v1, ref v2));
            Assert.Equal("id|42", v1 + "|" + v2);
        }

        [Fact]
        public void WeekdaysFoldersRandomCodesAndTradeNumbers()
        {
            for (DateTime d = new DateTime(1990, 1, 1); d.Year < 2040; d = d.AddDays(1))
                Assert.Equal((int)d.DayOfWeek, Utils.GetWeek(d));
            Assert.Equal("日", Utils.GetWeekToStr(new DateTime(2026, 12, 20)));
            Assert.Equal("五", Utils.GetWeekToStr(new DateTime(2026, 12, 18)));
            Assert.Equal(DateTime.Now.Year + "-" + DateTime.Now.Month, MsgUtils.GetFolder_Y_M_ByDataTime());

            DateTime stamp = DateTime.ParseExact(Utils.GetDataRandom(), "yyyyMMddHHmmssf", CultureInfo.InvariantCulture);
            Assert.True(Math.Abs((DateTime.Now - stamp).TotalSeconds) < 5);
            Assert.Matches("^[1-8]{6}$", Utils.GetRandom(6));
            Assert.Matches("^[0-9a-zA-Z]{8}$", Utils.GetRandom(8, new Random(1)));
            Assert.Matches("^0000001200000034[0-9]{15}[1-8]{2}W$", Utils.GetOut_trade_NORandom(12, 0, 34, "W"));
        }
    }
}
