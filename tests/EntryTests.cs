using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackEnd;
using Com.Obvivio.NursingStation.Signs;
using Com.Obvivio.PubSystem.Common.Util;
using DevComponents.DotNetBar.Controls;
using Medical.Control.DictionarySelector;
using Xunit;

namespace Signs.Tests
{
    // Drives modal dialogs: queued steps run one per timer tick inside whatever dialog is up, and
    // the WinForms message boxes that come up are recorded and answered Yes.
    public abstract class DialogTest : HostTest, IDisposable
    {
        protected readonly List<string> Boxes = new List<string>();
        private readonly Queue<Action> steps = new Queue<Action>();
        private readonly Timer driver = new Timer { Interval = 50 };
        private Exception failure;
        private bool pending;

        protected DialogTest()
        {
            driver.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Boxes.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        form.DialogResult = DialogResult.Yes;
                        return;
                    }
                if (steps.Count == 0 || pending) return;
                // Mono fires no timer again while its tick runs, so each step gets a timer of its
                // own, and the steps after it can run in the dialogs it opens.
                Action step = steps.Dequeue();
                Timer once = new Timer { Interval = 1 };
                pending = true;
                once.Tick += (s2, e2) =>
                {
                    once.Dispose();
                    pending = false;
                    try
                    {
                        step();
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        steps.Clear();
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToList()) form.Close();
                    }
                };
                once.Start();
            };
            driver.Start();
        }

        public new void Dispose()
        {
            driver.Dispose();
            base.Dispose();
        }

        protected void Then(params Action[] actions)
        {
            foreach (Action action in actions) steps.Enqueue(action);
        }

        // Opens the screen as the host does, running the queued steps in its dialogs.
        protected Control Open(string name, long? zyid00)
        {
            Control screen = Main.Open(name, zyid00);
            if (screen is Form) screen.Dispose();
            if (failure != null) throw new Exception("step failed", failure);
            return screen;
        }

        protected static T Top<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        protected static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true).Single();
        }

        protected static string[] Signs(long zyid00, int tzlbid, string jlrq00)
        {
            DataTable rows = Server.Query("select JLSJ00, TZNR00 from BQ_BRTZXX where ZYID00 = @z and TZLBID = @t and JLRQ00 = @d order by cast(JLSJ00 as integer)", new { z = zyid00, t = tzlbid, d = jlrq00 });
            return rows.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray();
        }
    }

    // Job 10: a patient's day entry.
    public class DayEntryTests : DialogTest
    {
        private static readonly string Today = SystemUtil.Now.ToString("yyyyMMdd");

        [Fact]
        public void DaySlotsAreSavedAndShownAgainAndAPulseOutOfRangeIsRefused()
        {
            Then(() =>
            {
                FrmAnimalHeatEntry form = Top<FrmAnimalHeatEntry>();
                Find<TextBox>(form, "pulse_2_2_1").Text = "80";
                Find<TextBox>(form, "pulse_2_6_1").Text = "86";
                Find<TextBox>(form, "pulse_2_10_1").Text = "90";
                Find<TextBox>(form, "pulse_2_14_1").Text = "200";
                Field<Button>(form, "btnSave").PerformClick();
            }, () =>
            {
                Assert.Empty(Signs(1, 2, Today));
                FrmAnimalHeatEntry form = Top<FrmAnimalHeatEntry>();
                Find<TextBox>(form, "pulse_2_14_1").Text = "";
                Field<Button>(form, "btnSave").PerformClick();
            }, () => Top<FrmAnimalHeatEntry>().Close());
            Open("FrmAnimalHeatEntry", 1);
            Assert.Equal(new[] { "脉搏应输入20-180之间的值", "保存成功" }, Boxes);
            Assert.Equal(new[] { "2:80", "6:86", "10:90" }, Signs(1, 2, Today));
            string[] shown = null;
            Then(() =>
            {
                FrmAnimalHeatEntry form = Top<FrmAnimalHeatEntry>();
                shown = new[] { "pulse_2_2_1", "pulse_2_6_1", "pulse_2_10_1", "pulse_2_14_1" }.Select(n => Find<TextBox>(form, n).Text).ToArray();
                form.Close();
            });
            Open("FrmAnimalHeatEntry", 1);
            Assert.Equal(new[] { "80", "86", "90", "" }, shown);
            Assert.Empty(Messages);
        }
    }

    // Job 11: the ward temperature entry, with the dictionary selector for its free rows.
    public class WardEntryTests : DialogTest
    {
        private static readonly string Today = SystemUtil.Now.ToString("yyyyMMdd");

        // Enters the first free row of the screen and types into its selector.
        private ComboxSelectBox Type(Control screen, string text)
        {
            Find<ComboBoxEx>(screen, "cbo0").Focus();
            ComboxSelectBox selector = Field<ComboxSelectBox>(screen, "cmbSel");
            Field<TextBox>(selector, "box").Text = text;
            return selector;
        }

        private static void Press(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        [Fact]
        public void ACategoryChosenInTheSelectorAndASlotAreSavedForThePatient()
        {
            Control screen = Open("CtrlAnimalHeatEntry", 3);
            ComboxSelectBox selector = Type(screen, "引流");
            Press(Field<TextBox>(selector, "box"), Keys.Enter);
            Assert.Equal("引流量(ml)", Find<ComboBoxEx>(screen, "cbo0").Text);
            Find<TextBox>(screen, "txt_18_1_0").Text = "300";
            Find<TextBox>(screen, "normaltemp_1_14_1").Text = "37.6";
            Field<Button>(screen, "btnSave").PerformClick();
            Assert.Equal(new[] { "1:300" }, Signs(3, 18, Today));
            Assert.Equal(new[] { "14:37.6" }, Signs(3, 1, Today));
            Assert.Equal(new[] { "保存成功" }, Boxes);
            Assert.Empty(Messages);
        }

        [Theory]
        [InlineData("量", "入量,出量,引流量")]
        [InlineData("cm", "腹围")]
        [InlineData("19", "腹围")]
        [InlineData("体温", "")]
        public void TheSelectorListsTheFreeCategoriesMatchingTheTypedText(string text, string names)
        {
            ComboxSelectBox selector = Type(Open("CtrlAnimalHeatEntry", 3), text);
            DataGridView list = Field<DataGridView>(selector, "list");
            Assert.Equal(names, string.Join(",", list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TZLBMC"].Value)));
        }
    }
}
