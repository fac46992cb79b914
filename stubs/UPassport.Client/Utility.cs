// Replacement for the sign-in client library's helpers: e-mail check and MD5 of a password.
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace UPassport.Client
{
    public static class Utility
    {
        public static bool IsValidEmail(string email)
        {
            return Regex.IsMatch(email ?? "", @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        public static string MD5Encrypt(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }

    /// <summary>The passport the program holds while logged in.</summary>
    public static class PassportService
    {
        public static WS_Passport.Passport Passport { get; set; }

        public static void Logoff()
        {
            Passport = null;
        }
    }
}
