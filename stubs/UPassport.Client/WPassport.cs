// Plain stand-in for the sign-in web service and its generated client proxy. Accounts (e-mail and
// the MD5 of the password) are kept in passport-accounts.txt in the program's folder; a trial
// licence is never granted.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace UPassport.Client.WS_Passport
{
    public class Passport
    {
        public string AccountName { get; set; }
    }

    public delegate void RegUserCompletedEventHandler(object sender, RegUserCompletedEventArgs e);
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
    public delegate void ApplyForTrialCompletedEventHandler(object sender, ApplyForTrialCompletedEventArgs e);

    public class RegUserCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly bool result;
        public RegUserCompletedEventArgs(bool result, Exception error) : base(error, false, null) { this.result = result; }
        public bool Result { get { RaiseExceptionIfNecessary(); return result; } }
    }

    public class LoginCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly int result;
        public LoginCompletedEventArgs(int result, Passport passport, Exception error) : base(error, false, null)
        {
            this.result = result;
            this.passport = passport;
        }
        public int Result { get { RaiseExceptionIfNecessary(); return result; } }
        public Passport passport { get; private set; }
    }

    public class ApplyForTrialCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly string result;
        public ApplyForTrialCompletedEventArgs(string result, Exception error) : base(error, false, null) { this.result = result; }
        public string Result { get { RaiseExceptionIfNecessary(); return result; } }
    }

    public class WPassport
    {
        public event RegUserCompletedEventHandler RegUserCompleted;
        public event LoginCompletedEventHandler LoginCompleted;
        public event ApplyForTrialCompletedEventHandler ApplyForTrialCompleted;

        /// <summary>
        /// Proxy is only stored in this stub and no request uses it. In a generated web-service
        /// proxy, this setting carries every call to the service.
        /// </summary>
        public IWebProxy Proxy { get; set; }

        private static readonly object filelock = new object();

        private static string AccountFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "passport-accounts.txt"); }
        }

        private static string[][] Accounts()
        {
            if (!File.Exists(AccountFile)) return new string[0][];
            return File.ReadAllLines(AccountFile).Select(l => l.Split('\t')).Where(a => a.Length == 2).ToArray();
        }

        public bool Exists(string name)
        {
            lock (filelock) return Accounts().Any(a => string.Equals(a[0], name, StringComparison.OrdinalIgnoreCase));
        }

        public void RegUserAsync(string name, string password)
        {
            Run(() =>
            {
                lock (filelock)
                {
                    if (Exists(name)) return new RegUserCompletedEventArgs(false, null);
                    File.AppendAllText(AccountFile, name + "\t" + password + Environment.NewLine);
                }
                return new RegUserCompletedEventArgs(true, null);
            }, e => RegUserCompleted?.Invoke(this, (RegUserCompletedEventArgs)e));
        }

        public void LoginAsync(string name, string password, string applicationId)
        {
            Run(() =>
            {
                bool ok;
                lock (filelock) ok = Accounts().Any(a => string.Equals(a[0], name, StringComparison.OrdinalIgnoreCase) && a[1] == password);
                return new LoginCompletedEventArgs(ok ? 0 : 1, ok ? new Passport { AccountName = name } : null, null);
            }, e => LoginCompleted?.Invoke(this, (LoginCompletedEventArgs)e));
        }

        public void ApplyForTrialAsync(Passport passport, string applicationId)
        {
            Run(() => new ApplyForTrialCompletedEventArgs("申请试用被拒绝:试用许可须由官方服务器发放", null),
                e => ApplyForTrialCompleted?.Invoke(this, (ApplyForTrialCompletedEventArgs)e));
        }

        /// <summary>Does the work off the caller's thread and answers on the caller's synchronisation context.</summary>
        private void Run(Func<AsyncCompletedEventArgs> work, Action<AsyncCompletedEventArgs> raise)
        {
            AsyncOperation op = AsyncOperationManager.CreateOperation(null);
            // An exception thrown by work is not caught in this stub, so it never reaches the
            // completed event as Error. The generated proxy's async calls report failures through
            // AsyncCompletedEventArgs.Error.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                AsyncCompletedEventArgs args = work();
                op.PostOperationCompleted(a => raise((AsyncCompletedEventArgs)a), args);
            });
        }
    }
}
