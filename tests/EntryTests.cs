/*
 * Drives the day entry of vital signs and its dialogs through the real screens. Each test queues
 * steps with Then that act on the topmost form of a type, and then opens the screen with Open for
 * an admission id; the last step closes the form. It then checks the rows stored for a patient,
 * category and day through Signs, together with the message texts gathered in Boxes and Messages.
 * Controls are reached by name with Find and Field, so every name used here must match the
 * screens' own control and field names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackEnd;
using Com.Obvivio.NursingStation.Signs;
using Com.Obvivio.PubSystem.Common.Util;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Medical.Control.DictionarySelector;
using UCAnimalHeat;
using Xunit;

namespace Signs.Tests
{
    // A patient's day entry.
    public class DayEntryTests : DialogTest
    {
        /// <summary>
        /// Stored rows are keyed by day as yyyyMMdd text, so every Signs lookup here uses that
        /// format.
        /// </summary>
        private static readonly string Today = SystemUtil.Now.ToString("yyyyMMdd");
        /// <summary>
        /// The pulse boxes are named pulse_{category}_{hour}_1, so this id is built into each box
        /// name. Signs reports each stored value as hour:value.
        /// </summary>
        private static readonly int Mb = (int)TzlbEnum.MB;

        /// <summary>
        /// The first save carries 200 in the 14 slot, which is out of range, so nothing is stored.
        /// Clearing that box lets the second save store the other three slots. Reopening shows them
        /// back, with the 14 slot empty.
        /// </summary>
        [Fact]
        public void DaySlotsAreSavedAndShownAgainAndAPulseOutOfRangeIsRefused()
        {
            Then(() =>
            {
                FrmAnimalHeatEntry form = Top<FrmAnimalHeatEntry>();
                Find<TextBox>(form, "pulse_" + Mb + "_2_1").Text = "80";
                Find<TextBox>(form, "pulse_" + Mb + "_6_1").Text = "86";
                Find<TextBox>(form, "pulse_" + Mb + "_10_1").Text = "90";
                // 200 lies above the range that the refusal names, so the whole save is refused,
                // not just this slot.
                Find<TextBox>(form, "pulse_" + Mb + "_14_1").Text = "200";
                Field<Button>(form, "btnSave").PerformClick();
            }, () =>
            {
                // This runs after the refusal has been answered. The empty list proves that the
                // three valid slots were not stored either.
                Assert.Empty(Signs(1, Mb, Today));
                FrmAnimalHeatEntry form = Top<FrmAnimalHeatEntry>();
                Find<TextBox>(form, "pulse_" + Mb + "_14_1").Text = "";
                Field<Button>(form, "btnSave").PerformClick();
            }, () => Top<FrmAnimalHeatEntry>().Close());
            Open("FrmAnimalHeatEntry", 1);
            // The boxes come in order: first the range refusal, then the success of the second
            // save.
            Assert.Equal(new[] { "脉搏应输入20-180之间的值", "保存成功" }, Boxes);
            Assert.Equal(new[] { "2:80", "6:86", "10:90" }, Signs(1, Mb, Today));
            // The array is filled inside the queued step, because the boxes must be read while the
            // form is still up; that step then closes the form.
            string[] shown = null;
            Then(() =>
            {
                FrmAnimalHeatEntry form = Top<FrmAnimalHeatEntry>();
                shown = new[] { "pulse_" + Mb + "_2_1", "pulse_" + Mb + "_6_1", "pulse_" + Mb + "_10_1", "pulse_" + Mb + "_14_1" }.Select(n => Find<TextBox>(form, n).Text).ToArray();
                form.Close();
            });
            Open("FrmAnimalHeatEntry", 1);
            Assert.Equal(new[] { "80", "86", "90", "" }, shown);
            Assert.Empty(Messages);
        }

        /// <summary>
        /// Each hour header's box is found by position, not by name. The screen x of the header's
        /// centre picks the single box in the pulse row whose screen bounds contain it, so boxes
        /// that drift away from their headers fail this test.
        /// </summary>
        [Fact]
        public void AValueTypedInTheBoxUnderAnHourHeaderIsSavedAtThatHour()
        {
            string[] hours = null;
            Then(() =>
            {
                FrmAnimalHeatEntry form = Top<FrmAnimalHeatEntry>();
                Control row = Find<TableLayoutPanel>(form, Mb.ToString());
                // There are six headers, lbl0 to lbl5, one for each slot of the day; their texts
                // are the slot hours.
                Label[] headers = Enumerable.Range(0, 6).Select(i => Field<Label>(form, "lbl" + i)).ToArray();
                hours = headers.Select(h => h.Text).ToArray();
                foreach (Label header in headers)
                {
                    int x = header.Parent.PointToScreen(new Point(header.Left + header.Width / 2, 0)).X;
                    // Single throws if no box, or more than one box, covers the header's centre.
                    Control box = row.Controls.Cast<Control>().Single(c => row.RectangleToScreen(c.Bounds).Left <= x && x < row.RectangleToScreen(c.Bounds).Right);
                    // Each box gets 60 plus its header's hour, so header 2 gets 62. The saved
                    // value then shows which slot it landed in.
                    box.Text = (60 + int.Parse(header.Text)).ToString();
                }
                Field<Button>(form, "btnSave").PerformClick();
                form.Close();
            });
            Open("FrmAnimalHeatEntry", 1);
            // Each header h must come back as h:60+h, in header order; for example 2 comes back as
            // 2:62.
            Assert.Equal(hours.Select(h => h + ":" + (60 + int.Parse(h))), Signs(1, Mb, Today));
            Assert.Equal(new[] { "保存成功" }, Boxes);
        }
    }

    // The dialogs of the day entry: operation and transfer dates, the intake and output import.
    public class EntryDialogTests : DialogTest
    {
        /// <summary>
        /// Builds a step for a Then chain that clicks a named button on the topmost form of type T
        /// when the step runs.
        /// </summary>
        private static Action Click<T>(string button) where T : Form
        {
            return () => Field<Button>(Top<T>(), button).PerformClick();
        }

        /// <summary>
        /// Reads the items as the combo displays them, through GetItemText, not as the item
        /// objects.
        /// </summary>
        private static string[] Items(ComboBox combo)
        {
            return combo.Items.Cast<object>().Select(i => combo.GetItemText(i)).ToArray();
        }

        /// <summary>
        /// The operation dialog is used three times on admission 2. The first round changes the
        /// time of the listed operation and the second adds a ward operation. The third only reads
        /// the list, which must show both results after the placeholder item.
        /// </summary>
        [Fact]
        public void AnOperationsDateIsChangedAndAWardOperationAdded()
        {
            string[] listed = null;
            Then(Click<FrmAnimalHeatEntry>("btnSs"), () =>
            {
                FrmSsrqsj dialog = Top<FrmSsrqsj>();
                // Index 0 is the placeholder, so index 1 is the first operation. Selecting it
                // loads that operation's stored time into the date box, which the next line
                // checks.
                Field<ComboBoxEx>(dialog, "cmbSs").SelectedIndex = 1;
                Assert.Equal(new DateTime(2026, 12, 7, 9, 0, 0), Field<DateTimeInput>(dialog, "dttDateTime").Value);
                Field<DateTimeInput>(dialog, "dttDateTime").Value = new DateTime(2026, 12, 8, 10, 30, 0);
                Field<ButtonX>(dialog, "btnOk").PerformClick();
            }, Click<FrmAnimalHeatEntry>("btnSs"), () =>
            {
                Field<DateTimeInput>(Top<FrmSsrqsj>(), "dttDateTime").Value = new DateTime(2026, 12, 9, 15, 0, 0);
                // btnAdd asks to add a new ward operation at the date box's time. The confirm and
                // success texts are checked in Boxes below.
                Field<ButtonX>(Top<FrmSsrqsj>(), "btnAdd").PerformClick();
            }, Click<FrmAnimalHeatEntry>("btnSs"), () =>
            {
                listed = Items(Field<ComboBoxEx>(Top<FrmSsrqsj>(), "cmbSs"));
                Top<FrmSsrqsj>().Close();
            }, () => Top<FrmAnimalHeatEntry>().Close());
            Open("FrmAnimalHeatEntry", 2);
            // The list starts with the placeholder, followed by the changed operation and then the
            // new ward operation, each shown with its date and time.
            Assert.Equal(new[] { "请选择手术", "手术1 20261208 10:30:00", "科室手术1 20261209 15:00:00" }, listed);
            Assert.Equal(new[] { "是否将【手术1 20261207 09:00:00】的时间修改为20261208 10:30:00?", "手术时间修改成功！", "是否新增一条本科室手术记录，手术日期为20261209 15:00:00?", "本科室手术新增成功！" }, Boxes);
            Assert.Empty(Messages);
        }

        // Adds a ward operation at an hour of today in the operation dialog.
        private static Action AddOperation(int hour)
        {
            return () =>
            {
                // Uses today's date at the given hour, so the operation falls on the day the entry
                // shows.
                Field<DateTimeInput>(Top<FrmSsrqsj>(), "dttDateTime").Value = SystemUtil.Now.Date.AddHours(hour);
                Field<ButtonX>(Top<FrmSsrqsj>(), "btnAdd").PerformClick();
            };
        }

        /// <summary>
        /// An operation added from each of the two entry screens on admission 1 must survive that
        /// screen's save of the day. Each is checked as a category 20 row, keyed by hour, with the
        /// date and time as its value.
        /// </summary>
        [Fact]
        public void AWardOperationAddedOnTheShownDayIsKeptByTheDaysSaveInBothEntries()
        {
            // Form version: open the dialog, add at 9, save the day, close.
            Then(Click<FrmAnimalHeatEntry>("btnSs"), AddOperation(9), Click<FrmAnimalHeatEntry>("btnSave"), () => Top<FrmAnimalHeatEntry>().Close());
            Open("FrmAnimalHeatEntry", 1);
            // The control version is clicked directly. The queued AddOperation answers the
            // operation dialog that its btnSs brings up.
            Control entry = Open("CtrlAnimalHeatEntry", 1);
            Then(AddOperation(14));
            Field<Button>(entry, "btnSs").PerformClick();
            Field<Button>(entry, "btnSave").PerformClick();
            Check(null);
            string today = SystemUtil.Now.ToString("yyyy-MM-dd ");
            // Each row reads as hour:value, where the value is today's date with a dash format and
            // the time. For example, 09: is followed by that date and 09:00:00.
            Assert.Equal(new[] { "09:" + today + "09:00:00", "14:" + today + "14:00:00" }, Signs(1, 20, SystemUtil.Now.ToString("yyyyMMdd")));
            Assert.Empty(Messages);
        }

        /// <summary>
        /// On admission 3, moving the transfer-in earlier must also move the end of the stay before
        /// it to the same time. The stay after it keeps its own start.
        /// </summary>
        [Fact]
        public void ATransferInTimeMovesTheStayAndTheEndOfTheOneBefore()
        {
            Then(() =>
            {
                FrmZkrqsj dialog = Top<FrmZkrqsj>();
                Assert.Equal(new[] { "请选择转科", "转入 心内科 20261211 09:00:00" }, Items(Field<ComboBoxEx>(dialog, "cmbZk")));
                Field<ComboBoxEx>(dialog, "cmbZk").SelectedIndex = 1;
                Field<DateTimeInput>(dialog, "dttDateTime").Value = new DateTime(2026, 12, 11, 8, 30, 0);
                Field<ButtonX>(dialog, "btnOk").PerformClick();
            });
            // The transfer dialog is shown directly with the admission id, not through a screen.
            Show(new FrmZkrqsj(3));
            // Stays are read in sequence order. Each row joins status, start date, start time, end
            // date and end time with spaces.
            DataTable stays = Server.Query("select QSZT00, QSRQ00, QSSJ00, JSRQ00, JSSJ00 from BQ_BRLDXX where ZYID00 = 3 order by LDLSH0", null);
            // The first stay now ends, and the second starts, at 08:30:00. The last stay is still
            // open, so it ends in two blanks.
            Assert.Equal(new[] { "新入 20261210 10:00:00 20261211 08:30:00", "转入 20261211 08:30:00 20261212 08:00:00", "转床 20261212 08:00:00  " },
                stays.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            Assert.Equal(new[] { "是否将转入心内科的时间【20261211 09:00:00】修改为【20261211 08:30:00】?", "保存成功！" }, Boxes);
        }

        /// <summary>
        /// A 24-hour intake and output record is seeded on tomorrow's date at 07, spread over
        /// categories 41 to 45. It is then imported through the quote dialog into today's entry.
        /// </summary>
        [Fact]
        public void TheDaysIntakeAndOutputAreTakenFromTheNursingRecordIntoTheDay()
        {
            string today = SystemUtil.Now.ToString("yyyyMMdd");
            string recorded = SystemUtil.Now.AddDays(1).ToString("yyyyMMdd");
            // Each pair is a category id and its text. The last text holds the urine and drainage
            // split, which the import lists as separate rows.
            foreach (object[] r in new[] { new object[] { 41, "静脉输液" }, new object[] { 42, "1500" }, new object[] { 43, "尿" }, new object[] { 44, "800" }, new object[] { 45, "(其中尿量500ml,引流量300ml)" } })
                Server.Execute("insert into BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, BZ0000) values (1, @t, @d, '07', @v, '24小时出入量')", new { t = r[0], d = recorded, v = r[1] });
            string[] quoted = null, shown = null;
            Then(Click<FrmAnimalHeatEntry>("btnQuote"), () =>
            {
                // Reads the first two cells of each dialog row, the name and the amount, before
                // inserting.
                quoted = Field<DataGridViewX>(Top<FrmQuote>(), "dgv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
                Field<ButtonX>(Top<FrmQuote>(), "btnInsert").PerformClick();
            }, () =>
            {
                FrmAnimalHeatEntry form = Top<FrmAnimalHeatEntry>();
                // txt_8_2_1 is read as text. The three free rows are read as their first two
                // controls, the category and the value, joined by a space.
                shown = new[] { "txt_8_2_1", "tbLayoutPanel0", "tbLayoutPanel1", "tbLayoutPanel2" }.Select(n => Find<Control>(form, n)).Select(c => c is TextBox ? c.Text : c.Controls[0].Text + " " + c.Controls[1].Text).ToArray();
                form.Close();
            });
            Open("FrmAnimalHeatEntry", 1);
            Assert.Equal(new[] { "入量 1500", "出量 800", "尿量 500ml", "引流量 300ml" }, quoted);
            // The urine amount fills the txt_8_2_1 box, and intake, output and drainage fill the
            // three free rows.
            Assert.Equal(new[] { "500", "入量(ml) 1500", "出量(ml) 800", "引流量(ml) 300" }, shown);
            // The intake is also stored under category 16 in slot 2 of today, not on the record's
            // own date.
            Assert.Equal(new[] { "2:1500" }, Signs(1, 16, today));
            Assert.Equal(new[] { "插入成功！" }, Boxes);
        }
    }

    // The ward temperature entry, with the dictionary selector for its free rows.
    public class WardEntryTests : DialogTest
    {
        private static readonly string Today = SystemUtil.Now.ToString("yyyyMMdd");

        // Enters the first free row of the screen and types into its selector.
        private ComboxSelectBox Type(Control screen, string text)
        {
            // The first free row's combo is focused before the selector's box takes the text.
            Find<ComboBoxEx>(screen, "cbo0").Focus();
            ComboxSelectBox selector = Field<ComboxSelectBox>(screen, "cmbSel");
            Field<TextBox>(selector, "box").Text = text;
            return selector;
        }

        private static void Press(Control control, Keys key)
        {
            // OnKeyDown is protected, so it is called by reflection to raise KeyDown as a real key
            // press would.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        private static string Row(Control screen)
        {
            // In the first free row, the first control holds the category and the second holds the
            // value.
            Control row = Find<Control>(screen, "tbLayoutPanel0");
            return row.Controls[0].Text + " " + row.Controls[1].Text;
        }

        // The day box reads as on the users' Chinese Windows, whose culture the program runs in.
        [Fact]
        public void TheDayBoxShowsTheDateInChinese()
        {
            Control screen = Open("CtrlAnimalHeatEntry", 3);
            // The expected text is built from the same clock the screen uses, in the year, month
            // and day pattern.
            Assert.Equal(SystemUtil.Now.ToString("yyyy年M月d日"), Field<DateTimePicker>(screen, "dtStart").Text);
        }

        [Fact]
        public void ACategoryChosenInTheSelectorAndASlotAreSavedForThePatientAndShownAgainByBothEntries()
        {
            // Choosing a category with Enter fills the first free row. Its value and a temperature
            // are saved for admission 3. Both entry types then reopen the row and save again
            // without losing it.
            Control screen = Open("CtrlAnimalHeatEntry", 3);
            ComboxSelectBox selector = Type(screen, "引流");
            // Enter in the selector's box takes the match for the typed text into the row's combo.
            Press(Field<TextBox>(selector, "box"), Keys.Enter);
            Assert.Equal("引流量(ml)", Find<ComboBoxEx>(screen, "cbo0").Text);
            // This is the free row's value box for category 18; the value is stored in slot 1.
            Find<TextBox>(screen, "txt_18_1_0").Text = "300";
            Find<TextBox>(screen, "normaltemp_" + (int)TzlbEnum.TW + "_14_1").Text = "37.6";
            Field<Button>(screen, "btnSave").PerformClick();
            Assert.Equal(new[] { "1:300" }, Signs(3, 18, Today));
            Assert.Equal(new[] { "14:37.6" }, Signs(3, (int)TzlbEnum.TW, Today));
            // Opened again, each entry shows the row with its category and keeps it on a save.
            screen = Open("CtrlAnimalHeatEntry", 3);
            Assert.Equal("引流量(ml) 300", Row(screen));
            // The reopened control's save must keep the row; this is checked, after the form's
            // save, by the Signs assert below.
            Field<Button>(screen, "btnSave").PerformClick();
            string shown = null;
            Then(() =>
            {
                shown = Row(Top<FrmAnimalHeatEntry>());
                Field<Button>(Top<FrmAnimalHeatEntry>(), "btnSave").PerformClick();
            }, () => Top<FrmAnimalHeatEntry>().Close());
            Open("FrmAnimalHeatEntry", 3);
            Assert.Equal("引流量(ml) 300", shown);
            Assert.Equal(new[] { "1:300" }, Signs(3, 18, Today));
            // Three saves happened: the control twice and the form once.
            Assert.Equal(new[] { "保存成功", "保存成功", "保存成功" }, Boxes);
            Assert.Empty(Messages);
        }

        [Fact]
        public void AReadingSavedInTheTemperatureEntryPageShowsOnItsChart()
        {
            // The page holds an entry and a chart. A save in the entry must add the reading to the
            // chart's points without reopening the page.
            Control page = Open("CtrlTemperatureTypeIn", 3);
            AnimalHeatReportBase chart = Field<AnimalHeatReportBase>(Field<CtrlAnimalHeatReport>(page, "ctrlTzqx"), "animalHeatReport1");
            // The chart has no points before the save, so the point after it comes from this save.
            Assert.Empty(chart.AnimalHeatPoints);
            Find<TextBox>(page, "normaltemp_" + (int)TzlbEnum.TW + "_14_1").Text = "38.2";
            Field<Button>(Field<CtrlAnimalHeatEntry>(page, "entry"), "btnSave").PerformClick();
            Assert.Equal(new[] { "38.2" }, chart.AnimalHeatPoints.Select(p => p.Value));
            Assert.Equal(new[] { "保存成功" }, Boxes);
            Assert.Empty(Messages);
        }

        // Eight free records of a day: the one past the seven rows shown is kept by each entry's save.
        [Fact]
        public void TheFreeRecordsOfADayPastTheRowsShownAreKeptByTheDaysSaveInBothEntries()
        {
            // Four free categories are added, and then one row is seeded in slot 1 of today for
            // each free category with a sort order, valued with its own id. That gives eight rows,
            // one more than the seven rows shown.
            Server.Execute("insert into BQ_TZLB00 (TZLBID, TZLBMC, HLDLB0, SFMRTZ, PXXSXH) values (30, '胸围', '0', '0', 30), (31, '头围', '0', '0', 31), (32, '腰围', '0', '0', 32), (33, '臀围', '0', '0', 33);"
                + " insert into BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00) select 3, TZLBID, @d, '1', TZLBID from BQ_TZLB00 where SFMRTZ = '0' and PXXSXH is not null", new { d = Today });
            Field<Button>(Open("CtrlAnimalHeatEntry", 3), "btnSave").PerformClick();
            // The record past the shown rows still reads 1:33 after the control's save, and again
            // after the form's save.
            Assert.Equal(new[] { "1:33" }, Signs(3, 33, Today));
            Then(() => Field<Button>(Top<FrmAnimalHeatEntry>(), "btnSave").PerformClick(), () => Top<FrmAnimalHeatEntry>().Close());
            Open("FrmAnimalHeatEntry", 3);
            Assert.Equal(new[] { "1:33" }, Signs(3, 33, Today));
            Assert.Equal(new[] { "保存成功", "保存成功" }, Boxes);
        }

        /// <summary>
        /// Only free categories are listed, so the temperature text yields none. cm and 19 both
        /// find the same single category, so matching is not on the shown name alone.
        /// </summary>
        [Theory]
        [InlineData("量", "入量,出量,引流量")]
        [InlineData("cm", "腹围")]
        [InlineData("19", "腹围")]
        [InlineData("体温", "")]
        public void TheSelectorListsTheFreeCategoriesMatchingTheTypedText(string text, string names)
        {
            ComboxSelectBox selector = Type(Open("CtrlAnimalHeatEntry", 3), text);
            DataGridView list = Field<DataGridView>(selector, "list");
            // Names are joined with commas in list order, giving an empty string when no rows
            // match.
            Assert.Equal(names, string.Join(",", list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TZLBMC"].Value)));
        }
    }
}
