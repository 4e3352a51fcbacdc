/*
 * Builds the login dialog and passes its form and button events on to protected delegate fields
 * that the owner or a subclass sets. The constructor first runs InitializeComponent to create the
 * visible controls. InitializeComponentAdd then picks the attestation control, taking the hidden
 * form's control from the singleton if that form exists, or otherwise creating one and adding it
 * hidden to this form. The manager is built last, on whichever control was chosen. Dispose
 * releases the manager first, then the control only if this form created it, then the container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CALVETIX.DALTEDOR.ShSolution.UIComponent.ControlComponent;
using WingSALD_II.LowUtility;
using WingSALD_II.Message.Properties;
using WingSALD_II.Images.Properties;


namespace WingSALD_II.LSSSolleniaAtstLoginUI
{
    public partial class LSSSolleniaAtstLoginUIForm
    {
        #region //プライベートメンバ
        /// <summary>
        /// Built in the constructor from this form and the chosen control, and read back through
        /// SACMgr, including by Dispose.
        /// </summary>
        LSSSolleniaAtstCtrlMgr SolleniaAtstCtrlMgr1;
        #endregion

        #region //コンポーネント
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LSSSolleniaAtstLoginUIForm()
        {
            // Must come before InitializeComponentAdd, which reads the fonts of the controls
            // created here and would meet null fields otherwise.
            this.InitializeComponent();
            this.InitializeComponentAdd();

            // Runs after axSolleniaAttestCtrl1 is assigned, so the manager wraps the shared
            // control when bExtOCX is true.
            SolleniaAtstCtrlMgr1 = new LSSSolleniaAtstCtrlMgr(this, this.axSolleniaAttestCtrl1);

            // Replaces the image and the placeholder texts set in InitializeComponent with values
            // from the shared image and message resources.
            this._picBoxSolleniaBrandSymbol.Image = ImgResource.calvetix_symbol_tagline;
            //ログインUI画面 タイトル
            this.Text = Resources.IDS_01336;

            //ユーザIDラベル
            this._userIDLbl.Text = Resources.IDS_01337;

            //パスワードラベル
            this._passwordLbl.Text = Resources.IDS_01338;

            //OKボタン
            this._okBtn.Text = Resources.IDS_10001;

            //キャンセルボタン
            this._cancelBtn.Text = Resources.IDS_10002;
            
        }
        /// <summary>
        /// ログイン画面ロードイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LSSSolleniaAtstLoginUIForm_Load(object sender, EventArgs e)
        {
            // A null delegate means no handler is attached, and the event is then ignored; the
            // Deactivate, OK and Cancel handlers follow the same rule.
            if (OnLoadUIForm != null)
            {
                OnLoadUIForm(sender, e);
            }
        }
        /// <summary>
        /// OKボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Also reached by Enter through AcceptButton. _okBtn has DialogResult.OK, so a modal
            // dialog closes once the delegate returns unless it sets DialogResult back to None.
            if (OkBtnClick != null)
            {
                OkBtnClick(sender, e);
            }
        }

        /// <summary>
        /// Cancelボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Also reached by Escape through CancelButton, and the dialog result is already Cancel
            // at this point.
            if (CancelBtnClick != null)
            {
                CancelBtnClick(sender, e);
            }
        }

        #endregion

        /// <summary>
        /// ログイン画面の「X」が押されたときを処理を行う
        /// Comm00042
        /// </summary>
        private void LSSSolleniaAtstLoginUIForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // FormClosing runs on every close, including when the OK or Cancel button closes the
            // dialog, so the connection is dropped even when the control belongs to the hidden
            // form.
            if ( axSolleniaAttestCtrl1.Connected == true )
            {
                axSolleniaAttestCtrl1.Connected = false;
            }
        }


        /// <summary>
        /// ログイン画面からフォーカスが外されると実行される。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LSSSolleniaAtstLoginUIForm_Deactivate(object sender, EventArgs e)
        {
            if (OnDeactivateUIForm != null)
            {
                OnDeactivateUIForm(sender, e);
            }
        }

        /// <summary>
        /// リソース破棄処理
        /// </summary>
        /// <param name="disposing">マネージドリソースをClearするか</param>
        protected override void Dispose(bool disposing)
        {
            //アトスマネージャのDispose        
            if (disposing && SACMgr != null && axSolleniaAttestCtrl1 != null)
            {
                // The manager is disposed before the control it wraps, while axSolleniaAttestCtrl1
                // is still non-null; once the control is released it is set to null and this check
                // no longer passes.
                SACMgr.Dispose();
            }

            //拡張OCXを使用したいないら、本体使用OCXの処理を行う
            if (bExtOCX == false)
            {
                //アトスコントロールの開放
                if (disposing && (axSolleniaAttestCtrl1 != null))
                {
                    if (this.components != null)
                    {
                        // Removed from the container first, so the components.Dispose call below
                        // does not dispose it a second time.
                        this.components.Remove(this.axSolleniaAttestCtrl1);
                    }
                    this.axSolleniaAttestCtrl1.Dispose();
                    this.axSolleniaAttestCtrl1 = null;
                }
            }

            //マネージドリソース未使用
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs after InitializeComponent and before the manager is built, because it decides which
        /// control instance axSolleniaAttestCtrl1 refers to, own or shared, and sets bExtOCX, which
        /// Dispose reads later.
        /// </summary>
        private void InitializeComponentAdd()
        {
            // Used only to load the saved OcxState for a control this form creates itself.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LSSSolleniaAtstLoginUIForm));

            // 拡張OCXを使いたい場合
            if (SolleniaAtstHiddenUIFormSingleton.Instance.SolleniaAtstHiddenUIFormInstance != null)
            {
                bExtOCX = true;
                // The shared control is never added to this form's Controls and is not disposed
                // here, because bExtOCX stays true.
                this.axSolleniaAttestCtrl1 = SolleniaAtstHiddenUIFormSingleton.Instance.SolleniaAtstHiddenUIFormInstance.ASACtrl;
            }
            // 本体使用OCXを使いたい場合
            else
            {
                bExtOCX = false;
                // Paired with the EndInit call below, and OcxState has to be set between the two
                // calls.
                this.axSolleniaAttestCtrl1 = new AxLSSSolleniaAtstExLib.AxLSSSolleniaAtstEx();
                ((System.ComponentModel.ISupportInitialize)(this.axSolleniaAttestCtrl1)).BeginInit();
            }

            // Paired with ResumeLayout(false) at the end, so no layout pass is forced after the
            // font changes.
            this.SuspendLayout();

            // _userIDLbl
            System.Drawing.Font fCopy = this._userIDLbl.Font;
            // The control's current font goes in through fCopy and the result is assigned back,
            // with the family name taken from the IDS_X0001 resource; the other controls and the
            // form follow the same pattern.
            this._userIDLbl.Font = FontUtility.ChangeFontFamily(ref fCopy, Resources.IDS_X0001);
            // LoginIDValue
            fCopy = this.LoginIDValue.Font;
            this.LoginIDValue.Font = FontUtility.ChangeFontFamily(ref fCopy, Resources.IDS_X0001);
            // _passwordLbl
            fCopy = this._passwordLbl.Font;
            this._passwordLbl.Font = FontUtility.ChangeFontFamily(ref fCopy, Resources.IDS_X0001);
            // PasswordValue
            fCopy = this.PasswordValue.Font;
            this.PasswordValue.Font = FontUtility.ChangeFontFamily(ref fCopy, Resources.IDS_X0001);
            // _okBtn
            fCopy = this._okBtn.Font;
            this._okBtn.Font = FontUtility.ChangeFontFamily(ref fCopy, Resources.IDS_X0001);
            // _cancelBtn
            fCopy = this._cancelBtn.Font;
            this._cancelBtn.Font = FontUtility.ChangeFontFamily(ref fCopy, Resources.IDS_X0001);
            // Form
            fCopy = this.Font;
            this.Font = FontUtility.ChangeFontFamily(ref fCopy, Resources.IDS_X0001);


            //拡張OCXを使用しない場合、アトスコントロールのAdd、初期化を行う
            if (bExtOCX == false)
            {
                //アトスコントロール
                this.axSolleniaAttestCtrl1.Location = new System.Drawing.Point(-1, -1);
                // Hidden at (-1,-1) with no tab stop, so the control only hosts the ActiveX object
                // and takes no user input.
                this.axSolleniaAttestCtrl1.Name = "axSolleniaAttestCtrl1";
                this.axSolleniaAttestCtrl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSolleniaAttestCtrl1.OcxState")));
                this.axSolleniaAttestCtrl1.Size = new System.Drawing.Size(110, 60);
                this.axSolleniaAttestCtrl1.TabIndex = 8;
                this.axSolleniaAttestCtrl1.TabStop = false;
                this.axSolleniaAttestCtrl1.Visible = false;
                // Adding the control to Controls is what makes it a child of this form.
                this.Controls.Add(this.axSolleniaAttestCtrl1);


                ((System.ComponentModel.ISupportInitialize)(this.axSolleniaAttestCtrl1)).EndInit();
            }

            this.ResumeLayout(false);
        }

        /// <summary>
        /// コンポーネント設定
        /// </summary>
        private void InitializeComponent()
        {
            this._userIDLbl = new ShLabel();
            this.LoginIDValue = new ShTextBox();
            this._passwordLbl = new ShLabel();
            this.PasswordValue = new ShTextBox();
            this._okBtn = new ShButton();
            this._cancelBtn = new ShButton();
            this._picBoxSolleniaBrandSymbol = new ShPictureBox();
            this.panelSolleniaBrandSymbol = new ShPanel();

            ((System.ComponentModel.ISupportInitialize)(this._picBoxSolleniaBrandSymbol)).BeginInit();
            this.panelSolleniaBrandSymbol.SuspendLayout();
            this.SuspendLayout();

            // 
            // _userIDLbl
            // 
            this._userIDLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._userIDLbl.BackColor = System.Drawing.Color.Transparent;
            this._userIDLbl.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this._userIDLbl.Location = new System.Drawing.Point(5, 105);
            this._userIDLbl.Name = "_userIDLbl";
            this._userIDLbl.Size = new System.Drawing.Size(104, 21);
            this._userIDLbl.TabIndex = 1;
            this._userIDLbl.Text = "_userIDLbl";
            // 
            // LoginIDValue
            // 
            this.LoginIDValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LoginIDValue.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LoginIDValue.Location = new System.Drawing.Point(115, 102);
            this.LoginIDValue.Name = "LoginIDValue";
            this.LoginIDValue.Size = new System.Drawing.Size(205, 20);
            this.LoginIDValue.TabIndex = 2;
            // 
            // _passwordLbl
            // 
            this._passwordLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._passwordLbl.BackColor = System.Drawing.Color.Transparent;
            this._passwordLbl.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this._passwordLbl.Location = new System.Drawing.Point(5, 140);
            this._passwordLbl.Name = "_passwordLbl";
            this._passwordLbl.Size = new System.Drawing.Size(104, 21);
            this._passwordLbl.TabIndex = 3;
            this._passwordLbl.Text = "_passwordLbl";
            // 
            // PasswordValue
            // 
            this.PasswordValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PasswordValue.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.PasswordValue.Location = new System.Drawing.Point(115, 137);
            this.PasswordValue.Name = "PasswordValue";
            this.PasswordValue.PasswordChar = '*';
            this.PasswordValue.Size = new System.Drawing.Size(205, 21);
            this.PasswordValue.TabIndex = 4;
            // 
            // _okBtn
            // 
            this._okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okBtn.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this._okBtn.Location = new System.Drawing.Point(336, 99);
            this._okBtn.Name = "_okBtn";
            this._okBtn.Size = new System.Drawing.Size(100, 25);
            this._okBtn.TabIndex = 5;
            this._okBtn.Text = "_okBtn";
            this._okBtn.UseVisualStyleBackColor = true;
            this._okBtn.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // _cancelBtn
            // 
            this._cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelBtn.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this._cancelBtn.Location = new System.Drawing.Point(336, 134);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(100, 25);
            this._cancelBtn.TabIndex = 6;
            this._cancelBtn.Text = "_cancelBtn";
            this._cancelBtn.UseVisualStyleBackColor = true;
            this._cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // _picBoxSolleniaBrandSymbol
            // 
            this._picBoxSolleniaBrandSymbol.BackColor = System.Drawing.Color.Transparent;
            this._picBoxSolleniaBrandSymbol.Dock = System.Windows.Forms.DockStyle.Fill;
            this._picBoxSolleniaBrandSymbol.Image = global::WingSALD_II.LSSSolleniaAtstLoginUI.Properties.Resources.calvetix_symbol_tagline;
            this._picBoxSolleniaBrandSymbol.Location = new System.Drawing.Point(0, 0);
            this._picBoxSolleniaBrandSymbol.Name = "_picBoxSolleniaBrandSymbol";
            this._picBoxSolleniaBrandSymbol.Size = new System.Drawing.Size(449, 116);
            this._picBoxSolleniaBrandSymbol.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._picBoxSolleniaBrandSymbol.TabIndex = 7;
            this._picBoxSolleniaBrandSymbol.TabStop = false;
            // 
            // panelSolleniaBrandSymbol
            // 
            this.panelSolleniaBrandSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSolleniaBrandSymbol.BackColor = System.Drawing.Color.Transparent;
            this.panelSolleniaBrandSymbol.Controls.Add(this._picBoxSolleniaBrandSymbol);
            this.panelSolleniaBrandSymbol.Location = new System.Drawing.Point(0, -15);
            this.panelSolleniaBrandSymbol.Name = "panelSolleniaBrandSymbol";
            this.panelSolleniaBrandSymbol.PublicDoubleBurrered = true;
            this.panelSolleniaBrandSymbol.Size = new System.Drawing.Size(449, 116);
            this.panelSolleniaBrandSymbol.TabIndex = 9;

            // 
            // LSSSolleniaAtstLoginUIForm
            // 
            this.AcceptButton = this._okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(446, 173);
            this.ControlBox = false;
            this.Controls.Add(this._cancelBtn);
            this.Controls.Add(this._okBtn);
            this.Controls.Add(this.PasswordValue);
            this.Controls.Add(this._passwordLbl);
            this.Controls.Add(this.LoginIDValue);
            this.Controls.Add(this._userIDLbl);
            this.Controls.Add(this.panelSolleniaBrandSymbol);
            this.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LSSSolleniaAtstLoginUIForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.LSSSolleniaAtstLoginUIForm_Deactivate);
            this.Load += new System.EventHandler(this.LSSSolleniaAtstLoginUIForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LSSSolleniaAtstLoginUIForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._picBoxSolleniaBrandSymbol)).EndInit();

            this.panelSolleniaBrandSymbol.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
