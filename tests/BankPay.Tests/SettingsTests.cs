using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using WP_Control;
using Xunit;
using static BankPay.Tests.Modal;

namespace BankPay.Tests
{
    /// <summary>
    /// The settings centre (FormSet, opened by the gear) against the PayServer stand-in. Setting.json and
    /// RunList.json beside the tests are put back afterwards.
    /// </summary>
    [Collection("PayServer")]
    public class SettingsTests
    {
        private readonly PayServerFixture _server;

        public SettingsTests(PayServerFixture server)
        {
            _server = server;
        }

        private static void Password(FormSet f, string[] boxes, string button, params string[] values)
        {
            for (int i = 0; i < 3; i++)
                Find<WPTextBox>(f, boxes[i]).Text = values[i];
            Click(f, button);
        }

        [Fact]
        public void SettingsCentreAccountPasswordsStepsAndOptions()
        {
            FormMain main = _server.LoggedIn("10002", "654321");
            string setting = JsonConvert.SerializeObject(Config.Setting);
            List<RunModel> steps = RunModel.GetSetting();
            string[] login = { "txt6Pwd", "txt6New", "txt6Repeat" }, refund = { "txt6OldRefundPwd", "txt6NewRefundPwd", "txt6ReRefundPwd" };
            Func<DataGridView, int> row = g => g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "扫码后点击").Index;
            Modal modal = new Modal()
                .Then<FormSet>(f =>
                {
                    Assert.Equal("公司名称：" + main.companyName, Find<Label>(f, "lbl1CompanyTitle").Text);
                    Assert.Equal("当前帐号：10002", Find<Label>(f, "lbl1LoginNameTitle").Text);
                    Click(f, "img_About");
                    Assert.Equal("当前版本：" + typeof(FormSet).Assembly.GetName().Version, Find<Label>(f, "lbl7VersionTitle").Text);
                    Click(f, "img_safe");
                    Password(f, login, "btnUpdate", "000000", "abc123", "abc123");
                })
                .Then<FormSet>(f => Password(f, login, "btnUpdate", "654321", "abc123", "abc123"))
                .Then<FormSet>(f => Password(f, login, "btnUpdate", "abc123", "654321", "654321"))
                .Then<FormSet>(f => Password(f, refund, "btn6ModRefundPwd", "666666", "777777", "777777"))
                .Then<FormSet>(f => Password(f, refund, "btn6ModRefundPwd", "777777", "666666", "666666"))
                .Then<FormSet>(f =>
                {
                    Click(f, "img_run");
                    Find<WPTextBox>(f, "txt4Name").Text = "扫码后点击";
                    Click(f, "btn4MouseArea");
                })
                .Then<FormArea>(a =>
                {
                    a.Area = new Rectangle(10, 20, 30, 40);
                    a.DialogResult = DialogResult.OK;
                })
                .Then<FormSet>(f =>
                {
                    Click(f, "btn4Submit");
                    Assert.Equal(new Rectangle(10, 20, 30, 40), Config.RunList.Single(s => s.Name == "扫码后点击").MouseArea);
                    DataGridView grid = Find<DataGridView>(f, "dgv4Data");
                    Call(f, "dgv4Data_CellContentClick", grid, new DataGridViewCellEventArgs(5, row(grid)));
                    Find<NumericUpDown>(f, "num4Timer").Value = 500;
                    Click(f, "btn4Submit");
                    Assert.Equal(500, RunModel.GetSetting().Single(s => s.Name == "扫码后点击").Timer);
                    Call(f, "dgv4Data_CellContentClick", grid, new DataGridViewCellEventArgs(6, row(grid)));
                })
                .ThenMessageBox("Yes")
                .Then<FormSet>(f =>
                {
                    Assert.DoesNotContain(RunModel.GetSetting(), s => s.Name == "扫码后点击");
                    Click(f, "img_set");
                    Find<WPCheckBox>(f, "chk2SetAutoLogin").Checked = true;
                    Find<WPCheckBox>(f, "chk2Print").Checked = true;
                    Find<WPCheckBox>(f, "chk2Form").Checked = true;
                    Find<WPCheckBox>(f, "chk2Plugin").Checked = true;
                    Find<NumericUpDown>(f, "nud2Time").Value = 5;
                    Click(f, "btn2Save");
                });
            try
            {
                using (modal)
                    Call(main, "btnSet_Click", null, EventArgs.Empty);
                Assert.Equal(0, modal.Pending);
                Assert.Equal(new[] { "原登录密码错误", "登录密码修改成功", "登录密码修改成功", "退款密码修改成功", "退款密码修改成功" }, modal.Hints);
                SetModel saved = SetModel.GetSetting();
                Assert.True(saved.AutoLogin && saved.PrintReceipt && saved.ShowMinForm && saved.UserPlugins);
                Assert.Equal(5, saved.ShowTime);
                Assert.Equal(5, Config.Setting.ShowTime);
            }
            finally
            {
                Config.Setting = JsonConvert.DeserializeObject<SetModel>(setting);
                Config.Setting.SaveSetting();
                RunModel.SaveSetting(Config.RunList = steps);
                main.Dispose();
            }
        }

        [Fact]
        public void AutomationStepsShowWhenTheirPageOpens()
        {
            List<RunModel> steps = RunModel.GetSetting();
            try
            {
                RunModel.SaveSetting(steps.Concat(new[] { new RunModel { Name = "收款后回车", Type = 1, Step = 1, KeysValue = "Enter" } }).ToList());
                using (FormMain main = new FormMain())
                using (FormSet form = new FormSet(main))
                {
                    form.Show();
                    Click(form, "img_run");
                    Assert.Equal(steps.Count + 1, Find<DataGridView>(form, "dgv4Data").Rows.Count);
                }
            }
            finally
            {
                RunModel.SaveSetting(Config.RunList = steps);
            }
        }
    }
}
