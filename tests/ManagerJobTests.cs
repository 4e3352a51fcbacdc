/*
 * Drives LSSSmzAtstCtrlMgr over a hidden form's control through connecting, logging in,
 * registering and editing users, enabling them, listing them, safety logins, the connection time
 * limit and calls from a worker thread. Most tests build a Connection, whose database name holds a
 * new GUID, so no test sees another's users and user keys start again at 1 in each one. Most calls
 * return 0 on failure and nonzero on success. Properties such as UserName and UserEmail hold the
 * values loaded or set by the last call.
 */
using System;
using System.Threading;
using WingSALD_II.LSSSmzAtstLoginUI;
using Xunit;
using Resources = WingSALD_II.Message.Properties.Resources;

namespace Security.Tests
{
    /// <summary>
    /// Jobs 1 to 8: the manager over the control of a hidden form.
    /// </summary>
    public class ManagerJobTests
    {
        [Fact]
        public void Connect_ReadsBackTheSettings_AndReportsAnEmptyDataSource()
        {
            using (var form = new LSSSmzAtstHiddenUIForm())
            using (var mgr = new LSSSmzAtstCtrlMgr(form, form.ASACtrl))
            {
                // Connecting with no DataSource fails: Connected stays false, ErrorCode is
                // nonzero, ErrorString names DataSource, and OnError fires exactly once.
                int errors = 0;
                mgr.OnError += (sender, e) => errors++;
                mgr.Connected = true;
                Assert.False(mgr.Connected);
                Assert.NotEqual(0, mgr.ErrorCode);
                Assert.Contains("DataSource", mgr.ErrorString);
                Assert.Equal(1, errors);

                // Once connected, each setting reads back as set, and Db_Kind_No 2 reads back
                // through Db_Kind as 2.
                mgr.DataSource = "db-" + Guid.NewGuid();
                mgr.Catalog = "users";
                mgr.DBUser = "sa";
                mgr.DBPassword = "dbpass";
                mgr.Db_Kind_No = 2;
                mgr.Connected = true;
                Assert.True(mgr.Connected);
                Assert.Equal(0, mgr.ErrorCode);
                Assert.Equal("users", mgr.Catalog);
                Assert.Equal("sa", mgr.DBUser);
                Assert.Equal("dbpass", mgr.DBPassword);
                Assert.Equal(2, (int)mgr.Db_Kind);
            }
        }

        [Fact]
        public void LogInAndOut()
        {
            using (var c = new Connection())
            {
                c.Register("alice", "secret1");
                string loginError = null;
                c.Mgr.OnUserLoginError += (sender, e) => loginError = e.message;

                // A wrong password returns 0, leaves no user logged in, and raises
                // OnUserLoginError with a message that holds the user ID.
                Assert.Equal(0, c.Mgr.UserLogin("alice", "wrong"));
                Assert.False(c.Mgr.IsUserLogin);
                Assert.Contains("alice", loginError);

                Assert.NotEqual(0, c.Mgr.UserLogin("alice", "secret1"));
                Assert.True(c.Mgr.IsUserLogin);
                c.Mgr.UserLogout();
                Assert.False(c.Mgr.IsUserLogin);

                // UserLoginDlg succeeds here on the UserName and UserPwd set beforehand, without
                // any typed input.
                c.Mgr.UserName = "alice";
                c.Mgr.UserPwd = "secret1";
                Assert.NotEqual(0, c.Mgr.UserLoginDlg("Login", 0, 0));
                Assert.True(c.Mgr.IsUserLogin);
            }
        }

        [Fact]
        public void RegisterAndEditUsers()
        {
            using (var c = new Connection())
            {
                // A minimum password length of 6 is set, so the 3-character registration below
                // returns 0.
                c.Mgr.UserConfigPwdLength = 6;
                Assert.NotEqual(0, c.Mgr.EditUserTemp());
                Assert.Equal(0, c.Register("short", "abc"));
                // Keys follow registration order, 1 then 2, and a second registration with an ID
                // already in use returns 0.
                Assert.Equal(1, c.Register("alice", "secret1"));
                Assert.Equal(2, c.Register("bob", "secret2"));
                Assert.Equal(0, c.Register("bob", "secret3"));

                // GetUserWithDelete loads a user by ID and returns that user's key.
                Assert.Equal(2, c.Mgr.GetUserWithDelete("bob"));
                c.Mgr.UserEmail = "bob@example.org";
                Assert.NotEqual(0, c.Mgr.EditUser());
                // Loading another user and then reloading the edited one shows that EditUser
                // stored the new email.
                c.Mgr.GetUserWithDelete("alice");
                c.Mgr.GetUserWithDelete("bob");
                Assert.Equal("bob@example.org", c.Mgr.UserEmail);

                // After DelUser, plain EditUser fails on the deleted user, while
                // EditUserWithDelete still saves it.
                Assert.NotEqual(0, c.Mgr.DelUser(2, "left"));
                c.Mgr.GetUserWithDelete("bob");
                c.Mgr.UserPhone = "123";
                Assert.Equal(0, c.Mgr.EditUser());
                Assert.NotEqual(0, c.Mgr.EditUserWithDelete());

                c.Mgr.UserLogin("alice", "secret1");
                // ChgPwd fails on a wrong current password, on a mismatched confirmation and on a
                // new password shorter than 6; only the fourth call succeeds, and UserPastPwd then
                // holds the old password.
                Assert.Equal(0, c.Mgr.ChgPwd("wrong", "newpass1", "newpass1"));
                Assert.Equal(0, c.Mgr.ChgPwd("secret1", "newpass1", "other99"));
                Assert.Equal(0, c.Mgr.ChgPwd("secret1", "new", "new"));
                Assert.NotEqual(0, c.Mgr.ChgPwd("secret1", "newpass1", "newpass1"));
                Assert.Equal("secret1", c.Mgr.UserPastPwd);

                // ChgPwdDlg takes the new password from UserPwd, and a fresh login with it
                // succeeds.
                c.Mgr.UserPwd = "newpass2";
                Assert.NotEqual(0, c.Mgr.ChgPwdDlg());
                c.Mgr.UserLogout();
                Assert.NotEqual(0, c.Mgr.UserLogin("alice", "newpass2"));
            }
        }

        [Fact]
        public void EnableAndDisableUsers()
        {
            using (var c = new Connection())
            {
                c.Register("alice", "secret1");
                c.Register("bob", "secret2");
                string[] ids;

                // A disabled user drops out of the enabled list but is still counted by
                // GetAllUser, and cannot log in.
                Assert.True(c.Mgr.EnableUser("bob", false, "left"));
                Assert.Equal(1, c.Mgr.GetEnableUser(out ids));
                Assert.Equal(new[] { "alice" }, ids);
                Assert.Equal(2, c.Mgr.GetAllUser(out ids));
                Assert.Equal(0, c.Mgr.UserLogin("bob", "secret2"));

                Assert.True(c.Mgr.EnableUser("bob", true, "back"));
                Assert.Equal(2, c.Mgr.GetEnableUser(out ids));
                // Enabling an unknown ID returns false.
                Assert.False(c.Mgr.EnableUser("nobody", true, "back"));
            }
        }

        [Fact]
        public void ListUsers_CountsNoneOnAnEmptyDatabase()
        {
            using (var c = new Connection())
            {
                string[] ids;
                // An empty database gives a count of 0 and empty arrays, not null.
                Assert.Equal(0, c.Mgr.GetAllUser(out ids));
                Assert.Empty(ids);
                Assert.Equal(0, c.Mgr.GetEnableUser(out ids));
                Assert.Empty(ids);

                // Register stores the UserIsAdmin and UserEmail values set before it on the new
                // user.
                c.Mgr.UserIsAdmin = true;
                c.Mgr.UserEmail = "alice@example.org";
                c.Register("alice", "secret1");
                c.Mgr.UserIsAdmin = false;
                c.Mgr.UserEmail = "bob@example.org";
                c.Register("bob", "secret2");

                Assert.Equal(2, c.Mgr.GetAllUser(out ids));
                Assert.Equal(new[] { "alice", "bob" }, ids);
                Assert.Equal(2, c.Mgr.GetEnableUser(out ids));
                Assert.Equal(new[] { "alice", "bob" }, ids);
                // Only the first user is an admin, so the alert email list is that user's address
                // alone.
                Assert.Equal("alice@example.org", c.Mgr.EnumAlertEmails());

                // A failed login adds this machine's name to the alert PCs, and EditPCTemp empties
                // that list again.
                Assert.Equal(0, c.Mgr.UserLogin("bob", "wrong"));
                Assert.Equal(Environment.MachineName, c.Mgr.EnumAlertPCs());
                Assert.NotEqual(0, c.Mgr.EditPCTemp());
                Assert.Equal(string.Empty, c.Mgr.EnumAlertPCs());
            }
        }

        [Fact]
        public void SafetyLogIns_UseTheStoredPassword()
        {
            using (var c = new Connection())
            {
                c.Register("alice", "secret1");
                c.Register("bob", "secret2");
                // This ID comes from a resource string, and AdminLoginSafety below logs in as the
                // user with that ID.
                c.Register(Resources.IDS_01265, "adminpw");
                c.Mgr.UserLogin("alice", "secret1");

                // UserLoginSafety logs in by ID alone, using the stored password, and leaves
                // ShowErrorMessage true.
                Assert.True(c.Mgr.UserLoginSafety("bob"));
                Assert.True(c.Mgr.IsUserLogin);
                Assert.Equal("bob", c.Mgr.UserName);
                Assert.True(c.Mgr.ShowErrorMessage);

                Assert.True(c.Mgr.AdminLoginSafety());
                Assert.Equal(Resources.IDS_01265, c.Mgr.UserName);
                Assert.False(c.Mgr.UserLoginSafety("nobody"));
            }
        }

        [Fact]
        public void ConnectionTimeLimit_IsReportedCleared_AndRestarted()
        {
            using (var c = new Connection())
            {
                // The limit is set on the control, so it runs out 50 ms after the login below.
                c.Form.ASACtrl.TimeLimit = TimeSpan.FromMilliseconds(50);
                c.Register("alice", "secret1");
                int exceeded = 0;
                c.Mgr.OnTimeLimitExceed += (sender, e) => exceeded++;
                c.Mgr.UserLogin("alice", "secret1");

                // The limit is only noticed while messages are pumped. IsTimeLimitExceed reads the
                // manager's own flag, set from OnTimeLimitExceed, while IsTimelimitExceed reads
                // the control's state.
                Assert.True(Connection.PumpUntil(() => c.Mgr.IsTimeLimitExceed()));
                Assert.True(c.Mgr.IsTimelimitExceed());
                Assert.Equal(1, exceeded);

                // ClearEvent resets only the manager's flag, and InitiateAction restarts the
                // control's countdown, so both read false until the limit runs out again.
                c.Mgr.ClearEvent();
                Assert.False(c.Mgr.IsTimeLimitExceed());
                c.Mgr.InitiateAction();
                Assert.False(c.Mgr.IsTimelimitExceed());
                Assert.True(Connection.PumpUntil(() => c.Mgr.IsTimelimitExceed()));
            }
        }

        [Fact]
        public void CallsFromAnotherThread_RunOnTheControlsThread()
        {
            using (var c = new Connection())
            {
                c.Register("alice", "secret1");
                c.Register("bob", "secret2");
                int errorThread = 0;
                // The handler records which thread raised the login error.
                c.Mgr.OnUserLoginError += (sender, e) => errorThread = Thread.CurrentThread.ManagedThreadId;

                int key = 0, wrong = -1, count = 0;
                string[] ids = null;
                var worker = new Thread(() =>
                {
                    wrong = c.Mgr.UserLogin("alice", "wrong");
                    key = c.Mgr.UserLogin("bob", "secret2");
                    count = c.Mgr.GetAllUser(out ids);
                });
                worker.Start();
                // The main thread pumps messages while the worker runs, because the worker's calls
                // are carried out on this thread.
                Assert.True(Connection.PumpUntil(() => !worker.IsAlive));

                Assert.Equal(0, wrong);
                Assert.Equal(Thread.CurrentThread.ManagedThreadId, errorThread);
                // The worker's results equal those of the same calls made here, with the key 2 of
                // the second registered user.
                Assert.Equal(c.Mgr.UserLogin("bob", "secret2"), key);
                Assert.Equal(2, key);
                string[] here;
                Assert.Equal(c.Mgr.GetAllUser(out here), count);
                Assert.Equal(here, ids);
            }
        }
    }
}
