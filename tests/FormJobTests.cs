/*
 * Drives the hidden host forms, a locking dialog and a login dialog directly, and asserts on the
 * shared hidden-form slot, the captions read from resources, the layout and the handler calls. Two
 * private subclasses plug counters into the protected click delegates. They also expose protected
 * members so the tests can read and set them. LogInAndClose connects a dialog's manager to a fresh
 * database, registers and logs in a user, then shows and closes the dialog to show that closing
 * disconnects the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxLSSSolleniaAtstExLib;
using WingSALD_II.LSSSmzAtstLoginUI;
using WingSALD_II.LSSSolleniaAtstLoginUI;
using WingSALD_II.WingAtstLoginUI;
using Xunit;
using Resources = WingSALD_II.Message.Properties.Resources;

namespace Security.Tests
{
    /// <summary>
    /// Jobs 9 to 12: the hidden forms, the lock dialog and the login dialog.
    /// </summary>
    public class FormJobTests
    {
        [Fact]
        public void HiddenForms_ShareOneSlot_AndOnlyTheRegisteredOneReleasesIt()
        {
            // The slot must be empty before any hidden form is built; a hidden form left
            // undisposed by another test would fail this check.
            Assert.Null(WingAtstHiddenUIFormSingleton.Instance.WingAtstHiddenUIFormInstance);
            using (var sollenia = new LSSSolleniaAtstHiddenUIForm())
            {
                // Building a Sollenia hidden form registers it, and the Smz view of the slot reads
                // null, so each singleton returns only a form of its own kind.
                Assert.Same(sollenia, SolleniaAtstHiddenUIFormSingleton.Instance.SolleniaAtstHiddenUIFormInstance);
                Assert.Null(SmzAtstHiddenUIFormSingleton.Instance.SmzAtstHiddenUIFormInstance);
            }

            // Disposing the registered form clears the slot again.
            Assert.Null(WingAtstHiddenUIFormSingleton.Instance.WingAtstHiddenUIFormInstance);
            using (var first = new LSSSmzAtstHiddenUIForm())
            {
                using (var second = new LSSSmzAtstHiddenUIForm())
                {
                    // A second Smz form built while the first is registered does not take the
                    // slot; the first stays registered.
                    Assert.Same(first, SmzAtstHiddenUIFormSingleton.Instance.SmzAtstHiddenUIFormInstance);
                    Assert.Null(SolleniaAtstHiddenUIFormSingleton.Instance.SolleniaAtstHiddenUIFormInstance);
                }

                // Disposing the unregistered second form leaves the first form registered and its
                // control undisposed.
                Assert.Same(first, SmzAtstHiddenUIFormSingleton.Instance.SmzAtstHiddenUIFormInstance);
                Assert.False(first.ASACtrl.IsDisposed);
                // Only disposing the registered form empties the slot.
                first.Dispose();
                Assert.Null(WingAtstHiddenUIFormSingleton.Instance.WingAtstHiddenUIFormInstance);
            }
        }

        [Fact]
        public void LockDialog_ShowsItsCaptions_AndClosesOnlyOnceUnlocked()
        {
            using (var dlg = new LockDialog())
            {
                // Captions come from resource strings, and controls are looked up by name in the
                // form's Controls collection.
                Assert.Equal(Resources.IDS_01690, dlg.Text);
                Assert.Equal(Resources.IDS_01691, dlg.Controls["lb_Locked"].Text);
                Assert.Equal(Resources.IDS_01692, dlg.Controls["_unlockBtn"].Text);
                dlg.Show();

                ((Button)dlg.Controls["_unlockBtn"]).PerformClick();
                // PerformClick runs the UnlockBtnClick delegate exactly once.
                Assert.Equal(1, dlg.Clicks);
                dlg.Close();
                // Close also runs the unlock handler, so the count goes from 1 to 2; with
                // UnlockButtonFlag still 0 the close is refused and the form stays visible.
                Assert.Equal(2, dlg.Clicks);
                Assert.True(dlg.Visible);

                // With FlagToSet at 1 the handler sets UnlockButtonFlag to 1 during the close, and
                // the form then closes.
                dlg.FlagToSet = 1;
                dlg.Close();
                Assert.False(dlg.Visible);
            }
        }

        [Fact]
        public void LoginDialog_ShowsItsCaptionsAndFields_AndCallsItsHandlers()
        {
            using (var dlg = new LoginDialog())
            {
                Assert.Equal(Resources.IDS_01336, dlg.Text);
                Assert.Equal(Resources.IDS_01337, dlg.Controls["_userIDLbl"].Text);
                Assert.Equal(Resources.IDS_01338, dlg.Controls["_passwordLbl"].Text);
                Assert.Equal(Resources.IDS_10001, dlg.Controls["_okBtn"].Text);
                Assert.Equal(Resources.IDS_10002, dlg.Controls["_cancelBtn"].Text);
                Control panel = dlg.Controls["panelSolleniaBrandSymbol"];
                // The brand picture sits inside its panel, so it is found through the panel's
                // controls, not the form's.
                Assert.NotNull(((PictureBox)panel.Controls["_picBoxSolleniaBrandSymbol"]).Image);
                dlg.Show();

                dlg.Controls["LoginIDValue"].Text = "alice";
                dlg.Controls["PasswordValue"].Text = "secret1";
                // Typed joins the protected LoginIDString and PasswordString, which follow the two
                // text boxes, with a slash between them.
                Assert.Equal("alice/secret1", dlg.Typed);
                ((Button)dlg.Controls["_okBtn"]).PerformClick();
                ((Button)dlg.Controls["_cancelBtn"]).PerformClick();
                // Each button click calls its own delegate once and not the other one.
                Assert.Equal(1, dlg.Oks);
                Assert.Equal(1, dlg.Cancels);

                // LoginIDEnabled false makes the ID box read-only; with InitMode false the brand
                // panel sits at -15.
                dlg.Set(false, false);
                Assert.True(((TextBox)dlg.Controls["LoginIDValue"]).ReadOnly);
                Assert.Equal(-15, panel.Top);
                // InitMode true hides the ID box and the OK button and centres the panel
                // vertically, moved up 15; for a dialog 300 high and a panel 100 high, (300 - 100)
                // / 2 - 15 = 85.
                dlg.Set(true, true);
                Assert.False(((TextBox)dlg.Controls["LoginIDValue"]).ReadOnly);
                Assert.False(dlg.Controls["LoginIDValue"].Visible);
                Assert.False(dlg.Controls["_okBtn"].Visible);
                Assert.Equal(((dlg.Height - panel.Height) / 2) - 15, panel.Top);
            }
        }

        [Fact]
        public void LoginDialog_LogsInThroughTheSharedOrItsOwnControl()
        {
            AxLSSSolleniaAtstEx own;
            using (var dlg = new LoginDialog())
            {
                // With no Sollenia hidden form alive, the dialog makes its own control and hosts
                // it among its controls.
                own = dlg.ASACtrl;
                Assert.False(dlg.UsesSharedControl);
                Assert.True(dlg.Controls.Contains(own));
                LogInAndClose(dlg);
            }

            // Disposing the dialog disposes the control it made.
            Assert.True(own.IsDisposed);

            using (var hidden = new LSSSolleniaAtstHiddenUIForm())
            {
                using (var dlg = new LoginDialog())
                {
                    // With a hidden form alive, the dialog borrows that form's control and does
                    // not add it to its own controls.
                    Assert.True(dlg.UsesSharedControl);
                    Assert.Same(hidden.ASACtrl, dlg.ASACtrl);
                    Assert.False(dlg.Controls.Contains(hidden.ASACtrl));
                    LogInAndClose(dlg);
                }

                // The borrowed control outlives the dialog, because the hidden form still owns it.
                Assert.False(hidden.ASACtrl.IsDisposed);
            }
        }

        private static void LogInAndClose(LoginDialog dlg)
        {
            AxLSSSolleniaAtstEx ctrl = dlg.ASACtrl;
            // A fresh database name per call keeps the user registered here apart from every other
            // test.
            dlg.SACMgr.DataSource = "db-" + Guid.NewGuid();
            dlg.SACMgr.Connected = true;
            dlg.SACMgr.UserName = "alice";
            dlg.SACMgr.UserPwd = "secret1";
            dlg.SACMgr.AddUser();
            // A nonzero result means the login succeeded, and the control itself then reports the
            // user as logged in.
            Assert.NotEqual(0, dlg.SACMgr.UserLogin("alice", "secret1"));
            Assert.True(ctrl.IsUserLogin);

            dlg.Show();
            dlg.Close();
            // Closing the dialog disconnects the control, whether it was the dialog's own or the
            // shared one.
            Assert.False(ctrl.Connected);
        }

        private sealed class LockDialog : LSSSmzAtstLockingUIForm
        {
            public int Clicks;
            public int FlagToSet;

            public LockDialog()
            {
                // The handler runs on both the button click and the close attempt, and it copies
                // FlagToSet into the flag the form checks before closing.
                this.UnlockBtnClick = (sender, e) =>
                {
                    this.Clicks++;
                    this.UnlockButtonFlag = this.FlagToSet;
                };
            }
        }

        private sealed class LoginDialog : LSSSolleniaAtstLoginUIForm
        {
            public int Oks;
            public int Cancels;

            public LoginDialog()
            {
                // Counters let the tests check that each button reaches only its own handler.
                this.OkBtnClick = (sender, e) => this.Oks++;
                this.CancelBtnClick = (sender, e) => this.Cancels++;
            }

            public string Typed
            {
                get { return this.LoginIDString + "/" + this.PasswordString; }
            }

            public bool UsesSharedControl
            {
                // bExtOCX is true when the dialog uses the hidden form's control rather than its
                // own.
                get { return this.bExtOCX; }
            }

            /// <summary>
            /// Sets the two protected layout switches in one call, so the test can check the layout
            /// that each pair produces.
            /// </summary>
            public void Set(bool loginIDEnabled, bool initMode)
            {
                this.LoginIDEnabled = loginIDEnabled;
                this.InitMode = initMode;
            }
        }
    }
}
