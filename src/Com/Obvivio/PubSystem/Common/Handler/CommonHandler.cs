// The client framework's common conversions: the back end's date text as a DateTime.
using System;
using System.Globalization;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    public class CommonHandler
    {
        // A date "yyyyMMdd" and a time such as "10:30" (none when empty).
        public static DateTime GetDateTime(string date, string time)
        {
            DateTime day = DateTime.ParseExact(date.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture);
            return string.IsNullOrEmpty(time) ? day : day.Add(TimeSpan.Parse(time));
        }
    }
}
