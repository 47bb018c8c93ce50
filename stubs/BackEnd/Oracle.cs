// The raw-SQL path of the back-end stand-in: Oracle SQL text from the client, run on SQLite.
using System.Data;
using System.Text.RegularExpressions;

namespace BackEnd
{
    public static partial class Server
    {
        // SYSDATE (with "- n" days) is Oracle's; the rest of the text runs as it is.
        public static DataTable QueryOracle(string sql)
        {
            sql = Regex.Replace(sql, @"\bsysdate\s*-\s*(\d+)", "datetime('now','localtime','-$1 days')", RegexOptions.IgnoreCase);
            // SYSDATE + n days, and a date of TO_DATE less n days.
            sql = Regex.Replace(sql, @"\bsysdate\s*\+\s*(\d+)", "datetime('now','localtime','+$1 days')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"(\bto_date\([^()]*\))\s*-\s*(\d+)", "datetime($1,'-$2 days')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bsysdate\b", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            return Query(sql, null);
        }
    }
}
