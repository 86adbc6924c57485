using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BankPay;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BankPay.Tests
{
    public class FormsTests
    {
        /// <summary>
        /// Shows the form without blocking, lets it paint, and closes it.
        /// </summary>
        private static void Show(Form form)
        {
            using (form)
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible, form.GetType().Name);
                form.Close();
            }
        }

        [Fact]
        public void EveryFormConstructsAndShows()
        {
            // An exception in a Load or Shown handler reaches ThreadException instead of the caller.
            Exception thrown = null;
            ThreadExceptionEventHandler record = (sender, e) => thrown = thrown ?? e.Exception;
            Application.ThreadException += record;
            FormMain main = new FormMain();
            Show(main);
            main = new FormMain();
            FormLogin login = new FormLogin();
            login.Show();
            FormQrcode qrcode = new FormQrcode(main, "http://127.0.0.1/qr/1", 12.5, "1001", 1);
            qrcode.ev_OrderState += (payType, orderId) => false;
            Form[] forms =
            {
                new FormApply(), new FormApplyTips(), new FormFundPwd(login), new Settings(login), new FormHint(),
                new FormLoading(), new FormArea(new Rectangle(10, 10, 50, 50)), new FormDataCenter(main),
                new FormBalanceCenter(main), qrcode, new FormRefund(main), new FormRefAmount(main),
                new FormSuccess(main), new FormCardFail(main), new FormVIPRcg(main), new FormVIPSuccess(main),
                new FormSet(main), new FormSet1(main), new FormShow(main)
            };
            foreach (Form form in forms)
            {
                Show(form);
            }
            Show(login);
            main.Dispose();
            Application.ThreadException -= record;
            Assert.Null(thrown);
        }
    }
}
