// The client framework's handling of a caught error: logged, and shown to the user when asked.
using System;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    public class ExceptionHandler
    {
        // title names what was being done, such as "获取体征类别".
        public static void handler(Exception ex, bool show, string title)
        {
            SystemUtil.LogError(ex, title);
            if (!show) return;
            ServiceException se = ex as ServiceException;
            if (se != null) MessageBoxX.Show(se.ErrMsg, se.ErrInfo, title, MessageBoxIconX.Error);
            else MessageBoxX.Show(ex.Message, ex.ToString(), title, MessageBoxIconX.Error);
        }
    }
}
