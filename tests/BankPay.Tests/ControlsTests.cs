using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WP_Control;
using Xunit;

namespace BankPay.Tests
{
    public class ControlsTests
    {
        private class ClickableToolBar : WPToolBar
        {
            public void Click(Point p)
            {
                OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            }
        }

        [Fact]
        public void ToolBarClickSelectsTheItemUnderTheMouseOnce()
        {
            ClickableToolBar bar = new ClickableToolBar { Size = new Size(295, 51), ItemSize = new Size(135, 35), ItemSpace = 10 };
            bar.Items.Add(new ToolItem());
            bar.Items.Add(new ToolItem());
            bar.SelectIndex = 0;
            int raised = 0;
            bar.SelectedIndexChanged += (s, e) => raised++;

            bar.Click(new Point(140, 30));   // the gap between the items
            bar.Click(new Point(150, 10));   // above the items
            Assert.Equal(0, raised);
            bar.Click(new Point(150, 30));
            bar.Click(new Point(200, 40));   // the selected item again
            Assert.Equal(1, bar.SelectIndex);
            Assert.Equal(1, raised);
        }

        [Fact]
        public void ToolBarSwitchesTheMainWindowPage()
        {
            using (FormMain main = new FormMain())
            {
                Func<string, object> field = name => typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                main.Show();
                ((WPToolBar)field("toolBar")).SelectIndex = 1;
                Assert.Equal(1, ((TabControl)field("tabMain")).SelectedIndex);
                main.toolBar_SelectedIndexChanged(null, null);
                Assert.Equal(1, ((TabControl)field("tabMain")).SelectedIndex);
            }
        }

        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                SetModel fresh = SetModel.GetSetting();
                Assert.InRange(fresh.ShowTime, 1, 10);
                Assert.Equal("", fresh.snameLogo);

                fresh.ShowTime = 7;
                fresh.AutoLogin = true;
                fresh.ShortKeyValue = "Ctrl+F5";
                fresh.DiscernArea = new Rectangle(10, 20, 300, 40);
                fresh.SaveSetting();
                SetModel read = SetModel.GetSetting();
                Assert.Equal(7, read.ShowTime);
                Assert.True(read.AutoLogin);
                Assert.Equal("Ctrl+F5", read.ShortKeyValue);
                Assert.Equal(new Rectangle(10, 20, 300, 40), read.DiscernArea);

                RunModel.SaveSetting(new List<RunModel> { new RunModel { Name = "点确定", Sort = 2, Type = 0, Step = 1, MouseArea = new Rectangle(1, 2, 3, 4) } });
                RunModel step = Assert.Single(RunModel.GetSetting());
                Assert.Equal("点确定", step.Name);
                Assert.Equal(new Rectangle(1, 2, 3, 4), step.MouseArea);
            }
            finally
            {
                File.Delete(Path.Combine(dir, "Setting.json"));
                File.Delete(Path.Combine(dir, "RunList.json"));
            }
        }
    }
}
