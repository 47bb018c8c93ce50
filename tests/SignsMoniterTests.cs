/*
 * Tests the ward signs query screen and the handler calls beneath it. Records are saved directly
 * through SignsHander, the screen is opened from the main window, and a patient node is chosen in
 * its tree. The grid rows are then read as name, category, value and recorder. ValidateTests calls
 * Validate alone with a value and a sign name, and compares the returned message, which is empty
 * when the value passes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Common.Controls;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Signs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Xunit;

namespace Signs.Tests
{
    // The ward signs query.
    public class SignsMoniterTests : HostTest
    {
        /// <summary>
        /// Builds a record at hour 10 entered by user 1001. The tests vary only the admission, the
        /// date, the category and the value.
        /// </summary>
        private static Bq_brtzxxDTO Record(long zyid00, string jlrq00, int tzlbid, string tznr00)
        {
            return new Bq_brtzxxDTO { Zyid00 = zyid00, Jlrq00 = jlrq00, Jlsj00 = "10", Tzlbid = tzlbid, Tznr00 = tznr00, Lrr000 = 1001 };
        }

        [Fact]
        public void QueryListsThePatientsRecordsOfTheRangeAndCategory()
        {
            // Saves a temperature and a pulse on one day, and a temperature four days later, which
            // falls outside the range queried below.
            new SignsHander().SaveBRTZXX(new ArrayList { Record(3, "20261211", (int)TzlbEnum.TW, "37.5"), Record(3, "20261211", (int)TzlbEnum.MB, "88"), Record(3, "20261215", (int)TzlbEnum.TW, "36.9") });
            CtrlSignsMoniter screen = (CtrlSignsMoniter)Main.Open("CtrlSignsMoniter", null);
            CtrlPatientTree tree = Field<CtrlPatientTree>(screen, "PatientTree");
            Assert.Equal(new[] { "01 王建国", "02 陈秀英", "03 刘洋" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Field<DateTimeInput>(screen, "dttFrom").Value = new DateTime(2026, 12, 11);
            Field<DateTimeInput>(screen, "dttTo").Value = new DateTime(2026, 12, 12);
            // Selecting the third patient runs the query by itself, before btnQuery is ever
            // clicked.
            tree.SelectedNode = tree.Nodes[0].Nodes[2];
            DataGridViewX grid = Field<DataGridViewX>(screen, "dgvList");
            Assert.Equal(new[] { "刘洋 体温 37.5 李护士", "刘洋 脉搏 88 李护士" }, Rows(grid));
            // Index 2 of the category combo narrows the list to the pulse record alone.
            Field<ComboBoxEx>(screen, "cmbTzlb").SelectedIndex = 2;
            Field<ButtonX>(screen, "btnQuery").PerformClick();
            Assert.Equal(new[] { "刘洋 脉搏 88 李护士" }, Rows(grid));
            Assert.Empty(Messages);
        }

        // 全部 lists the temperature chart's records of the day, not the seeded intensive care
        // intake and output of 王建国.
        [Fact]
        public void AllListsOnlyTheTemperatureChartsRecords()
        {
            DateTime yesterday = DateTime.Today.AddDays(-1);
            // Saves a temperature for admission 1 yesterday; the query range below covers only
            // that day.
            new SignsHander().SaveBRTZXX(Record(1, yesterday.ToString("yyyyMMdd"), (int)TzlbEnum.TW, "37.1"));
            CtrlSignsMoniter screen = (CtrlSignsMoniter)Main.Open("CtrlSignsMoniter", null);
            Field<DateTimeInput>(screen, "dttFrom").Value = yesterday;
            Field<DateTimeInput>(screen, "dttTo").Value = yesterday;
            CtrlPatientTree tree = Field<CtrlPatientTree>(screen, "PatientTree");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal(new[] { "王建国 体温 37.1 李护士" }, Rows(Field<DataGridViewX>(screen, "dgvList")));
        }

        private static string[] Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["XM0000"].Value + " " + r.Cells["TZLBMC"].Value + " " + r.Cells["TZNR00"].Value + " " + r.Cells["LRRXM0"].Value).ToArray();
        }

        [Fact]
        public void DayRecordsKeepToThePatientTheWholeDaysAndTheCategory()
        {
            SignsHander handler = new SignsHander();
            // The records around the query differ by day, by admission and by category, so each
            // condition of the query must exclude one of them.
            handler.SaveBRTZXX(new ArrayList { Record(3, "20261210", (int)TzlbEnum.TW, "37.0"), Record(3, "20261211", (int)TzlbEnum.TW, "37.5"), Record(2, "20261211", (int)TzlbEnum.TW, "36.5"), Record(3, "20261211", (int)TzlbEnum.HX, "20") });
            Bq_brtzxxExtDTO query = new Bq_brtzxxExtDTO { Zyid00 = 3, Jlrq00start = "20261211", Jlrq00end = "20261211" };
            // With no category set, both categories of that day come back, in this order.
            Assert.Equal(new[] { "37.5", "20" }, handler.GetBrtzxxDailyRecord(query).Cast<Bq_brtzxxExtDTO>().Select(r => r.Tznr00));
            query.Tzlbid = (int)TzlbEnum.HX;
            // Setting the category leaves only the breathing record.
            Assert.Equal(new[] { "20" }, handler.GetBrtzxxDailyRecord(query).Cast<Bq_brtzxxExtDTO>().Select(r => r.Tznr00));
        }

        [Fact]
        public void ComboxListPutsTheGivenFirstItemBeforeTheRows()
        {
            // The last three arguments put a given first item, with its value, before the matching
            // rows. The call below, which leaves them out, returns only the two rows.
            ArrayList withAll = CommonHandler.getComboxList("TZLBMC", "TZLBID", "BQ_TZLB00", " where HLDLB0='0' and TZLBMC in ('体温', '脉搏')", "全部", "-1", 0);
            Assert.Equal(new[] { "全部:-1", "体温:" + (int)TzlbEnum.TW, "脉搏:" + (int)TzlbEnum.MB }, withAll.Cast<NameValueEntity>().Select(e => e.Name + ":" + e.Value));
            Assert.Equal(2, CommonHandler.getComboxList("TZLBMC", "TZLBID", "BQ_TZLB00", " where TZLBMC in ('体温', '脉搏')").Count);
        }
    }

    // The value checks of SignsHander.Validate that every entry screen rests on.
    public class ValidateTests
    {
        /// <summary>
        /// Sign names are matched without regard to case, as NormalTemp and normaltemp give the
        /// same result. A refusal word passes for normaltemp but not for frtw. Weight accepts any
        /// text, and heartrate accepts -5.
        /// </summary>
        [Theory]
        [InlineData("37", "NormalTemp", "")]
        [InlineData("拒测", "normaltemp", "")]
        [InlineData("abc", "normaltemp", "您录入体温数据有错！")]
        [InlineData("42.6", "normaltemp", "体温应输入34-42.5之间的值")]
        [InlineData("拒测", "frtw", "您录入体温数据有错！")]
        [InlineData("33.9", "checktemp", "体温应输入34-42.5之间的值")]
        [InlineData("", "pulse", "您录入脉搏数据有错！")]
        [InlineData("181", "pulse", "脉搏应输入20-180之间的值")]
        [InlineData("MR12", "breath", "")]
        [InlineData("mr(12)", "breath", "您录入呼吸数据有错！")]
        [InlineData("-5", "heartrate", "")]
        [InlineData("x", "heartrate", "您录入心率数据有错！")]
        [InlineData("x", "weight", "")]
        public void ValidateAnswersEachSignsRule(string value, string sign, string message)
        {
            // An empty message means the value is accepted.
            Assert.Equal(message, new SignsHander().Validate(value, sign));
        }
    }
}
