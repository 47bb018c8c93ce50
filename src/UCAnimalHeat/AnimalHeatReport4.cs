// The temperature chart of CtrlAnimalHeatReport3: adds the pain band and its layout options.
using System.Drawing;

namespace UCAnimalHeat
{
    public class AnimalHeatReport4 : AnimalHeatReportBase
    {
        public AnimalHeatReport4()
        {
            PainArea = true;
        }

        // "1" writes each temperature's value beside its symbol.
        public string AnimalheatShowNum
        {
            get { return ShowNumber ? "1" : "0"; }
            set { ShowNumber = value == "1"; Invalidate(); }
        }

        // "1" puts the pain band above the temperature grid and writes each pain score over its point.
        public void SetIsPainPointUp(string painPointUp)
        {
            PainUp = painPointUp == "1";
            Invalidate();
        }

        // true (a newborn's chart) draws only the sign rows that have a label instead of 13 rows.
        public void SetFormByMySign(bool byMySign)
        {
            FormByMySign = byMySign;
            Invalidate();
        }

        // A pain reading (0-10) of the pain band; type is its symbol (0 ●, 1 ○, 2 ▲, 3 △).
        public void AddTTQDPoint(string value, int day, string time, int type, string name)
        {
            AddPoint(PainPoints, SignKind.Pain, value, day, time, type, null, name, Color.Red);
        }
    }
}
