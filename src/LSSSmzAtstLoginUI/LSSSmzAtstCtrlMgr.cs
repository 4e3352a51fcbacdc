/*
 * Wraps an ActiveX login and user-administration control so that any thread can read and write its
 * properties, call its methods and attach handlers to its events. Each Get, Set, Add, Remove and
 * Call method first checks that the control exists, is not disposed and has a window handle. If
 * the calling thread is not the control's UI thread, the method sends itself through
 * Control.Invoke, and on the UI thread it takes the direct branch. The typed public properties and
 * short wrappers sit on top of these object-returning methods and turn their results into string,
 * int or bool through the conversion helpers at the end. The constructor subscribes the manager's
 * own handlers, one of which sets a time-limit flag that is read and cleared on the parent form's
 * thread. Higher-level routines such as UserLoginSafety and EnableUser chain a user lookup, a key
 * or password read and a login or enable call, with error messages turned off while they run.
 */
using AxLSSSmzAtstExLib;
using LSSSmzAtstExLib;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static WingSALD_II.Logger.Loggers;

namespace WingSALD_II.LSSSmzAtstLoginUI
{
  /// <summary>
  /// ATSTコントロール メソッドマネージャ
  /// </summary>
  public class LSSSmzAtstCtrlMgr : IDisposable
  {
    #region プライベートフィールド
    /// <summary>
    /// Disposeフラグ
    /// </summary>
    private bool disposed = false;
    /// <summary>
    /// 親フォーム
    /// </summary>
    private System.Windows.Forms.Form BaseForm;
    /// <summary>
    /// ATSTコントロール
    /// </summary>
    private AxLSSSmzAtstEx ASACtrl;
    /// <summary>
    /// コンポーネント
    /// </summary>
    private Component component = new Component();

    /// <summary>
    /// エラーイベントハンドラ
    /// </summary>
    private _DLSSSmzAtstExEvents_OnErrorEventHandler OnErrorEventHandler;
    /// <summary>
    /// 接続時間超過イベントハンドラ
    /// </summary>
    private EventHandler OnTimeLimitExceedHandler;
    /// <summary>
    /// PCログインエラーイベントハンドラ
    /// </summary>
    private _DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler OnPCLoginErrorHandler;
    /// <summary>
    /// ユーザログインエラーイベントハンドラ
    /// </summary>
    private _DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler OnUserLoginErrorHandler;
    #endregion

    /// <summary>
    /// 接続時間がオーバーしたかどうか
    /// </summary>
    private bool m_bTimeLimitExceed = false;

    #region コンストラクタ・Dispose
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="form">親フォーム</param>
    /// <param name="ctrl">ATSTコントロール</param>
    public LSSSmzAtstCtrlMgr(System.Windows.Forms.Form form, AxLSSSmzAtstEx ctrl)
    {
      // The form is used only by GetIsTimeLimitExceed and SetIsTimeLimitExceed, which marshal to
      // its thread; every control call marshals to the control's own thread instead.
      BaseForm = form;
      ASACtrl = ctrl;
      // With a null control, the handlers are never attached, and every accessor later returns its
      // null, zero, false or empty fallback.
      if (ASACtrl != null)
      {
        // The subscriptions go through the Add methods, which return silently if the control has
        // no window handle yet. The control must therefore already have a handle when the manager
        // is built, or the time-limit flag will never be set by the control's event.
        AtstEventInit();
      }
    }

    /// <summary>
    /// デストラクタ
    /// </summary>
    ~LSSSmzAtstCtrlMgr()
    {
      // The finalizer passes false, so it only marks the object disposed: it neither detaches the
      // event handlers from the control nor disposes the component.
      Dispose(false);
    }

    /// <summary>
    /// リソース解放
    /// </summary>
    public void Dispose()
    {
      // Runs the full release path, which detaches the handlers and disposes the component, and
      // then stops the finalizer from running a second, redundant pass.
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// リソース解放
    /// </summary>
    /// <param name="disposing">マネージリソースを解放するかどうか</param>
    private void Dispose(bool disposing)
    {
      // The flag makes a second call to Dispose, or a finalizer run after an explicit Dispose, a
      // no-op.
      if (!disposed)
      {
        if (ASACtrl != null)
        {
          // Detaching touches the control, so it happens only on the explicit Dispose path, and
          // only if a control was given to the constructor.
          if (disposing)
          {
            AtstEventTerm();
          }
        }
        if (disposing)
        {
          // The component is created with the manager and is released only here.
          component.Dispose();
        }
        // Set even when nothing was released, for example with a null control on the finalizer
        // path, so that later calls skip all release work.
        disposed = true;
      }
    }
    #endregion

    #region プロパティ
    /// <summary>
    /// Catalogプロパティ
    /// </summary>
    public string Catalog
    {
      // A null from GetCatalog, which it returns when the control is missing, disposed, without a
      // handle or when the marshalled call fails, becomes an empty string because null is not a
      // string; a DBNull also gives an empty string.
      get { return StringFromObject(GetCatalog()); }
      set { SetCatalog(value); }
    }

    /// <summary>
    /// Connectedプロパティ
    /// </summary>
    public bool Connected
    {
      // Reads false both when the control says false and when the value cannot be read at all, so
      // callers cannot tell a disconnected control from an unavailable one.
      get { return BoolFromObject(GetConnected()); }
      set { SetConnected(value); }
    }

    /// <summary>
    /// DataSourceプロパティ
    /// </summary>
    public string DataSource
    {
      get { return StringFromObject(GetDataSource()); }
      set { SetDataSource(value); }
    }

    /// <summary>
    /// Db_Kindプロパティ
    /// </summary>
    public TxDB_KIND Db_Kind
    {
      // GetDb_Kind returns the control's value boxed as an int, as the setter assigns an int. If
      // the read fails, IntFromObject yields 0, so the result is the TxDB_KIND member whose value
      // is 0, if any.
      get { return (TxDB_KIND)IntFromObject(GetDb_Kind()); }
      // The enum is passed boxed as TxDB_KIND, and SetDb_Kind unboxes it back to that enum before
      // it converts it to int for the control.
      set { SetDb_Kind(value); }
    }

    /// <summary>
    /// Db_Kindプロパティ
    /// </summary>
    public int Db_Kind_No
    {
      get
      {
        // Goes through the Db_Kind property, so a failed read gives 0 here as well.
        int db_kind = (int)this.Db_Kind;
        return db_kind;
      }
      set
      {
        // Any int is accepted and cast to the enum without a range check. For example, a value of
        // 7 is passed to the control as 7 even if no TxDB_KIND member has that value.
        this.Db_Kind = (TxDB_KIND)value;
      }
    }

    /// <summary>
    /// DBPasswordプロパティ
    /// </summary>
    public string DBPassword
    {
      // The password comes back as a plain string and is not masked; an unreadable value gives an
      // empty string.
      get { return StringFromObject(GetDBPassword()); }
      set { SetDBPassword(value); }
    }

    /// <summary>
    /// DBUserプロパティ
    /// </summary>
    public string DBUser
    {
      // Same conversion as DBPassword: anything that is not a string gives an empty string.
      get { return StringFromObject(GetDBUser()); }
      set { SetDBUser(value); }
    }

    /// <summary>
    /// Enabledプロパティ
    /// </summary>
    public bool Enabled
    {
      // A failed read gives false, the same as a disabled control.
      get { return BoolFromObject(GetEnabled()); }
      set { SetEnabled(value); }
    }

    /// <summary>
    /// ErrorCodeプロパティ
    /// </summary>
    public int ErrorCode
    {
      // There is no setter: the error code is only reported by the control. An unavailable control
      // gives 0, which cannot be told apart from a real code of 0.
      get { return IntFromObject(GetErrorCode()); }
    }

    /// <summary>
    /// ErrorStringプロパティ
    /// </summary>
    public string ErrorString
    {
      // An unavailable control or a non-string value gives an empty string instead of null.
      get { return StringFromObject(GetErrorString()); }
    }

    /// <summary>
    /// IsUserLoginプロパティ
    /// </summary>
    public bool IsUserLogin
    {
      // Read-only; UserLoginSafety uses it to decide whether to log out before logging in again.
      get { return BoolFromObject(GetIsUserLogin()); }
    }

    /// <summary>
    /// ShowErrorMessageプロパティ
    /// </summary>
    public bool ShowErrorMessage
    {
      // UserLoginSafety and EnableUser set this to false at their start and to true at their end,
      // whatever its earlier value was.
      get { return BoolFromObject(GetShowErrorMessage()); }
      set { SetShowErrorMessage(value); }
    }

    /// <summary>
    /// UserChgPwdDateプロパティ
    /// </summary>
    public object UserChgPwdDate
    {
      // The object-typed user properties pass the control's value through unconverted, so a caller
      // may see null, DBNull or whatever type the control returns, and must convert it itself.
      get { return GetUserChgPwdDate(); }
      set { SetUserChgPwdDate(value); }
    }

    /// <summary>
    /// UserCompanyプロパティ
    /// </summary>
    public object UserCompany
    {
      get { return GetUserCompany(); }
      set { SetUserCompany(value); }
    }

    /// <summary>
    /// UserConfigbReserve1プロパティ
    /// </summary>
    public bool UserConfigbReserve1
    {
      // Read as bool and written by unboxing to bool in SetUserConfigbReserve1.
      get { return BoolFromObject(GetUserConfigbReserve1()); }
      set { SetUserConfigbReserve1(value); }
    }

    /// <summary>
    /// UserConfigbReserve2プロパティ
    /// </summary>
    public bool UserConfigbReserve2
    {
      get { return BoolFromObject(GetUserConfigbReserve2()); }
      set { SetUserConfigbReserve2(value); }
    }

    /// <summary>
    /// UserConfiglReserve1プロパティ
    /// </summary>
    public object UserConfiglReserve1
    {
      // Unlike the bool reserve fields, this one is passed through as a raw object in both
      // directions.
      get { return GetUserConfiglReserve1(); }
      set { SetUserConfiglReserve1(value); }
    }

    /// <summary>
    /// UserConfiglReserve2プロパティ
    /// </summary>
    public object UserConfiglReserve2
    {
      get { return GetUserConfiglReserve2(); }
      set { SetUserConfiglReserve2(value); }
    }

    /// <summary>
    /// UserConfigPwdLengthプロパティ
    /// </summary>
    public int UserConfigPwdLength
    {
      // A failed read gives 0; the setter unboxes the value to int on the UI thread.
      get { return IntFromObject(GetUserConfigPwdLength()); }
      set { SetUserConfigPwdLength(value); }
    }

    /// <summary>
    /// UserDelReasonプロパティ
    /// </summary>
    public object UserDelReason
    {
      get { return GetUserDelReason(); }
      set { SetUserDelReason(value); }
    }

    /// <summary>
    /// UserDescriptionプロパティ
    /// </summary>
    public object UserDescription
    {
      get { return GetUserDescription(); }
      set { SetUserDescription(value); }
    }

    /// <summary>
    /// UserEmailプロパティ
    /// </summary>
    public object UserEmail
    {
      get { return GetUserEmail(); }
      set { SetUserEmail(value); }
    }

    /// <summary>
    /// UserFullUserプロパティ
    /// </summary>
    public object UserFullUser
    {
      get { return GetUserFullUser(); }
      set { SetUserFullUser(value); }
    }

    /// <summary>
    /// UserIsAdminプロパティ
    /// </summary>
    public object UserIsAdmin
    {
      get { return GetUserIsAdmin(); }
      set { SetUserIsAdmin(value); }
    }

    /// <summary>
    /// UserIsDeleteプロパティ
    /// </summary>
    public object UserIsDelete
    {
      get { return GetUserIsDelete(); }
      set { SetUserIsDelete(value); }
    }

    /// <summary>
    /// UserJobtitleプロパティ
    /// </summary>
    public object UserJobTitle
    {
      get { return GetUserJobTitle(); }
      set { SetUserJobTitle(value); }
    }

    /// <summary>
    /// UserKeyプロパティ
    /// </summary>
    public int UserKey
    {
      get
      {
        // The fallback is -1 rather than 0, so a missing or non-int key reads as -1. EnableUser
        // passes that value on to ReviveUser or DelUser unchanged.
        int key = IntFromObject(GetUserKey(), -1);
        return key;
      }
      set { SetUserKey(value); }
    }

    /// <summary>
    /// UserLastUpDateプロパティ
    /// </summary>
    public object UserLastUpDate
    {
      get { return GetUserLastUpDate(); }
      set { SetUserLastUpDate(value); }
    }

    /// <summary>
    /// UserNameプロパティ
    /// </summary>
    public object UserName
    {
      get { return GetUserName(); }
      set { SetUserName(value); }
    }

    /// <summary>
    /// UserPhoneプロパティ
    /// </summary>
    public object UserPhone
    {
      get { return GetUserPhone(); }
      set { SetUserPhone(value); }
    }

    /// <summary>
    /// UserPwdプロパティ
    /// </summary>
    public object UserPwd
    {
      // Returned raw; UserLoginSafety turns it into a string with StringFromObject, so a
      // non-string password becomes an empty string before the login.
      get { return GetUserPwd(); }
      set { SetUserPwd(value); }
    }

    /// <summary>
    /// UserPastPwdプロパティ
    /// </summary>
    public object UserPastPwd
    {
      // Read-only: there is no Set method for UserPastPwd.
      get { return GetUserPastPwd(); }
    }

    /// <summary>
    /// UserRegDateプロパティ
    /// </summary>
    public object UserRegDate
    {
      get { return GetUserRegDate(); }
      set { SetUserRegDate(value); }
    }

    /// <summary>
    /// UserSectionプロパティ
    /// </summary>
    public object UserSection
    {
      get { return GetUserSection(); }
      set { SetUserSection(value); }
    }
    #endregion

    #region イベント - クラス内から中継するもの

    /// <summary>
    /// OnErrorイベント
    /// </summary>
    public event _DLSSSmzAtstExEvents_OnErrorEventHandler OnError
    {
      // Handlers given to this event are attached straight to the control's OnError through
      // AddOnError. The manager keeps no list of its own, so a handler added before the control
      // has a handle is dropped.
      add { this.AddOnError(value); }
      remove { this.RemoveOnError(value); }
    }

    /// <summary>
    /// OnErrorイベント
    /// </summary>
    /// <param name="adddele">追加デリゲート</param>
    public void AddOnError(_DLSSSmzAtstExEvents_OnErrorEventHandler adddele)
    {
      // The three guards make subscribing a silent no-op when the control is missing, disposed or
      // has no window handle yet.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      // Off the UI thread, the method converts itself to a matching delegate and has
      // Control.Invoke run it on the control's thread. On that thread InvokeRequired is false, so
      // the second pass takes the else branch.
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleProperty_DLSSSmzAtstExEvents_OnErrorEventHandler dele = AddOnError;
          // Control.Invoke blocks until the subscription has run. Any exception from the
          // marshalled call is swallowed, so the caller gets no sign that the handler was not
          // attached.
          ASACtrl.Invoke(dele, new object[] { adddele });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Reached only on the UI thread; the handler is attached to the control itself.
        this.ASACtrl.OnError += adddele;
      }
    }

    /// <summary>
    /// OnErrorイベント
    /// </summary>
    /// <param name="removedele">削除デリゲート</param>
    public void RemoveOnError(_DLSSSmzAtstExEvents_OnErrorEventHandler removedele)
    {
      // Removal uses the same guards, so after the control is disposed a handler cannot be
      // detached through this method, and the call returns quietly.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      // Marshals exactly like AddOnError, with the removal delegate instead of the add delegate.
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleProperty_DLSSSmzAtstExEvents_OnErrorEventHandler dele = RemoveOnError;
          ASACtrl.Invoke(dele, new object[] { removedele });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Removing a handler that was never added leaves the control's list unchanged, as usual
        // for delegate removal.
        this.ASACtrl.OnError -= removedele;
      }
    }

    /// <summary>
    /// OnPCLoginErrorイベント
    /// </summary>
    public event _DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler OnPCLoginError
    {
      // Same pattern as OnError, routed to AddOnPCLoginError and RemoveOnPCLoginError.
      add { this.AddOnPCLoginError(value); }
      remove { this.RemoveOnPCLoginError(value); }
    }

    /// <summary>
    /// OnPCLoginErrorイベント
    /// </summary>
    /// <param name="adddele">追加デリゲート</param>
    public void AddOnPCLoginError(_DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler adddele)
    {
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      // Marshalled through a delegate type that matches this handler type, so the method group can
      // be passed to Invoke.
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleProperty_DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler dele = AddOnPCLoginError;
          ASACtrl.Invoke(dele, new object[] { adddele });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Attached on the UI thread to the control's OnPCLoginError.
        this.ASACtrl.OnPCLoginError += adddele;
      }
    }

    /// <summary>
    /// OnPCLoginErrorイベント
    /// </summary>
    /// <param name="removedele">削除デリゲート</param>
    public void RemoveOnPCLoginError(_DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler removedele)
    {
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleProperty_DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler dele = RemoveOnPCLoginError;
          ASACtrl.Invoke(dele, new object[] { removedele });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Detached on the UI thread from the control's OnPCLoginError.
        this.ASACtrl.OnPCLoginError -= removedele;
      }
    }

    /// <summary>
    /// OnTimeLimitExceedイベント
    /// </summary>
    public event EventHandler OnTimeLimitExceed
    {
      // The constructor subscribes ASACtrl_OnTimeLimitExceed through this accessor, and that
      // handler is what sets m_bTimeLimitExceed.
      add { this.AddOnTimeLimitExceed(value); }
      remove { this.RemoveOnTimeLimitExceed(value); }
    }

    /// <summary>
    /// OnTimeLimitExceedイベント
    /// </summary>
    /// <param name="adddele">追加デリゲート</param>
    public void AddOnTimeLimitExceed(EventHandler adddele)
    {
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      // Uses DelePropertyEventHandler, the delegate type matching a plain EventHandler argument,
      // to re-enter this method on the UI thread.
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DelePropertyEventHandler dele = AddOnTimeLimitExceed;
          ASACtrl.Invoke(dele, new object[] { adddele });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Attached on the UI thread to the control's OnTimeLimitExceed.
        this.ASACtrl.OnTimeLimitExceed += adddele;
      }
    }

    /// <summary>
    /// OnTimeLimitExceedイベント
    /// </summary>
    /// <param name="removedele">削除デリゲート</param>
    public void RemoveOnTimeLimitExceed(EventHandler removedele)
    {
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DelePropertyEventHandler dele = RemoveOnTimeLimitExceed;
          ASACtrl.Invoke(dele, new object[] { removedele });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Detached on the UI thread from the control's OnTimeLimitExceed.
        this.ASACtrl.OnTimeLimitExceed -= removedele;
      }
    }

    /// <summary>
    /// OnUserLoginErrorイベント
    /// </summary>
    public event _DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler OnUserLoginError
    {
      // Same pattern again, routed to AddOnUserLoginError and RemoveOnUserLoginError.
      add { this.AddOnUserLoginError(value); }
      remove { this.RemoveOnUserLoginError(value); }
    }

    /// <summary>
    /// OnUserLoginErrorイベント
    /// </summary>
    /// <param name="adddele">追加デリゲート</param>
    public void AddOnUserLoginError(_DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler adddele)
    {
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleProperty_DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler dele = AddOnUserLoginError;
          ASACtrl.Invoke(dele, new object[] { adddele });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Attached on the UI thread to the control's OnUserLoginError.
        this.ASACtrl.OnUserLoginError += adddele;
      }
    }

    /// <summary>
    /// OnUserLoginErrorイベント
    /// </summary>
    /// <param name="removedele">削除デリゲート</param>
    public void RemoveOnUserLoginError(_DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler removedele)
    {
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleProperty_DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler dele = RemoveOnUserLoginError;
          ASACtrl.Invoke(dele, new object[] { removedele });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Detached on the UI thread from the control's OnUserLoginError.
        this.ASACtrl.OnUserLoginError -= removedele;
      }
    }
    #endregion

    #region メソッド
    /// <summary>
    /// CallAddUserメソッド
    /// </summary>
    public int AddUser()
    {
      // CallAddUser returns a boxed int or null; null becomes 0 here, so a caller sees 0 both for
      // a failed call and for an unavailable control.
      return IntFromObject(CallAddUser());
    }

    /// <summary>
    /// CallChgPwdDlgメソッド
    /// </summary>
    public int ChgPwdDlg()
    {
      // Same conversion as AddUser: 0 when the dialog call could not be made.
      return IntFromObject(CallChgPwdDlg());
    }

    /// <summary>
    /// CallChgPwdメソッド
    /// </summary>
    public int ChgPwd(string passwordOld, string passwordNew, string passwordConfirm)
    {
      // CallChgPwd already returns an int, and gives 0 when the control is unavailable or the
      // marshalled call throws.
      return CallChgPwd(passwordOld, passwordNew, passwordConfirm);
    }

    /// <summary>
    /// CallDelUserメソッド
    /// </summary>
    public int DelUser(int userKey, string delReason)
    {
      // CallDelUser returns 0 on an unavailable control, so a 0 here does not prove the control
      // rejected the deletion.
      return CallDelUser(userKey, delReason);
    }

    /// <summary>
    /// CallEditPCTempメソッド
    /// </summary>
    public int EditPCTemp()
    {
      // Same null-to-0 conversion as the other dialog wrappers.
      return IntFromObject(CallEditPCTemp());
    }

    /// <summary>
    /// CallEditUserメソッド
    /// </summary>
    public int EditUser()
    {
      return IntFromObject(CallEditUser());
    }

    /// <summary>
    /// CallEditUserTempメソッド
    /// </summary>
    public int EditUserTemp()
    {
      return IntFromObject(CallEditUserTemp());
    }

    /// <summary>
    /// CallEditUserWithDeleteメソッド
    /// </summary>
    public int EditUserWithDelete()
    {
      // Unlike the other dialog wrappers, this one also catches exceptions thrown on the UI-thread
      // path of CallEditUserWithDelete, and reports them as 0.
      int Return_int = 0;
      try
      {
        Return_int = IntFromObject(CallEditUserWithDelete());
      }
      catch (Exception)
      {
        // An exception and an unavailable control both produce 0.
        Return_int = 0;
      }
      return Return_int;
    }

    /// <summary>
    /// CallEnumAlertEmailsメソッド
    /// </summary>
    public string EnumAlertEmails()
    {
      // Any exception, including one raised by the control on the UI thread, becomes an empty
      // string.
      string Return_String = string.Empty;
      try
      {
        Return_String = StringFromObject(CallEnumAlertEmails());
      }
      catch (Exception)
      {
        Return_String = string.Empty;
      }
      return Return_String;
    }

    /// <summary>
    /// CallEnumAlertPCsメソッド
    /// </summary>
    public string EnumAlertPCs()
    {
      // Same shape as EnumAlertEmails: the result is an empty string on any failure.
      string Return_String = string.Empty;
      try
      {
        Return_String = StringFromObject(CallEnumAlertPCs());
      }
      catch (Exception)
      {
        Return_String = string.Empty;
      }
      return Return_String;
    }

    /// <summary>
    /// CallEnumUserメソッド
    /// </summary>
    public string EnumUser()
    {
      // EnumUser feeds GetEnableUser, which splits the result on tabs; an empty string here gives
      // GetEnableUser a count of 0.
      string Return_String = string.Empty;
      try
      {
        Return_String = StringFromObject(CallEnumUser());
      }
      catch (Exception)
      {
        Return_String = string.Empty;
      }
      return Return_String;
    }

    /// <summary>
    /// CallEnumUserWithDeleteメソッド
    /// </summary>
    public string EnumUserWithDelete()
    {
      // GetAllUser depends on this method; an empty string means no users as well as failure.
      string Return_String = string.Empty;
      try
      {
        Return_String = StringFromObject(CallEnumUserWithDelete());
      }
      catch (Exception ex)
      {
        // The exception text is logged at info level, and the caller gets an empty list.
        ServiceLogger.InfoFormat("LSSSmzAtstCtrlMgr.EnumUserWithDelete() Exception: Message='{0}'", ex.Message);
        Return_String = string.Empty;
      }
      return Return_String;
    }

    /// <summary>
    /// CallGetUserWithDeleteメソッド
    /// </summary>
    public int GetUserWithDelete(string userID)
    {
      // A non-zero result is treated by UserLoginSafety and EnableUser as a found user. After the
      // call they read UserPwd or UserKey from the control, so this lookup must run before those
      // reads.
      return CallGetUserWithDelete(userID);
    }

    /// <summary>
    /// CallInitiateActionメソッド
    /// </summary>
    public void InitiateAction()
    {
      // Returns nothing and swallows marshalling errors, so a caller cannot tell whether the
      // action ran.
      CallInitiateAction();
    }

    /// <summary>
    /// CallIsTimelimitExceedメソッド
    /// </summary>
    public bool IsTimelimitExceed()
    {
      // Asks the control directly. IsTimeLimitExceed below reads the local flag that the control's
      // event sets instead.
      return BoolFromObject(CallIsTimelimitExceed());
    }

    /// <summary>
    /// 接続時間がオーバーしたかどうか
    /// </summary>
    public bool IsTimeLimitExceed()
    {
      // Reads m_bTimeLimitExceed on the parent form's thread; it stays true until ClearEvent
      // resets it.
      return BoolFromObject(GetIsTimeLimitExceed());
    }

    /// <summary>
    /// イベントクリア
    /// </summary>
    public void ClearEvent()
    {
      // Passes a boxed false, which SetIsTimeLimitExceed unboxes to bool on the form's thread.
      this.SetIsTimeLimitExceed(false);
    }

    #region メソッド - PROPERTY_VALUE
    #region Catalog
    /// <summary>
    /// Catalog値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetCatalog()
    {
      // The getters share this template: null for a missing, disposed or handle-less control, null
      // if the marshalled call throws, otherwise the control's value boxed as object.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          // The method group is bound to the parameterless DeleGetPropertyValue, so Invoke needs
          // no argument array.
          DeleGetPropertyValue dele = GetCatalog;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        // On the UI thread, exceptions from the control are not caught here and reach the caller.
        return this.ASACtrl.Catalog;
      }
    }

    /// <summary>
    /// Catalog値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetCatalog(object setvalue)
    {
      // The setters use the same guards and return quietly, so a value written before the control
      // has a handle is lost.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          // The value goes into the Invoke argument array and is passed back to this method on the
          // UI thread.
          DeleSetPropertyValue dele = SetCatalog;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // The cast runs only on the UI thread. A non-string value throws InvalidCastException
        // there, and when called from another thread that exception is swallowed by the catch
        // above.
        ASACtrl.Catalog = (string)setvalue;
      }
    }
    #endregion
    #region Connected
    /// <summary>
    /// Connected値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetConnected()
    {
      // Same template as GetCatalog; a bool read by the control is boxed into the object result.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetConnected;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.Connected;
      }
    }

    /// <summary>
    /// Connected値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetConnected(object setvalue)
    {
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetConnected;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Unboxing needs a boxed bool: a null here throws on the UI thread, and a value marshalled
        // from another thread fails silently.
        ASACtrl.Connected = (bool)setvalue;
      }
    }
    #endregion
    #region DataSource
    /// <summary>
    /// DataSource値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetDataSource()
    {
      // Same template; the value reaches callers only through the DataSource property, which turns
      // it into a string.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetDataSource;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.DataSource;
      }
    }

    /// <summary>
    /// DataSource値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetDataSource(object setvalue)
    {
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetDataSource;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Casting a null object to string is allowed, so a null clears the value instead of
        // throwing.
        ASACtrl.DataSource = (string)setvalue;
      }
    }
    #endregion
    #region Db_Kind
    /// <summary>
    /// Db_Kind値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetDb_Kind()
    {
      // Same template; the raw value is turned into the enum by the Db_Kind property.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetDb_Kind;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        // The value is boxed as the control's own type. The Db_Kind property needs it to be an
        // int, or it falls back to 0.
        return this.ASACtrl.Db_Kind;
      }
    }

    /// <summary>
    /// Db_Kind値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetDb_Kind(object setvalue)
    {
      // The Db_Kind setter passes a boxed TxDB_KIND to this method.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetDb_Kind;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Two-step cast: first unbox to TxDB_KIND, then convert to the int the control stores. For
        // example, a boxed enum member with value 2 is stored as 2.
        ASACtrl.Db_Kind = (int)(TxDB_KIND)setvalue;
      }
    }
    #endregion
    #region DBPassword
    /// <summary>
    /// DBPassword値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetDBPassword()
    {
      // Same template; the stored password is returned as is.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetDBPassword;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.DBPassword;
      }
    }

    /// <summary>
    /// DBPassword値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetDBPassword(object setvalue)
    {
      // Same template as SetCatalog for the database password.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetDBPassword;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // String cast as in SetCatalog: null is passed on, any other non-string throws on the UI
        // thread.
        ASACtrl.DBPassword = (string)setvalue;
      }
    }
    #endregion
    #region DBUser
    /// <summary>
    /// DBUser値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetDBUser()
    {
      // Same template for the database user name.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetDBUser;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.DBUser;
      }
    }

    /// <summary>
    /// DBUser値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetDBUser(object setvalue)
    {
      // Same template for the database user name.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetDBUser;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // String cast as in SetCatalog.
        ASACtrl.DBUser = (string)setvalue;
      }
    }
    #endregion
    #region Enabled
    /// <summary>
    /// Enabled値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetEnabled()
    {
      // Same template; Enabled is the control's own enabled state.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetEnabled;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.Enabled;
      }
    }

    /// <summary>
    /// Enabled値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetEnabled(object setvalue)
    {
      // Same template; Enabled takes a boxed bool.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetEnabled;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Unboxed to bool as in SetConnected.
        ASACtrl.Enabled = (bool)setvalue;
      }
    }
    #endregion
    #region ErrorCode
    /// <summary>
    /// ErrorCode値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetErrorCode()
    {
      // Read-only template: ErrorCode has no matching setter.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetErrorCode;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        // The IntFromObject conversion in the ErrorCode property expects this to box as an int.
        return this.ASACtrl.ErrorCode;
      }
    }
    #endregion
    #region ErrorString
    /// <summary>
    /// ErrorString値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetErrorString()
    {
      // Read-only template for ErrorString.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetErrorString;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        // Returned as the control's value; the ErrorString property turns a non-string value into
        // an empty string.
        return this.ASACtrl.ErrorString;
      }
    }
    #endregion
    #region IsUserLogin
    /// <summary>
    /// IsUserLogin値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetIsUserLogin()
    {
      // Read-only template for IsUserLogin.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetIsUserLogin;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        // The IsUserLogin property reads this through BoolFromObject, so anything but a boxed bool
        // reads as false.
        return this.ASACtrl.IsUserLogin;
      }
    }
    #endregion
    #region ShowErrorMessage
    /// <summary>
    /// ShowErrorMessage値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetShowErrorMessage()
    {
      // Same template for ShowErrorMessage.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetShowErrorMessage;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.ShowErrorMessage;
      }
    }

    /// <summary>
    /// ShowErrorMessage値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetShowErrorMessage(object setvalue)
    {
      // Same template for ShowErrorMessage.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetShowErrorMessage;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Unboxed to bool, so a caller must pass true or false, not null.
        ASACtrl.ShowErrorMessage = (bool)setvalue;
      }
    }
    #endregion
    #region UserChgPwdDate
    /// <summary>
    /// UserChgPwdDate値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserChgPwdDate()
    {
      // Same template; the date is passed through as whatever type the control returns.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserChgPwdDate;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserChgPwdDate;
      }
    }

    /// <summary>
    /// UserChgPwdDate値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserChgPwdDate(object setvalue)
    {
      // Same template for UserChgPwdDate.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserChgPwdDate;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // No cast here: the object goes straight to the control, so the control decides what it
        // accepts.
        ASACtrl.UserChgPwdDate = setvalue;
      }
    }
    #endregion
    #region UserCompany
    /// <summary>
    /// UserCompany値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserCompany()
    {
      // Same template for the user's company field.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserCompany;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserCompany;
      }
    }

    /// <summary>
    /// UserCompany値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserCompany(object setvalue)
    {
      // Same template; the value is passed through uncast.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserCompany;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through, as for every object-typed user field.
        ASACtrl.UserCompany = setvalue;
      }
    }
    #endregion
    #region UserConfigbReserve1
    /// <summary>
    /// UserConfigbReserve1 値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserConfigbReserve1()
    {
      // Same template; the value is read back as bool by the property.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserConfigbReserve1;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserConfigbReserve1;
      }
    }

    /// <summary>
    /// UserConfigbReserve1 値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserConfigbReserve1(object setvalue)
    {
      // Same template for the first bool reserve field.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserConfigbReserve1;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Unboxed to bool, so a null or another type throws on the UI thread.
        ASACtrl.UserConfigbReserve1 = (bool)setvalue;
      }
    }
    #endregion
    #region UserConfigbReserve2
    /// <summary>
    /// UserConfigbReserve2 値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserConfigbReserve2()
    {
      // Same template for the second bool reserve field.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserConfigbReserve2;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserConfigbReserve2;
      }
    }

    /// <summary>
    /// UserConfigbReserve2 値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserConfigbReserve2(object setvalue)
    {
      // Same template for the second bool reserve field.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserConfigbReserve2;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Unboxed to bool as in SetUserConfigbReserve1.
        ASACtrl.UserConfigbReserve2 = (bool)setvalue;
      }
    }
    #endregion
    #region UserConfiglReserve1
    /// <summary>
    /// UserConfiglReserve1 値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserConfiglReserve1()
    {
      // Same template; the value is returned raw to the UserConfiglReserve1 property.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserConfiglReserve1;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserConfiglReserve1;
      }
    }

    /// <summary>
    /// UserConfiglReserve1 値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserConfiglReserve1(object setvalue)
    {
      // Same template for the first object reserve field.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserConfiglReserve1;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserConfiglReserve1 = setvalue;
      }
    }
    #endregion
    #region UserConfiglReserve2
    /// <summary>
    /// UserConfiglReserve2 値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserConfiglReserve2()
    {
      // Same template for the second object reserve field.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserConfiglReserve2;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserConfiglReserve2;
      }
    }

    /// <summary>
    /// UserConfiglReserve2 値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserConfiglReserve2(object setvalue)
    {
      // Same template for the second object reserve field.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserConfiglReserve2;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserConfiglReserve2 = setvalue;
      }
    }
    #endregion
    #region UserConfigPwdLength
    /// <summary>
    /// UserConfigPwdLength 値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserConfigPwdLength()
    {
      // Same template; the property converts the result with IntFromObject, so a failed read gives
      // 0.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserConfigPwdLength;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserConfigPwdLength;
      }
    }

    /// <summary>
    /// UserConfigPwdLength 値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserConfigPwdLength(object setvalue)
    {
      // Same template for the password-length setting.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserConfigPwdLength;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Unboxed to int: a boxed long or short would throw InvalidCastException even if its value
        // fits.
        ASACtrl.UserConfigPwdLength = (int)setvalue;
      }
    }
    #endregion
    #region UserDelReason
    /// <summary>
    /// UserDelReason値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserDelReason()
    {
      // Same template for the deletion reason stored on the loaded user.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserDelReason;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserDelReason;
      }
    }

    /// <summary>
    /// UserDelReason値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserDelReason(object setvalue)
    {
      // Same template for the deletion reason.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserDelReason;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserDelReason = setvalue;
      }
    }
    #endregion
    #region UserDescription
    /// <summary>
    /// UserDescription値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserDescription()
    {
      // Same template for the user description.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserDescription;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserDescription;
      }
    }

    /// <summary>
    /// UserDescription値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserDescription(object setvalue)
    {
      // Same template for the user description.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserDescription;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserDescription = setvalue;
      }
    }
    #endregion
    #region UserEmail
    /// <summary>
    /// UserEmail値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserEmail()
    {
      // Same template for the user e-mail field.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserEmail;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserEmail;
      }
    }

    /// <summary>
    /// UserEmail値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserEmail(object setvalue)
    {
      // Same template for the user e-mail field.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserEmail;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserEmail = setvalue;
      }
    }
    #endregion
    #region UserFullUser
    /// <summary>
    /// UserFullUser値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserFullUser()
    {
      // Same template for the full user field.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserFullUser;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserFullUser;
      }
    }

    /// <summary>
    /// UserFullUser値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserFullUser(object setvalue)
    {
      // Same template for the full user field.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserFullUser;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserFullUser = setvalue;
      }
    }
    #endregion
    #region UserIsAdmin
    /// <summary>
    /// UserIsAdmin値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserIsAdmin()
    {
      // Same template; the admin flag comes back as a raw object, not a bool.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserIsAdmin;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserIsAdmin;
      }
    }

    /// <summary>
    /// UserIsAdmin値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserIsAdmin(object setvalue)
    {
      // Same template for the admin flag.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserIsAdmin;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through, so the control receives exactly what the caller passed.
        ASACtrl.UserIsAdmin = setvalue;
      }
    }
    #endregion
    #region UserIsDelete
    /// <summary>
    /// UserIsDelete値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserIsDelete()
    {
      // Same template for the deleted flag.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserIsDelete;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserIsDelete;
      }
    }

    /// <summary>
    /// UserIsDelete値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserIsDelete(object setvalue)
    {
      // Same template for the deleted flag.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserIsDelete;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserIsDelete = setvalue;
      }
    }
    #endregion
    #region UserJobTitle
    /// <summary>
    /// UserJobTitle値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserJobTitle()
    {
      // Same template for the job title.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserJobTitle;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserJobTitle;
      }
    }

    /// <summary>
    /// UserJobTitle値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserJobTitle(object setvalue)
    {
      // Same template for the job title.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserJobTitle;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserJobTitle = setvalue;
      }
    }
    #endregion
    #region UserKey
    /// <summary>
    /// UserKey値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserKey()
    {
      // Same template; EnableUser reads this through the UserKey property after a
      // GetUserWithDelete lookup.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserKey;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        // The UserKey property expects a boxed int here and falls back to -1 otherwise.
        return this.ASACtrl.UserKey;
      }
    }

    /// <summary>
    /// UserKey値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserKey(object setvalue)
    {
      // Same template for the user key.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserKey;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Unboxed to int; the UserKey property setter always passes a boxed int.
        ASACtrl.UserKey = (int)setvalue;
      }
    }
    #endregion
    #region UserLastUpDate
    /// <summary>
    /// UserLastUpDate値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserLastUpDate()
    {
      // Same template for the last update date.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserLastUpDate;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserLastUpDate;
      }
    }

    /// <summary>
    /// UserLastUpDate値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserLastUpDate(object setvalue)
    {
      // Same template for the last update date.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserLastUpDate;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserLastUpDate = setvalue;
      }
    }
    #endregion
    #region UserName
    /// <summary>
    /// UserName値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserName()
    {
      // Same template for the user name.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserName;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserName;
      }
    }

    /// <summary>
    /// UserName値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserName(object setvalue)
    {
      // Same template for the user name.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserName;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserName = setvalue;
      }
    }
    #endregion
    #region UserPhone
    /// <summary>
    /// UserPhone値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserPhone()
    {
      // Same template for the phone field.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserPhone;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserPhone;
      }
    }

    /// <summary>
    /// UserPhone値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserPhone(object setvalue)
    {
      // Same template for the phone field.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserPhone;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserPhone = setvalue;
      }
    }
    #endregion
    #region UserPwd
    /// <summary>
    /// UserPwd値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserPwd()
    {
      // Same template; the value is the password of the user most recently loaded into the
      // control, for example by GetUserWithDelete.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserPwd;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserPwd;
      }
    }

    /// <summary>
    /// UserPwd値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserPwd(object setvalue)
    {
      // Same template for the user password.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserPwd;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserPwd = setvalue;
      }
    }
    #endregion
    #region UserPastPwd
    /// <summary>
    /// UserPastPwd値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserPastPwd()
    {
      // Read-only template: UserPastPwd has no setter.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserPastPwd;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        // Returned raw; the UserPastPwd property applies no conversion.
        return this.ASACtrl.UserPastPwd;
      }
    }
    #endregion
    #region UserRegDate
    /// <summary>
    /// UserRegDate値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserRegDate()
    {
      // Same template for the registration date.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserRegDate;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserRegDate;
      }
    }

    /// <summary>
    /// UserRegDate値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserRegDate(object setvalue)
    {
      // Same template for the registration date.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserRegDate;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserRegDate = setvalue;
      }
    }
    #endregion
    #region UserSection
    /// <summary>
    /// UserSection値取得
    /// </summary>
    /// <returns>object</returns>
    public object GetUserSection()
    {
      // Same template for the section field.
      if (ASACtrl == null) { return null; }
      if (ASACtrl.IsDisposed) { return null; }
      if (!ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleGetPropertyValue dele = GetUserSection;
          object ret = ASACtrl.Invoke(dele);
          return ret;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.UserSection;
      }
    }

    /// <summary>
    /// UserSection値設定
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetUserSection(object setvalue)
    {
      // Same template for the section field.
      if (ASACtrl == null) { return; }
      if (ASACtrl.IsDisposed) { return; }
      if (!ASACtrl.IsHandleCreated) { return; }

      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetUserSection;
          ASACtrl.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Uncast pass-through.
        ASACtrl.UserSection = setvalue;
      }
    }
    #endregion
    #endregion
    #endregion

    #region デリゲート
    /// <summary>
    /// Each delegate matches one wrapper's signature, so a wrapper can convert its own method group
    /// to it and pass itself to Control.Invoke.
    /// </summary>
    private delegate int DeleCallMethodString2ReturnInt(string str1, string str2);
    private delegate int DeleCallMethodString3ReturnInt(string str1, string str2, string str3);
    private delegate int DeleCallMethodIntStringReturnInt(int n, string str);
    private delegate int DeleCallMethodStringReturnInt(string str);
    private delegate int DeleCallMethodStringIntIntReturnInt(string str, int n1, int n2);
    /// <summary>
    /// DeleCallMethod and DeleGetPropertyValue have the same shape; one is used for method calls
    /// and the other for property reads.
    /// </summary>
    private delegate object DeleCallMethod();
    private delegate void DeleCallMethodVoidReturnVoid();
    private delegate object DeleGetPropertyValue();
    /// <summary>
    /// The single object parameter lets one delegate type serve every Set method, whatever the
    /// property's real type.
    /// </summary>
    private delegate void DeleSetPropertyValue(object setvalue);
    private delegate void DelePropertyEventHandler(EventHandler ev);
    private delegate void DeleProperty_DLSSSmzAtstExEvents_OnErrorEventHandler(_DLSSSmzAtstExEvents_OnErrorEventHandler ev);
    private delegate void DeleProperty_DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler(_DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler ev);
    private delegate void DeleProperty_DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler(_DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler ev);
    #endregion

    #region CallMax
    /// <summary>
    /// CallAddUserメソッド
    /// </summary>
    public object CallAddUser()
    {
      // The guards share one condition here. Each short-circuit check stops before the next would
      // touch a null or disposed control.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = CallAddUser;
          // Casting the Invoke result to int makes a null result throw. For example, if the inner
          // pass hits the guard and returns null, the cast fails, the catch returns null, and
          // AddUser turns that into 0.
          object retobj = (int)this.ASACtrl.Invoke(dele);
          return retobj;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        // On the UI thread the control's int result is boxed into the object return value.
        return this.ASACtrl.AddUser();
      }
    }

    /// <summary>
    /// CallChgPwdDlgメソッド
    /// </summary>
    public object CallChgPwdDlg()
    {
      // Same shape as CallAddUser, for the change-password dialog.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = CallChgPwdDlg;
          // Same int cast on the marshalled result as in CallAddUser.
          object retobj = (int)this.ASACtrl.Invoke(dele);
          return retobj;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.ChgPwdDlg();
      }
    }

    /// <summary>
    /// CallChgPwdメソッド
    /// </summary>
    public int CallChgPwd(string str1, string str2, string str3)
    {
      // Returns int rather than object, with 0 as the fallback for an unavailable control.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return 0; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethodString3ReturnInt dele = CallChgPwd;
          // The three strings travel in the Invoke argument array in the order of the parameters.
          object retobj = this.ASACtrl.Invoke(dele, new object[] { str1, str2, str3 });
          // Invoke returns the boxed int from the inner pass; a non-int would give 0 rather than
          // throw.
          int retint = IntFromObject(retobj);
          return retint;
        }
        catch (Exception)
        {
          return 0;
        }
      }
      else
      {
        // All three passwords go to the control unchanged; checking that the new and confirm
        // values match is left to the control.
        return this.ASACtrl.ChgPwd(str1, str2, str3);
      }
    }

    /// <summary>
    /// CallDelUserメソッド
    /// </summary>
    public int CallDelUser(int n, string str)
    {
      // Same int-returning shape as CallChgPwd.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return 0; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethodIntStringReturnInt dele = CallDelUser;
          // The int argument is boxed into the array and unboxed by the delegate call on the UI
          // thread.
          object retobj = this.ASACtrl.Invoke(dele, new object[] { n, str });
          int retint = IntFromObject(retobj);
          return retint;
        }
        catch (Exception)
        {
          return 0;
        }
      }
      else
      {
        // On the UI thread, exceptions from the control reach the caller; DelUser does not catch
        // them.
        return this.ASACtrl.DelUser(n, str);
      }
    }

    /// <summary>
    /// CallEditPCTempメソッド
    /// </summary>
    public object CallEditPCTemp()
    {
      // Same shape as CallAddUser for EditPCTemp.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = CallEditPCTemp;
          // The int cast turns a null inner result into a caught exception, so the method returns
          // null.
          object retobj = (int)this.ASACtrl.Invoke(dele);
          return retobj;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.EditPCTemp();
      }
    }
    /// <summary>
    /// CallEditUserメソッド
    /// </summary>
    public object CallEditUser()
    {
      // Same shape as CallAddUser for EditUser.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = CallEditUser;
          // Same int cast on the marshalled result.
          object retobj = (int)this.ASACtrl.Invoke(dele);
          return retobj;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.EditUser();
      }
    }
    /// <summary>
    /// CallEditUserTempメソッド
    /// </summary>
    public object CallEditUserTemp()
    {
      // Same shape as CallAddUser for EditUserTemp.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = CallEditUserTemp;
          // Same int cast on the marshalled result.
          object retobj = (int)this.ASACtrl.Invoke(dele);
          return retobj;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.EditUserTemp();
      }
    }
    /// <summary>
    /// CallEditUserWithDeleteメソッド
    /// </summary>
    public object CallEditUserWithDelete()
    {
      // Same shape; the EditUserWithDelete wrapper also catches exceptions from the UI-thread
      // branch.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = CallEditUserWithDelete;
          // Same int cast on the marshalled result.
          object retobj = (int)this.ASACtrl.Invoke(dele);
          return retobj;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.EditUserWithDelete();
      }
    }

    /// <summary>
    /// CallEnumAlertEmailsメソッド
    /// </summary>
    public object CallEnumAlertEmails()
    {
      // The list methods fall back to an empty string instead of null, so StringFromObject in the
      // wrappers still returns empty.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return string.Empty; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = CallEnumAlertEmails;
          // No cast here, so the inner result, a string or an empty fallback, passes through
          // unchanged.
          object retobj = this.ASACtrl.Invoke(dele);
          return retobj;
        }
        catch (Exception)
        {
          // A failed marshal also gives an empty string.
          return string.Empty;
        }
      }
      else
      {
        return this.ASACtrl.EnumAlertEmails();
      }
    }
    /// <summary>
    /// CallEnumAlertPCsメソッド
    /// </summary>
    public object CallEnumAlertPCs()
    {
      // Same shape as CallEnumAlertEmails for the alert PC list.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return string.Empty; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = CallEnumAlertPCs;
          // Result passed through uncast.
          object retobj = this.ASACtrl.Invoke(dele);
          return retobj;
        }
        catch (Exception)
        {
          return string.Empty;
        }
      }
      else
      {
        return this.ASACtrl.EnumAlertPCs();
      }
    }
    /// <summary>
    /// CallEnumUserメソッド
    /// </summary>
    public object CallEnumUser()
    {
      // Same shape for the list of enabled users that GetEnableUser splits.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return string.Empty; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = CallEnumUser;
          // Result passed through uncast.
          object retobj = this.ASACtrl.Invoke(dele);
          return retobj;
        }
        catch (Exception)
        {
          return string.Empty;
        }
      }
      else
      {
        return this.ASACtrl.EnumUser();
      }
    }
    /// <summary>
    /// CallEnumUserWithDeleteメソッド
    /// </summary>
    public object CallEnumUserWithDelete()
    {
      // Like CallEnumUser, but each branch writes a line to ServiceLogger, which makes a failed
      // user listing visible in the log.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated)
      {
        // Logged when the guard fails; the caller gets an empty string, which GetAllUser counts as
        // 0 users.
        ServiceLogger.InfoFormat("LSSSmzAtstCtrlMgr.CallEnumUserWithDelete() null error");
        return string.Empty;
      }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = CallEnumUserWithDelete;
          object retobj = this.ASACtrl.Invoke(dele);
          return retobj;
        }
        catch (Exception ex)
        {
          // The marshal failure is logged, and an empty string is returned as in the other list
          // methods.
          ServiceLogger.InfoFormat("LSSSmzAtstCtrlMgr.CallEnumUserWithDelete() Exception: Message='{0}'", ex.Message);
          return string.Empty;
        }
      }
      else
      {
        // Starts as an empty string, so an exception from the control leaves an empty result
        // instead of null.
        string retstr = string.Empty;
        object retobj = null;
        try
        {
          // The control's result is assigned to a string variable here, so the value arrives typed
          // as string.
          retstr = ASACtrl.EnumUserWithDelete();

          // A null from the control becomes an empty string, so GetAllUser's Length check never
          // sees null from this branch.
          if (retstr == null)
          {
            retstr = "";
            ServiceLogger.InfoFormat("LSSSmzAtstCtrlMgr.CallEnumUserWithDelete(): return string=null");
          }
          else
          {
            // The whole tab-separated list is written to the log on every direct call.
            ServiceLogger.InfoFormat("LSSSmzAtstCtrlMgr.CallEnumUserWithDelete(): return string='{0}'", retstr);
          }
        }
        catch (Exception ex)
        {
          ServiceLogger.InfoFormat("LSSSmzAtstCtrlMgr.CallEnumUserWithDelete() Exception#2: Message='{0}'", ex.Message);
        }

        try
        {
          // The string is boxed as object; retstr is never null at this point, so the following
          // ToString call succeeds.
          retobj = (object)retstr;

          ServiceLogger.InfoFormat("LSSSmzAtstCtrlMgr.CallEnumUserWithDelete():after Cast to Object:return string='{0}', retObj.ToString={1}", retstr, retobj.ToString());
        }
        catch (Exception ex)
        {
          ServiceLogger.InfoFormat("LSSSmzAtstCtrlMgr.CallEnumUserWithDelete() Exception#3: Message='{0}'", ex.Message);
        }

        // Always returns a string object on this branch, empty on any failure.
        return retobj;
      }
    }
    /// <summary>
    /// CallGetUserWithDeleteメソッド
    /// </summary>
    public int CallGetUserWithDelete(string str)
    {
      // Same int-returning shape as CallChgPwd, with one string argument.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return 0; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethodStringReturnInt dele = CallGetUserWithDelete;
          object retobj = this.ASACtrl.Invoke(dele, new object[] { str });
          int retint = IntFromObject(retobj);
          return retint;
        }
        catch (Exception)
        {
          return 0;
        }
      }
      else
      {
        // A non-zero result also loads the found user's fields into the control, which later
        // UserPwd and UserKey reads depend on.
        return this.ASACtrl.GetUserWithDelete(str);
      }
    }
    /// <summary>
    /// CallInitiateActionメソッド
    /// </summary>
    public void CallInitiateAction()
    {
      // A void call: the guard simply returns, and nothing tells the caller whether the action
      // ran.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethodVoidReturnVoid dele = CallInitiateAction;
          // The result of Invoke is discarded; only the blocking call matters.
          this.ASACtrl.Invoke(dele);
        }
        catch (Exception)
        {
        }
      }
      else
      {
        this.ASACtrl.InitiateAction();
      }
    }

    /// <summary>
    /// CallIsTimelimitExceedメソッド
    /// </summary>
    public object CallIsTimelimitExceed()
    {
      // Same shape as CallAddUser, but the fallback and the cast are for bool.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return null; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = CallIsTimelimitExceed;
          // A null inner result makes the bool cast throw; the catch turns that into null, which
          // IsTimelimitExceed reads as false.
          object retobj = (bool)this.ASACtrl.Invoke(dele);
          return retobj;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return this.ASACtrl.IsTimelimitExceed();
      }
    }

    /// <summary>
    /// 接続時間がオーバーしたかどうかを取得する
    /// </summary>
    /// <returns>object</returns>
    public object GetIsTimeLimitExceed()
    {
      // Depends on the parent form instead of the control, because the flag is a field of this
      // manager and is read on the form's thread.
      if (BaseForm == null || BaseForm.IsDisposed) { return null; }

      if (BaseForm.InvokeRequired)
      {
        try
        {
          DeleCallMethod dele = GetIsTimeLimitExceed;
          // Marshals to the form's thread and casts the boxed flag to bool; a null from the inner
          // pass throws and is caught as null.
          object retobj = (bool)this.BaseForm.Invoke(dele);
          return retobj;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        // Reached only on the form's thread, so reads and writes of the flag happen on that one
        // thread.
        return m_bTimeLimitExceed;
      }
    }

    /// <summary>
    /// 接続時間がオーバーしたかどうかを設定する
    /// </summary>
    /// <param name="setvalue">object</param>
    public void SetIsTimeLimitExceed(object setvalue)
    {
      // With no form, or a disposed one, the flag cannot be changed and stays at its current
      // value.
      if (BaseForm == null || BaseForm.IsDisposed) { return; }

      if (BaseForm.InvokeRequired)
      {
        try
        {
          DeleSetPropertyValue dele = SetIsTimeLimitExceed;
          // The value is marshalled to the form's thread. ASACtrl_OnTimeLimitExceed passes true
          // and ClearEvent passes false.
          BaseForm.Invoke(dele, new object[] { setvalue });
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Unboxed to bool: any other type throws here, or is swallowed if the call came from
        // another thread.
        m_bTimeLimitExceed = (bool)setvalue;
      }
    }
    #endregion

    #region イベント

    /// <summary>
    /// ATSTイベント初期化
    /// </summary>
    private void AtstEventInit()
    {
      // The constructor already checks for null; this repeats the check for any other caller.
      if (ASACtrl == null) { return; }

      // The delegates are stored in fields so that the same instances can be removed at teardown.
      this.OnErrorEventHandler = new _DLSSSmzAtstExEvents_OnErrorEventHandler(this.ASACtrl_OnError);
      this.OnTimeLimitExceedHandler = new EventHandler(this.ASACtrl_OnTimeLimitExceed);
      this.OnPCLoginErrorHandler = new _DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler(this.ASACtrl_OnPCLoginError);
      this.OnUserLoginErrorHandler = new _DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler(this.ASACtrl_OnUserLoginError);

      // These use the event accessors above, so each handler is attached to the control only if
      // the control already has a window handle.
      this.OnError += this.OnErrorEventHandler;
      this.OnTimeLimitExceed += this.OnTimeLimitExceedHandler;
      this.OnPCLoginError += this.OnPCLoginErrorHandler;
      this.OnUserLoginError += this.OnUserLoginErrorHandler;
    }

    /// <summary>
    /// ATSTイベント終了
    /// </summary>
    private void AtstEventTerm()
    {
      if (ASACtrl != null)
      {
        // The delegates are rebuilt from the same target and methods. Delegate equality compares
        // target and method, so removing these detaches the handlers added in AtstEventInit.
        this.OnErrorEventHandler = new _DLSSSmzAtstExEvents_OnErrorEventHandler(this.ASACtrl_OnError);
        this.OnTimeLimitExceedHandler = new EventHandler(this.ASACtrl_OnTimeLimitExceed);
        this.OnPCLoginErrorHandler = new _DLSSSmzAtstExEvents_OnPCLoginErrorEventHandler(this.ASACtrl_OnPCLoginError);
        this.OnUserLoginErrorHandler = new _DLSSSmzAtstExEvents_OnUserLoginErrorEventHandler(this.ASACtrl_OnUserLoginError);
        // Goes through the Remove methods, which do nothing if the control is already disposed or
        // has lost its handle.
        this.OnError -= this.OnErrorEventHandler;
        this.OnTimeLimitExceed -= this.OnTimeLimitExceedHandler;
        this.OnPCLoginError -= this.OnPCLoginErrorHandler;
        this.OnUserLoginError -= this.OnUserLoginErrorHandler;
        // Clearing the fields lets the delegates, which refer back to this manager, be collected.
        this.OnErrorEventHandler = null;
        this.OnTimeLimitExceedHandler = null;
        this.OnPCLoginErrorHandler = null;
        this.OnUserLoginErrorHandler = null;
      }
    }

    /// <summary>
    /// ユーザログインエラーイベント処理
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">_DLSSSmzAtstExEvents_OnUserLoginErrorEvent</param>
    private void ASACtrl_OnUserLoginError(object sender, _DLSSSmzAtstExEvents_OnUserLoginErrorEvent e)
    {
      // Only copies the message into a local; no state of the manager changes, so any real
      // handling must come from handlers added through OnUserLoginError.
      string s = e.message;
    }

    /// <summary>
    /// 接続時間超過イベント処理
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void ASACtrl_OnTimeLimitExceed(object sender, EventArgs e)
    {
      // The only place the flag is set to true. It stays true until ClearEvent, so
      // IsTimeLimitExceed reports a timeout that happened at any time since the last clear.
      this.SetIsTimeLimitExceed(true);
    }

    /// <summary>
    /// PCログインエラーイベント処理
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">_DLSSSmzAtstExEvents_OnPCLoginErrorEvent</param>
    private void ASACtrl_OnPCLoginError(object sender, _DLSSSmzAtstExEvents_OnPCLoginErrorEvent e)
    {
      // Only copies the message into a local; the manager's state is unchanged by a PC login
      // error.
      string s = e.message;
    }

    /// <summary>
    /// エラーイベント処理
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">_DLSSSmzAtstExEvents_OnErrorEvent</param>
    private void ASACtrl_OnError(object sender, _DLSSSmzAtstExEvents_OnErrorEvent e)
    {
      // Copies the message and number into locals only; callers who need the error must add their
      // own OnError handler.
      string message = e.message;
      int nNo = e.number;
    }

    #endregion

    #region Exportメソッド

    /// <summary>
    /// CallUserLoginメソッド
    /// </summary>
    public int UserLogin(string userName, string password)
    {
      // Passes the result through: 0 for an unavailable control or a failed marshal, otherwise the
      // control's own result.
      return CallUserLogin(userName, password);
    }

    /// <summary>
    /// CallUserLoginメソッド
    /// </summary>
    public int CallUserLogin(string str1, string str2)
    {
      // Same int-returning shape as CallChgPwd, with two string arguments.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return 0; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethodString2ReturnInt dele = CallUserLogin;
          // User name and password go into the argument array in parameter order.
          object retobj = this.ASACtrl.Invoke(dele, new object[] { str1, str2 });
          int retint = IntFromObject(retobj);
          return retint;
        }
        catch (Exception)
        {
          return 0;
        }
      }
      else
      {
        // The control's login result is returned unchanged; UserLoginSafety treats any non-zero
        // value as success.
        return this.ASACtrl.UserLogin(str1, str2);
      }
    }

    /// <summary>
    /// 利用者登録ダイアログ
    /// </summary>
    /// <param name="caption">キャプション</param>
    /// <param name="hBitmap">hBitmap</param>
    /// <param name="layout">layout</param>
    /// <returns>結果</returns>
    public int UserLoginDlg(string caption, int hBitmap, int layout)
    {
      // Passes caption, bitmap handle and layout through to CallUserLoginDlg unchanged.
      return CallUserLoginDlg(caption, hBitmap, layout);
    }

    /// <summary>
    /// 利用者登録ダイアログ
    /// </summary>
    /// <param name="caption">キャプション</param>
    /// <param name="hBitmap">hBitmap</param>
    /// <param name="layout">layout</param>
    /// <returns>結果</returns>
    public int CallUserLoginDlg(string caption, int hBitmap, int layout)
    {
      // Same int-returning shape, with 0 as the fallback.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return 0; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethodStringIntIntReturnInt dele = CallUserLoginDlg;
          // The two ints are boxed into the argument array alongside the caption string.
          object retobj = this.ASACtrl.Invoke(dele, new object[] { caption, hBitmap, layout });
          int retint = IntFromObject(retobj);
          return retint;
        }
        catch (Exception)
        {
          return 0;
        }
      }
      else
      {
        // On the UI thread the dialog call goes straight to the control and blocks until it
        // returns.
        return this.ASACtrl.UserLoginDlg(caption, hBitmap, layout);
      }
    }

    /// <summary>
    /// CallUserLogoutメソッド
    /// </summary>
    public void UserLogout()
    {
      // Called by UserLoginSafety when a user is already logged in.
      CallUserLogout();
    }

    /// <summary>
    /// CallUserLogoutメソッド
    /// </summary>
    public void CallUserLogout()
    {
      // A void call that returns silently when the control is unavailable.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethodVoidReturnVoid dele = CallUserLogout;
          // Blocks until the logout has run on the UI thread; marshalling errors are swallowed.
          this.ASACtrl.Invoke(dele);
        }
        catch (Exception)
        {
        }
      }
      else
      {
        // Direct logout on the UI thread.
        this.ASACtrl.UserLogout();
      }
    }

    /// <summary>
    /// CallReviveUserメソッド
    /// </summary>
    public int ReviveUser(int userKey, string delReason)
    {
      // The second argument is passed to the control as the reason string.
      return CallReviveUser(userKey, delReason);
    }

    /// <summary>
    /// CallReviveUserメソッド
    /// </summary>
    public int CallReviveUser(int n, string str)
    {
      // Same int-returning shape as CallDelUser, with 0 as the fallback.
      if (ASACtrl == null || ASACtrl.IsDisposed || !ASACtrl.IsHandleCreated) { return 0; }
      if (ASACtrl.InvokeRequired)
      {
        try
        {
          DeleCallMethodIntStringReturnInt dele = CallReviveUser;
          // Key and reason are boxed into the argument array in parameter order.
          object retobj = this.ASACtrl.Invoke(dele, new object[] { n, str });
          int retint = IntFromObject(retobj);
          return retint;
        }
        catch (Exception)
        {
          return 0;
        }
      }
      else
      {
        // EnableUser treats a non-zero result as success.
        return this.ASACtrl.ReviveUser(n, str);
      }
    }

    /// <summary>
    /// 利用者一覧取得（削除分含む）
    /// </summary>
    /// <param name="arUserID">利用者一覧</param>
    /// <returns>件数</returns>
    public int GetAllUser(out string[] arUserID)
    {
      // EnumUserWithDelete never returns null, because StringFromObject turns null into an empty
      // string, so reading Length below is safe from null.
      string strUserList = EnumUserWithDelete();

      // The list is tab-separated. "a\tb" gives two entries. An empty list gives no entry.
      arUserID = strUserList.Length == 0 ? new string[0] : strUserList.Split('\t');

      // String.Split keeps empty entries: "a\tb\t" gives "a", "b" and an empty string, so the
      // count would be 3.
      return arUserID.Length;
    }
    /// <summary>
    /// 利用者一覧取得（削除分含まず）
    /// </summary>
    /// <param name="arUserID">利用者一覧</param>
    /// <returns>件数</returns>
    public int GetEnableUser(out string[] arUserID)
    {
      // Same source pattern with EnumUser, which lists users without deleted ones.
      string strUserList = EnumUser();

      // The same splitting rule applies: an empty result gives no entry.
      arUserID = strUserList.Length == 0 ? new string[0] : strUserList.Split('\t');

      // The same rules apply to the count: a trailing tab adds one empty entry.
      return arUserID.Length;
    }

    /// <summary>
    /// Administratorで（利用登録時と同じ内容で）ログインする
    /// </summary>
    /// <returns>確認結果 </returns>
    public bool AdminLoginSafety()
    {
      // The administrator's user ID comes from the message resources instead of being written in
      // the code.
      string UserID = WingSALD_II.Message.Properties.Resources.IDS_01265;
      return UserLoginSafety(UserID);
    }
    /// <summary>
    /// ユーザーで（利用登録時と同じ内容で）ログインする
    /// </summary>
    /// <param name="UserID">ユーザーID</param>
    /// <returns>確認結果</returns>
    public bool UserLoginSafety(string UserID)
    {
      bool bRes = false;

      // Error messages from the control are turned off for the lookup and login steps below, and
      // always set to true at the end, not restored to an earlier value.
      ShowErrorMessage = false;
      // A non-zero result means the user was found and loaded into the control; on 0 the method
      // skips the login and returns false.
      int ret = GetUserWithDelete(UserID);
      if (ret != 0)
      {
        // The stored password of the loaded user is reused for the login. A non-string value
        // becomes an empty string and is sent as such.
        string userPwd = StringFromObject(UserPwd);
        // 再登録処理を避ける为MKIIスタイルのログインする
        if (IsUserLogin)
        {
          // A user who is already logged in is logged out first, so that the following login
          // starts from a logged-out state.
          UserLogout();
        }
        // Example: with the user found and the login returning 1, bRes becomes true. A login
        // result of 0 leaves it false.
        int result = UserLogin(UserID, userPwd);
        if (result != 0)
        {
          bRes = true;
        }
      }
      // Reached on every path that does not throw, whether or not the user was found.
      ShowErrorMessage = true;
      return bRes;
    }

    /// <summary>
    /// ユーザーを利用可能/利用不可として使用する
    /// </summary>
    /// <param name="UserID">判断したいユーザーID</param>
    /// <param name="Enable">利用可能:true/利用不可:false</param>
    /// <param name="strReason">（無効にする時）削除理由</param>
    /// <returns>動作結果 True:成功/False:失敗</returns>
    public bool EnableUser(string UserID, bool Enable, string strReason)
    {

      bool bRes = false;

      // Turned off as in UserLoginSafety and set to true again at the end.
      ShowErrorMessage = false;
      // The lookup loads the user, deleted or not, so that UserKey below refers to that user.
      int ret = GetUserWithDelete(UserID);
      if (ret != 0)
      {
        // A key that cannot be read comes back as -1 and is still passed on to ReviveUser or
        // DelUser.
        int nUserKey = UserKey;

        int okret = 0;
        if (Enable)
        {
          // 利用可能にする
          okret = ReviveUser(nUserKey, strReason);
        }
        else
        {
          // 利用不可にする
          okret = DelUser(nUserKey, strReason);
        }
        // Example: enabling a found user with ReviveUser returning 1 gives true. An unknown user
        // skips both calls and gives false.
        if (okret != 0)
        {
          bRes = true;
        }
      }
      // Reset to true even when the lookup failed.
      ShowErrorMessage = true;

      return bRes;
    }
    #endregion

    #region objectを特定の変数に転換

    /// <summary>
    ///  string型へ
    /// </summary>
    /// <param name="obj">obj</param>
    /// <returns>string</returns>
    public string StringFromObject(object obj)
    {
      // DBNull gives an empty string; null is not DBNull, so it falls through to the type check
      // below.
      if (Convert.IsDBNull(obj) == true)
      {
        return string.Empty;
      }
      // Null and every non-string value, such as a boxed 5, give an empty string instead of a
      // conversion.
      if (obj is string == false)
      {
        return string.Empty;
      }
      return (string)obj;
    }

    /// <summary>
    ///  int型へ
    /// </summary>
    /// <param name="obj">obj</param>
    /// <returns>int</returns>
    public int IntFromObject(object obj)
    {
      // Uses 0 as the fallback; UserKey calls the two-argument form with -1 instead.
      int nRet = IntFromObject(obj, 0);

      return nRet;
    }

    /// <summary>
    ///  int型へ
    /// </summary>
    /// <param name="obj">obj</param>
    /// <param name="error">エラー値</param>
    /// <returns>int</returns>
    public int IntFromObject(object obj, int error)
    {
      // A DBNull gives the caller's fallback value.
      if (Convert.IsDBNull(obj) == true)
      {
        return error;
      }
      // Only a boxed int passes this check. A null, a string "5" or a boxed long 5 all return the
      // fallback, with no parsing or widening.
      if (obj is int == false)
      {
        return error;
      }
      int n = (int)obj;
      return n;
    }

    /// <summary>
    /// bool型へ
    /// </summary>
    /// <param name="obj">obj</param>
    /// <returns>bool</returns>
    public bool BoolFromObject(object obj)
    {
      // DBNull, null and any non-bool value all give false, the same as a real false.
      if (Convert.IsDBNull(obj) == true)
      {
        return false;
      }
      if (obj is bool == false)
      {
        return false;
      }
      return (bool)obj;
    }

    /// <summary>
    /// DateTime型へ
    /// </summary>
    /// <param name="obj">obj</param>
    /// <returns>DateTime</returns>
    public DateTime DateTimeFromObject(object obj)
    {
      // DBNull and any non-DateTime value, including null or a date string, give
      // DateTime.MinValue.
      if (Convert.IsDBNull(obj) == true)
      {
        return DateTime.MinValue;
      }
      if (obj is DateTime == false)
      {
        return DateTime.MinValue;
      }
      return (DateTime)obj;
    }


    #endregion
  }
}
