// Plain records the temperature chart keeps of what its callers add.
using System.Drawing;

namespace UCAnimalHeat
{
    // The numbers are the VatalType reported for a clicked point, which the pages save and look up
    // as its sign category id (TzlbEnum: 0 temperature, 1 pulse, 2 breathing; 4 heart rate).
    public enum SignKind { Temperature = 0, Pulse = 1, Breath = 2, HeartRate = 4, Pain = 5, Nrs = 6 }

    // The point under the mouse in edit mode: ValueType 1 a clicked reading, 0 a reading copied
    // to another slot, -1 a reading to delete; Date is the column date, Time the slot hour.
    public class TimeValueInfo
    {
        public string Date = "";
        public string Time = "";
        public string Value = "";
        public int VatalType;
        public int ValueType;
    }

    // One reading: Day counts from admission (1 = admission day), Time is the hour text as given.
    public class SignPoint
    {
        public SignKind Kind;
        public int Day;
        public string Time;
        public string Value;
        public double Number = double.NaN;
        public int Type;
        public string Remark;
        public string Name;
        public Color Color;
    }

    // An event text; Time is the real time printed, DrawHour/DrawMinute where it is drawn.
    public class InHisTimeInfo
    {
        public InHisType Type;
        public int Day;
        public string Time;
        public int DrawHour;
        public int DrawMinute;
        public bool ShowTime;
        public string Text;
    }

    // The date, day-in-hospital and after-surgery texts of one day column.
    public class InspectInfo
    {
        public string Date;
        public int Day;
        public string OperationDays;
    }

    // A value axis: Base is the value on the bottom line, Deta the value of one small row.
    public class ChartScale
    {
        public int Base;
        public decimal Deta;
        public string[] Labels;

        public ChartScale(int baseValue, decimal deta, params string[] labels)
        {
            Base = baseValue;
            Deta = deta;
            Labels = labels;
        }
    }
}
