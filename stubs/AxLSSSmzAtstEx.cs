// Stand-in for the ATST sign-in ActiveX control (AxLSSSmzAtstExLib, LSSSmzAtstExLib) and its
// Sollenia twin (AxLSSSolleniaAtstExLib), which can't be had here and which Mono can't host.
// A plain hidden Control with one user table per DataSource and Catalog for the whole process;
// it shows no dialog and no message box.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LSSSmzAtstExLib
{
    /// <summary>
    /// データベースの種類 (値はコントロールが解釈する).
    /// </summary>
    public enum TxDB_KIND
    {
    }
}

namespace AxLSSSmzAtstExLib
{
    /// <summary>OnErrorイベントハンドラ.</summary>
    public delegate void _DLSSSmzAtstExEvents_OnErrorEventHandler(object sender, _DLSSSmzAtstExEvents_OnErrorEvent e);

    /// <summary>OnPCLoginErrorイベントハンドラ.</summary>
    public delegate void _DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler(object sender, _DLSSSmzAtstExEvents_OnPCLoginErrorEvent e);

    /// <summary>OnUserLoginErrorイベントハンドラ.</summary>
    public delegate void _DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler(object sender, _DLSSSmzAtstExEvents_OnUserLoginErrorEvent e);

    /// <summary>OnErrorイベント引数.</summary>
    public class _DLSSSmzAtstExEvents_OnErrorEvent
    {
        public string message;
        public int number;

        public _DLSSSmzAtstExEvents_OnErrorEvent(string message, int number)
        {
            this.message = message;
            this.number = number;
        }
    }

    /// <summary>OnPCLoginErrorイベント引数.</summary>
    public class _DLSSSmzAtstExEvents_OnPCLoginErrorEvent
    {
        public string message;

        public _DLSSSmzAtstExEvents_OnPCLoginErrorEvent(string message)
        {
            this.message = message;
        }
    }

    /// <summary>OnUserLoginErrorイベント引数.</summary>
    public class _DLSSSmzAtstExEvents_OnUserLoginErrorEvent
    {
        public string message;

        public _DLSSSmzAtstExEvents_OnUserLoginErrorEvent(string message)
        {
            this.message = message;
        }
    }

    /// <summary>
    /// ATSTコントロール (スタンドイン).
    /// </summary>
    public class AxLSSSmzAtstEx : Control, ISupportInitialize
    {
        #region エラー番号
        private const int ErrNotConnected = 1;
        private const int ErrNoDataSource = 2;
        private const int ErrLogin = 3;
        private const int ErrUnknownUser = 4;
        private const int ErrUserID = 5;
        private const int ErrPassword = 6;
        private const int ErrNotLoggedIn = 7;
        private const int ErrNoAlert = 8;
        #endregion

        #region フィールド
        /// <summary>DataSourceとCatalogごとの利用者データベース (プロセス共通).</summary>
        private static readonly Dictionary<string, UserDatabase> Databases = new Dictionary<string, UserDatabase>();

        /// <summary>接続中のデータベース (未接続ならnull).</summary>
        private UserDatabase db;

        /// <summary>カレントの利用者レコード.</summary>
        private UserRecord current = new UserRecord();

        /// <summary>カレントの利用者テンプレート.</summary>
        private UserTemplate template = new UserTemplate();

        /// <summary>ログイン中の利用者のキー (0:未ログイン).</summary>
        private int loginKey;

        /// <summary>接続時間の監視.</summary>
        private readonly Timer clock = new Timer();

        /// <summary>接続時間を超過したか.</summary>
        private bool timeLimitExceeded;
        #endregion

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public AxLSSSmzAtstEx()
        {
            this.clock.Tick += this.Clock_Tick;
        }

        #region イベント
        public event _DLSSSmzAtstExEvents_OnErrorEventHandler OnError;
        public event _DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler OnPCLoginError;
        public event _DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler OnUserLoginError;
        public event EventHandler OnTimeLimitExceed;
        #endregion

        #region プロパティ
        /// <summary>
        /// This stub only stores the assigned state and never reads it. On an AxHost-based wrapper,
        /// the OcxState property instead carries the persisted state that is applied to the ActiveX
        /// control when it is created.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        /// <summary>
        /// In this stub these properties are plain values that can be read or set at any time,
        /// since the class derives from Control. Properties of an AxImp-generated AxHost wrapper
        /// forward to the ActiveX object and throw AxHost.InvalidActiveXStateException while that
        /// object has not been created.
        /// </summary>
        public string DataSource { get; set; }
        public string Catalog { get; set; }
        public string DBUser { get; set; }
        public string DBPassword { get; set; }
        public int Db_Kind { get; set; }
        public bool ShowErrorMessage { get; set; }
        public int ErrorCode { get; private set; }
        public string ErrorString { get; private set; } = string.Empty;

        /// <summary>
        /// 接続時間の上限 (データベースの設定の代わり; 0は上限なし).
        /// </summary>
        public TimeSpan TimeLimit { get; set; }

        public bool IsUserLogin
        {
            get { return this.loginKey != 0; }
        }

        /// <summary>ログイン中の利用者のレコード (未接続・未ログインならnull).</summary>
        private UserRecord LoginUser
        {
            get { return this.db != null && this.loginKey != 0 ? this.db.Users[this.loginKey - 1] : null; }
        }

        public bool Connected
        {
            get
            {
                return this.db != null;
            }

            set
            {
                if (!value)
                {
                    this.UserLogout();
                    this.db = null;
                    return;
                }

                if (string.IsNullOrEmpty(this.DataSource))
                {
                    this.Fail(ErrNoDataSource, "Connection failed: DataSource is empty");
                    return;
                }

                lock (Databases)
                {
                    string name = this.DataSource + "\t" + this.Catalog;
                    if (!Databases.TryGetValue(name, out this.db))
                    {
                        this.db = new UserDatabase();
                        Databases.Add(name, this.db);
                    }
                }

                this.template = this.db.Template.Copy();
                this.Succeed(0);
            }
        }

        public object UserKey { get { return this.current.Key; } set { this.current.Key = value; } }
        public object UserName { get { return this.current.Name; } set { this.current.Name = value; } }
        public object UserPwd { get { return this.current.Pwd; } set { this.current.Pwd = value; } }
        public object UserPastPwd { get { return this.current.PastPwd; } }
        public object UserChgPwdDate { get { return this.current.ChgPwdDate; } set { this.current.ChgPwdDate = value; } }
        public object UserCompany { get { return this.current.Company; } set { this.current.Company = value; } }
        public object UserDelReason { get { return this.current.DelReason; } set { this.current.DelReason = value; } }
        public object UserDescription { get { return this.current.Description; } set { this.current.Description = value; } }
        public object UserEmail { get { return this.current.Email; } set { this.current.Email = value; } }
        public object UserFullUser { get { return this.current.FullUser; } set { this.current.FullUser = value; } }
        public object UserIsAdmin { get { return this.current.IsAdmin; } set { this.current.IsAdmin = value; } }
        public object UserIsDelete { get { return this.current.IsDelete; } set { this.current.IsDelete = value; } }
        public object UserJobTitle { get { return this.current.JobTitle; } set { this.current.JobTitle = value; } }
        public object UserLastUpDate { get { return this.current.LastUpDate; } set { this.current.LastUpDate = value; } }
        public object UserPhone { get { return this.current.Phone; } set { this.current.Phone = value; } }
        public object UserRegDate { get { return this.current.RegDate; } set { this.current.RegDate = value; } }
        public object UserSection { get { return this.current.Section; } set { this.current.Section = value; } }

        public int UserConfigPwdLength { get { return this.template.PwdLength; } set { this.template.PwdLength = value; } }
        public bool UserConfigbReserve1 { get { return this.template.bReserve1; } set { this.template.bReserve1 = value; } }
        public bool UserConfigbReserve2 { get { return this.template.bReserve2; } set { this.template.bReserve2 = value; } }
        public object UserConfiglReserve1 { get { return this.template.lReserve1; } set { this.template.lReserve1 = value; } }
        public object UserConfiglReserve2 { get { return this.template.lReserve2; } set { this.template.lReserve2 = value; } }
        #endregion

        #region ISupportInitialize
        public void BeginInit()
        {
        }

        /// <summary>
        /// 非表示のままウィンドウを作り、コントロールのスレッドを決める.
        /// </summary>
        public void EndInit()
        {
            IntPtr handle = this.Handle;
        }
        #endregion

        #region ログイン
        public int UserLogin(string userID, string password)
        {
            if (!this.CheckConnected())
            {
                return 0;
            }

            UserRecord user = this.db.Find(userID);
            if (user == null || user.IsDeleted || !Equals(user.Pwd, password))
            {
                string message = "Wrong user ID or password for '" + userID + "'";
                this.Fail(ErrLogin, message);
                this.OnUserLoginError?.Invoke(this, new _DLSSSmzAtstExEvents_OnUserLoginErrorEvent(message));
                if (!this.db.AlertPCs.Contains(Environment.MachineName))
                {
                    this.db.AlertPCs.Add(Environment.MachineName);
                }

                this.OnPCLoginError?.Invoke(this, new _DLSSSmzAtstExEvents_OnPCLoginErrorEvent("Login failed on PC '" + Environment.MachineName + "'"));
                return 0;
            }

            this.loginKey = (int)user.Key;
            this.current = user.Copy();
            this.InitiateAction();
            return this.Succeed(this.loginKey);
        }

        /// <summary>
        /// ダイアログは出さず、カレントのUserNameとUserPwdが入力されたものとしてログインする.
        /// </summary>
        public int UserLoginDlg(string caption, int hBitmap, int layout)
        {
            return this.UserLogin(this.current.Name as string, this.current.Pwd as string);
        }

        public void UserLogout()
        {
            this.loginKey = 0;
            this.clock.Stop();
        }

        /// <summary>
        /// 接続時間の計測をやり直す.
        /// </summary>
        public void InitiateAction()
        {
            this.timeLimitExceeded = false;
            this.clock.Stop();
            if (this.loginKey != 0 && this.TimeLimit > TimeSpan.Zero)
            {
                this.clock.Interval = Math.Max(1, (int)this.TimeLimit.TotalMilliseconds);
                this.clock.Start();
            }
        }

        public bool IsTimelimitExceed()
        {
            return this.timeLimitExceeded;
        }

        private void Clock_Tick(object sender, EventArgs e)
        {
            this.clock.Stop();
            this.timeLimitExceeded = true;
            this.OnTimeLimitExceed?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region 利用者管理
        public int GetUserWithDelete(string userID)
        {
            if (!this.CheckConnected())
            {
                return 0;
            }

            UserRecord user = this.db.Find(userID);
            if (user == null)
            {
                return this.Fail(ErrUnknownUser, "Unknown user '" + userID + "'");
            }

            this.current = user.Copy();
            return this.Succeed((int)user.Key);
        }

        public int AddUser()
        {
            if (!this.CheckConnected())
            {
                return 0;
            }

            string userID = this.current.Name as string;
            if (string.IsNullOrEmpty(userID) || this.db.Find(userID) != null)
            {
                return this.Fail(ErrUserID, "User ID '" + userID + "' is empty or already registered");
            }

            if ((this.current.Pwd as string ?? string.Empty).Length < this.db.Template.PwdLength)
            {
                return this.Fail(ErrPassword, "Password is shorter than " + this.db.Template.PwdLength + " characters");
            }

            UserRecord user = this.current.Copy();
            user.Key = this.db.Users.Count + 1;
            user.IsDelete = false;
            user.RegDate = DateTime.Now;
            this.db.Users.Add(user);
            this.current = user.Copy();
            return this.Succeed((int)user.Key);
        }

        public int EditUser()
        {
            return this.Edit(false);
        }

        public int EditUserWithDelete()
        {
            return this.Edit(true);
        }

        public int EditUserTemp()
        {
            if (!this.CheckConnected())
            {
                return 0;
            }

            this.db.Template = this.template.Copy();
            return this.Succeed(1);
        }

        public int ChgPwd(string passwordOld, string passwordNew, string passwordConfirm)
        {
            if (!this.CheckConnected())
            {
                return 0;
            }

            UserRecord user = this.LoginUser;
            if (user == null)
            {
                return this.Fail(ErrNotLoggedIn, "Password change failed: no user is logged in");
            }

            if (!Equals(user.Pwd, passwordOld))
            {
                return this.Fail(ErrPassword, "Password change failed: the old password is wrong");
            }

            if (passwordNew != passwordConfirm || passwordNew == passwordOld
                || (passwordNew ?? string.Empty).Length < this.db.Template.PwdLength)
            {
                return this.Fail(ErrPassword, "Password change failed: the new password is unconfirmed, unchanged or shorter than " + this.db.Template.PwdLength + " characters");
            }

            user.PastPwd = passwordOld;
            user.Pwd = passwordNew;
            user.ChgPwdDate = DateTime.Now;
            this.current = user.Copy();
            return this.Succeed(1);
        }

        /// <summary>
        /// ダイアログは出さず、カレントのUserPwdが新パスワードとして入力されたものとして変更する.
        /// </summary>
        public int ChgPwdDlg()
        {
            string stored = this.LoginUser?.Pwd as string;
            string typed = this.current.Pwd as string;
            return this.ChgPwd(stored, typed, typed);
        }

        public int DelUser(int userKey, string delReason)
        {
            return this.SetDeleted(userKey, true, delReason);
        }

        public int ReviveUser(int userKey, string delReason)
        {
            return this.SetDeleted(userKey, false, delReason);
        }

        public string EnumUser()
        {
            return this.Enumerate(u => !u.IsDeleted, u => u.Name);
        }

        public string EnumUserWithDelete()
        {
            return this.Enumerate(u => true, u => u.Name);
        }

        public string EnumAlertEmails()
        {
            return this.Enumerate(u => !u.IsDeleted && true.Equals(u.IsAdmin), u => u.Email);
        }

        public string EnumAlertPCs()
        {
            if (!this.CheckConnected())
            {
                return string.Empty;
            }

            this.Succeed(0);
            return string.Join("\t", this.db.AlertPCs);
        }

        /// <summary>
        /// このPCのログイン警告を解除する.
        /// </summary>
        public int EditPCTemp()
        {
            if (!this.CheckConnected())
            {
                return 0;
            }

            if (!this.db.AlertPCs.Remove(Environment.MachineName))
            {
                return this.Fail(ErrNoAlert, "No login alert for PC '" + Environment.MachineName + "'");
            }

            return this.Succeed(1);
        }

        private int Edit(bool withDeleted)
        {
            if (!this.CheckConnected())
            {
                return 0;
            }

            UserRecord user = this.db.FindKey(this.current.Key);
            if (user == null || (user.IsDeleted && !withDeleted))
            {
                return this.Fail(ErrUnknownUser, "No editable user with key " + this.current.Key);
            }

            this.current.LastUpDate = DateTime.Now;
            this.db.Users[(int)user.Key - 1] = this.current.Copy();
            return this.Succeed(1);
        }

        private int SetDeleted(int userKey, bool deleted, string reason)
        {
            if (!this.CheckConnected())
            {
                return 0;
            }

            UserRecord user = this.db.FindKey(userKey);
            if (user == null)
            {
                return this.Fail(ErrUnknownUser, "No user with key " + userKey);
            }

            user.IsDelete = deleted;
            user.DelReason = reason;
            user.LastUpDate = DateTime.Now;
            return this.Succeed(1);
        }

        private string Enumerate(Func<UserRecord, bool> filter, Func<UserRecord, object> value)
        {
            if (!this.CheckConnected())
            {
                return string.Empty;
            }

            this.Succeed(0);
            return string.Join("\t", this.db.Users.Where(filter).Select(value));
        }
        #endregion

        #region エラー
        private bool CheckConnected()
        {
            if (this.db == null)
            {
                this.Fail(ErrNotConnected, "Not connected to the user database");
            }

            return this.db != null;
        }

        private int Fail(int number, string message)
        {
            this.ErrorCode = number;
            this.ErrorString = message;
            this.OnError?.Invoke(this, new _DLSSSmzAtstExEvents_OnErrorEvent(message, number));
            return 0;
        }

        private int Succeed(int result)
        {
            this.ErrorCode = 0;
            this.ErrorString = string.Empty;
            return result;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.clock.Dispose();
            }

            base.Dispose(disposing);
        }

        #region データ
        /// <summary>利用者データベース.</summary>
        private sealed class UserDatabase
        {
            public readonly List<UserRecord> Users = new List<UserRecord>();
            public readonly List<string> AlertPCs = new List<string>();
            public UserTemplate Template = new UserTemplate();

            public UserRecord Find(string userID)
            {
                return this.Users.FirstOrDefault(u => Equals(u.Name, userID));
            }

            public UserRecord FindKey(object key)
            {
                return key is int n && n >= 1 && n <= this.Users.Count ? this.Users[n - 1] : null;
            }
        }

        /// <summary>利用者レコード.</summary>
        private sealed class UserRecord
        {
            public object Key, Name, Pwd, PastPwd, ChgPwdDate, Company, DelReason, Description, Email;
            public object FullUser, IsAdmin, IsDelete, JobTitle, LastUpDate, Phone, RegDate, Section;

            public bool IsDeleted
            {
                get { return true.Equals(this.IsDelete); }
            }

            public UserRecord Copy()
            {
                return (UserRecord)this.MemberwiseClone();
            }
        }

        /// <summary>利用者テンプレート.</summary>
        private sealed class UserTemplate
        {
            public int PwdLength;
            public bool bReserve1, bReserve2;
            public object lReserve1, lReserve2;

            public UserTemplate Copy()
            {
                return (UserTemplate)this.MemberwiseClone();
            }
        }
        #endregion
    }
}

namespace AxLSSSolleniaAtstExLib
{
    /// <summary>
    /// Sollenia機種名のATSTコントロール (同じスタンドイン).
    /// </summary>
    public class AxLSSSolleniaAtstEx : AxLSSSmzAtstExLib.AxLSSSmzAtstEx
    {
    }
}
