using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace BankPay.Tests
{
    /// <summary>
    /// Drives modal dialogs from a WinForms timer: each step runs once a visible form of its type is the newest
    /// visible form; a FormHint that no step waits for is read into Hints and closed. After 30 s every dialog is
    /// closed, so a test that waits for a dialog that never comes fails instead of hanging.
    /// </summary>
    public sealed class Modal : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 100 };
        private readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> _steps = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
        private readonly Stopwatch _clock = Stopwatch.StartNew();
        public readonly List<string> Hints = new List<string>();

        public Modal()
        {
            _timer.Tick += Tick;
            _timer.Start();
        }

        public int Pending => _steps.Count;

        public Modal Then<T>(Action<T> step) where T : Form
        {
            _steps.Enqueue(Tuple.Create((Func<Form, bool>)(f => f is T), (Action<Form>)(f => step((T)f))));
            return this;
        }

        /// <summary>Presses a button of the next MessageBox (Mono shows it as a form of its own).</summary>
        public Modal ThenMessageBox(string button)
        {
            _steps.Enqueue(Tuple.Create((Func<Form, bool>)(f => f.GetType().Name == "MessageBoxForm"), (Action<Form>)(f => Click(f, button))));
            return this;
        }

        private void Tick(object sender, EventArgs e)
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is FormMain));
            if (top == null)
                return;
            if (_clock.Elapsed.TotalSeconds > 30)
                top.Close();
            else if (_steps.Count > 0 && _steps.Peek().Item1(top))
                top.BeginInvoke(_steps.Dequeue().Item2, top);
            else if (top is FormHint)
            {
                Hints.Add(Find<Label>(top, "labText").Text);
                top.Close();
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
        }

        /// <summary>The control of that name anywhere in the form.</summary>
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks the control of that name, or the button with that text (hidden ones too).</summary>
        public static void Click(Control root, string nameOrText)
        {
            Control c = root.Controls.Find(nameOrText, true).FirstOrDefault() ?? All(root).OfType<Button>().First(b => b.Text == nameOrText);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        private static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>Calls a private method (an event handler, say) by name.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// The text (spaces taken out) of a page printed to the cups-pdf queue (~/PDF) since then that holds text;
        /// "" when none comes within 20 s.
        /// </summary>
        public static string Printed(string text, DateTime since)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            for (int i = 0; i < 100; i++)
            {
                foreach (string pdf in Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0])
                {
                    if (File.GetLastWriteTime(pdf) < since.AddSeconds(-1))
                        continue;
                    using (Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
                    {
                        string page = p.StandardOutput.ReadToEnd().Replace(" ", "");
                        p.WaitForExit();
                        if (page.Contains(text))
                            return page;
                    }
                }
                System.Threading.Thread.Sleep(200);
            }
            return "";
        }

        /// <summary>A signed platform call as FormMain makes it (its own CallApi), for making orders.</summary>
        public static JObject Api(FormMain main, string action, params object[] nameValues)
        {
            return (JObject)Call(main, "CallApi", action, nameValues);
        }

        /// <summary>A new paid order: total_fee, paid with a scanned code of the channel (1 wx, 2 alipay, 3 baidu, 4 qq, 5 jd).</summary>
        public static string Pay(FormMain main, string fee, int channel)
        {
            string code = new[] { "", "13", "28", "31", "91", "18" }[channel] + "0000000000000001";
            return Api(main, "BankPay/BarcodePay", "total_fee", fee, "auth_code", code)["data"]["out_trade_no"].ToString();
        }
    }
}
