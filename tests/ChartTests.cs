/*
 * Tests the temperature chart screens against the seeded stays. Each test opens a chart screen
 * through Open, moves through its weeks with the screen's buttons, and compares what the chart
 * placed. Readings and event texts are compared as "value@column/slot" strings. Dialogs that a
 * click opens are driven by steps queued with Then before that click, and the message boxes shown
 * are compared through Boxes. Some tests first add rows with Server.Execute, so the screen reads
 * them when it loads. BatchPrintTests covers the page-range dialog and the preview that prints
 * several pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BackEnd;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Signs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using UCAnimalHeat;
using Xunit;

namespace Signs.Tests
{
    // The temperature chart pages.
    public class ChartTests : DialogTest
    {
        /// <summary>
        /// The screen from the last FirstPage call or Open assignment; Click looks its buttons up
        /// here, so it must be set before any click.
        /// </summary>
        private Control screen;

        // The chart of a chart screen opened for the patient, on its first page.
        private AnimalHeatReportBase FirstPage(string name, long zyid00)
        {
            screen = Open(name, zyid00);
            // A screen can open on a later week (patient 2 opens on its discharge week), so this
            // click makes each test start from the admission page.
            Click("btnFirstWeek");
            return Field<AnimalHeatReportBase>(screen, "animalHeatReport1");
        }

        private void Click(string button)
        {
            Field<ButtonX>(screen, button).PerformClick();
        }

        // Each reading and event text with its column and slot.
        private static string[] Placed(AnimalHeatReportBase chart, IEnumerable<SignPoint> points)
        {
            // Gives strings such as "37.5@1/3": the value, then the column ColumnOfDay gives its
            // day, then the slot SlotOf gives its time. Here 12-02 at hour 14 on the first page is
            // column 1, slot 3.
            return points.Select(p => p.Value + "@" + chart.ColumnOfDay(p.Day) + "/" + chart.SlotOf(p.Time)).ToArray();
        }

        private static string[] Events(AnimalHeatReportBase chart)
        {
            // Events are placed by DrawHour, the hour they are drawn at, so the slot checked is
            // where the event is drawn.
            return chart.InHisTimeInfos.Select(e => e.Text + "@" + chart.ColumnOfDay(e.Day) + "/" + chart.SlotOfHour(e.DrawHour)).ToArray();
        }

        [Theory]
        [InlineData("CtrlAnimalHeatReport")]
        [InlineData("CtrlAnimalHeatReport1")]
        [InlineData("CtrlAnimalHeatReport2")]
        [InlineData("CtrlAnimalHeatReport3")]
        public void EachChartScreenDrawsThePatientsPagesFromAdmission(string name)
        {
            // Patient 1's first page starts on day 1, and the seeded readings fall in the first
            // two columns.
            AnimalHeatReportBase chart = FirstPage(name, 1);
            Assert.Equal(1, chart.FirstDay);
            Assert.Equal(new[] { "37.2@0/2", "38.1@1/1" }, Placed(chart, chart.AnimalHeatPoints));
            Assert.Equal(new[] { "80@0/2" }, Placed(chart, chart.PulsePoints));
            Assert.Equal(new[] { "18@0/2" }, Placed(chart, chart.BreathPoints));
            Assert.Equal(new[] { "入院—九时三十分@0/2" }, Events(chart));
            // Next week moves FirstDay on by seven, to 8, and patient 1 has no temperature there.
            Click("btnNextWeek");
            Assert.Equal(8, chart.FirstDay);
            Assert.Empty(chart.AnimalHeatPoints);

            // 12-02 picked in the 日期 box's drop-down calendar (Mono's) shows its week.
            Click("btnDate");
            DateTimePicker box = Field<DateTimePicker>(screen, "dateTimePicker1");
            Application.DoEvents(); // the box's first messages, as the host sees them
            // A mouse down eight pixels in from the box's right end, where the drop-down button
            // is, opens Mono's calendar; reflection is needed because OnMouseDown is protected.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.Width - 8, box.Height / 2, 0) });
            // month_calendar is the non-public calendar that Mono's picker drops down.
            MonthCalendar calendar = Field<MonthCalendar>(box, "month_calendar");
            calendar.SetDate(new DateTime(2026, 12, 2));
            // Raising OnDateSelected picks the date. 12-02 is day 2 of a stay from 12-01, so the
            // page goes back to days 1 to 7 and FirstDay is 1 again.
            typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(calendar, new object[] { new DateRangeEventArgs(calendar.SelectionStart, calendar.SelectionEnd) });
            Assert.Equal(1, chart.FirstDay);
            // btnDate showed the box, and picking a date hides it again.
            Assert.False(box.Visible);
            Assert.Empty(Messages);
        }

        // A left click at a point of the chart, as the mouse gives it.
        private static void ClickAt(AnimalHeatReportBase chart, float x, float y)
        {
            // The coordinates are cut to whole pixels, and the chart gets only the mouse up, with
            // no mouse down before it.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)x, (int)y, 0) });
        }

        // A point of the chart dragged with the left button from x to x2 in edit mode.
        private static void Drag(AnimalHeatReportBase chart, float x, float x2, float y)
        {
            // Edit mode is set before the mouse down, so the press that starts the drag already
            // happens in edit mode.
            chart.IsEditMode = "1";
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)x, (int)y, 0) });
            ClickAt(chart, x2, y);
        }

        // A reading dragged to another slot is copied there, and the page drawn again keeps the
        // rechecked temperature.
        [Fact]
        public void AReadingDraggedToAnotherSlotIsCopiedAndTheRecheckedTemperatureStays()
        {
            // Adds a 复核后体温 type (id 34) and a reading of 37.5 for it on 12-02 at hour 14. That
            // reading is drawn at column 1, slot 3, and it must still be there once the drag
            // redraws the page.
            Server.Execute("insert into BQ_TZLB00 (TZLBID, TZLBMC, DW0000, HLDLB0, SFMRTZ) values (34, '复核后体温', '℃', '0', '0'); insert into BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00) values (1, 34, '20261202', '14', '37.5')", null);
            AnimalHeatReportBase chart = FirstPage("CtrlAnimalHeatReport", 1);
            // Drags from day 1's slot 2 to its slot 3, at the height of 37.2: this is the reading
            // shown as 37.2@0/2.
            Drag(chart, chart.SlotX(1, 2), chart.SlotX(1, 3), chart.ValueToY(chart.TemperatureScale, 37.2));
            // The strings are sorted, so the check does not depend on where the chart lists the
            // copied point.
            Assert.Equal(new[] { "37.2@0/2", "37.2@0/3", "37.5@1/3", "38.1@1/1" }, Placed(chart, chart.AnimalHeatPoints).OrderBy(p => p));
            Assert.Empty(Messages);
        }

        [Theory]
        [InlineData(1, 2, null, "转入—十五时二十分@1/3", "手术—十时@2/2")]
        [InlineData(2, 2, null, "出院—十时@0/2")]
        [InlineData(3, 1, "insert into BA_BRZYXX values (3, '20261211', '08:00:00')", "入院—十时@0/2", "转入—九时@1/2", "死亡—八时@1/3")]
        [InlineData(2, 1, "insert into BQ_JSXX00 (ZYID00, YEXM00, YECSRQ, YECSSJ, FMFS00, SFTWXS) values (2, '陈秀英之女', '2026-12-06', '08:30:00', '顺产', '1')",
            "分娩—八时三十分@1/2", "入院—十四时十分@0/3", "手术—九时@2/2")]
        public void TheEventsComeFromTheStaysRecordsAndMoveOutOfABandTaken(long zyid00, int page, string record, params string[] events)
        {
            // record is extra seed SQL for a case, run before the screen reads the stay.
            if (record != null) Server.Execute(record, null);
            AnimalHeatReportBase chart = FirstPage("CtrlAnimalHeatReport", zyid00);
            // A page of 2 takes one next-week click from the first page.
            for (int i = 1; i < page; i++) Click("btnNextWeek");
            // The third case shows the move: 转入 at nine takes slot 2 of column 1, so 死亡 at eight
            // goes to slot 3. Elsewhere, eight-something lands in slot 2 (8:30 in the fourth
            // case).
            Assert.Equal(events, Events(chart));
        }

        [Fact]
        public void PagesRunFromAdmissionToDischargeOrToToday()
        {
            // This opens without FirstPage. Patient 2 was discharged, so the screen opens on the
            // last page, days 8 to 14, and the last-week button reads 出院周.
            AnimalHeatReportBase chart = Field<AnimalHeatReportBase>(screen = Open("CtrlAnimalHeatReport", 2), "animalHeatReport1");
            Assert.Equal(new object[] { 8, "出院周" }, new object[] { chart.FirstDay, Field<ButtonX>(screen, "btnFinallyWeek").Text });
            // Next on the last page and previous on the first page each give a message box, and
            // Boxes records them in order.
            Click("btnNextWeek");
            Click("btnFirstWeek");
            Click("btnPreWeek");
            Assert.Equal(new[] { "已是最后一周！", "已是第一周！" }, Boxes);
            chart = Field<AnimalHeatReportBase>(screen = Open("CtrlAnimalHeatReport", 1), "animalHeatReport1");
            // Patient 1 is still in, so the last page is the week holding today, counted from
            // admission on 12-01. For example, on 12-20 that is 19 days, and 19 / 7 * 7 + 1 = 15.
            Assert.Equal(new object[] { (DateTime.Today - new DateTime(2026, 12, 1)).Days / 7 * 7 + 1, "最近一周" }, new object[] { chart.FirstDay, Field<ButtonX>(screen, "btnFinallyWeek").Text });
            DateTimePicker picker = Field<DateTimePicker>(screen, "dateTimePicker1");
            picker.Value = new DateTime(2026, 12, 8, 10, 0, 0);
            // The page follows the picker when its drop-down closes. 12-08 is day 8, so the page
            // becomes days 8 to 14.
            typeof(DateTimePicker).GetMethod("OnCloseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { EventArgs.Empty });
            Assert.Equal(8, chart.FirstDay);
        }

        [Fact]
        public void ADayClickedOpensItsEntryAndThePageShowsWhatWasEntered()
        {
            AnimalHeatReportBase chart = FirstPage("CtrlAnimalHeatReport", 1);
            DateTime entered = DateTime.MinValue;
            FrmAnimalHeatEntry entry = null;
            // The first step runs inside the entry form that the click below opens, and the second
            // step closes that form after the save.
            Then(() =>
            {
                entry = Top<FrmAnimalHeatEntry>();
                entered = Field<DateTimePicker>(entry, "dtStart").Value.Date;
                // Find searches nested controls, so it reaches the temperature (TzlbEnum.TW) box
                // for hour 14.
                Find<TextBox>(entry, "normaltemp_" + (int)TzlbEnum.TW + "_14_1").Text = "37.6";
                Field<Button>(entry, "btnSave").PerformClick();
            }, () => entry.Close());
            // SlotX(3, 0) lies in day 3's column, 12-03, the date the entry opens on. The 37.6
            // saved there at hour 14 then shows at column 2, slot 3.
            ClickAt(chart, chart.SlotX(3, 0), chart.ValueToY(chart.TemperatureScale, 37));
            // entered and the placed readings are read once the modal entry has returned.
            entry.Dispose();
            Assert.Equal(new DateTime(2026, 12, 3), entered);
            Assert.Equal(new[] { "37.2@0/2", "38.1@1/1", "37.6@2/3" }, Placed(chart, chart.AnimalHeatPoints));
        }

        [Fact]
        public void ABedEditedHoldsForItsPageOnly()
        {
            AnimalHeatReportBase chart = FirstPage("CtrlAnimalHeatReport", 1);
            Then(() =>
            {
                // The bed number typed here is for the first page.
                Field<TextBox>(Top<FrmKsChUpdate>(), "txtNr").Text = "08";
                Field<Button>(Top<FrmKsChUpdate>(), "btnOk").PerformClick();
            });
            Click("btnBedChange");
            Assert.Contains("床号：08", chart.PatientLine);
            Click("btnNextWeek");
            // The second page keeps its own bed history, 01->05, and not the 08 set on the first
            // page.
            Assert.Contains("床号：01->05", chart.PatientLine);
            Click("btnPreWeek");
            Assert.Contains("床号：08", chart.PatientLine);
        }

        [Fact]
        public void ATransfersTimeSetForTheChartMovesItsEvent()
        {
            AnimalHeatReportBase chart = FirstPage("CtrlAnimalHeatReport", 1);
            // The transfer of 15:20 on 12-09, column 1 in the first events case, is on the second
            // page.
            Click("btnNextWeek");
            Then(() =>
            {
                FrmKsChUpdate form = Top<FrmKsChUpdate>();
                Assert.Equal(new DateTime(2026, 12, 9, 15, 20, 0), Field<DateTimePicker>(form, "dttTime").Value);
                Field<DateTimePicker>(form, "dttTime").Value = new DateTime(2026, 12, 10, 20, 0, 0);
                Field<Button>(form, "btnOk").PerformClick();
            });
            Click("btnTurnTimeChange");
            // 12-10 is column 2 of days 8 to 14, and hour 20 lands in slot 5; 手术 at ten keeps slot
            // 2.
            Assert.Equal(new[] { "转入—二十时@2/5", "手术—十时@2/2" }, Events(chart));
        }

        [Fact]
        public void ADrainCategoryAddedBecomesARowOnceThePatientHasItsRecords()
        {
            AnimalHeatReportBase chart = FirstPage("CtrlAnimalHeatReport", 1);
            Then(() =>
            {
                Field<TextBoxX>(Top<FrmInsertBqtzlb00>(), "txtMc").Text = "胸腔引流";
                Field<TextBoxX>(Top<FrmInsertBqtzlb00>(), "txtDw").Text = "ml";
                Field<ButtonX>(Top<FrmInsertBqtzlb00>(), "btn_Ok").PerformClick();
            });
            // buttonX1 opens the add-category dialog that the step fills in.
            Click("buttonX1");
            Assert.Equal(new[] { "添加成功，可以使用！" }, Boxes);
            // The new type gets no row while the patient has no record of it.
            Assert.DoesNotContain("胸腔引流(ml)", chart.SignLabels);
            // The record is inserted by the new type's name, because the add gives the type its
            // id.
            Server.Execute("insert into BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00) select 1, TZLBID, '20261203', '10', '120' from BQ_TZLB00 where TZLBMC = '胸腔引流'", null);
            // Reloading the first page picks up the new row.
            Click("btnFirstWeek");
            Assert.Equal(new[] { "血压(mmHg)", "体重(kg)", "大便次数(次)", "尿量(ml)", "胸腔引流(ml)" }, chart.SignLabels);
            // Column 2 is 12-03 and index 4 is the fifth label, 胸腔引流, so 120 is the value just
            // inserted.
            Assert.Equal("120", chart.SignsInfos[2][4]);
        }

        [Fact]
        public void ANewbornHasAChartFromBirthWithItsTransferRecords()
        {
            Server.Execute("insert into BQ_JSXX00 (ZYID00, YEXM00, YECSRQ, YECSSJ, FMFS00, SFTWXS) values (2, '陈秀英之女', '2026-12-06', '08:30:00', '顺产', '1')", null);
            AnimalHeatReportBase chart = FirstPage("CtrlAnimalHeatReport", 2);
            // Index 1 of cmbList picks the newborn added above, and the first-week click loads her
            // chart. The chart starts at her birth on 12-06 (column 0), so the stay's discharge
            // falls at column 6.
            Field<ComboBoxEx>(screen, "cmbList").SelectedIndex = 1;
            Click("btnFirstWeek");
            Assert.Equal(new[] { "出生—八时三十分@0/2", "出院—十时@6/2" }, Events(chart));
            string[] listed = null;
            Then(() =>
            {
                FrmChildTurnDetail form = Top<FrmChildTurnDetail>();
                Field<ButtonX>(form, "btnAdd").PerformClick();
                Field<ComboBoxEx>(form, "cmbState").Text = "婴儿转出";
                // DateTimeInput comes from the DotNetBar stub, so Value sets the underlying
                // picker's value.
                Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(form, "dttTime").Value = new DateTime(2026, 12, 8, 10, 0, 0);
                Field<ButtonX>(form, "btnSave").PerformClick();
                // The grid is read before Close, from its TZLBMC and TZNR00 cells.
                listed = Field<DataGridViewX>(form, "dgvList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TZLBMC"].Value + " " + r.Cells["TZNR00"].Value).ToArray();
                form.Close();
            });
            Click("btnChildTurn");
            Assert.Equal(new[] { "婴儿转出 2026-12-08 10:00:00" }, listed);
            // The transfer out at ten on 12-08 is column 2, slot 2, listed after the two earlier
            // events.
            Assert.Equal(new[] { "出生—八时三十分@0/2", "出院—十时@6/2", "转出—十时@2/2" }, Events(chart));
        }

        // A sign type limited to other departments has no row, and the values under the chart stay
        // under their own rows.
        [Theory]
        [InlineData("CtrlAnimalHeatReport")]
        [InlineData("CtrlAnimalHeatReport1")]
        [InlineData("CtrlAnimalHeatReport2")]
        [InlineData("CtrlAnimalHeatReport3")]
        public void ATypeOfOtherDepartmentsHasNoRowAndTheValuesStayUnderTheirRows(string name)
        {
            // Limits 体重 to departments 301 and 302, and adds a type 7 reading of 2 on 12-03.
            Server.Execute("update BQ_TZLB00 set KSTYXM = '301,302' where TZLBMC = '体重'; insert into BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00) values (1, 7, '20261203', '10', '2')", null);
            AnimalHeatReportBase chart = FirstPage(name, 1);
            Assert.Equal(new[] { "血压(mmHg)", "大便次数(次)", "尿量(ml)" }, chart.SignLabels);
            // With 体重 gone, index 1 is 大便次数, and the 2 must sit under it in column 2, 12-03.
            Assert.Equal("2", chart.SignsInfos[2][1]);
        }

        // In edit mode a newborn's reading dragged to the next slot is copied there for the newborn.
        [Fact]
        public void AReadingDraggedOnANewbornsChartIsCopiedForTheNewborn()
        {
            // Adds a newborn and her own temperature (type 0), 36.8 on 12-06 at hour 10, marked
            // with her name in YEXM00.
            Server.Execute("insert into BQ_JSXX00 (ZYID00, YEXM00, YECSRQ, YECSSJ, FMFS00, SFTWXS) values (2, '陈秀英之女', '2026-12-06', '08:30:00', '顺产', '1');"
                + " insert into BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, YEXM00) values (2, 0, '20261206', '10', '36.8', '陈秀英之女')", null);
            AnimalHeatReportBase chart = FirstPage("CtrlAnimalHeatReport1", 2);
            Field<ComboBoxEx>(screen, "cmbList").SelectedIndex = 1;
            Click("btnFirstWeek");
            // Drags from slot 2 to slot 3 of her first day.
            Drag(chart, chart.SlotX(1, 2), chart.SlotX(1, 3), chart.ValueToY(chart.TemperatureScale, 36.8));
            Assert.Equal(new[] { "36.8@0/2", "36.8@0/3" }, Placed(chart, chart.AnimalHeatPoints));
            Assert.Empty(Messages);
        }

        [Fact]
        public void ThePagePrintsFromItsPreview()
        {
            AnimalHeatReportBase chart = FirstPage("CtrlAnimalHeatReport", 1);
            int printed = 0;
            Then(() =>
            {
                PrintPreviewDialog preview = Top<PrintPreviewDialog>();
                // A click on the print button of Mono's preview, once it has drawn the page.
                preview.PrintPreviewControl.Refresh();
                // The counter is hooked after the preview has drawn, so only the print is counted.
                preview.Document.PrintPage += (s, e) => printed++;
                ToolBar bar = preview.Controls.OfType<ToolBar>().Single();
                // Button 0 of the preview's tool bar is taken as its print button; reflection is
                // needed because OnButtonClick is protected.
                typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(bar.Buttons[0]) });
                preview.Close();
            });
            // The page prints as an image of the chart.
            Assert.NotNull(Printed(() => Click("btnPrint"), "pdfimages -list {0}", t => Regex.IsMatch(t, "image +" + chart.Width + " +" + chart.Height + " ")));
            // Exactly one page went to the printer.
            Assert.Equal(1, printed);
            Assert.Empty(Messages);
        }
    }

    // The batch print of a range of chart pages.
    public class BatchPrintTests : DialogTest
    {
        [Fact]
        public void BatchPreviewStacksTheChosenPagesAndPrintsThem()
        {
            List<AnimalHeatReportBase> pages = null;
            int printed = 0;
            // The steps ask the range dialog for pages 1 to 2 and open the preview. Then the
            // preview's pages are collected, the counter is hooked and the pages are printed. The
            // form that comes up last is accepted, and the preview is closed.
            Then(() =>
            {
                FrmBatchPrintOption form = Top<FrmBatchPrintOption>();
                Field<CheckBoxX>(form, "ckbAll").Checked = false;
                Field<TextBoxX>(form, "txtPageFrom").Text = "1";
                Field<TextBoxX>(form, "txtPageTo").Text = "2";
                Field<ButtonX>(form, "btnPreview").PerformClick();
            }, () =>
            {
                FrmBatchPrintPreview form = Top<FrmBatchPrintPreview>();
                pages = Field<PanelAnimalHeat>(form, "panelEx1").Controls.Cast<AnimalHeatReportBase>().ToList();
                Field<PrintDocument>(form, "printDocument1").PrintPage += (s, e) => printed++;
                Field<ButtonItem>(form, "btnPrintf").PerformClick();
            }, () => ((Button)Application.OpenForms.Cast<Form>().Last().AcceptButton).PerformClick(),
            () => Top<FrmBatchPrintPreview>().Close());
            // The batch button on patient 1's CtrlAnimalHeatReport1 screen starts these dialogs.
            Field<ButtonX>(Open("CtrlAnimalHeatReport1", 1), "btnBatchPrint").PerformClick();
            // Pages 1 and 2 start on days 1 and 8, and each is printed once.
            Assert.Equal(new[] { 1, 8 }, pages.Select(p => p.FirstDay));
            Assert.Equal(new[] { "37.2", "38.1" }, pages[0].AnimalHeatPoints.Select(p => p.Value));
            Assert.Equal(2, printed);
            Assert.Empty(Messages);
        }

        [Theory]
        [InlineData(true, "", "", "当前只支持打印20页，请手动选择页数！")]
        [InlineData(false, "", "2", "打印起始页不能为空！")]
        [InlineData(false, "0", "2", "打印起始页不能小于等于0！")]
        [InlineData(false, "31", "31", "打印起始页不能大于总页数！")]
        [InlineData(false, "1", "31", "打印结束页不能大于总页数！")]
        [InlineData(false, "3", "2", "打印起始页不能大于结束页！")]
        [InlineData(false, "1", "21", "当前只支持打印20页，请重新选择页数！")]
        public void ARangeOutsideThePagesOrOfMoreThanTwentyIsRefused(bool all, string from, string to, string message)
        {
            Then(() =>
            {
                FrmBatchPrintOption form = Top<FrmBatchPrintOption>();
                Field<CheckBoxX>(form, "ckbAll").Checked = all;
                Field<TextBoxX>(form, "txtPageFrom").Text = from;
                Field<TextBoxX>(form, "txtPageTo").Text = to;
                Field<ButtonX>(form, "btnPreview").PerformClick();
            }, () => Field<ButtonX>(Top<FrmBatchPrintOption>(), "btnCancel").PerformClick());
            // The option dialog is shown directly for patient 1 with 30 pages. So 31 is past the
            // total, and "all" asks for 30 pages, more than the 20 allowed.
            Show(new FrmBatchPrintOption(new Vw_bq_zybrlb_ydhlDTO { Zyid00 = 1 }, "AnimalHeatReport2") { MaxPage = 30 });
            // Each case gives exactly one box, and the cancel step closes the dialog after it.
            Assert.Equal(new[] { message }, Boxes);
        }
    }
}
