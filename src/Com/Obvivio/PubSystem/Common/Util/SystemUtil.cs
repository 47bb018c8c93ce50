// The client framework's system settings: the hospital's parameters in XT_XTCS00.
using System;
using BackEnd;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public class SystemUtil
    {
        // The time of the hospital's server, which runs here in process.
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }

        // The date that stands for "none" in the yyyyMMdd date columns.
        public static readonly string BeginDate = "19000101";

        // Writes an error to the client's log, the standard error here.
        public static void LogError(Exception ex)
        {
            LogError(ex, "");
        }

        public static void LogError(Exception ex, string message)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message + " " + ex);
        }

        // The parameter's value, or defaultValue where the hospital has not set it.
        public static string GetSystemParameter(string name, string defaultValue)
        {
            object value = Server.Scalar("select CSZ000 from XT_XTCS00 where CSMC00 = @name", new { name });
            return value == null || value is DBNull ? defaultValue : Convert.ToString(value);
        }

        // Whether the logged-in user holds the front-end function (a right granted in XT_YHGNQX).
        public static bool HaveFrontFunctionNameById(string functionId)
        {
            object count = Server.Scalar("select count(*) from XT_YHGNQX where YGBH00 = @ygbh00 and GNID00 = @functionId",
                new { ygbh00 = CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00(), functionId });
            return Convert.ToInt32(count) > 0;
        }

        // The hospital's setting YS_SFXMKQYY ("Y" or "N").
        public static string YS_SFXMKQYY
        {
            get { return GetSystemParameter("YS_SFXMKQYY", "N"); }
        }

        public static int Compare(DateTime t1, DateTime t2)
        {
            return DateTime.Compare(t1, t2);
        }
    }
}
