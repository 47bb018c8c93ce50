// The weekly temperature chart page (体温单), drawn with System.Drawing; the four report variants share it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace UCAnimalHeat
{
    // Seven day columns of six time slots. Readings are placed by (day, hour): the day counts from
    // admission and maps to a column through the first day of the page, the hour to the slot of the
    // nearest configured time point. Values map to y on their ChartScale, where one small row is
    // worth Deta and the bottom line is Base; the temperature labels give the row count (five small
    // rows between two labels).
    public class AnimalHeatReportBase : UserControl
    {
        public delegate void DelEventHandler(object sender, EventArgs e);
        // Edit mode: "删除" chosen on a point's menu; TimeValueInfo holds the point with ValueType -1.
        public event DelEventHandler SymbolDelClick;
        // A left click in a day column that is not on a dragged point; ClickDate holds its date.
        public event EventHandler OnDateClick;

        /// <summary>
        /// Layout sizes in drawing units. Pad is the outer margin and LeftW the label column left
        /// of the grid. HeadH is where the top rows start. RowH is the height of each top row, sign
        /// row and NRS row. FootH is the space under the sign rows for the page number. PainRowH is
        /// one of the ten rows of the pain band, so the band is 100 high.
        /// </summary>
        const float Pad = 8, LeftW = 96, HeadH = 92, RowH = 20, FootH = 26, PainRowH = 10;
        /// <summary>
        /// HeaderRows are the two chart rows above the scale that hold the scale headings and
        /// units. SignRowCount is the least number of sign rows, unless FormByMySign sizes them to
        /// SignLabels exactly.
        /// </summary>
        const int HeaderRows = 2, SignRowCount = 13;

        /// <summary>
        /// Readings in the order they were added. Painting sorts them by column and slot, so the
        /// order of adding only matters where several share a slot: DrawLink takes the last match,
        /// and a stable sort keeps ties in order.
        /// </summary>
        public readonly List<SignPoint> AnimalHeatPoints = new List<SignPoint>();
        public readonly List<SignPoint> PulsePoints = new List<SignPoint>();
        public readonly List<SignPoint> HeartRatePoints = new List<SignPoint>();
        public readonly List<SignPoint> BreathPoints = new List<SignPoint>();
        /// <summary>
        /// PainPoints and NrsScores have no public add method here; the protected AddPoint can fill
        /// them.
        /// </summary>
        public readonly List<SignPoint> PainPoints = new List<SignPoint>();
        public readonly List<SignPoint> NrsScores = new List<SignPoint>();
        public readonly List<InHisTimeInfo> InHisTimeInfos = new List<InHisTimeInfo>();
        public readonly List<InspectInfo> InspectInfos = new List<InspectInfo>();
        // One entry per AddSignsInfo call, in day-column order, each with 13 row values.
        public readonly List<string[]> SignsInfos = new List<string[]>();

        public string[] SignLabels { get; private set; } = new string[0];
        /// <summary>
        /// Default slot hours. SlotOfHour splits the day at the midpoints 4, 8, 12, 16 and 20.
        /// </summary>
        public int[] TimeSpans { get; private set; } = { 2, 6, 10, 14, 18, 22 };
        public bool AllDay { get; private set; }
        /// <summary>
        /// Base is the value on the bottom line and Deta the worth of one small row. The eight
        /// labels give (8 - 1) * 5 = 35 rows, so the top line is 35 + 35 * 0.2 = 42. The row count
        /// comes from the temperature labels alone.
        /// </summary>
        public ChartScale TemperatureScale { get; private set; } = new ChartScale(35, 0.2m, "42", "41", "40", "39", "38", "37", "36", "35");
        /// <summary>
        /// With the 35 rows set by the temperature labels, the top of this scale is 40 + 35 * 4 =
        /// 180.
        /// </summary>
        public ChartScale PulseScale { get; private set; } = new ChartScale(40, 4m, "180", "160", "140", "120", "100", "80", "60", "40");
        /// <summary>
        /// The top of this scale is 10 + 35 * 2 = 80 on the same 35 rows.
        /// </summary>
        public ChartScale BreathScale { get; private set; } = new ChartScale(10, 2m, "80", "70", "60", "50", "40", "30", "20", "10");
        public string Title { get; private set; } = "";
        public string SubTitle { get; private set; } = "体温单";
        public string PatientLine { get; private set; } = "";
        public string LeftTitle { get; private set; }
        public int LeftTitleBeginRow { get; private set; }
        public int LeftTitleEndRow { get; private set; }
        /// <summary>
        /// Also sets FirstDay when no date rows are added: page n starts at day (n - 1) * 7 + 1.
        /// </summary>
        public int PageCount { get; private set; }
        // Temperature symbol: 0 ×, 1 ●, 2 ○.
        public int SymbolType { get; private set; }
        public bool TextOverLapping { get; private set; }
        public bool InOutColorBlack { get; private set; }
        public bool OntheClockDisplay { get; private set; } = true;
        public float InHisTimeTextFontSize { get; private set; } = 9f;

        /// <summary>
        /// Set by OnMouseUp just before OnDateClick is raised.
        /// </summary>
        public string ClickDate { get; set; } = "";
        // "1" turns on edit mode (drag a point to copy it, right click to delete it).
        public string IsEditMode { get; set; }
        // "1" draws the chart as a card, without the sign rows under the grid.
        public string AnimalheatSymbolType { get; set; }
        /// <summary>
        /// Family of every font DrawPage creates; empty falls back to the control's own font
        /// family.
        /// </summary>
        public string SignValueFontFamilyName { get; set; }
        /// <summary>
        /// Pen width of the joining lines; zero or less draws them 1 wide.
        /// </summary>
        public float LineWidth { get; set; } = 1f;
        /// <summary>
        /// Replaced on every mouse press. ValueType is 1 for a pressed point, 0 once it is dropped
        /// in another slot, and -1 after "删除".
        /// </summary>
        public TimeValueInfo TimeValueInfo { get; private set; } = new TimeValueInfo();

        /// <summary>
        /// Set by the report variants. NrsVisible adds a row above the sign rows. PainArea adds the
        /// pain band, at the top of the chart when PainUp is set, else at the bottom. FormByMySign
        /// sizes the sign rows to SignLabels. ShowNumber writes each temperature beside its symbol.
        /// </summary>
        protected bool NrsVisible, PainArea, PainUp, FormByMySign, ShowNumber;
        /// <summary>
        /// "1" draws a temperature under the scale as a symbol with a down arrow instead of the
        /// text "不升".
        /// </summary>
        protected string LowSymbol;

        /// <summary>
        /// Layout derived from the control size and the flags, recomputed by Measure. Every public
        /// geometry method calls Measure first, so its results follow the current size, scales and
        /// settings.
        /// </summary>
        float x0, dayW, slotW, topY, eventTop, scaleTop, scaleBottom, rowH, painTop, painBottom, nrsY, signY, signBottom;
        int scaleRows, signRows;
        /// <summary>
        /// Created and disposed inside DrawPage, so the drawing helpers that use them work only
        /// during a DrawPage call.
        /// </summary>
        Font fText, fSmall, fEvent;
        /// <summary>
        /// The point pressed in edit mode. It is cleared on mouse up, or right after the context
        /// menu opens.
        /// </summary>
        SignPoint dragging;

        public AnimalHeatReportBase()
        {
            // The whole page is painted in OnPaint with double buffering. ResizeRedraw repaints on
            // resize because every position depends on the size.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public void SetTitle(string title, string subTitle)
        {
            // Nulls become empty strings so DrawString always gets text.
            Title = title ?? "";
            SubTitle = subTitle ?? "";
            Invalidate();
        }

        public void SetPatientInfo(string name, string department, string inDate, string bedNo, string inpatientNo)
        {
            // C# string concatenation turns a null part into an empty one, so missing fields leave
            // only their label.
            PatientLine = "姓名：" + name + "    科室：" + department + "    入院日期：" + inDate + "    床号：" + bedNo + "    住院号：" + inpatientNo;
            Invalidate();
        }

        public void SetPatientInfo2(string name, string sex, string age, string department, string inDate, string bedNo, string inpatientNo)
        {
            PatientLine = "姓名：" + name + "   性别：" + sex + "   年龄：" + age + "   科室：" + department + "   入院日期：" + inDate + "   床号：" + bedNo + "   住院号：" + inpatientNo;
            Invalidate();
        }

        // A title written across the sign rows beginRow to endRow (1-based, inclusive).
        public void SetLeftTitle(string leftTitle, int beginRow, int endRow)
        {
            LeftTitle = leftTitle;
            LeftTitleBeginRow = beginRow;
            LeftTitleEndRow = endRow;
            Invalidate();
        }

        // The page number printed at the foot.
        public void SetPageCount(int page)
        {
            // Takes effect at the next paint.
            PageCount = page;
        }

        /// <summary>
        /// DrawSymbol also knows 3 (▲) and 4 (△); any other value draws ○.
        /// </summary>
        public void SetSymBolConfig(int symbolType)
        {
            SymbolType = symbolType;
            Invalidate();
        }

        // true draws event texts of one slot over each other; false moves a later one a slot right.
        public void SetTextOverLapping(bool overLapping)
        {
            TextOverLapping = overLapping;
        }

        // true writes the admission and discharge texts in black instead of red.
        public void SetInOutColorBlack(bool black)
        {
            InOutColorBlack = black;
        }

        // true draws event texts at the centre of their slot, false at their real time.
        public void SetIsOntheClockDisplay(bool onTheClock)
        {
            OntheClockDisplay = onTheClock;
        }

        public void SetInHisTimeTextFontSize(float size)
        {
            // Zero or negative sizes keep the current size.
            if (size > 0)
                InHisTimeTextFontSize = size;
        }

        public void SetTimeSpan(int[] timeSpan)
        {
            // Same as allDay 0: slot labels past 12 are shown minus 12.
            SetTimeSpan(timeSpan, 0);
        }

        // Six rising hours, one per slot; allDay 1 labels them 0-24, otherwise 1-12 by half day.
        // A list that is not six rising hours keeps the current one.
        public void SetTimeSpan(int[] timeSpan, int allDay)
        {
            // AllDay is taken even when the list itself is rejected.
            AllDay = allDay == 1;
            // For example {2,6,10,14,18,22} is taken, {2,6,6,14,18,22} is not, and of a longer
            // list only the first six are used.
            if (timeSpan != null && timeSpan.Length >= 6 && Enumerable.Range(0, 5).All(i => timeSpan[i] < timeSpan[i + 1]))
                TimeSpans = timeSpan.Take(6).ToArray();
            Invalidate();
        }

        public void SetBaseBreath(int baseBreath, decimal detaBreath, string[] breathScale)
        {
            // Breath readings are placed with BreathScale; see MakeScale for which parts are kept.
            BreathScale = MakeScale(BreathScale, baseBreath, detaBreath, breathScale);
        }

        public void SetBasePulse(int basePulse, decimal detaPulse, string[] pulseScale)
        {
            PulseScale = MakeScale(PulseScale, basePulse, detaPulse, pulseScale);
        }

        public void SetBaseAnimalHeat(int baseAnimalHeat, decimal detaAnimalHeat, string[] animalHeatScale)
        {
            TemperatureScale = MakeScale(TemperatureScale, baseAnimalHeat, detaAnimalHeat, animalHeatScale);
        }

        static ChartScale MakeScale(ChartScale old, int baseValue, decimal deta, string[] labels)
        {
            // A zero step or a list of fewer than two labels keeps the current one.
            return new ChartScale(deta > 0 ? baseValue : old.Base, deta > 0 ? deta : old.Deta,
                labels != null && labels.Length > 1 ? labels : old.Labels);
        }

        // Labels of the rows under the grid, in the order of AddSignsInfo's values.
        public void SetSignConfig(string[] labels)
        {
            // Null clears the labels; rows without a label are then drawn empty.
            SignLabels = labels ?? new string[0];
            Invalidate();
        }

        // date is the column's date ("yyyy-MM-dd"), day its day in hospital, operationDays the
        // after-surgery text.
        public void AddInspectInfo(string date, int day, string operationDays)
        {
            // Column number is the position in the list, so adding order must follow the days. The
            // first entry's Day sets FirstDay.
            InspectInfos.Add(new InspectInfo { Date = date, Day = day, OperationDays = operationDays });
        }

        // The 13 row values of the next day column.
        public void AddSignsInfo(string s1, string s2, string s3, string s4, string s5, string s6, string s7,
            string s8, string s9, string s10, string s11, string s12, string s13)
        {
            // Value k is drawn in sign row k, the row labelled SignLabels[k]. Columns beyond the
            // seventh are not drawn.
            SignsInfos.Add(new[] { s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13 });
        }

        // type: 0 normal, -1 fever, 2 rechecked, 4 fever rechecked (these are joined by the line),
        // 1 and 3 after cooling (red circle joined to the reading of its slot by a dashed line).
        public void AddAnimalHeatPoint(string value, int day, string time, int type)
        {
            // Type is kept on the point; DrawCurves picks symbol, colour and links from it.
            AddPoint(AnimalHeatPoints, SignKind.Temperature, value, day, time, type, null, null, Color.Blue);
        }

        public void AddPlusPoint(string value, int day, string time)
        {
            AddPoint(PulsePoints, SignKind.Pulse, value, day, time, 0, null, null, Color.Red);
        }

        public void AddHeartRatePoint(string value, int day, string time)
        {
            AddPoint(HeartRatePoints, SignKind.HeartRate, value, day, time, 0, null, null, Color.Red);
        }

        // value "MR" marks breathing on a respirator; mr is then the number written with it.
        public void AddBreathPoint(string value, int day, string time, int mr)
        {
            // mr is kept in Type; DrawCurves adds it to "MR" only when it is above 1.
            AddPoint(BreathPoints, SignKind.Breath, value, day, time, mr, null, null, Color.Black);
        }

        // time is "HH:mm:ss", or "HH:mm:ss_H:00:00" to print the first time at the second hour's
        // place; day counts from admission.
        public void AddInHisTimeInfo(string time, InHisType type, int day)
        {
            AddEvent(time, type, day, true);
        }

        // As AddInHisTimeInfo, with only the event name written.
        public void AddInHisTimeInfoWithNoTime(string time, InHisType type, int day)
        {
            AddEvent(time, type, day, false);
        }

        protected SignPoint AddPoint(List<SignPoint> list, SignKind kind, string value, int day, string time, int type, string remark, string name, Color color)
        {
            // Number is set only when the trimmed value parses in the invariant culture, so "37.5"
            // needs a dot. Drawing treats a NaN Number as a value that is not a number.
            double number;
            SignPoint p = new SignPoint { Kind = kind, Day = day, Time = time, Value = value, Type = type, Remark = remark, Name = name, Color = color };
            if (double.TryParse((value ?? "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                p.Number = number;
            list.Add(p);
            return p;
        }

        void AddEvent(string time, InHisType type, int day, bool showTime)
        {
            // For "09:47:00_10:00:00", parts[0] gives the text 入院—九时四十七分 and parts[1] places it at
            // hour 10. Without '_' both use the same time.
            string[] parts = (time ?? "").Split('_');
            string draw = parts.Length > 1 ? parts[1] : parts[0];
            InHisTimeInfos.Add(new InHisTimeInfo
            {
                Type = type, Day = day, Time = parts[0], ShowTime = showTime,
                DrawHour = ParseHour(draw), DrawMinute = ParseMinute(draw), Text = EventText(type, parts[0], showTime)
            });
        }

        // Empties the page for the next one; titles, scales and labels stay.
        public void ClearData()
        {
            // Unlike ClearChartData, this also drops the date rows and any pending drag or delete
            // result.
            ClearChartData();
            InspectInfos.Clear();
            TimeValueInfo = new TimeValueInfo();
        }

        // Empties points, event texts and sign rows; the date rows stay.
        public void ClearChartData()
        {
            // All six reading lists, including pain and NRS.
            foreach (List<SignPoint> list in new[] { AnimalHeatPoints, PulsePoints, HeartRatePoints, BreathPoints, PainPoints, NrsScores })
                list.Clear();
            InHisTimeInfos.Clear();
            SignsInfos.Clear();
            Invalidate();
        }

        /// <summary>
        /// Only repaints; all data is read again at paint time.
        /// </summary>
        public void BindData()
        {
            Invalidate();
        }

        /// <summary>
        /// Same as BindData: only a repaint.
        /// </summary>
        public void BindChartData()
        {
            Invalidate();
        }

        // Day number of the first column: that of the first AddInspectInfo, else from the page.
        public int FirstDay
        {
            // With no date rows and PageCount 2, the first day is (2 - 1) * 7 + 1 = 8. PageCount 0
            // counts as page 1.
            get { return InspectInfos.Count > 0 ? InspectInfos[0].Day : (Math.Max(PageCount, 1) - 1) * 7 + 1; }
        }

        // Column 0-6 of a day counted from admission, or -1 when it is not on this page.
        public int ColumnOfDay(int day)
        {
            // With FirstDay 8, day 10 is column 2, while day 7 and day 15 give -1.
            int column = day - FirstDay;
            return column >= 0 && column < 7 ? column : -1;
        }

        // Slot 0-5 of an hour: the slot whose time point is nearest (with 2,6,..22: 0-3 is slot 0,
        // 4-7 slot 1, 20 and later slot 5).
        public int SlotOfHour(int hour)
        {
            // hour * 2 < a + b tests hour < (a + b) / 2, the midpoint of two time points. Hour 3:
            // 6 < 8 gives slot 0. Hour 4: 8 < 8 fails, then 8 < 16 gives slot 1. An unreadable
            // time parses as hour 0 and lands in slot 0.
            for (int i = 0; i < 5; i++)
                if (hour * 2 < TimeSpans[i] + TimeSpans[i + 1])
                    return i;
            return 5;
        }

        public int SlotOf(string time)
        {
            return SlotOfHour(ParseHour(time));
        }

        public static int ParseHour(string time)
        {
            string s = (time ?? "").Trim();
            int colon = s.IndexOf(':'), hour;
            // "08:30:00" gives 8, "14" gives 14, and blank or unreadable text gives 0.
            return int.TryParse(colon >= 0 ? s.Substring(0, colon) : s, out hour) ? hour : 0;
        }

        public static int ParseMinute(string time)
        {
            string s = (time ?? "").Trim();
            int colon = s.IndexOf(':'), minute;
            // Needs two characters after the colon: "8:05" gives 5, while "8:5" and "8" give 0.
            return colon >= 0 && s.Length >= colon + 3 && int.TryParse(s.Substring(colon + 1, 2), out minute) ? minute : 0;
        }

        // x of the centre of a slot of a day, or -1 when the day is not on this page.
        public float SlotX(int day, int slot)
        {
            Measure();
            int column = ColumnOfDay(day);
            // With dayW 98 (slotW about 16.3), column 2, slot 3 lies at x0 + 196 + 3.5 * 16.3,
            // about x0 + 253.
            return column < 0 ? -1 : x0 + column * dayW + (slot + 0.5f) * slotW;
        }

        // x of an event text: its slot centre, or its real time when not on the clock.
        public float EventX(InHisTimeInfo info)
        {
            Measure();
            if (OntheClockDisplay || ColumnOfDay(info.Day) < 0)
                return SlotX(info.Day, SlotOfHour(info.DrawHour));
            // The day starts half a slot gap before the first time point. For the defaults that is
            // 2 - 4 / 2 = 0, so the column spans hours 0 to 24. A time of 10:30 then sits 10.5 /
            // 24 = 0.44 of the way across, clamped to the column.
            double dayStart = TimeSpans[0] - (TimeSpans[1] - TimeSpans[0]) / 2.0;
            double part = (info.DrawHour + info.DrawMinute / 60.0 - dayStart) / 24;
            return x0 + ColumnOfDay(info.Day) * dayW + (float)Math.Max(0, Math.Min(1, part)) * dayW;
        }

        public float ValueToY(ChartScale scale, double value)
        {
            Measure();
            // A temperature of 38.5 lies (38.5 - 35) / 0.2 = 17.5 rows above the bottom line, and
            // a pulse of 100 lies (100 - 40) / 4 = 15 rows above it. The result is not clipped.
            return scaleBottom - (float)((value - scale.Base) / (double)scale.Deta) * rowH;
        }

        // y of a pain score 0-10 in the pain band.
        public float PainToY(double value)
        {
            Measure();
            // The band is ten PainRowH high, so each point is 10 units: 0 is on painBottom and 10
            // on painTop.
            return painBottom - (float)value / 10 * (painBottom - painTop);
        }

        public ChartScale ScaleOf(SignKind kind)
        {
            // Heart rate and any other kind use PulseScale. Pain never reaches here from Locate.
            return kind == SignKind.Temperature ? TemperatureScale : kind == SignKind.Breath ? BreathScale : PulseScale;
        }

        // Where a reading is drawn, before clipping to the grid; null when it is not on this page
        // or not a number.
        public PointF? Locate(SignPoint p)
        {
            // Off-page days give x -1; an unreadable time falls into slot 0.
            float x = SlotX(p.Day, SlotOf(p.Time));
            if (x < 0 || double.IsNaN(p.Number))
                return null;
            return new PointF(x, p.Kind == SignKind.Pain ? PainToY(p.Number) : ValueToY(ScaleOf(p.Kind), p.Number));
        }

        public static string LabelOf(InHisType type)
        {
            switch (type)
            {
                // Several enum members share each label, and any member not listed gets "手术".
                case InHisType.In: case InHisType.INLINHSHI: case InHisType.ANDDATE0: case InHisType.SuWard:
                    return "入院";
                case InHisType.paydk: case InHisType.INMONTHYEAR: case InHisType.ChildReportIn: case InHisType.ANDDATE: case InHisType.ChildSuWard:
                    return "出生";
                case InHisType.ChildBirth: case InHisType.INFENMIAN: case InHisType.NaturalChild: case InHisType.CHILDBIRTH: case InHisType.Su4Ward:
                    return "分娩";
                case InHisType.Change: case InHisType.INTURNSICKDEPT: case InHisType.InDept: case InHisType.YEKSZR: case InHisType.Gy1Ward:
                    return "转入";
                case InHisType.Great: case InHisType.INYINERZHUANYIN: case InHisType.ChildZy: case InHisType.YEKSZC: case InHisType.Su4WardSpecial:
                    return "转出";
                case InHisType.Leave: case InHisType.INOUT: case InHisType.Out: case InHisType.OUTP: case InHisType.Su1Ward:
                    return "出院";
                case InHisType.Yz: case InHisType.INZHUANYUAN: case InHisType.ChildZy00: case InHisType.ZHUANYUAN: case InHisType.Zy2Chang:
                    return "转院";
                case InHisType.Dead: case InHisType.INDIE: case InHisType.Death: case InHisType.DIE: case InHisType.Su3Ward:
                    return "死亡";
                default:
                    return "手术";
            }
        }

        // "入院—十时二十分"; the label alone without the time or when the time is blank.
        public static string EventText(InHisType type, string time, bool showTime)
        {
            // Blank text or no time gives only the label.
            if (!showTime || string.IsNullOrWhiteSpace(time))
                return LabelOf(type);
            // "10:20:00" gives 入院—十时二十分, "08:05" gives 八时零五分, and "14:00" gives 十四时 with no
            // minutes part.
            int minute = ParseMinute(time);
            return LabelOf(type) + "—" + ChineseNumber(ParseHour(time)) + "时"
                + (minute > 0 ? (minute < 10 ? "零" : "") + ChineseNumber(minute) + "分" : "");
        }

        public static string ChineseNumber(int n)
        {
            const string digits = "零一二三四五六七八九";
            // 0-9 map to one digit; negatives give 零.
            if (n < 10)
                return digits[Math.Max(n, 0)].ToString();
            // 15 gives 十五 (no leading 一), 20 gives 二十, and 23 gives 二十三.
            return (n < 20 ? "" : digits[n / 10 % 10].ToString()) + "十" + (n % 10 == 0 ? "" : digits[n % 10].ToString());
        }

        // Date row text: the full date in the first column and at a new year, month-day at a new
        // month, else the day of month.
        public string DateText(int column)
        {
            if (column < 0 || column >= InspectInfos.Count)
                return "";
            string text = InspectInfos[column].Date;
            DateTime date, previous;
            // The first column, a date that does not parse, or a change of year keeps the full
            // text as given.
            if (column == 0 || !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || !DateTime.TryParse(InspectInfos[column - 1].Date, CultureInfo.InvariantCulture, DateTimeStyles.None, out previous)
                || date.Year != previous.Year)
                return text;
            // A new month shows month-day; otherwise only the day of month is shown.
            return date.Month != previous.Month ? date.ToString("MM-dd") : date.Day.ToString();
        }

        void Measure()
        {
            // Sizes are floored at 300 wide and 500 high, whatever the control's size.
            float w = Math.Max(Width, 300), h = Math.Max(Height, 500);
            x0 = Pad + LeftW;
            // Width 800 gives dayW (800 - 16 - 96) / 7, about 98.3, and slotW about 16.4.
            dayW = (w - 2 * Pad - LeftW) / 7f;
            slotW = dayW / 6f;
            topY = HeadH;
            // Card mode ("1") has no sign rows. FormByMySign uses exactly the labels. Otherwise
            // there are at least 13, or more when there are more labels.
            signRows = AnimalheatSymbolType == "1" ? 0 : FormByMySign ? SignLabels.Length : Math.Max(SignRowCount, SignLabels.Length);
            signBottom = h - FootH;
            signY = signBottom - signRows * RowH;
            // The NRS row, when shown, sits right above the sign rows.
            nrsY = signY - (NrsVisible ? RowH : 0);
            // The chart area runs from under the four top rows down to the NRS row, or to the sign
            // rows when there is no NRS row.
            float areaTop = topY + 4 * RowH, areaBottom = nrsY;
            if (PainArea && PainUp)
            {
                painTop = areaTop;
                // Pain band on top: it takes the first 100 of the area, and the scale area starts
                // below it.
                painBottom = areaTop += 10 * PainRowH;
            }
            else if (PainArea)
            {
                painBottom = nrsY;
                // Pain band at the bottom: it takes the last 100, ending at nrsY, and the scale
                // area ends above it.
                painTop = areaBottom -= 10 * PainRowH;
            }
            scaleRows = Math.Max(TemperatureScale.Labels.Length - 1, 1) * 5;
            // Eight temperature labels give 35 rows plus two header rows, so an area 370 high
            // gives rowH 10.
            rowH = (areaBottom - areaTop) / (scaleRows + HeaderRows);
            eventTop = areaTop;
            scaleTop = areaTop + HeaderRows * rowH;
            scaleBottom = areaBottom;
        }

        int ColumnAtX(float x)
        {
            Measure();
            // -1 left of the grid or right of the seventh column.
            return x >= x0 && x < x0 + 7 * dayW ? (int)((x - x0) / dayW) : -1;
        }

        int SlotAtX(float x, int column)
        {
            // Clamped to 0-5, so a point at the very edge of a column still maps to a slot.
            return Math.Max(0, Math.Min(5, (int)((x - x0 - column * dayW) / slotW)));
        }

        bool Editing
        {
            // "1", "Y" and any casing of "true" all turn on edit mode.
            get { return IsEditMode == "1" || IsEditMode == "Y" || string.Equals(IsEditMode, "true", StringComparison.OrdinalIgnoreCase); }
        }

        TimeValueInfo InfoOf(SignPoint p, int column, string time, int valueType)
        {
            return new TimeValueInfo
            {
                Date = column >= 0 && column < InspectInfos.Count ? InspectInfos[column].Date : "",
                Time = time, Value = p.Value, VatalType = (int)p.Kind, ValueType = valueType
            };
        }

        SignPoint PointAt(Point pt)
        {
            // Only the four vital lists are hit-tested; pain and NRS points cannot be dragged. The
            // first point within 5 of the cursor in this order wins.
            foreach (List<SignPoint> list in new[] { AnimalHeatPoints, PulsePoints, HeartRatePoints, BreathPoints })
                foreach (SignPoint p in list)
                {
                    PointF? q = Plot(p);
                    if (q != null && Math.Abs(q.Value.X - pt.X) <= 5 && Math.Abs(q.Value.Y - pt.Y) <= 5)
                        return p;
                }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Reset on every press, so a result from an earlier press is not read again.
            TimeValueInfo = new TimeValueInfo();
            dragging = Editing ? PointAt(e.Location) : null;
            if (dragging != null)
                TimeValueInfo = InfoOf(dragging, ColumnOfDay(dragging.Day), dragging.Time, 1);
            // MouseDown handlers run after TimeValueInfo is set and can read it.
            base.OnMouseDown(e);
            // A right click on a point opens the delete menu instead of starting a drag.
            if (dragging != null && e.Button == MouseButtons.Right)
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                menu.Items.Add("删除", null, (s, a) =>
                {
                    TimeValueInfo.ValueType = -1;
                    if (SymbolDelClick != null)
                        SymbolDelClick(this, EventArgs.Empty);
                });
                // Disposal is posted with BeginInvoke, so the menu is freed after its own close
                // handling has returned.
                menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
                menu.Show(this, e.Location);
                // Cleared so the matching mouse up is neither a drop nor a date click.
                dragging = null;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            string date = null;
            int column = ColumnAtX(e.X);
            // A left drop on a column of the grid after pressing a point in edit mode.
            if (e.Button == MouseButtons.Left && dragging != null && column >= 0)
            {
                int slot = SlotAtX(e.X, column);
                // Dropped in another slot, the result gets the new column's date and that slot's
                // hour. With the defaults, slot 2 gives "10" and ValueType 0. A drop on the same
                // slot leaves the press result with ValueType 1.
                if (column != ColumnOfDay(dragging.Day) || slot != SlotOf(dragging.Time))
                    TimeValueInfo = InfoOf(dragging, column, TimeSpans[slot].ToString(), 0);
            }
            else if (e.Button == MouseButtons.Left && dragging == null && column >= 0 && column < InspectInfos.Count && e.Y >= topY && e.Y <= signBottom)
                date = InspectInfos[column].Date;
            dragging = null;
            // MouseUp handlers run after the drop result is stored, so they can read
            // TimeValueInfo.
            base.OnMouseUp(e);
            if (date != null)
            {
                // ClickDate is set before OnDateClick so its handlers see the date.
                ClickDate = date;
                if (OnDateClick != null)
                    OnDateClick(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawPage(e.Graphics);
            base.OnPaint(e);
        }

        // Draws the whole page at the control's size onto g (screen, bitmap or printer).
        public void DrawPage(Graphics g)
        {
            Measure();
            // One font family serves all text.
            string family = string.IsNullOrEmpty(SignValueFontFamilyName) ? Font.FontFamily.Name : SignValueFontFamilyName;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Fills the whole control white first, so a bitmap or printer page starts blank.
            g.FillRectangle(Brushes.White, 0, 0, Width, Height);
            // The fonts go into fields so the helpers reach them, and are disposed when this block
            // ends.
            using (fText = new Font(family, 9f))
            using (fSmall = new Font(family, 7.5f))
            using (fEvent = new Font(family, InHisTimeTextFontSize))
            using (Font fTitle = new Font(family, 15f, FontStyle.Bold))
            using (Font fSub = new Font(family, 13f, FontStyle.Bold))
            {
                float w = Width;
                // The title lines sit in fixed bands above HeadH.
                g.DrawString(Title, fTitle, Brushes.Black, new RectangleF(0, 8, w, 28), Center);
                g.DrawString(SubTitle, fSub, Brushes.Black, new RectangleF(0, 36, w, 26), Center);
                DrawCell(g, PatientLine, new RectangleF(Pad, 64, w - 2 * Pad, 24), Brushes.Black, 9.5f, StringAlignment.Near);
                // Order matters: the grid first, event texts over it, then curves and symbols on
                // top, then the pain band, NRS and sign rows.
                DrawTopRows(g);
                DrawGrid(g);
                DrawEvents(g);
                DrawCurves(g);
                if (PainArea)
                    DrawPain(g);
                if (NrsVisible)
                {
                    DrawCell(g, "NRS评分", new RectangleF(Pad, nrsY, LeftW, RowH), Brushes.Black, 9f, StringAlignment.Center);
                    // NRS readings are written as text centred in their slot, not plotted.
                    foreach (SignPoint p in NrsScores.Where(p => ColumnOfDay(p.Day) >= 0))
                        using (SolidBrush b = new SolidBrush(p.Color))
                            g.DrawString(p.Value, fSmall, b, new RectangleF(SlotX(p.Day, SlotOf(p.Time)) - slotW / 2, nrsY, slotW, RowH), Center);
                }
                DrawSigns(g);
                // The page number goes in the FootH space under the sign rows; 0 or less prints
                // none.
                if (PageCount > 0)
                    g.DrawString("第 " + PageCount + " 页", fText, Brushes.Black, new RectangleF(0, signBottom + 4, w, 20), Center);
            }
        }

        /// <summary>
        /// NoWrap keeps each cell on one line; DrawCell shrinks the font instead.
        /// </summary>
        static readonly StringFormat Center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap };
        static readonly StringFormat TopCenter = new StringFormat { Alignment = StringAlignment.Center };

        // Writes text in rect, shrinking the font until it fits the width.
        void DrawCell(Graphics g, string text, RectangleF rect, Brush brush, float size, StringAlignment align)
        {
            if (string.IsNullOrEmpty(text))
                return;
            // Steps down 0.5 at a time until the text fits in the width less 2, stopping at size
            // 5. For example 9, 8.5, 8 and so on until it fits.
            Font font = new Font(fText.FontFamily, size);
            while (size > 5 && g.MeasureString(text, font).Width > rect.Width - 2)
            {
                font.Dispose();
                font = new Font(fText.FontFamily, size -= 0.5f);
            }
            using (font)
            using (StringFormat format = new StringFormat(Center) { Alignment = align })
                g.DrawString(text, font, brush, rect, format);
        }

        // Writes text one character under the other, centred on x; '—' becomes a vertical stroke.
        void DrawVertical(Graphics g, string text, Font font, Color color, float x, float y, bool upwards)
        {
            // Character pitch is 95% of the line height.
            float step = font.GetHeight(g) * 0.95f;
            if (upwards)
                y -= step * text.Length;
            using (SolidBrush brush = new SolidBrush(color))
            using (Pen pen = new Pen(color))
                foreach (char c in text)
                {
                    if (c == '—')
                        g.DrawLine(pen, x, y + 2, x, y + step - 2);
                    else
                        g.DrawString(c.ToString(), font, brush, x, y, TopCenter);
                    y += step;
                }
        }

        void DrawTopRows(Graphics g)
        {
            // Rows 0-3: date, day in hospital, days after surgery, time slots.
            string[] labels = { "日    期", "住院天数", "手术后天数", "时    间" };
            for (int r = 0; r < 4; r++)
            {
                float y = topY + r * RowH;
                DrawCell(g, labels[r], new RectangleF(Pad, y, LeftW, RowH), Brushes.Black, 9f, StringAlignment.Center);
                for (int c = 0; c < 7; c++)
                {
                    RectangleF cell = new RectangleF(x0 + c * dayW, y, dayW, RowH);
                    InspectInfo info = c < InspectInfos.Count ? InspectInfos[c] : null;
                    if (r == 0)
                        DrawCell(g, DateText(c), cell, Brushes.Black, 9f, StringAlignment.Center);
                    else if (r == 1 && info != null)
                        DrawCell(g, info.Day.ToString(), cell, Brushes.Black, 9f, StringAlignment.Center);
                    else if (r == 2 && info != null)
                        DrawCell(g, info.OperationDays, cell, Brushes.Red, 9f, StringAlignment.Center);
                    else if (r == 3)
                        for (int s = 0; s < 6; s++)
                        {
                            int t = TimeSpans[s];
                            // With AllDay the hour is shown as is. Otherwise 14 shows as 2 and 22
                            // as 10. Hours before 6 or from 18 on are red.
                            DrawCell(g, (AllDay || t <= 12 ? t : t - 12).ToString(), new RectangleF(cell.X + s * slotW, y, slotW, RowH),
                                t < 6 || t >= 18 ? Brushes.Red : Brushes.Black, 7.5f, StringAlignment.Center);
                        }
                }
                // The line above each top row; the bottom of the last one is drawn by DrawGrid.
                g.DrawLine(Pens.Black, Pad, y, x0 + 7 * dayW, y);
            }
        }

        void DrawGrid(Graphics g)
        {
            float right = x0 + 7 * dayW, top = topY + 4 * RowH;
            using (Pen thin = new Pen(Color.FromArgb(200, 200, 200)))
            using (Pen major = new Pen(Color.FromArgb(110, 110, 110)))
            using (Pen dayPen = new Pen(Color.DarkRed, 1.5f))
            {
                // Every fifth line is darker; these are the lines where numeric labels of the
                // default scales fall.
                for (int i = 0; i <= scaleRows; i++)
                    g.DrawLine(i % 5 == 0 ? major : thin, x0, scaleTop + i * rowH, right, scaleTop + i * rowH);
                // The red line at 37 is drawn only when it falls strictly inside the scale.
                float y37 = ValueToY(TemperatureScale, 37);
                if (y37 > scaleTop && y37 < scaleBottom)
                    using (Pen red = new Pen(Color.Red, 1.5f))
                        g.DrawLine(red, x0, y37, right, y37);
                for (int c = 0; c < 7; c++)
                    for (int s = 1; s < 6; s++)
                        g.DrawLine(thin, x0 + c * dayW + s * slotW, topY + 3 * RowH, x0 + c * dayW + s * slotW, nrsY);
                for (int c = 1; c < 7; c++)
                    g.DrawLine(dayPen, x0 + c * dayW, topY, x0 + c * dayW, signBottom);
                g.DrawLine(Pens.Black, Pad, top, right, top);
                g.DrawLine(Pens.Black, Pad, scaleBottom, right, scaleBottom);
                g.DrawLine(Pens.Black, Pad, nrsY, right, nrsY);
                g.DrawRectangle(Pens.Black, Pad, topY, right - Pad, signBottom - topY);
                g.DrawLine(Pens.Black, x0, topY, x0, signBottom);
            }
            // The scale columns: breath, pulse, temperature.
            float cw = LeftW / 3;
            string[] heads = { "呼吸", "脉搏", "体温" }, units = { "次/分", "次/分", "℃" };
            ChartScale[] scales = { BreathScale, PulseScale, TemperatureScale };
            Brush[] brushes = { Brushes.Black, Brushes.Red, Brushes.Blue };
            for (int k = 0; k < 3; k++)
            {
                float x = Pad + k * cw;
                if (k > 0)
                    g.DrawLine(Pens.Gray, x, eventTop, x, scaleBottom);
                g.DrawString(heads[k], fSmall, brushes[k], new RectangleF(x, eventTop, cw, rowH), Center);
                g.DrawString(units[k], fSmall, brushes[k], new RectangleF(x, eventTop + rowH, cw, rowH), Center);
                string[] labels = scales[k].Labels;
                for (int i = 0; i < labels.Length; i++)
                {
                    double v;
                    // A numeric label is placed at its own value, so moving Base or Deta moves the
                    // labels. With the defaults, "42" lands on scaleTop. Non-numeric labels are
                    // spread evenly from top to bottom.
                    float y = double.TryParse(labels[i], NumberStyles.Float, CultureInfo.InvariantCulture, out v)
                        ? ValueToY(scales[k], v) : scaleTop + i * (scaleBottom - scaleTop) / Math.Max(labels.Length - 1, 1);
                    // Labels outside the scale area are skipped; the text box is kept inside it.
                    if (y >= scaleTop - 1 && y <= scaleBottom + 1)
                        g.DrawString(labels[i], fSmall, brushes[k], new RectangleF(x, Math.Max(scaleTop - 3, Math.Min(y - 7, scaleBottom - 14)), cw, 14), Center);
                }
            }
        }

        void DrawEvents(Graphics g)
        {
            // x positions already taken, for the shift when texts may not overlap.
            List<float> used = new List<float>();
            foreach (InHisTimeInfo info in InHisTimeInfos.Where(i => ColumnOfDay(i.Day) >= 0))
            {
                float x = EventX(info);
                // A text within half a slot of a taken place moves one slot right while that stays
                // inside the grid. Two events in one slot end up in neighbouring slots.
                while (!TextOverLapping && used.Any(u => Math.Abs(u - x) < slotW / 2) && x + slotW < x0 + 7 * dayW)
                    x += slotW;
                used.Add(x);
                string label = LabelOf(info.Type);
                // Only the admission and discharge labels can switch to black.
                Color color = InOutColorBlack && (label == "入院" || label == "出院") ? Color.Black : Color.Red;
                DrawVertical(g, info.Text, fEvent, color, x, eventTop + 2, false);
            }
        }

        // Position clipped to the grid; null when not drawn as a symbol (off page, not a number,
        // temperature under the scale).
        PointF? Plot(SignPoint p)
        {
            PointF? q = Locate(p);
            // A temperature under the scale's Base gets no symbol; DrawCurves writes "不升" or the
            // arrow for it. Other kinds under the scale are clipped to the bottom line.
            if (q == null || p.Kind == SignKind.Temperature && p.Number < TemperatureScale.Base)
                return null;
            float top = p.Kind == SignKind.Pain ? painTop : scaleTop, bottom = p.Kind == SignKind.Pain ? painBottom : scaleBottom;
            // Values above the top are clipped to the top line.
            return new PointF(q.Value.X, Math.Max(top, Math.Min(bottom, q.Value.Y)));
        }

        int Order(SignPoint p)
        {
            // Sort key 0-41, column times six plus slot.
            return ColumnOfDay(p.Day) * 6 + SlotOf(p.Time);
        }

        // Joins the points in slot order; a point that is not drawn breaks the line.
        void DrawLine(Graphics g, IEnumerable<SignPoint> points, Color color)
        {
            // A point with no plot position sets previous to null, so the line does not bridge the
            // gap.
            PointF? previous = null;
            using (Pen pen = new Pen(color, LineWidth > 0 ? LineWidth : 1f))
                foreach (SignPoint p in points.Where(p => ColumnOfDay(p.Day) >= 0).OrderBy(Order))
                {
                    PointF? q = Plot(p);
                    if (previous != null && q != null)
                        g.DrawLine(pen, previous.Value, q.Value);
                    previous = q;
                }
        }

        // shape: 0 ×, 1 ●, 2 ○, 3 ▲, 4 △.
        void DrawSymbol(Graphics g, int shape, PointF q, Color color)
        {
            // Symbols are about 7 across; the triangles reach one unit further.
            const float r = 3.5f;
            using (Pen pen = new Pen(color, 1.3f))
            using (SolidBrush brush = new SolidBrush(color))
            {
                PointF[] triangle = { new PointF(q.X, q.Y - r - 1), new PointF(q.X - r - 1, q.Y + r), new PointF(q.X + r + 1, q.Y + r) };
                if (shape == 0)
                {
                    g.DrawLine(pen, q.X - r, q.Y - r, q.X + r, q.Y + r);
                    g.DrawLine(pen, q.X - r, q.Y + r, q.X + r, q.Y - r);
                }
                else if (shape == 1)
                    g.FillEllipse(brush, q.X - r, q.Y - r, 2 * r, 2 * r);
                else if (shape == 3)
                    g.FillPolygon(brush, triangle);
                else if (shape == 4)
                    g.DrawPolygon(pen, triangle);
                else
                {
                    g.FillEllipse(Brushes.White, q.X - r, q.Y - r, 2 * r, 2 * r);
                    g.DrawEllipse(pen, q.X - r, q.Y - r, 2 * r, 2 * r);
                }
            }
        }

        // Dashed line from p to the last reading of its slot that passes isTarget.
        void DrawLink(Graphics g, SignPoint p, List<SignPoint> list, Func<SignPoint, bool> isTarget, Color color)
        {
            // The last matching reading in list order that has a plot position. Without one,
            // nothing is drawn.
            SignPoint target = list.LastOrDefault(t => t != p && isTarget(t) && t.Day == p.Day && SlotOf(t.Time) == SlotOf(p.Time) && Plot(t) != null);
            if (target != null && Plot(p) != null)
                using (Pen pen = new Pen(color) { DashStyle = DashStyle.Dash })
                    g.DrawLine(pen, Plot(target).Value, Plot(p).Value);
        }

        static bool MainTemperature(SignPoint p)
        {
            // Types 1 and 3 are the cooled readings; all other types belong to the main
            // temperature line.
            return p.Type != 1 && p.Type != 3;
        }

        void DrawCurves(Graphics g)
        {
            // All lines are drawn before any symbol, so symbols cover the lines. Temperature comes
            // last and ends up on top.
            DrawLine(g, BreathPoints, Color.Black);
            DrawLine(g, HeartRatePoints, Color.Red);
            DrawLine(g, PulsePoints, Color.Red);
            DrawLine(g, AnimalHeatPoints.Where(MainTemperature), Color.Blue);
            foreach (SignPoint p in BreathPoints.Where(p => ColumnOfDay(p.Day) >= 0))
            {
                // A respirator reading is written upward from the bottom line and gets no symbol.
                if (p.Value == "MR")
                    DrawVertical(g, "MR" + (p.Type > 1 ? p.Type.ToString() : ""), fSmall, Color.Black, SlotX(p.Day, SlotOf(p.Time)), scaleBottom - 2, true);
                else if (Plot(p) != null)
                    DrawSymbol(g, 2, Plot(p).Value, Color.Black);
            }
            foreach (SignPoint p in HeartRatePoints.Where(p => Plot(p) != null))
                DrawSymbol(g, 2, Plot(p).Value, Color.Red);
            foreach (SignPoint p in PulsePoints.Where(p => Plot(p) != null))
                DrawSymbol(g, 1, Plot(p).Value, Color.Red);
            foreach (SignPoint p in AnimalHeatPoints.Where(p => ColumnOfDay(p.Day) >= 0))
            {
                float x = SlotX(p.Day, SlotOf(p.Time));
                PointF? q = Plot(p);
                // A numeric reading writes only its remark under the grid. A non-numeric one
                // writes its value, followed by the remark.
                string below = !double.IsNaN(p.Number) ? p.Remark : string.IsNullOrEmpty(p.Remark) ? p.Value : p.Value + p.Remark;
                // Points of other pages are filtered out above, so a numeric reading without a
                // plot position is one under the scale's Base.
                if (q == null && !double.IsNaN(p.Number))
                {
                    // Under the scale: "不升", or with LowSymbolDisplayType "1" the symbol on the
                    // bottom line with a down arrow.
                    if (LowSymbol == "1")
                    {
                        DrawSymbol(g, SymbolType, new PointF(x, scaleBottom - 12), Color.Blue);
                        // Arrow shaft from 7 above the bottom line down to 1 above it, with the
                        // left half of the head; the next line draws the right half.
                        g.DrawLines(Pens.Blue, new[] { new PointF(x, scaleBottom - 7), new PointF(x, scaleBottom - 1), new PointF(x - 2, scaleBottom - 3) });
                        g.DrawLine(Pens.Blue, x, scaleBottom - 1, x + 2, scaleBottom - 3);
                    }
                    else
                        below = "不升" + below;
                }
                if (!string.IsNullOrEmpty(below))
                    DrawVertical(g, below, fSmall, Color.Blue, x, scaleBottom - 2, true);
                if (q == null)
                    continue;
                if (MainTemperature(p))
                {
                    // Fever types -1 and 4 are red; all others are blue.
                    DrawSymbol(g, SymbolType, q.Value, p.Type == -1 || p.Type == 4 ? Color.Red : Color.Blue);
                    if (p.Type == 2 || p.Type == 4)
                        g.DrawString("v", fSmall, Brushes.Red, q.Value.X, q.Value.Y - 18, TopCenter);
                }
                else
                {
                    // A cooled reading is drawn as a red circle, with a dashed line to the last
                    // main reading of its slot.
                    DrawLink(g, p, AnimalHeatPoints, MainTemperature, Color.Red);
                    DrawSymbol(g, 2, q.Value, Color.Red);
                }
                if (ShowNumber)
                    g.DrawString(p.Value, fSmall, Brushes.Blue, q.Value.X + 4, q.Value.Y - 14);
            }
        }

        // The pain band 0-10: "疼痛" readings are joined; a reading named as an assessment (评估,
        // 评分) is joined by a dashed line to the pain reading of its slot.
        void DrawPain(Graphics g)
        {
            float right = x0 + 7 * dayW;
            using (Pen thin = new Pen(Color.FromArgb(200, 200, 200)))
                for (int i = 0; i <= 10; i++)
                    g.DrawLine(i % 5 == 0 ? Pens.Gray : thin, x0, painTop + i * PainRowH, right, painTop + i * PainRowH);
            g.DrawLine(Pens.Black, Pad, painTop, right, painTop);
            g.DrawLine(Pens.Black, Pad, painBottom, right, painBottom);
            DrawCell(g, "疼痛评分", new RectangleF(Pad, painTop, LeftW * 2 / 3, painBottom - painTop), Brushes.Black, 9f, StringAlignment.Center);
            // Labels 0, 2, ..., 10 at their own heights, kept inside the band.
            for (int v = 0; v <= 10; v += 2)
                g.DrawString(v.ToString(), fSmall, Brushes.Black, new RectangleF(Pad + LeftW * 2 / 3, Math.Max(painTop, Math.Min(painBottom - 12, PainToY(v) - 6)), LeftW / 3, 12), Center);
            Func<SignPoint, bool> assessment = p => (p.Name ?? "").Contains("评");
            // Only readings named exactly "疼痛" are joined. Assessments and other names are drawn
            // as symbols only.
            DrawLine(g, PainPoints.Where(p => p.Name == "疼痛"), Color.Red);
            foreach (SignPoint p in PainPoints.Where(p => Plot(p) != null))
            {
                if (assessment(p))
                    DrawLink(g, p, PainPoints, t => !assessment(t), Color.Red);
                // Type 0 draws ●, 1 ○, 2 ▲, 3 △ and 4 ×; any other type draws ●.
                DrawSymbol(g, p.Type >= 0 && p.Type <= 4 ? new[] { 1, 2, 3, 4, 0 }[p.Type] : 1, Plot(p).Value, Color.Red);
                // With the band on top, each value is written above its symbol.
                if (PainUp)
                    g.DrawString(p.Value, fSmall, Brushes.Red, Plot(p).Value.X, Plot(p).Value.Y - 16, TopCenter);
            }
        }

        void DrawSigns(Graphics g)
        {
            float right = x0 + 7 * dayW;
            // The left title is drawn only for a non-empty text whose rows lie within 1..signRows
            // in order.
            bool titled = !string.IsNullOrEmpty(LeftTitle) && LeftTitleBeginRow >= 1 && LeftTitleEndRow >= LeftTitleBeginRow && LeftTitleEndRow <= signRows;
            if (titled)
            {
                float y1 = signY + (LeftTitleBeginRow - 1) * RowH, y2 = signY + LeftTitleEndRow * RowH;
                g.DrawLine(Pens.Black, Pad + 20, y1, Pad + 20, y2);
                // Centred between the rows it spans, left of a divider 20 in from the margin.
                DrawVertical(g, LeftTitle, fSmall, Color.Black, Pad + 10, (y1 + y2) / 2 - fSmall.GetHeight(g) * 0.95f * LeftTitle.Length / 2, false);
            }
            for (int r = 0; r < signRows; r++)
            {
                float y = signY + r * RowH;
                bool indent = titled && r + 1 >= LeftTitleBeginRow && r + 1 <= LeftTitleEndRow;
                // Rows under the left title start at the divider, so their labels move right and
                // get narrower.
                g.DrawLine(Pens.Black, indent ? Pad + 20 : Pad, y, right, y);
                if (r < SignLabels.Length)
                    DrawCell(g, SignLabels[r], new RectangleF(indent ? Pad + 20 : Pad, y, indent ? LeftW - 20 : LeftW, RowH), Brushes.Black, 9f, StringAlignment.Center);
                // Up to seven columns; a row is drawn only where an entry has a value for it.
                for (int c = 0; c < 7 && c < SignsInfos.Count; c++)
                    if (r < SignsInfos[c].Length)
                        DrawCell(g, SignsInfos[c][r], new RectangleF(x0 + c * dayW, y, dayW, RowH), Brushes.Black, 9f, StringAlignment.Center);
            }
        }
    }
}
