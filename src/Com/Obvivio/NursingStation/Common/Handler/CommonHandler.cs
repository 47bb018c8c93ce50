// The nursing station's common calls: lists for the drop-downs, read from the database.
using System;
using System.Collections;
using System.Data;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    public class CommonHandler
    {
        public static ArrayList getComboxList(string nameField, string valueField, string table, string where)
        {
            return getComboxList(nameField, valueField, table, where, null, null, 0);
        }

        public static ArrayList getComboxList(string nameField, string valueField, string table, string where, string firstName, string firstValue)
        {
            return getComboxList(nameField, valueField, table, where, firstName, firstValue, 0);
        }

        // Name and value of each row of "select nameField, valueField from table where", after
        // a first item (such as "全部", "-1") when firstName is given.
        public static ArrayList getComboxList(string nameField, string valueField, string table, string where, string firstName, string firstValue, int type)
        {
            ArrayList list = new ArrayList();
            if (firstName != null) list.Add(new NameValueEntity { Name = firstName, Value = firstValue });
            DataTable rows = SqliteQueryMgr.getInstance().queryDataServiceOracle("select " + nameField + ", " + valueField + " from " + table + " " + where);
            foreach (DataRow row in rows.Rows)
                list.Add(new NameValueEntity { Name = Convert.ToString(row[0]), Value = Convert.ToString(row[1]) });
            return list;
        }

        // A date "yyyyMMdd" with a time "HH:mm:ss" or "HH:mm" (none: midnight).
        public static DateTime GetDateTime(string date, string time)
        {
            DateTime day = DateTime.ParseExact(date.Trim(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            return string.IsNullOrEmpty(time) ? day : day.Add(TimeSpan.Parse(time.Trim()));
        }

        public static DateTime GetDateTime(string date)
        {
            return GetDateTime(date, "");
        }

        // Whole minutes from start to end.
        public static int GetCompareMinutes(DateTime start, DateTime end)
        {
            return (int)(end - start).TotalMinutes;
        }
    }
}
