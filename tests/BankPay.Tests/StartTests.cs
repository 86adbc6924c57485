using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace BankPay.Tests
{
    /// <summary>
    /// Jobs 1-9 of the start: each test runs BankPay's own Program.Main (login, then the main window)
    /// against the PayServer stand-in and drives it with Cashier's steps.
    /// </summary>
    [Collection("PayServer")]
    public class StartTests : IDisposable
    {
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        public StartTests(PayServerFixture server)
        {
            Cashier.FirstStart();
        }

        public void Dispose()
        {
            Cashier.FirstStart();
        }

        [Fact]
        public void StartDownloadsTheBrandingAndOpensTheLogin()
        {
            Cashier.Run(Cashier.When<FormLogin>(login =>
            {
                foreach (string name in new[] { "当班结算.png", "登录页面.png", "收款界面.png", "收银台图标.ico", "收银台图标.png" })
                    Assert.True(File.Exists(Path.Combine(Dir, "img", name)), name);
                Assert.Equal("智  慧  收  银  台  商  户  版", Cashier.Field<Label>(login, "labVer").Text);
                Assert.Equal(new Size(218, 72), Cashier.Field<PictureBox>(login, "picLogo").Image.Size);
                Cashier.Click(Cashier.Field<Control>(login, "btnClose"));
            }));
        }

        [Fact]
        public void LoginKeepsTheCursorInAnEmptyBoxRefusesAWrongPasswordAndOpensTheMainWindow()
        {
            FormMain main = null;
            Cashier.Run(
                Cashier.When<FormLogin>(login =>
                {
                    TextBox account = Cashier.Field<TextBox>(login, "txtAccount"), password = Cashier.Field<TextBox>(login, "txtPassword");
                    password.Text = "123456";
                    password.Select();
                    Cashier.Click(Cashier.Field<Control>(login, "btnLogin"));
                    Assert.Same(account, login.ActiveControl);
                    account.Text = "10001";
                    password.Text = "";
                    Cashier.Click(Cashier.Field<Control>(login, "btnLogin"));
                    Assert.Same(password, login.ActiveControl);
                    password.Text = "bad";
                    Cashier.Later(() => Cashier.Click(Cashier.Field<Control>(login, "btnLogin")));
                }),
                Cashier.When<FormHint>(hint =>
                {
                    Assert.Equal("登录失败，帐号或密码错误", Cashier.Field<Label>(hint, "labText").Text);
                    hint.Close();
                }),
                Cashier.LogIn("10001", "123456"),
                Cashier.When<FormMain>(m =>
                {
                    main = m;
                    Assert.Equal("示例商户有限公司", Cashier.Field<Label>(m, "lblCompanyName").Text);
                    Assert.Equal("一号门店", Cashier.Field<Label>(m, "lblStoreName").Text);
                    Assert.Equal("张三", Cashier.Field<Label>(m, "lblCashierName").Text);
                    Assert.Equal("10001", Cashier.Field<Label>(m, "lblLoginName").Text);
                    Assert.Equal("技术支持：本地技术支持/电话：400-000-0000", Cashier.Field<Label>(m, "lblCompany").Text);
                    // 10001 has WeChat and Alipay only: the filler starts after their two buttons
                    Assert.Equal(267, Cashier.Field<Panel>(m, "panTopBfb").Left);
                    Assert.Equal(new Size(160, 120), Cashier.Field<PictureBox>(m, "picLogo").Image.Size);
                    Assert.Same(Cashier.Field<Control>(m, "txtCombineFee"), m.ActiveControl);
                    m.ApplicationExit();
                }));
            Assert.Equal(10001, main.cashId);
        }

        [Fact]
        public void RememberedPasswordLogsInByItselfAtTheNextStart()
        {
            Cashier.Run(
                Cashier.When<FormLogin>(login =>
                {
                    Cashier.Click(Cashier.Field<Control>(login, "chkRememberPwd"));
                    Cashier.Click(Cashier.Field<Control>(login, "chkSetAutoLogin"));
                }),
                Cashier.LogIn("10001", "123456"),
                Cashier.When<FormMain>(m => m.ApplicationExit()));
            Assert.True(Config.Setting.RememberPwd && Config.Setting.AutoLogin);
            Assert.NotEqual("123456", Config.Setting.Password);

            Thread loginThread = null;
            FormMain main = null;
            Cashier.Run(
                Cashier.When<FormLogin>(login =>
                {
                    Assert.Equal("123456", Cashier.Field<TextBox>(login, "txtPassword").Text);
                    login.ev_login += (form, deviceId, password, remember, auto) => loginThread = Thread.CurrentThread;
                }),
                Cashier.When<FormMain>(m =>
                {
                    main = m;
                    m.ApplicationExit();
                }));
            Assert.Equal(10001, main.cashId);
            // the timer's login comes back to the window's own thread
            Assert.Same(Thread.CurrentThread, loginThread);
        }

        [Fact]
        public void ForgottenPasswordShowsTheSupportNumberOfTheAgentConfig()
        {
            Cashier.Run(
                Cashier.When<FormLogin>(login => Cashier.Later(() => Cashier.Click(Cashier.Field<Control>(login, "lblFundPwd")))),
                Cashier.When<FormFundPwd>(page =>
                {
                    Assert.Equal("400-000-0000", Cashier.Field<Label>(page, "lblTel").Text);
                    page.Dispose();
                }),
                Cashier.When<FormLogin>(login => login.DialogResult = DialogResult.Cancel));
        }

        [Fact]
        public void AccountApplicationIsSubmittedToThePlatform()
        {
            Cashier.Run(
                // the link is hidden by the designer; its handler is the path
                Cashier.When<FormLogin>(login => Cashier.Later(() => Cashier.Click(Cashier.Field<Control>(login, "lblApply")))),
                Cashier.When<FormApply>(apply =>
                {
                    Cashier.Field<TextBox>(apply, "txtContact").Text = "王先生";
                    Cashier.Field<TextBox>(apply, "txtTel").Text = "13800000000";
                    Cashier.Field<TextBox>(apply, "txtCompany").Text = "示例便利店";
                    Cashier.Field<TextBox>(apply, "txtAddress").Text = "示例路1号";
                    Cashier.Click(Cashier.Field<Control>(apply, "btnSubmit"));
                }),
                Cashier.When<FormApplyTips>(tips =>
                {
                    Assert.Equal("注册提交成功！", tips.labText.Text);
                    Control close = Cashier.Field<Control>(tips, "btnClose");
                    Assert.True(close.Right <= tips.Width);
                    Cashier.Click(close);
                }),
                Cashier.When<FormLogin>(login => login.DialogResult = DialogResult.Cancel));
        }

        [Fact]
        public void LoginSettingsSaveTheMiddlewareAddress()
        {
            try
            {
                Cashier.Run(
                    Cashier.When<FormLogin>(login => Cashier.Later(() => Cashier.Click(Cashier.Field<Control>(login, "btnSet")))),
                    Cashier.When<Settings>(settings =>
                    {
                        Cashier.Field<TextBox>(settings, "txtIp").Text = "192.168.1.10";
                        Cashier.Field<TextBox>(settings, "txtPort").Text = "9100";
                        Cashier.Click(Cashier.Field<Control>(settings, "btnSave"));
                    }),
                    Cashier.When<FormLogin>(login =>
                    {
                        // saved in the config file the program reads (Mono's ConfigurationManager keeps the values it read at the start)
                        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                        Assert.Equal("192.168.1.10", config.AppSettings.Settings["hostIPMiddleware"].Value);
                        Assert.Equal("9100", config.AppSettings.Settings["portMiddleware"].Value);
                        login.DialogResult = DialogResult.Cancel;
                    }));
            }
            finally
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                config.AppSettings.Settings["hostIPMiddleware"].Value = "";
                config.AppSettings.Settings["portMiddleware"].Value = "";
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        [Fact]
        public void MainWindowSwitchesPagesAnswersItsHotkeysAndMovesByTheLogo()
        {
            Cashier.Run(
                Cashier.LogIn("10002", "654321"),
                Cashier.When<FormMain>(main =>
                {
                    TabControl combine = Cashier.Field<TabControl>(main, "tab_Combine_Show"), channel = Cashier.Field<TabControl>(main, "tab_qrcode_show");
                    Cashier.Key(main, Keys.E);
                    Assert.Equal(1, combine.SelectedIndex);
                    Cashier.Click(Cashier.Field<Control>(main, "tabpCombineref"));
                    Assert.Equal(3, combine.SelectedIndex);
                    Cashier.Key(main, Keys.W);
                    Assert.Equal(0, combine.SelectedIndex);
                    bool paged = false;
                    Button next = Cashier.Field<Button>(main, "btnCmbPageNext");
                    next.Enabled = true; // as when the page has a next one
                    next.Click += (s, e) => paged = true;
                    Cashier.Key(main, Keys.Down);
                    Assert.True(paged);

                    Cashier.Field<WP_Control.WPToolBar>(main, "toolBar").SelectIndex = 1;
                    Assert.Equal(1, Cashier.Field<TabControl>(main, "tabMain").SelectedIndex);
                    Cashier.Key(main, Keys.Y);
                    Assert.Equal(4, channel.SelectedIndex);
                    Cashier.Click(Cashier.Field<Control>(main, "tabpAliPayQrCode"));
                    Assert.Equal(1, channel.SelectedIndex);

                    Point at = main.Location;
                    PictureBox logo = Cashier.Field<PictureBox>(main, "picLogo");
                    Cashier.Raise(logo, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Cashier.Raise(logo, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 25, 15, 0));
                    Assert.Equal(new Point(at.X + 20, at.Y + 10), main.Location);
                    Cashier.Later(() => Cashier.Key(main, Keys.S));
                }),
                Cashier.When<FormDataCenter>(center => center.Close()),
                Cashier.When<FormMain>(main => Cashier.Later(() => Cashier.Key(main, Keys.A))),
                Cashier.When<FormBalanceCenter>(balance => balance.Close()),
                Cashier.When<FormMain>(main => Cashier.Later(() => Cashier.Click(Cashier.Field<Control>(main, "btnClose")))),
                Cashier.Answer("No"),
                Cashier.When<FormMain>(main =>
                {
                    Cashier.Key(main, Keys.Escape);
                    Assert.False(main.Visible);
                    main.ApplicationExit();
                }));
        }

        [Fact]
        public void MinimizingGoesToTheTrayAndTheFloatingWindowWhoseMenusRestoreIt()
        {
            Config.Setting.ShowMinForm = true;
            FormMain main = null;
            Cashier.Run(
                Cashier.LogIn("10001", "123456"),
                Cashier.When<FormMain>(m =>
                {
                    main = m;
                    Cashier.Click(Cashier.Field<Control>(m, "btnMin"));
                    Assert.False(m.Visible || m.isActive);
                }),
                Cashier.When<FormShow>(show =>
                {
                    Assert.Equal(new Point(Screen.PrimaryScreen.WorkingArea.Width - 300, 200), show.DesktopLocation);
                    Cashier.Field<ToolStripMenuItem>(show, "mitemForm").PerformClick();
                    Assert.True(main.Visible && main.isActive);
                    Cashier.Key(main, Keys.Escape);
                    Assert.True(show.Visible);
                    Assert.Same(Cashier.Field<ContextMenuStrip>(main, "conMenuIcon"), Cashier.Field<NotifyIcon>(main, "icon").ContextMenuStrip);
                    Cashier.Field<ToolStripMenuItem>(main, "mitemShowForm").PerformClick();
                    Assert.True(main.Visible && main.isActive);
                    Assert.False(show.Visible);
                    main.ApplicationExit();
                }));
        }

        [Fact]
        public void TrayMenuFloatingWindowAndSettingCentreExitThroughApplicationExit()
        {
            FormMain main = null;
            Func<bool> login = Cashier.LogIn("10001", "123456");
            Func<bool>[][] ways =
            {
                new[] { login, Cashier.When<FormMain>(m => Cashier.Later(() => Cashier.Field<ToolStripMenuItem>(main = m, "mitemExit").PerformClick())) },
                new[] { login, Cashier.When<FormMain>(m => Cashier.Click(Cashier.Field<Control>(main = m, "btnMin"))),
                    Cashier.When<FormShow>(show => Cashier.Later(() => Cashier.Field<ToolStripMenuItem>(show, "mitemExit").PerformClick())) },
                new[] { login, Cashier.When<FormMain>(m => Cashier.Later(() => Cashier.Click(Cashier.Field<Control>(main = m, "btnSet")))),
                    Cashier.When<FormSet>(set => Cashier.Later(() => Cashier.Click(Cashier.Field<Control>(set, "btnLogOut")))) }
            };
            Config.Setting.ShowMinForm = true;
            foreach (Func<bool>[] way in ways)
            {
                Cashier.Run(way.Concat(new[] { Cashier.Answer("Yes") }).ToArray());
                Assert.False(Cashier.Field<NotifyIcon>(main, "icon").Visible);
            }
        }
    }

    /// <summary>
    /// Runs BankPay's Program.Main on the test thread. A WinForms timer takes the steps in turn: each runs
    /// on every tick until it returns true, so a step can wait for a window; an action that opens a modal
    /// dialog goes through Later, so the steps go on inside the dialog. A failure closes every window and
    /// leaves the message loops by its exception.
    /// </summary>
    internal static class Cashier
    {
        public static void Run(params Func<bool>[] steps)
        {
            int step = 0;
            DateTime end = DateTime.Now.AddSeconds(30);
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Guard(() =>
                {
                    if (DateTime.Now > end) throw new TimeoutException("step " + step + " of " + steps.Length);
                    if (step < steps.Length && steps[step]()) step++;
                });
                timer.Start();
                try
                {
                    typeof(FormMain).Assembly.EntryPoint.Invoke(null, null);
                }
                catch (TargetInvocationException ex)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }
            Assert.Equal(steps.Length, step);
        }

        private static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch
            {
                Application.Exit();
                throw;
            }
        }

        /// <summary>No saved settings, no downloaded branding.</summary>
        public static void FirstStart()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Config.Setting = new SetModel();
            File.Delete(Path.Combine(dir, "Setting.json"));
            File.Delete(Path.Combine(dir, "1config.json"));
            if (Directory.Exists(Path.Combine(dir, "img"))) Directory.Delete(Path.Combine(dir, "img"), true);
        }

        public static void Later(Action action)
        {
            Timer once = new Timer { Interval = 10 };
            once.Tick += (s, e) =>
            {
                once.Dispose();
                Guard(action);
            };
            once.Start();
        }

        /// <summary>Waits for a shown window of type F, then acts on it.</summary>
        public static Func<bool> When<F>(Action<F> action) where F : Form
        {
            return () =>
            {
                F form = Application.OpenForms.Cast<Form>().ToArray().OfType<F>().FirstOrDefault(f => f.Visible);
                if (form != null) action(form);
                return form != null;
            };
        }

        public static Func<bool> LogIn(string account, string password)
        {
            return When<FormLogin>(login =>
            {
                Field<TextBox>(login, "txtAccount").Text = account;
                Field<TextBox>(login, "txtPassword").Text = password;
                Click(Field<Control>(login, "btnLogin"));
            });
        }

        /// <summary>Presses the button of the open MessageBox.</summary>
        public static Func<bool> Answer(string button)
        {
            return () =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (box != null) box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                return box != null;
            };
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>A key pressed in the window's focused box, as the window receives it.</summary>
        public static void Key(Form form, Keys key)
        {
            Control target = form.ActiveControl ?? form;
            object[] message = { Message.Create(target.Handle, 0x100, (IntPtr)key, IntPtr.Zero) };
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, message);
        }
    }
}
