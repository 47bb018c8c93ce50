// The client framework's hold on the logged-in user.
using com.obvivio.his.model.dto;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public class CommonUIUtil
    {
        private static UserContext userContext;

        public static UserContext GetCurUserContext()
        {
            return userContext;
        }

        // Called by the host once the user has logged in.
        public static void SetCurUserContext(UserContext context)
        {
            userContext = context;
        }
    }
}
