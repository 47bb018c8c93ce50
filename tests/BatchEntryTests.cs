/*
 * Drives the batch-entry screen, the batch-add form and its editor dialog through their controls,
 * then checks the saved BQ_BRTZXX rows, grid contents and message texts. A timer started in the
 * constructor answers every message box and records its text in boxes, so modal boxes never block
 * a test and each test can compare boxes with the messages it expects. Save writes fixture
 * readings before a screen opens, and Saved reads one day's rows back as space-joined strings.
 * InDialog runs scripted steps inside the modal loop of a dialog, one step per timer tick.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BackEnd;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Signs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Xunit;

namespace Signs.Tests
{
    // Jobs 3 and 4: batch entry of the ward's signs, and batch add.
    public class BatchEntryTests : HostTest, IDisposable
    {
        // The texts of the MessageBox dialogs shown, each answered Yes (or OK).
        private readonly List<string> boxes = new List<string>();
        /// <summary>
        /// A WinForms timer keeps ticking inside modal message loops, so it can reach a message box
        /// that is blocking the test's own call.
        /// </summary>
        private readonly Timer answer = new Timer { Interval = 50 };
        // The ids of temperature, pulse and breath.
        private const int Tw = (int)TzlbEnum.TW, Mb = (int)TzlbEnum.MB, Hx = (int)TzlbEnum.HX;

        public BatchEntryTests()
        {
            // Each tick handles at most one message box and then returns, so a second box open at
            // the same time is answered on a later tick.
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        // The text is recorded only when Answered.Add accepts the form, so a box
                        // still open on a later tick is not recorded twice; every box gets Yes,
                        // which also closes plain OK boxes.
                        if (Answered.Add(form)) boxes.Add(Field<string>(form, "msgbox_text"));
                        form.DialogResult = DialogResult.Yes;
                        form.Close();
                        return;
                    }
            };
            answer.Start();
        }

        /// <summary>
        /// Because this class lists IDisposable itself, the interface maps to this method rather
        /// than the base one, so xUnit's disposal stops the answering timer before the base cleanup
        /// runs.
        /// </summary>
        public new void Dispose()
        {
            answer.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Goes through the same SignsHander save path the screens use, with a fixed recorder id of
        /// 1001.
        /// </summary>
        private static void Save(long zyid00, int tzlbid, string jlrq00, string jlsj00, string tznr00)
        {
            new SignsHander().SaveBRTZXX(new Bq_brtzxxDTO { Zyid00 = zyid00, Tzlbid = tzlbid, Jlrq00 = jlrq00, Jlsj00 = jlsj00, Tznr00 = tznr00, Lrr000 = 1001 });
        }

        /// <summary>
        /// Rows come back ordered by patient then category, each joined with spaces, for example
        /// patient 1's temperature of 36.8 at time 10 becomes "1 {Tw} 10 36.8".
        /// </summary>
        private static string[] Saved(string jlrq00)
        {
            return Server.Query("select ZYID00, TZLBID, JLSJ00, TZNR00 from BQ_BRTZXX where JLRQ00 = @jlrq00 order by ZYID00, TZLBID", new { jlrq00 })
                .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();
        }

        /// <summary>
        /// The slot is picked by index; the tests below show that index 2 saves temperatures at
        /// time "10".
        /// </summary>
        private CtrlBatchEntry OpenBatchEntry(int slot)
        {
            CtrlBatchEntry screen = (CtrlBatchEntry)Main.Open("CtrlBatchEntry", null);
            Field<DateTimeInput>(screen, "dttJlrq").Value = new DateTime(2026, 12, 11);
            Field<ComboBoxEx>(screen, "cmbJlsj").SelectedIndex = slot;
            return screen;
        }

        // Runs the steps, one a timer tick, in the modal loop of the dialog that open shows; the
        // last step closes it.
        private static void InDialog(string name, Action open, params Action<Form>[] steps)
        {
            // next counts the steps run; busy keeps a tick that fires while a step is still
            // running, for example while the step shows a message box whose modal loop keeps ticks
            // coming, from starting the next step early.
            int next = 0;
            bool busy = false;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == name);
                    // Waits while any message box is open so the answering timer can close it
                    // first, and does nothing once every step has run.
                    if (busy || dialog == null || next == steps.Length || Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")) return;
                    busy = true;
                    steps[next++](dialog);
                    busy = false;
                };
                timer.Start();
                // open shows the dialog modally and returns only after the last step closes it;
                // the timer is disposed only after that.
                open();
            }
            // Fails when the dialog closed before every step had run.
            Assert.Equal(steps.Length, next);
        }

        [Fact]
        public void ValuesOfTwoPatientsSavedInOneGoShowAgainAndAWrongTemperatureIsRefused()
        {
            // Slot index 2 saves at time "10". The first save holds an out-of-range temperature of
            // 42.6, so it must show one refusal, move the current cell onto the bad value and save
            // nothing, not even the valid values in the other rows.
            CtrlBatchEntry screen = OpenBatchEntry(2);
            DataGridViewX grid = Field<DataGridViewX>(screen, "dgvList");
            Assert.Equal(new[] { "王建国", "陈秀英", "刘洋" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["XM0000"].Value));
            grid.Rows[0].Cells["clm" + Tw].Value = "42.6";
            grid.Rows[0].Cells["clm" + Mb].Value = "76";
            grid.Rows[2].Cells["clm" + Tw].Value = "37.5";
            Field<ButtonItem>(screen, "btnSave").PerformClick();
            Assert.Equal(new[] { "体温应输入34-42.5之间的值" }, boxes);
            Assert.Same(grid.Rows[0].Cells["clm" + Tw], grid.CurrentCell);
            Assert.Empty(Saved("20261211"));

            grid.Rows[0].Cells["clm" + Tw].Value = "36.8";
            Field<ButtonItem>(screen, "btnSave").PerformClick();
            // Once the value is corrected, a single save writes all three values for both
            // patients.
            Assert.Equal(new[] { $"1 {Tw} 10 36.8", $"1 {Mb} 10 76", $"3 {Tw} 10 37.5" }, Saved("20261211"));
            Assert.Equal(new object[] { "36.8", null, "37.5" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["clm" + Tw].Value));
            Assert.Equal("王建国 20261211 10 36.8 76", History(screen));
            // Clearing a saved cell and saving again deletes that row, and the history grid then
            // shows the pulse as empty.
            grid.Rows[0].Cells["clm" + Mb].Value = "";
            Field<ButtonItem>(screen, "btnSave").PerformClick();
            Assert.Equal(new[] { $"1 {Tw} 10 36.8", $"3 {Tw} 10 37.5" }, Saved("20261211"));
            Assert.Equal("王建国 20261211 10 36.8 ", History(screen));
            // Moving the current cell to another row switches the name label and the history grid
            // to that row's patient.
            grid.CurrentCell = grid.Rows[2].Cells["clm" + Mb];
            Assert.Equal("刘洋 20261211 10 37.5 ", History(screen));
            Assert.Equal(new[] { "体温应输入34-42.5之间的值", "保存成功", "保存成功" }, boxes);
            // Adding and then deleting the pulse each leave one operation-log row; the query keeps
            // only the remark text that follows the date.
            Assert.Equal(new[] { "1 增加数据：时刻:10值:76/", "3 删除数据：时刻:10值:76/" }, Server.Query("select CZLX00, substr(BZ0000, instr(BZ0000, '20261211') + 8) from BQ_HLCZRZ"
                + " where ZYID00 = 1 and CZNR00 = '编辑脉搏数据(批量录入)' order by ID0000", null).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }

        // The selected patient's name and latest day and time, temperature and pulse.
        private static string History(CtrlBatchEntry screen)
        {
            DataGridViewRow row = Field<DataGridViewX>(screen, "dgvHistoryList").Rows[0];
            return Field<LabelX>(screen, "lblXm").Text + " " + string.Join(" ", new[] { "dgvHistoryListJlrq00", "dgvHistoryListJlsj00", "dgvHistoryList" + Tw, "dgvHistoryList" + Mb }.Select(c => row.Cells[c].Value));
        }

        // A filter box lists only its patients, and the type column names each patient's groups
        // (here: those of the boxes ticked).
        [Theory]
        [InlineData("rbLevel1", "陈秀英 一级护理")]
        [InlineData("rbBw", "刘洋 病危")]
        [InlineData("rbHot2", "王建国 发烧38.5")]
        [InlineData("rbXy", "刘洋 ")]
        [InlineData("rbLevel1,rbBw", "陈秀英 一级护理,刘洋 病危")]
        public void FilterBoxesListTheirPatients(string boxNames, string listed)
        {
            // Only patient 3 has an active 病危 order; patient 2's order has status 9, outside 1 to
            // 3, so it does not count.
            Server.Execute("delete from BQ_YJYZ00; insert into BQ_YJYZ00 (ZYID00, ZLXMJC, YZZT00) values (3, '病危', 2), (2, '病危', 9)", null);
            // Patient 1's 38.6 falls in the 38.5 to 38.9 band, while patient 3's 38.6 lies four
            // days back, outside the three-day window, and is ignored.
            Save(1, Tw, "20261209", "10", "38.6");
            Save(2, 5, "20261210", "02", "120/80");
            // 130/95 has a diastolic above 90, so patient 3 is the one listed by the
            // blood-pressure box; 120/80 is within range.
            Save(3, 5, "20261210", "02", "130/95");
            Save(3, Tw, "20261207", "10", "38.6");
            CtrlBatchEntry screen = OpenBatchEntry(2);
            // rbQy is unticked first so that only the ticked filter boxes decide which patients
            // are listed.
            Field<CheckBox>(screen, "rbQy").Checked = false;
            CheckBox[] ticked = boxNames.Split(',').Select(name => Field<CheckBox>(screen, name)).ToArray();
            foreach (CheckBox box in ticked)
                box.Checked = true;
            // Each listed row becomes its name followed by the texts of those ticked boxes that
            // appear in its type column.
            Assert.Equal(listed, string.Join(",", Field<DataGridViewX>(screen, "dgvList").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["XM0000"].Value + " " + string.Join(" ", ticked.Select(b => b.Text).Where(t => Convert.ToString(r.Cells["BRLX00"].Value).Contains(t))))));
            Assert.Empty(boxes);
        }

        // A patient whose id ends a listed patient's id (3 and 13) is not listed with that patient.
        [Fact]
        public void AFilterBoxListsNoOtherPatientWhoseIdEndsAListedOnesId()
        {
            // Only patient 13 holds an active 病危 order; patient 3's id is the tail of 13, so a
            // check without the leading comma would list patient 3 as well.
            Server.Execute("insert into ZY_BRXXB0 (ZYID00, ZYH000, XM0000, XB0000, BRNL00, RYCWH0, DQBQ00, DQKS00, BRZT00, RYRQ00, RYSJ00, SJRYRQ, SJRYSJ, HLJB00)"
                + " values (13, 'Z0013', '赵敏', '女', '40岁', '13', 101, 201, '20', '20261210', '10:00', '2026-12-10 10:00:00', '10:00', '三级');"
                + " delete from BQ_YJYZ00; insert into BQ_YJYZ00 (ZYID00, ZLXMJC, YZZT00) values (13, '病危', 2)", null);
            CtrlBatchEntry screen = OpenBatchEntry(2);
            Field<CheckBox>(screen, "rbQy").Checked = false;
            Field<CheckBox>(screen, "rbBw").Checked = true;
            Assert.Equal(new object[] { "赵敏" }, Field<DataGridViewX>(screen, "dgvList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["XM0000"].Value));
            Assert.Empty(boxes);
        }

        // A value is saved at the time of its slot (the category's readings a day: 6 at each slot,
        // 2 morning and evening) and shows again in the slots of that time only.
        [Theory]
        [InlineData(Tw, 2, "10", 2, 3)]
        [InlineData(5, 1, "02", 0, 3)]
        [InlineData(5, 4, "06", 5, 2)]
        public void ValuesBindToTheirTimeSlot(int tzlbid, int slot, string savedAt, int shownAt, int notShownAt)
        {
            // Each case saves at one slot, expects the row stored at time savedAt, then expects it
            // shown at slot shownAt and absent at slot notShownAt; for category 5, slots 1 and 0
            // share time "02", and slots 4 and 5 share "06".
            string column = "clm" + tzlbid;
            CtrlBatchEntry screen = OpenBatchEntry(slot);
            DataGridViewX grid = Field<DataGridViewX>(screen, "dgvList");
            grid.Rows[0].Cells[column].Value = "37";
            Field<ButtonItem>(screen, "btnSave").PerformClick();
            Assert.Equal(new[] { "1 " + tzlbid + " " + savedAt + " 37" }, Saved("20261211"));
            Field<ComboBoxEx>(screen, "cmbJlsj").SelectedIndex = shownAt;
            Assert.Equal("37", grid.Rows[0].Cells[column].Value);
            Field<ComboBoxEx>(screen, "cmbJlsj").SelectedIndex = notShownAt;
            Assert.Null(grid.Rows[0].Cells[column].Value);
            Assert.Equal(new[] { "保存成功" }, boxes);
        }

        // Intensive care intake (2016) and output (2018 name, 2020 amount) of patient 3 from
        // 07:00 on 12-10 to 07:00 on 12-11.
        private static void SaveIntakeAndOutput()
        {
            // The range runs from 07:00 on one day to 07:00 on the next, so the 06:30 intake and
            // the final 08:00 intake fall outside it; intake totals 500 + 300 = 800 and output 400
            // + 100 = 500.
            Save(3, 2016, "20261210", "06:30:00", "1000");
            Save(3, 2016, "20261210", "09:00:00", "500");
            Save(3, 2016, "20261210", "15:00:00", "300");
            Save(3, 2018, "20261210", "12:00:00", "尿");
            Save(3, 2020, "20261210", "12:00:00", "400");
            Save(3, 2018, "20261211", "06:00:00", "尿量");
            Save(3, 2020, "20261211", "06:00:00", "100");
            Save(3, 2016, "20261211", "08:00:00", "200");
        }

        [Fact]
        public void SummaryPrintShowsAndPrintsEachTickedPatientsSlotsAndIntakeAndOutput()
        {
            SaveIntakeAndOutput();
            Save(3, Tw, "20261211", "10", "37.5");
            Save(3, Tw, "20261211", "14", "38");
            Save(3, Mb, "20261211", "10", "88");
            CtrlBatchEntry screen = OpenBatchEntry(2);
            // Setting the first row's Check cell to "0" leaves it out, so the summary covers only
            // the other two patients.
            Field<DataGridViewX>(screen, "dgvList").Rows[0].Cells["Check"].Value = "0";
            Field<ButtonItem>(screen, "btn_printHz").PerformClick();
            Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "体征汇总单打印");
            DataTable table = Field<DataTable[]>(preview, "tables")[0];
            // The print button is clicked inside Printed, which is given a pdftotext command and a
            // check on the title; its text is split into words further down.
            string printed = Printed(() => preview.Controls.OfType<Button>().Single().PerformClick(), "pdftotext {0} -", t => t.Contains("体征汇总单打印"));
            preview.Close();
            // Patient 2 has no intake or output and shows zeros; patient 3 shows both temperature
            // slots, the pulse and the 800 and 500 totals.
            Assert.Equal(new[] { "02 陈秀英 24小时总入量:0  出量:0", "03 刘洋 37.5 38 88 24小时总入量:800  出量:500  (其中尿量500ml)" },
                table.Rows.Cast<DataRow>().Select(r => string.Join(" ", new[] { "CH0000", "XM0000", "TW0010", "TW0014", "MB0000", "CRL000" }.Select(c => r[c]).Where(v => v != DBNull.Value))));
            // The cells print whole, a long one over as many lines as it needs.
            Assert.Superset(new HashSet<string> { "刘洋", "37.5", "38", "88", "800", "500" }, new HashSet<string>(printed.Split(' ', '\n')));
            Assert.Empty(boxes);
        }

        // The totals of the intake and output, or the urine alone.
        [Theory]
        [InlineData(false, "24小时总入量 800 出量 500 (其中尿量500ml)")]
        [InlineData(true, "24小时  尿量 500 ")]
        public void DaysOutVolumeTotalsTheRange(bool urine, string totals)
        {
            SaveIntakeAndOutput();
            // The form is built for patient 3 with a range covering both fixture days; ckbNl
            // switches the query between total intake and output and urine alone.
            using (FrmDaysOutVolume form = new FrmDaysOutVolume("2", 3, 20, "2015", "2016", "2018", "2020", "2019", "", "", "", new DateTime(2026, 12, 10), new DateTime(2026, 12, 11)))
            {
                form.Show();
                Field<CheckBoxX>(form, "ckbNl").Checked = urine;
                Field<ButtonX>(form, "btnQuery").PerformClick();
                Assert.Equal(totals, string.Join(" ", new[] { "txtInName", "txtIn", "txtOutName", "txtOut", "txtOutDetails" }.Select(n => Field<TextBoxX>(form, n).Text)));
            }
        }

        [Fact]
        public void BatchAddAddsChangesAndDeletesARecord()
        {
            FrmBatchAdd screen = (FrmBatchAdd)Main.Open("FrmBatchAdd", null);
            DataGridViewX grid = Field<DataGridViewX>(screen, "dataGridViewX1");
            Field<NumericUpDown>(screen, "numUdSj").Value = 10;
            Field<DateTimeInput>(screen, "dttRq").Value = new DateTime(2026, 12, 1);
            // With hour 10 on an earlier day, the grid already holds a seeded temperature of 37.2
            // in the first row.
            Assert.Equal("37.2", grid.Rows[0].Cells["column" + Tw].Value);
            Field<NumericUpDown>(screen, "numUdSj").Value = 8;
            Field<DateTimeInput>(screen, "dttRq").Value = new DateTime(2026, 12, 11);
            // shown holds the breathing value the editor shows on opening, which is empty when
            // adding and the saved 20 when updating.
            string shown = null;
            Action<Form> at8 = f =>
            {
                Field<NumericUpDown>(f, "numUdSj").Value = 8;
                Field<DateTimePicker>(f, "dttRq").Value = new DateTime(2026, 12, 11);
                shown = Convert.ToString(Field<DataGridViewX>(f, "dataGridViewX1").Rows[2].Cells["column" + Hx].Value);
            };
            // Saving 18 and then 20 at the same time for the same patient leaves a single row that
            // holds 20.
            InDialog("FrmAnimalHeatEdit", () => Field<ButtonItem>(screen, "btnAdd").PerformClick(), at8,
                f => Field<DataGridViewX>(f, "dataGridViewX1").Rows[2].Cells["column" + Hx].Value = "18",
                f => Field<ButtonItem>(f, "btnSave").PerformClick(),
                f => Field<DataGridViewX>(f, "dataGridViewX1").Rows[2].Cells["column" + Hx].Value = "20",
                f => Field<ButtonItem>(f, "btnSave").PerformClick(),
                f => Field<ButtonItem>(f, "BtnClose").PerformClick());
            Assert.Equal(new[] { $"3 {Hx} 8 20" }, Saved("20261211"));
            Assert.Equal("20", grid.Rows[2].Cells["column" + Hx].Value);
            Assert.Equal("", shown);

            // Update opens the same editor; deleting with the current cell on the third row asks
            // for confirmation, which the answering timer accepts.
            InDialog("FrmAnimalHeatEdit", () => Field<ButtonItem>(screen, "btnUpdate").PerformClick(), at8,
                f => Field<DataGridViewX>(f, "dataGridViewX1").CurrentCell = Field<DataGridViewX>(f, "dataGridViewX1").Rows[2].Cells[0],
                f => Field<ButtonItem>(f, "butdel").PerformClick(),
                f => Field<ButtonItem>(f, "BtnClose").PerformClick());
            Assert.Equal("20", shown);
            Assert.Empty(Saved("20261211"));
            Assert.Null(grid.Rows[2].Cells["column" + Hx].Value);
            // The delete confirmation is recorded in boxes just like the two save messages.
            Assert.Equal(new[] { "保存成功", "保存成功", "是否删除？" }, boxes);
        }

        // The grid's columns, sized to their cells, fit the names again after the hour refills it.
        [Fact]
        public void BatchAddShowsWholeNamesAfterTheHourChanges()
        {
            FrmBatchAdd screen = (FrmBatchAdd)Main.Open("FrmBatchAdd", null);
            DataGridViewX grid = Field<DataGridViewX>(screen, "dataGridViewX1");
            // DoEvents lets pending layout run, so the column width checked below reflects the
            // refilled grid.
            Application.DoEvents();
            Field<NumericUpDown>(screen, "numUdSj").Value = 10;
            Application.DoEvents();
            Assert.Equal("王建国", grid.Rows[0].Cells["xm"].Value);
            // The name column must be at least as wide as the cell's preferred width, so the name
            // is not cut off.
            Assert.True(grid.Columns["xm"].Width >= grid.Rows[0].Cells["xm"].PreferredSize.Width);
        }

        // The editor refuses a value that is no number as that of its category, and saves good ones.
        [Fact]
        public void BatchAddEditorRefusesAWrongValueAsItsCategorys()
        {
            FrmBatchAdd screen = (FrmBatchAdd)Main.Open("FrmBatchAdd", null);
            Func<int, string, Action<Form>> type = (tzlbid, value) => f => Field<DataGridViewX>(f, "dataGridViewX1").Rows[2].Cells["column" + tzlbid].Value = value;
            Action<Form> save = f => Field<ButtonItem>(f, "btnSave").PerformClick();
            // The first save is refused for the temperature; once that is fixed, the second is
            // refused for the breathing, and only the third saves both values, so there is one
            // success box while the two refusals appear in Messages.
            InDialog("FrmAnimalHeatEdit", () => Field<ButtonItem>(screen, "btnAdd").PerformClick(),
                f => { Field<NumericUpDown>(f, "numUdSj").Value = 8; Field<DateTimePicker>(f, "dttRq").Value = new DateTime(2026, 12, 11); },
                type(Tw, "xyz"), type(Hx, "abc"), save, type(Tw, "36.9"), save, type(Hx, "18"), save,
                f => Field<ButtonItem>(f, "BtnClose").PerformClick());
            Assert.Equal(new[] { "体温输入错误！", "呼吸输入错误！" }, Messages);
            Assert.Equal(new[] { $"3 {Tw} 8 36.9", $"3 {Hx} 8 18" }, Saved("20261211"));
            Assert.Equal(new[] { "保存成功" }, boxes);
        }
    }
}
