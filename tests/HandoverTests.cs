/*
 * Tests the screen named CtrlAnimalHeatExchange against the test server by seeding rows, opening
 * it through the host and comparing the grid's bed-and-name rows with expected lists after check
 * boxes and buttons change them. The first test also selects a row, checks that the entry control
 * and chart show the seeded reading, then prints. The print dialog is modal, so the step that
 * reads and closes it is queued before the click.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BackEnd;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Fr3printf;
using Com.Obvivio.NursingStation.Signs;
using Com.Obvivio.PubSystem.Common.Util;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using UCAnimalHeat;
using Xunit;

namespace Signs.Tests
{
    // The handover.
    public class HandoverTests : DialogTest
    {
        private static string[] Rows(DataGridView list)
        {
            // Joins the CH0000 and XM0000 cells with a space, so each assertion compares whole
            // rows in grid order.
            return list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CH0000"].Value + " " + r.Cells["XM0000"].Value).ToArray();
        }

        [Fact]
        public void AShiftListsItsPatientsTheEntryFollowsTheSelectedOneAndTheListPrints()
        {
            string today = SystemUtil.Now.ToString("yyyyMMdd");
            // Seeds one reading for patient 3 at time slot "6" today, the value the entry box and
            // chart are expected to show.
            new SignsHander().SaveBRTZXX(new ArrayList { new Bq_brtzxxDTO { Zyid00 = 3, Tzlbid = (int)TzlbEnum.TW, Jlrq00 = today, Jlsj00 = "6", Tznr00 = "38.6", Lrr000 = 1001 } });
            Control screen = Open("CtrlAnimalHeatExchange", null);
            DataGridViewX list = Field<DataGridViewX>(screen, "dgvList");
            Assert.Equal(new[] { "01 王建国", "02 陈秀英", "03 刘洋" }, Rows(list));
            Field<CheckBoxX>(screen, "cb2").Checked = true;
            Assert.Equal(new[] { "02 陈秀英", "03 刘洋" }, Rows(list));
            // Row index 1 is counted after the filter, so it picks the second of the two remaining
            // patients.
            list.CurrentCell = list.Rows[1].Cells[0];
            CtrlAnimalHeatEntry entry = Field<CtrlAnimalHeatEntry>(screen, "AnimalHeatEntry");
            Assert.Equal("刘洋", Field<Control>(entry, "lblXm").Text);
            // The box name joins the category id, the slot "6" saved above and the suffix 1.
            Assert.Equal("38.6", Find<TextBox>(entry, "normaltemp_" + (int)TzlbEnum.TW + "_6_1").Text);
            AnimalHeatReportBase chart = Field<AnimalHeatReportBase>(Field<CtrlAnimalHeatReport>(screen, "ctrlTzqx"), "animalHeatReport1");
            Assert.Equal(new[] { "38.6" }, chart.AnimalHeatPoints.Select(p => p.Value));
            DataTable[] printed = null;
            // The step runs inside the print dialog once it is up, copies its tables and closes
            // it, so the click below can return.
            Then(() =>
            {
                printed = Field<DataTable[]>(Top<fr3printf>(), "tables");
                Top<fr3printf>().Close();
            });
            Field<ButtonX>(screen, "btnPrintf").PerformClick();
            // Passing null only rethrows any failure from the queued step.
            Check(null);
            Assert.Equal(new object[] { "心内科病区", SystemUtil.Now.ToString("yyyy-MM-dd") + " 02点" }, printed[0].Rows[0].ItemArray);
            // Two patients are listed but 33 rows print; the rows after them are blank, as the
            // third row " " shows.
            Assert.Equal(33, printed[1].Rows.Count);
            Assert.Equal(new[] { "02 陈秀英", "03 刘洋", " " }, printed[1].Rows.Cast<DataRow>().Take(3).Select(r => r["CH0000"] + " " + r["XM0000"]));
            Assert.Empty(Messages);
        }

        [Fact]
        public void APatientOperatedOnThreeDaysAgoIsListedAtTwoPmAndAfterAnOperation()
        {
            // 王建国's operation three days ago and 刘洋's transfer in yesterday, whatever today is.
            Server.Execute("update SS_YW0000 set SSRQ00 = @Operated where SSDH00 = 502; update BQ_BRLDXX set QSRQ00 = @TurnedIn where ZYID00 = 3 and QSZT00 = '转入'",
                new { Operated = SystemUtil.Now.AddDays(-3).ToString("yyyyMMdd"), TurnedIn = SystemUtil.Now.AddDays(-1).ToString("yyyyMMdd") });
            // The dates are updated before Open so the screen reads them when it loads.
            Control screen = Open("CtrlAnimalHeatExchange", null);
            DataGridViewX list = Field<DataGridViewX>(screen, "dgvList");
            Field<CheckBoxX>(screen, "cb14").Checked = true;
            Assert.Equal(new[] { "01 王建国", "02 陈秀英", "03 刘洋" }, Rows(list));
            Field<ButtonX>(screen, "btnOperation").PerformClick();
            Assert.Equal(new[] { "01 王建国" }, Rows(list));
            Assert.Empty(Messages);
        }
    }
}
