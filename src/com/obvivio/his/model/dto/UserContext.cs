// The logged-in user and ward, as the client framework hands them to the screens.
namespace com.obvivio.his.model.dto
{
    /// <summary>
    /// Holds the login identity as four read-only values; nothing in the class can change them
    /// after construction, so another user or ward needs a new instance.
    /// </summary>
    public class UserContext
    {
        private long ygbh00;
        private string zwxm00;
        private string loginBmbh00;
        private string loginBmmc00;

        public UserContext(long ygbh00, string zwxm00, string loginBmbh00, string loginBmmc00)
        {
            this.ygbh00 = ygbh00;
            this.zwxm00 = zwxm00;
            this.loginBmbh00 = loginBmbh00;
            this.loginBmmc00 = loginBmmc00;
        }

        /// <summary>
        /// Each getter returns its constructor argument unchanged, with no check for null or empty
        /// text.
        /// </summary>
        public long getBm_ygbm00_ygbh00() { return ygbh00; }
        public string getBm_ygbm00_zwxm00() { return zwxm00; }
        public string getLoginBmbh00() { return loginBmbh00; }
        public string getLoginBmmc00() { return loginBmmc00; }
    }
}
