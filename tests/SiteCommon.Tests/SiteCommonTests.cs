using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web.UI.WebControls;
using NPOI.HSSF.UserModel;
using Xunit;

namespace SiteCommon.Tests
{
    public class SiteCommonTests
    {
        [Fact]
        public void ReadsSiteSettingsFromConfig()
        {
            Assert.Equal(1, Constants.IsWeiXinBrowserShow);
            Assert.Equal(0, Constants.MaxDays);
            Assert.Equal("MySite", Constants.WeiSite);
            Assert.Equal("shopping", Constants.WeiXinShopping);
            Assert.Equal("bsp_", Constants.ShopTabPre);
            Assert.True(Constants.UpGrading);
            Assert.Equal("/data/img/", Constants.IMGPATH);
            Assert.Equal("/img/logo.png", Constants.LogoPic);
            Assert.Equal("/img/login.png", Constants.LoginPic);
        }

        [Fact]
        public void LabelsStatusCodesAndFillsDropdowns()
        {
            Assert.Equal("微信关注时推送的信息", Enums.GetW_ConfigType(1));
            Assert.Equal("已付款", Enums.GetOrderPaymentCN((object)"2"));
            Assert.Equal("部分支付", Enums.GetOrderPaymentCN(1));
            Assert.Equal("未知状态", Enums.GetRepast_Order_State(3));
            Assert.Equal("未知的操作类型", Enums.GetHotel_Order_State(""));
            List<ListItem> items = new List<ListItem>();
            Enums.Repast_Order_State_Bind(ref items);
            Assert.Equal(6, items.Count);
            Assert.Equal("订单作废", Enums.GetRepast_Order_State(items[5].Value));
            Assert.Contains("pagetemp.aspx?id=20&siteid=5&temptype=3", Enums.GetW_ColumnsUpdateUrl(2, 10, 20, 0, 5));
            Assert.Contains("pagetemp.aspx?id=10&siteid=5&temptype=2", Enums.GetW_ColumnsUpdateUrl("1", 10, 20, 0, 5));
            Assert.Equal("/show/list.aspx?id=10&siteid=5", Enums.GetW_ColumnsPreview(1, 10, 20, 5, " "));
            Assert.Equal("http://x/", Enums.GetW_ColumnsPreview(1, 10, 20, 5, "http://x/"));
            Assert.Throws<FormatException>(() => Enums.GetW_ConfigType("abc"));
        }

        public class Row
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public DateTime? Created { get; set; }
            public double Price { get; set; }
            public int? Stock { get; set; }
            public int Unmapped { get; set; }
        }

        [Fact]
        public void ConvertsRowsToObjects()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("Name");
            dt.Columns.Add("Created");
            dt.Columns.Add("Price", typeof(decimal));
            dt.Columns.Add("Stock", typeof(int));
            dt.Rows.Add("5", "茶", "2024-01-02", 3.5m, DBNull.Value);
            List<Row> rows = DataTableToListHelper.ConvertToList<Row>(dt);
            Assert.Single(rows);
            Assert.Equal(5, rows[0].Id);
            Assert.Equal("茶", rows[0].Name);
            Assert.Equal(new DateTime(2024, 1, 2), rows[0].Created);
            Assert.Equal(3.5, rows[0].Price);
            Assert.Null(rows[0].Stock);
            Assert.Equal(0, rows[0].Unmapped);

            DataTable typed = new DataTable();
            typed.Columns.Add("Created", typeof(DateTime));
            DateTime stamp = new DateTime(2024, 1, 2, 3, 4, 5, 678);
            typed.Rows.Add(stamp);
            Assert.Equal(stamp, DataTableToListHelper.ConvertToList<Row>(typed)[0].Created);
        }

        [Fact]
        public void ImportsXlsRows()
        {
            HSSFWorkbook book = new HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("s");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("编号");
            sheet.GetRow(0).CreateCell(1).SetCellValue("姓名");
            sheet.CreateRow(1).CreateCell(0).SetCellValue(7);
            sheet.GetRow(1).CreateCell(1).SetCellValue("张三");
            sheet.CreateRow(3).CreateCell(1).SetCellValue("李四");
            sheet.GetRow(3).CreateCell(2).SetCellValue("备注");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            using (FileStream fs = File.Create(file))
                book.Write(fs);

            DataTable dt = SiteUtils.ImportExcelFile(file);
            Assert.Equal(new[] { "A", "B" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName });
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal("姓名", dt.Rows[0]["B"]);
            Assert.Equal("7", dt.Rows[1]["A"]);
            Assert.Equal(DBNull.Value, dt.Rows[2]["A"]);
            Assert.Equal("李四", dt.Rows[2]["B"]);
            Assert.Equal("备注", dt.Rows[2]["C"]);

            book.RemoveSheetAt(0);
            book.CreateSheet("s").CreateRow(1).CreateCell(0).SetCellValue("编号");
            using (FileStream fs = File.Create(file))
                book.Write(fs);
            Assert.Equal("编号", SiteUtils.ImportExcelFile(file).Rows[0]["A"]);
        }

        [Fact]
        public void ChecksPhoneAndIdNumbers()
        {
            Assert.True(SiteUtils.IsMobile("17012345678"));
            Assert.False(SiteUtils.IsMobile("1701234567"));
            Assert.True(SiteUtils.IsTel("14812345678"));
            Assert.False(SiteUtils.IsTel("17012345678"));
            Assert.False(SiteUtils.IsTel("0914812345678"));
            Assert.False(SiteUtils.IsTel("158123456789"));
            Assert.True(SiteUtils.IsCard("11010519491231002X"));
            Assert.True(SiteUtils.IsCard("110105491231002"));
            Assert.False(SiteUtils.IsCard("1101054912310021"));
        }
    }
}
