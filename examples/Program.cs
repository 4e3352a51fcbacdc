/*
 * Registers one user given on the command line, then shows a log-in form and, only after a
 * successful log-in, a locking form. The exit code is 0 after a log-in, 1 after a failed
 * registration or a failed or cancelled log-in, and 2 for a wrong argument count. The hidden form
 * is created before the manager because the manager is built around the control that form holds,
 * and both using blocks keep them alive until every dialog has closed.
 */
namespace LoginExample
{
    using System;
    using System.Windows.Forms;
    using WingSALD_II.LSSSmzAtstLoginUI;
    using WingSALD_II.LSSSolleniaAtstLoginUI;

    /// <summary>
    /// 呼び出し側の例: 共有コントロールで接続・利用者登録し、ログイン画面とロック画面を出す.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// 引数: データソース、利用者ID、パスワード.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("usage: LoginExample.exe <datasource> <user ID> <password>");
                return 2;
            }

            using (LSSSolleniaAtstHiddenUIForm hiddenForm = new LSSSolleniaAtstHiddenUIForm())
            using (LSSSolleniaAtstCtrlMgr mgr = new LSSSolleniaAtstCtrlMgr(hiddenForm, hiddenForm.ASACtrl))
            {
                mgr.DataSource = args[0];
                mgr.Connected = true;
                mgr.UserName = args[1];
                mgr.UserPwd = args[2];
                if (mgr.AddUser() == 0)
                {
                    Console.WriteLine("Registration failed: " + mgr.ErrorString);
                    return 1;
                }

                Console.WriteLine("Registered user '" + args[1] + "'.");

                // Each dialog runs as the main form and its handlers close it: Mono closes a modal
                // dialog before its button's Click handler runs.
                bool loggedIn;
                using (ExampleLoginForm loginForm = new ExampleLoginForm())
                {
                    Application.Run(loginForm);
                    // LoggedIn is read after Run returns but before the using block disposes the
                    // form; the OK handler sets it before it closes the form.
                    loggedIn = loginForm.LoggedIn;
                }

                if (loggedIn)
                {
                    using (ExampleLockingForm lockingForm = new ExampleLockingForm())
                    {
                        Application.Run(lockingForm);
                    }
                }

                return loggedIn ? 0 : 1;
            }
        }
    }

    /// <summary>
    /// ログイン画面: OKで入力されたIDとパスワードでログインする.
    /// </summary>
    internal class ExampleLoginForm : LSSSolleniaAtstLoginUIForm
    {
        public ExampleLoginForm()
        {
            this.OkBtnClick = (sender, e) =>
            {
                // A nonzero result is the logged-in user's key and counts as success; 0 counts as
                // failure, and the reason is then read from SACMgr.ErrorString.
                int result = this.SACMgr.UserLogin(this.LoginIDString, this.PasswordString);
                this.LoggedIn = result != 0;
                Console.WriteLine(this.LoggedIn
                    ? "Logged in as '" + this.LoginIDString + "' (user key " + result + ")."
                    : "Log-in failed: " + this.SACMgr.ErrorString);
                // Closing the form that Application.Run was given ends that Run call in Main.
                this.Close();
            };
            this.CancelBtnClick = (sender, e) =>
            {
                Console.WriteLine("Log-in cancelled.");
                this.Close();
            };
        }

        public bool LoggedIn { get; private set; }
    }

    /// <summary>
    /// ロック画面: Unlockで閉じる.
    /// </summary>
    internal class ExampleLockingForm : LSSSmzAtstLockingUIForm
    {
        public ExampleLockingForm()
        {
            this.UnlockBtnClick = (sender, e) =>
            {
                this.UnlockButtonFlag = 1;
                Console.WriteLine("Unlocked.");
                this.Close();
            };
        }
    }
}
