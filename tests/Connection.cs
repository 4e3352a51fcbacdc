using System;
using System.Windows.Forms;
using WingSALD_II.LSSSmzAtstLoginUI;
using Xunit;

// WinForms under Mono wants one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>
    /// A hidden form hosting the control, as the program makes it, with a manager connected to a
    /// user database of its own.
    /// </summary>
    internal sealed class Connection : IDisposable
    {
        public readonly LSSSmzAtstHiddenUIForm Form = new LSSSmzAtstHiddenUIForm();
        public readonly LSSSmzAtstCtrlMgr Mgr;

        public Connection()
        {
            this.Mgr = new LSSSmzAtstCtrlMgr(this.Form, this.Form.ASACtrl);
            this.Mgr.DataSource = "db-" + Guid.NewGuid();
            this.Mgr.Catalog = "users";
            this.Mgr.Connected = true;
        }

        public int Register(string userID, string password)
        {
            this.Mgr.UserName = userID;
            this.Mgr.UserPwd = password;
            return this.Mgr.AddUser();
        }

        /// <summary>Runs the message loop until the condition holds or 5 seconds pass.</summary>
        public static bool PumpUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }

            return condition();
        }

        public void Dispose()
        {
            this.Mgr.Dispose();
            this.Form.Dispose();
        }
    }
}
