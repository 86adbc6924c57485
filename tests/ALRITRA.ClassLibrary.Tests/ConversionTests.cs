using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace ALRITRA.ClassLibrary.Tests
{
    /// <summary>Job 1: TypeParse, JsonHelper, RegexHelper, RandomHelper with paging and DataTable helpers.</summary>
    public class ConversionTests
    {
        public class Order
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public decimal? Fee { get; set; }
        }

        [Fact]
        public void ConvertsJsonValidatesAndPages()
        {
            Assert.Equal(12, "12".ToInt(0));
            Assert.Equal(12.35, "12.346".ToDouble(2, 0d));
            Assert.Equal(1.5, "无".ToDouble(2, 1.5));
            Assert.Null("无".ToDouble_(2));
            Assert.Equal("0.5", JsonHelper.GetJsonResult("{\"Result\":\"0\",\"data\":{\"fee\":0.5}}", "data", "fee"));
            Assert.Equal("", JsonHelper.GetJsonResult("{\"Result\":\"1\"}", "data", "fee"));
            Assert.Equal("Tom", JsonHelper.JsonToObject<Order>(JsonHelper.ObjectToJson(new Order { Id = 1, Name = "Tom" })).Name);
            Assert.True(RegexHelper.IsMatchMail("a.b@example.com"));
            Assert.Equal(20, new RandomHelper().GetRandomString(20).Length);

            List<Order> orders = Enumerable.Range(1, 25).Select(i => new Order { Id = i, Name = "n" + i }).ToList();
            int total = 0;
            DataTable page = orders.ToDataTable().GetPagedTable(2, 10, ref total);
            Assert.Equal(25, total);
            Assert.Equal(new[] { 21, 22, 23, 24, 25 }, page.ToList<Order>().Select(o => o.Id));
        }

        [Fact]
        public void ConversionsRoundAndFallBackToDefaults()
        {
            Assert.Equal(13, "12.6".ToInt(0));
            Assert.Equal(7, "abc".ToInt(7));
            Assert.Equal(7L, ((object)null).ToLong(7));
            Assert.Null("x".ToInt_());
            Assert.Equal(12.35m, "12.346".ToDecimal(2, 0m));
            Assert.Equal(3m, "x".ToDecimal(2, 3m));
            Assert.True("TRUE".ToBool());
            Assert.False("1".ToBool());
            Assert.Equal(DayOfWeek.Friday, "Friday".ToEnum(DayOfWeek.Monday));
            Assert.Equal(DayOfWeek.Monday, "friday".ToEnum(DayOfWeek.Monday));
            Assert.Equal(new DateTime(2000, 1, 1), "nope".ToDateTime(new DateTime(2000, 1, 1)));
            Assert.True(" ".IsNull());
            Assert.True(new int[0].IsNull());
        }

        [Fact]
        public void TimestampsAreUnixSeconds()
        {
            DateTime utc = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            Assert.Equal(1577836800L, utc.ToTimestamp());
            Assert.Equal(utc, 1577836800L.ToDateTime().ToUniversalTime());
        }

        [Fact]
        public void PagingPastTheEndAndNullCells()
        {
            var orders = new List<Order> { new Order { Id = 1, Name = "a", Fee = 1.5m }, new Order { Id = 2 } };
            DataTable table = orders.ToDataTable();
            Assert.Equal(typeof(decimal), table.Columns["Fee"].DataType);
            Assert.Equal(DBNull.Value, table.Rows[1]["Name"]);
            int total = 0;
            Assert.Equal(0, table.GetPagedTable(1, 2, ref total).Rows.Count);
            Assert.Equal(2, total);
            Assert.Equal(new[] { 2 }, orders.ListPage(1, 1, ref total).Select(o => o.Id));
            Assert.Equal(new[] { 2 }, orders.AsQueryable().ListPage(1, 1, ref total).Select(o => o.Id));
            Order back = table.ToList<Order>()[1];
            Assert.Null(back.Fee);
            Assert.Null(back.Name);
        }

        [Fact]
        public void ValidatorsRejectNearMisses()
        {
            Assert.True(RegexHelper.IsMatchFloat("-1.25"));
            Assert.False(RegexHelper.IsMatchFloat("1abc"));
            Assert.True(RegexHelper.IsMatchUrl("http://www.example.com/a?b=1"));
            Assert.False(RegexHelper.IsMatchUrl("a_b://www.example.com"));
            Assert.True(RegexHelper.IsMatchIp("192.168.0.255"));
            Assert.False(RegexHelper.IsMatchIp("192.168.0.256"));
            Assert.False(RegexHelper.IsMatchMail("a@b"));
            Assert.True(RegexHelper.IsMatchMobilePhone("13812345678"));
            Assert.False(RegexHelper.IsMatchMobilePhone("1381234567"));
            Assert.True(RegexHelper.IsMatchTelephone("010-12345678"));
            Assert.False(RegexHelper.IsMatchAccount("1abc"));
            Assert.False(RegexHelper.IsMatchHanzi("中a"));
            Assert.Equal(new[] { "12", "3" }, RegexHelper.Matches("a12b3", @"\d+").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value));
        }

        [Fact]
        public void StringOpsForSignsAndHotkeys()
        {
            // WeChat Pay compares the MD5 sign in upper-case hex.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", "abc".GetMD5Hash());
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", "abc".GetSHA1Hash());
            // FormSet's hotkey box leaves out a key that is only a modifier.
            Assert.True(StringHelper.IsContains("ControlKey", false, "Alt", "Shift", "Control", "Win", "Ctrl", "Menu"));
            Assert.True(StringHelper.IsContains("LWin", false, "Alt", "Shift", "Control", "Win", "Ctrl", "Menu"));
            Assert.False(StringHelper.IsContains("F5", false, "Alt", "Shift", "Control", "Win", "Ctrl", "Menu"));
            Assert.False("shiftkey".IsContains(true, "Shift"));
            Assert.Equal("ABC 1", "ＡＢＣ　１".ConvertSemiangle());
            Assert.Equal("bc...", "abcdef".CutString(1, 2, true));
            Assert.Equal("ab", "abcdef".CutString(2, false));
            Assert.Equal("", "abc".CutString(5));
        }

        [Fact]
        public void ErrMsgJsonKeepsQuotes()
        {
            string json = JsonHelper.ErrMsgToJson("say \"no\"\\");
            Assert.Equal("say \"no\"\\", JsonHelper.GetJsonResult(json, "errmsg"));
        }

        [Fact]
        public void RandomValuesStayInTheirSets()
        {
            RandomHelper r = new RandomHelper();
            Assert.Matches("^[0-9]{30}$", r.GetRandomString(30, 0));
            Assert.Matches("^[A-Z0-9]{30}$", r.GetRandomString(30, 5));
            Assert.Matches("^[a-zA-Z0-9]{32}$", r.GetRandomString(32));
            Assert.Matches("^[xy]{10}$", r.GetRandomString(10, "xy"));
            Assert.Matches("^[0-9a-f]{32}$", r.GetGuid(false));
            int[] arr = Enumerable.Range(0, 20).ToArray();
            r.GetRandomArray(arr);
            Assert.Equal(Enumerable.Range(0, 20), arr.OrderBy(i => i));
            Assert.InRange(r.GetRandomInt(3, 5), 3, 4);
        }
    }
}
