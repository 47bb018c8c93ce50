using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackEnd;
using Com.Obvivio.NursingStation.Signs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using UCAnimalHeat;
using Xunit;

namespace Signs.Tests
{
    // Job 8: the temperature chart pages.
    public class ChartTests : DialogTest
    {
        private Control screen;

        // The chart of a chart screen opened for the patient, on its first page.
        private AnimalHeatReportBase FirstPage(string name, long zyid00)
        {
            screen = Open(name, zyid00);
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
            return points.Select(p => p.Value + "@" + chart.ColumnOfDay(p.Day) + "/" + chart.SlotOf(p.Time)).ToArray();
        }

        private static string[] Events(AnimalHeatReportBase chart)
        {
            return chart.InHisTimeInfos.Select(e => e.Text + "@" + chart.ColumnOfDay(e.Day) + "/" + chart.SlotOfHour(e.DrawHour)).ToArray();
        }

        [Theory]
        [InlineData("CtrlAnimalHeatReport")]
        [InlineData("CtrlAnimalHeatReport1")]
        [InlineData("CtrlAnimalHeatReport2")]
        [InlineData("CtrlAnimalHeatReport3")]
        public void EachChartScreenDrawsThePatientsPagesFromAdmission(string name)
        {
            AnimalHeatReportBase chart = FirstPage(name, 1);
            Assert.Equal(1, chart.FirstDay);
            Assert.Equal(new[] { "37.2@0/2", "38.1@1/1" }, Placed(chart, chart.AnimalHeatPoints));
            Assert.Equal(new[] { "80@0/2" }, Placed(chart, chart.PulsePoints));
            Assert.Equal(new[] { "18@0/2" }, Placed(chart, chart.BreathPoints));
            Assert.Equal(new[] { "入院—九时三十分@0/2" }, Events(chart));
            Click("btnNextWeek");
            Assert.Equal(8, chart.FirstDay);
            Assert.Empty(chart.AnimalHeatPoints);
            Assert.Empty(Messages);
        }
    }

    // Job 9: the batch print of a range of chart pages.
    public class BatchPrintTests : DialogTest
    {
        [Fact]
        public void BatchPreviewStacksTheChosenPagesAndPrintsThem()
        {
            List<AnimalHeatReportBase> pages = null;
            int printed = 0;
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
            Open("FrmBatchPrintOption", 1);
            Assert.Equal(new[] { 1, 8 }, pages.Select(p => p.FirstDay));
            Assert.Equal(new[] { "37.2", "38.1" }, pages[0].AnimalHeatPoints.Select(p => p.Value));
            Assert.Equal(2, printed);
            Assert.Empty(Messages);
        }
    }
}
