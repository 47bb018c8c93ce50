// The temperature chart of CtrlAnimalHeatReport2: CtrlAnimalHeatReport's, with the pain band.
using System.Drawing;

namespace UCAnimalHeat
{
    public class AnimalHeatReport3 : AnimalHeatReport
    {
        public AnimalHeatReport3()
        {
            PainArea = true;
        }

        // A pain reading (0-10) of the pain band; type is its symbol (0 ●, 1 ○, 2 ▲, 3 △) and
        // name its kind: 疼痛 readings are joined, assessments (用药评估效果) are linked to them.
        public void AddTTQDPoint(string value, int day, string time, int type, string name)
        {
            AddPoint(PainPoints, SignKind.Pain, value, day, time, type, null, name, Color.Red);
        }

        // A pain reading from the pain assessment records (疼痛, 用药评估效果, 爆发后疼痛,
        // 爆发后用药评估效果), drawn as AddTTQDPoint.
        public void AddTTQDPointNew(string value, int day, string time, int type, string name)
        {
            AddPoint(PainPoints, SignKind.Pain, value, day, time, type, null, name, Color.Red);
        }
    }
}
