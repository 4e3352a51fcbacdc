/*
 * Checks the rules the manager's jobs rest on: conversions from boxed database values that accept
 * only their exact type, default results when the manager has no control, a user key of -1 until a
 * user is loaded, and that Dispose detaches the manager from the control's time-limit event.
 */
using System;
using WingSALD_II.LSSSmzAtstLoginUI;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The rules that the manager's jobs rest on.
    /// </summary>
    public class ManagerRuleTests
    {
        [Fact]
        public void ObjectConversions_TakeOnlyTheirOwnType()
        {
            using (var mgr = new LSSSmzAtstCtrlMgr(null, null))
            {
                var date = new DateTime(2026, 12, 13);
                // StringFromObject returns the value only when it is a string; null, DBNull and an
                // int all give an empty string.
                Assert.Equal("a", mgr.StringFromObject("a"));
                Assert.Equal(string.Empty, mgr.StringFromObject(null));
                Assert.Equal(string.Empty, mgr.StringFromObject(DBNull.Value));
                Assert.Equal(string.Empty, mgr.StringFromObject(1));

                // IntFromObject returns the given default, or 0 when none is given, for anything
                // but a boxed int; a long or the text "7" is not converted.
                Assert.Equal(7, mgr.IntFromObject(7));
                Assert.Equal(0, mgr.IntFromObject(null));
                Assert.Equal(-1, mgr.IntFromObject(DBNull.Value, -1));
                Assert.Equal(-1, mgr.IntFromObject(7L, -1));
                Assert.Equal(0, mgr.IntFromObject("7"));

                // Only a boxed bool counts, so 1 gives false.
                Assert.True(mgr.BoolFromObject(true));
                Assert.False(mgr.BoolFromObject(null));
                Assert.False(mgr.BoolFromObject(DBNull.Value));
                Assert.False(mgr.BoolFromObject(1));

                // A date string is not parsed, so only a boxed DateTime comes back; anything else
                // gives DateTime.MinValue.
                Assert.Equal(date, mgr.DateTimeFromObject(date));
                Assert.Equal(DateTime.MinValue, mgr.DateTimeFromObject(null));
                Assert.Equal(DateTime.MinValue, mgr.DateTimeFromObject(DBNull.Value));
                Assert.Equal(DateTime.MinValue, mgr.DateTimeFromObject("2026-12-13"));
            }
        }

        [Fact]
        public void WithoutAControl_EveryCallReturnsItsDefault()
        {
            using (var mgr = new LSSSmzAtstCtrlMgr(null, null))
            {
                // With no form or control, setters are ignored and every getter and call returns
                // its default: false, 0, -1, null or an empty string.
                mgr.DataSource = "db";
                mgr.Connected = true;
                Assert.False(mgr.Connected);
                Assert.Equal(string.Empty, mgr.DataSource);
                Assert.Equal(0, mgr.ErrorCode);
                Assert.Equal(-1, mgr.UserKey);
                Assert.Null(mgr.UserName);
                Assert.Equal(0, mgr.AddUser());
                Assert.Equal(0, mgr.UserLogin("alice", "secret1"));
                Assert.Equal(string.Empty, mgr.EnumUserWithDelete());
                string[] ids;
                Assert.Equal(0, mgr.GetAllUser(out ids));
                Assert.False(mgr.EnableUser("alice", false, "left"));
                Assert.False(mgr.IsTimeLimitExceed());
            }
        }

        [Fact]
        public void UserKey_IsMinusOne_UntilAUserIsLoaded()
        {
            using (var c = new Connection())
            {
                // The key is -1 until a user is loaded, and registering loads the new user, so it
                // becomes 1.
                Assert.Equal(-1, c.Mgr.UserKey);
                c.Register("alice", "secret1");
                Assert.Equal(1, c.Mgr.UserKey);
            }
        }

        [Fact]
        public void Dispose_UnsubscribesTheTimeLimitHandler()
        {
            using (var c = new Connection())
            {
                c.Form.ASACtrl.TimeLimit = TimeSpan.FromMilliseconds(50);
                c.Register("alice", "secret1");
                // The manager is disposed first, and the login then goes straight to the control.
                c.Mgr.Dispose();
                c.Form.ASACtrl.UserLogin("alice", "secret1");

                // The control still reports the limit, but the manager's flag stays false, because
                // Dispose removed its handler.
                Assert.True(Connection.PumpUntil(() => c.Form.ASACtrl.IsTimelimitExceed()));
                Assert.False(c.Mgr.IsTimeLimitExceed());
            }
        }
    }
}
