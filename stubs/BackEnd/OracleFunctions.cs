// Oracle's functions that the client's SQL uses, as SQLite functions. Dates are kept as text
// 'yyyy-MM-dd HH:mm:ss'.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace BackEnd
{
    public static class OracleFunctions
    {
        private static bool registered;

        public static void Register()
        {
            if (registered) return;
            SqliteFunction.RegisterFunction(typeof(Decode));
            SqliteFunction.RegisterFunction(typeof(ToChar));
            SqliteFunction.RegisterFunction(typeof(ToDate));
            registered = true;
        }

        // An Oracle date format as a .NET one: yyyy, mm, dd, hh24, mi, ss.
        public static string NetFormat(string oracle)
        {
            return Regex.Replace(oracle, "yyyy|hh24|hh|mi|mm|dd|ss", m =>
            {
                switch (m.Value.ToLower())
                {
                    case "yyyy": return "yyyy";
                    case "mm": return "MM";
                    case "dd": return "dd";
                    case "mi": return "mm";
                    case "ss": return "ss";
                    // Oracle's hh is the 12-hour clock, but here it maps to HH, the 24-hour clock,
                    // the same as hh24.
                    default: return "HH";
                }
            }, RegexOptions.IgnoreCase);
        }

        [SqliteFunction(Name = "decode", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class Decode : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                for (int i = 1; i + 1 < args.Length; i += 2)
                    if (Equals(Convert.ToString(args[0]), Convert.ToString(args[i]))) return args[i + 1];
                return args.Length % 2 == 0 ? args[args.Length - 1] : null;
            }
        }

        [SqliteFunction(Name = "to_char", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class ToChar : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                string text = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                DateTime date;
                if (args.Length < 2 || !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return text;
                return date.ToString(NetFormat(Convert.ToString(args[1])), CultureInfo.InvariantCulture);
            }
        }

        [SqliteFunction(Name = "to_date", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class ToDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                DateTime date = DateTime.ParseExact(Convert.ToString(args[0]), NetFormat(Convert.ToString(args[1])), CultureInfo.InvariantCulture);
                return date.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
    }
}
