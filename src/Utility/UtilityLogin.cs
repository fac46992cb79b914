/*
 * Login state comes from PassportService.Passport, and a non-null passport counts as logged in.
 * LoginOff logs off only in that case and clears OffLog either way.
 */
using System.Net;
using System.Net.NetworkInformation;
using UPassport.Client;

namespace Cost.Utility
{
    /// <summary>
    /// 登录状态与代理
    /// </summary>
    public static class UtilityLogin
    {
        public static bool OffLog = false;
        public static bool UseProxy = false;
        public static WebProxy oWebProxy = null;

        public static bool IsLogin
        {
            get { return PassportService.Passport != null; }
        }

        public static string LoginName
        {
            get { return IsLogin ? PassportService.Passport.AccountName : ""; }
        }

        public static bool TestNetConn()
        {
            // This reports only that some network interface is up, not that any server can be
            // reached.
            return NetworkInterface.GetIsNetworkAvailable();
        }

        public static void LoginOff()
        {
            if (IsLogin) PassportService.Logoff();
            OffLog = false;
        }
    }
}
