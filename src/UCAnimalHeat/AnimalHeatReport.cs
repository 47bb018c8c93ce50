// The temperature chart of CtrlAnimalHeatReport: adds the NRS score row and reading remarks.
using System.Drawing;
using System.Globalization;

namespace UCAnimalHeat
{
    public class AnimalHeatReport : AnimalHeatReportBase
    {
        public void SetNrsscoreVisible(bool visible)
        {
            NrsVisible = visible;
            Invalidate();
        }

        // An NRS pain score written in its slot of the NRS row, in the given colour.
        public void AddNrsscore(decimal score, int day, string time, Color color, int type)
        {
            AddPoint(NrsScores, SignKind.Nrs, score.ToString("0.##", CultureInfo.InvariantCulture), day, time, type, null, null, color);
        }

        // As the four-argument form; the remark (e.g. 外出, 拒测) is written at the bottom of the slot.
        public void AddAnimalHeatPoint(string value, int day, string time, int type, string remark)
        {
            AddPoint(AnimalHeatPoints, SignKind.Temperature, value, day, time, type, remark, null, Color.Blue);
        }
    }
}
