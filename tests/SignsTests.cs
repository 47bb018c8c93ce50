/*
 * Drives the sign records screen and the seven-day chart screen. Records are added through FrmAdd,
 * filled by a handler queued with OnDialog before the add button is clicked, and results are read
 * from the grids and from the ZedGraph curves by curve name. Chart tests map points to screen
 * pixels through the pane's axis scale, to check that each reading sits in its day column and time
 * slot. Other tests step through weeks counted from the admission day.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using BackEnd;
using Com.Obvivio.NursingStation.Signs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Xunit;
using ZedGraph;

namespace Signs.Tests
{
    // Jobs 6 and 7: a patient's sign records (CtrlSigns) and the seven-day chart (CtrlAnimalHeat).
    public class SignsTests : DialogTest
    {
        // Fills in and saves the next FrmAdd shown.
        private static void OnAdd(DateTime date, string time, int tzlbid, string value)
        {
            OnDialog<FrmAdd>(add =>
            {
                // The category is chosen by id through SelectedValue and the hour by item text, so
                // time must be one of the hour list's items, such as 06 or 14.
                Field<ComboBoxEx>(add, "cmbTzlb").SelectedValue = tzlbid;
                Field<DateTimeInput>(add, "dttJlrq").Value = date;
                Field<ComboBoxEx>(add, "cmbJlsj").SelectedItem = time;
                Field<TextBoxX>(add, "txtTznr").Text = value;
                Field<ButtonX>(add, "btnSave").PerformClick();
            });
        }

        [Fact]
        public void RecordAddedInCtrlSignsIsListedAndDeleted()
        {
            CtrlSigns signs = (CtrlSigns)Main.Open("CtrlSigns", 3);
            OnAdd(new DateTime(2026, 12, 12), "14", (int)TzlbEnum.MB, "88");
            Field<ButtonItem>(signs, "btnAdd").PerformClick();
            DataGridViewX grid = Field<DataGridViewX>(signs, "dataGridViewX1");
            DataGridViewRow row = grid.Rows[0];
            // The row shows the date, the hour and the value, the value in the column named after
            // its category id.
            Assert.Equal("20261212 14 88", row.Cells["Bq_brtzxx_jlrq00"].Value + " " + row.Cells["Bq_brtzxx_jlsj00"].Value + " " + row.Cells["column" + (int)TzlbEnum.MB].Value);
            grid.CurrentCell = row.Cells[0];
            Field<ButtonItem>(signs, "btnDelete").PerformClick();
            // Only the new-row placeholder may remain.
            Assert.True(grid.Rows.Cast<DataGridViewRow>().All(r => r.IsNewRow));
            // The delete reaches the table: admission 3 has no rows left.
            Assert.Equal(0L, Server.Scalar("select count(*) from BQ_BRTZXX where ZYID00 = 3", null));
            Assert.Empty(Messages);
        }

        // 保存 sends the listed readings again; their entry date and time stay.
        [Fact]
        public void SaveInCtrlSignsKeepsTheEntryDateAndTime()
        {
            CtrlSigns signs = (CtrlSigns)Main.Open("CtrlSigns", 1);
            Field<ButtonItem>(signs, "btnSave").PerformClick();
            Assert.Equal(new[] { "保存成功" }, Boxes);
            // The three seeded rows of admission 1 keep their stored entry date and time after
            // being sent again.
            Assert.Equal(3L, Server.Scalar("select count(*) from BQ_BRTZXX where ZYID00 = 1 and LRRQ00 = '20261201' and LRSJ00 = '10:05:00'", null));
        }

        private static string[] Points(ZedGraphControl chart, string curve)
        {
            // Reads the curve's points, found by curve name, each as x and y.
            IPointList points = chart.GraphPane.CurveList[curve].Points;
            return Enumerable.Range(0, points.Count).Select(i => points[i].X + " " + points[i].Y).ToArray();
        }

        [Fact]
        public void ValueAddedInCtrlAnimalHeatIsShownInItsGridAndOnItsCurveThenChangedAndDeleted()
        {
            CtrlAnimalHeat screen = (CtrlAnimalHeat)Main.Open("CtrlAnimalHeat", 3);
            DataGridView grid = Field<DataGridView>(screen, "dataGridView1");
            // The grid's third column holds the week's second day; its date is parsed so the
            // readings land on that day.
            DateTime second = DateTime.Parse((string)grid[2, 0].Value);
            OnAdd(second, "06", (int)TzlbEnum.TW, "37.8");
            Field<ButtonX>(screen, "butxAdd").PerformClick();
            OnAdd(second, "10", 4, "96");
            Field<ButtonX>(screen, "butxAdd").PerformClick();
            ZedGraphControl chart = Field<ZedGraphControl>(screen, "zedGraphControl1");
            // x counts hours from the week's first day, so the second day (24) plus the 06 slot
            // (6) gives 30.
            Assert.Equal(new[] { "30 37.8" }, Points(chart, "体温"));
            Assert.Equal("96", grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "心率(次/分)").Cells[2].Value);

            // The point is found under the mouse and changed in FrmUpd.
            chart.Refresh();
            PointF at = chart.GraphPane.GeneralTransform(30, 37.8, CoordType.AxisXYScale);
            // OnMouseDown is protected, so a right click at the point's pixel is raised by
            // reflection.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Right, 1, (int)at.X, (int)at.Y, 0) });
            OnDialog<FrmUpd>(upd =>
            {
                upd.txtTznr.Text = "38.2";
                Field<ButtonX>(upd, "btnUpdate").PerformClick();
            });
            // The change item opens FrmUpd, which the queued handler answers.
            Field<ToolStripMenuItem>(screen, "修改ToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "30 38.2" }, Points(chart, "体温"));
            // Delete removes the point found by the earlier click.
            Field<ToolStripMenuItem>(screen, "删除ToolStripMenuItem").PerformClick();
            Assert.Empty(Points(chart, "体温"));
            Assert.Empty(Messages);
        }

        // A first click outside the plot offers neither change nor deletion, and fails nothing.
        [Fact]
        public void AFirstClickOutsideThePlotOffersNoChangeOrDeletion()
        {
            CtrlAnimalHeat screen = (CtrlAnimalHeat)Main.Open("CtrlAnimalHeat", 3);
            ZedGraphControl chart = Field<ZedGraphControl>(screen, "zedGraphControl1");
            chart.Refresh();
            // Pixel 1,1 lies outside the plot area.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0) });
            Assert.False(Field<ToolStripMenuItem>(screen, "删除ToolStripMenuItem").Available);
            Assert.False(Field<ToolStripMenuItem>(screen, "修改ToolStripMenuItem").Available);
        }

        // The chart's days stand on the grid's date columns (within 2 px), and each reading in its
        // date's column, in the time slot (2, 6, 10, 14, 18, 22) of its hour.
        [Fact]
        public void TheChartsReadingsStandInTheirDateAndTimeColumns()
        {
            CtrlAnimalHeat screen = (CtrlAnimalHeat)Main.Open("CtrlAnimalHeat", 1);
            Field<ButtonX>(screen, "btnFirstWeek").PerformClick();
            DataGridView grid = Field<DataGridView>(screen, "dataGridView1");
            ZedGraphControl chart = Field<ZedGraphControl>(screen, "zedGraphControl1");
            chart.Refresh();
            Func<int, Rectangle> column = j => grid.RectangleToScreen(grid.GetCellDisplayRectangle(j, 0, false));
            Func<double, float> at = x => chart.PointToScreen(Point.Empty).X + chart.GraphPane.XAxis.Scale.Transform(x);
            // Day j starts at x = 24(j-1) hours and must sit within 2 px of the left edge of
            // column j.
            for (int j = 1; j <= 7; j++) Assert.InRange(at(24 * (j - 1)) - column(j).Left, -2, 2);
            string[] placed = chart.GraphPane.CurveList.SelectMany(c => Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i])).Select(p =>
            {
                // A point belongs to the first column whose right edge lies past it.
                int j = Enumerable.Range(1, 7).First(k => at(p.X) < column(k).Right);
                // The point's offset in its column, scaled to six slots, gives slot k and hour
                // 4k+2. A point a third of the way into the column gives k = 2, which is hour 10.
                return p.Y + "@" + grid[j, 0].Value + " " + (4 * (int)((at(p.X) - column(j).Left) * 6 / column(j).Width) + 2);
            }).ToArray();
            Assert.Equal(new[] { "37.2@2026-12-01 10", "38.1@2026-12-02 6", "80@2026-12-01 10", "18@2026-12-01 10" }, placed);
        }

        private static string[] Week(DataGridView grid)
        {
            return Enumerable.Range(1, 7).Select(i => grid[i, 0].Value + "/" + grid[i, 1].Value).ToArray();
        }

        // The chart opens on the admission-aligned week that holds today, the last one.
        [Theory]
        [InlineData(1, "20261201")]
        [InlineData(3, "20261210")]
        public void TheChartOpensOnTheLastWeekWithToday(long zyid00, string admitted)
        {
            CtrlAnimalHeat screen = (CtrlAnimalHeat)Main.Open("CtrlAnimalHeat", zyid00);
            DataGridView grid = Field<DataGridView>(screen, "dataGridView1");
            // This is today's day number, counting the admission day as 1.
            int today = (DateTime.Today - DateTime.ParseExact(admitted, "yyyyMMdd", null)).Days + 1;
            Assert.Contains(DateTime.Today.ToString("yyyy-MM-dd") + "/" + today, Week(grid));
            // The week's first day number must be 1, 8, 15 and so on, so weeks are aligned to the
            // admission day.
            Assert.Equal(0, (Convert.ToInt32(grid[1, 1].Value) - 1) % 7);
            Field<ButtonX>(screen, "btnNextWeek").PerformClick();
            // Asking for the next week from the last week is refused with a box.
            Assert.Equal(new[] { "已是最后一周！" }, Boxes);
        }

        // Weeks count seven days from the admission day; there is none before it.
        [Fact]
        public void WeeksRunFromTheAdmissionDay()
        {
            CtrlAnimalHeat screen = (CtrlAnimalHeat)Main.Open("CtrlAnimalHeat", 1);
            DataGridView grid = Field<DataGridView>(screen, "dataGridView1");
            Field<ButtonX>(screen, "btnFirstWeek").PerformClick();
            // The first week is the admission day and the six days after it, numbered 1 to 7.
            string[] first = Enumerable.Range(0, 7).Select(i => new DateTime(2026, 12, 1 + i).ToString("yyyy-MM-dd") + "/" + (1 + i)).ToArray();
            Assert.Equal(first, Week(grid));
            Field<ButtonX>(screen, "btnNextWeek").PerformClick();
            Assert.Equal(Enumerable.Range(7, 7).Select(i => new DateTime(2026, 12, 1 + i).ToString("yyyy-MM-dd") + "/" + (1 + i)), Week(grid));
            // buttonX2 steps back one week; the second click, made from the first week, is
            // refused.
            Field<ButtonX>(screen, "buttonX2").PerformClick();
            Field<ButtonX>(screen, "buttonX2").PerformClick();
            Assert.Equal(first, Week(grid));
            Assert.Equal(new[] { "已是第一周！" }, Boxes);
        }
    }
}
