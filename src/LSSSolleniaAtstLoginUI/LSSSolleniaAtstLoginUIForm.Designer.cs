using System;
using CALVETIX.DALTEDOR.ShSolution.UIComponent.ControlComponent;
using WingSALD_II.Images.Properties;
using WingSALD_II.LowUtility;
using WingSALD_II.Message.Properties;

namespace WingSALD_II.LSSSolleniaAtstLoginUI
{
    /// <summary>
    /// ログインUI画面クラス
    /// </summary>
    public partial class LSSSolleniaAtstLoginUIForm : WingAtstLoginUIController.WingAtstLoginUIControllerForm
    {
        #region //Event宣言
        /// <summary>
        /// OnLoad時実施
        /// </summary>
        protected EventHandler OnLoadUIForm;
        /// <summary>
        /// ﾋﾞｭｰﾎﾟｰﾄからFormがExitした際に実施
        /// </summary>
        protected EventHandler OnDeactivateUIForm;
        /// <summary>
        /// ログインボタンクリックの際実施
        /// </summary>
        protected EventHandler OkBtnClick;
        /// <summary>
        /// キャンセルボタンクリックの際実施
        /// </summary>
        protected EventHandler CancelBtnClick;
        #endregion

        /// <summary>
        /// 拡張OCX使用判定
        /// </summary>
        protected bool bExtOCX;

        /// <summary>
        /// 初期化モード
        /// </summary>
        private bool _initMode;

        private System.ComponentModel.IContainer components;
        private ShLabel _userIDLbl;
        private ShTextBox LoginIDValue;
        private ShLabel _passwordLbl;
        private ShTextBox PasswordValue;
        private ShButton _okBtn;
        private ShButton _cancelBtn;
        private ShPictureBox _picBoxSolleniaBrandSymbol;
        private AxLSSSolleniaAtstExLib.AxLSSSolleniaAtstEx axSolleniaAttestCtrl1;
        private ShPanel panelSolleniaBrandSymbol;

        /// <summary>
        /// ログインIDテキストボックスに文字列設定/取得
        /// </summary>
        protected string LoginIDString
        {
            get
            {
                return LoginIDValue.Text;
            }
            set
            {
                LoginIDValue.Text = value;
            }
        }

        /// <summary>
        /// パスワードテキストボックスに文字列設定/取得
        /// </summary>
        protected string PasswordString
        {
            get
            {
                return PasswordValue.Text;
            }
            set
            {
                PasswordValue.Text = value;
            }
        }

        /// <summary>
        ///ログインIDエリア活性配置/取得　false場合は編集不可になります。
        /// </summary>
        protected bool LoginIDEnabled
        {
            get
            {
                return !LoginIDValue.ReadOnly;
            }
            set
            {
                this._userIDLbl.Enabled = true;
                this.LoginIDValue.Enabled = true;
                this.LoginIDValue.ReadOnly = !value;

            }
        }
        
        /// <summary>
        /// パスワード訳エリア活性配置/取得　false場合は編集不可になります。
        /// </summary>
        protected bool PasswordEnabled
        {
            get
            {
                return !PasswordValue.ReadOnly;
            }
            set
            {
                this._passwordLbl.Enabled = true;
                this.PasswordValue.Enabled = true;
                this.PasswordValue.ReadOnly = !value;
            }
        }

        /// <summary>
        /// パスワードテキストボックスのセレクト
        /// </summary>
        protected void PasswordSelect()
        {
            this.PasswordValue.Select();
        }

        /// <summary>
        /// OKボタン活性化/非活性化
        /// </summary>
        protected bool OkButtonEnabled
        {
            get { return this._okBtn.Enabled; }
            set { this._okBtn.Enabled = value; }
        }

        /// <summary>
        /// Cancelボタン活性化/非活性化
        /// </summary>
        protected bool CancelButtonEnabled
        {
            get { return this._cancelBtn.Enabled; }
            set { this._cancelBtn.Enabled = value; }
        }

        /// <summary>
        /// 初期化モード設定
        /// </summary>
        protected bool InitMode
        {
            get { return _initMode; }
            set
            {
                _initMode = value;

                //コントロールの表示・非表示を切り替え
                _userIDLbl.Visible = !_initMode;
                LoginIDValue.Visible = !_initMode;
                _okBtn.Visible = !_initMode;
                _passwordLbl.Visible = !_initMode;
                PasswordValue.Visible = !_initMode;
                _cancelBtn.Visible = !_initMode;

                // Panel位置変更
                int p_width = panelSolleniaBrandSymbol.Size.Width; // Panel横幅取得
                p_width += 3; // panelとphoto間の影部分が見やすいように調整
                int width = this.Width; // フォーム横幅取得
                int w = (width - p_width) / 2; // Panel横幅をフォーム横幅の中央寄せへ移行

                // Panelの縦位置をフォーム縦幅の中央部分へ配置
                System.Drawing.Point point;
                if (_initMode)
                {
                    int p_height = panelSolleniaBrandSymbol.Size.Height;	// Panel縦幅取得
                    int height = this.Height; // フォーム縦幅取得
                    int h = (height - p_height) / 2; // Panel縦幅をフォーム縦幅の中央寄せへ移行

                    point = new System.Drawing.Point(w, h - 15);
                }
                else
                {
                    // ログイン前 
                    int h = 0; // ライン合わせのため0:上端を設定

                    point = new System.Drawing.Point(w, h - 15); // ライン合わせのため縦幅-15
                }

                // 設定
                this.panelSolleniaBrandSymbol.Location = point;
            }
        }

        /// <summary>
        /// アトスコントロール取得
        /// </summary>
        public AxLSSSolleniaAtstExLib.AxLSSSolleniaAtstEx ASACtrl
        {
            get { return axSolleniaAttestCtrl1; }
        }

        /// <summary>
        /// 認証管理クラス取得
        /// </summary>
        public LSSSolleniaAtstCtrlMgr SACMgr
        {
            get { return SolleniaAtstCtrlMgr1; }
        }
    }
}
