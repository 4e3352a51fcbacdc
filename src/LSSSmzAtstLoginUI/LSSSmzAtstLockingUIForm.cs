/*
 * Shows a fixed, topmost lock dialog with a large label and one unlock button, with localized
 * texts and fonts applied after designer setup. Form events are forwarded to protected
 * EventHandler fields that derived classes fill in: Load to OnLoadUIForm, button Click to
 * UnlockBtnClick, and Deactivate to OnDeactivateUIForm. UnlockButtonFlag controls closing. Load
 * sets it to 0, and while it is 0 a close is held back unless the unlock handler moves the flag to
 * 1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WingSALD_II.LowUtility;
using WingSALD_II.Message.Properties;
using CALVETIX.SDC.ShSolution.UIComponent.ControlComponent;

namespace WingSALD_II.LSSSmzAtstLoginUI
{
    /// <summary>
    /// ロック処理継承用.
    /// </summary>
    public class LSSSmzAtstLockingUIForm : WingAtstLoginUIController.WingAtstLockingUIControllerForm
    {
        #region プロパティ

        /// <summary>
        /// OKボタンの操作状態取得.
        /// </summary>
        protected bool OkButtonEnabled
        {
            get
            {
                // Reads and writes the unlock button's own Enabled state; there is no separate
                // field.
                return this._unlockBtn.Enabled;
            }

            set
            {
                this._unlockBtn.Enabled = value;
            }
        }

        /// <summary>
        /// 0:表示直後
        /// 1:開発者作業中
        /// 2:オペレータ作業中
        /// </summary>
        protected int UnlockButtonFlag
        {
            get
            {
                return this.unlockButtonFlag;
            }

            set
            {
                // Any int is accepted. Only 0 blocks closing and only 1 releases a blocked close.
                this.unlockButtonFlag = value;
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// コンストラクター.
        /// UI部の初期化.
        /// </summary>
        public LSSSmzAtstLockingUIForm()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, since it reads the fonts of the controls created
            // there.
            this.InitializeComponentAdd();

            // The resource strings replace the designer placeholder texts set in
            // InitializeComponent.
            this.Text = Resources.IDS_01690;
            this.lb_Locked.Text = Resources.IDS_01691;
            this._unlockBtn.Text = Resources.IDS_01692;
        }

        /// <summary>
        /// Form Load時の動作.
        /// </summary>
        /// <param name="sender">イベント発生元.</param>
        /// <param name="e">イベント発生時の引数.</param>
        private void SmzAtstLockingUIForm_Load(object sender, EventArgs e)
        {
            if (this.OnLoadUIForm != null)
            {
                this.OnLoadUIForm(sender, e);
                // The flag is reset only when a load handler is attached; otherwise it keeps its
                // current value, which is 0 for a new form.
                this.UnlockButtonFlag = 0;
            }
        }

        /// <summary>
        /// アンロックボタン押下時の動作.
        /// </summary>
        /// <param name="sender">イベント発生元.</param>
        /// <param name="e">イベント発生時の引数.</param>
        private void UnlockButton_Click(object sender, EventArgs e)
        {
            if (this.UnlockBtnClick != null)
            {
                // The button's DialogResult is OK, so on a modal form a click also leads to
                // FormClosing, where the flag decides whether the close goes through.
                this.UnlockBtnClick(sender, e);
            }
        }

        /// <summary>
        /// Closingイベント.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">引数.</param>
        private void SmzAtstLockingUIForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With flag 0 the close is cancelled, and the unlock handler runs with the closing
            // arguments. If the handler sets the flag to 1, the close proceeds; if it leaves 0 or
            // sets 2, the dialog stays open. A flag that is already 1 or 2 lets the close pass
            // unchanged.
            if (this.UnlockButtonFlag == 0)
            {
                e.Cancel = true;
                this.UnlockBtnClick(sender, e);
                if (this.UnlockButtonFlag == 1)
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// フォーム非アクティブイベント.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">引数.</param>
        private void SmzAtstLockingUIForm_Deactivate(object sender, EventArgs e)
        {
            if (this.OnDeactivateUIForm != null)
            {
                // Forwarded only when a derived class has attached a handler.
                this.OnDeactivateUIForm(sender, e);
            }
        }

        /// <summary>
        /// 使用しているリソースをすべて破棄する
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // Releases designer-managed components before the base form disposes its controls.
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネント追加初期化.
        /// </summary>
        private void InitializeComponentAdd()
        {
            // Paired with ResumeLayout(false) below, so the font changes do not force an immediate
            // layout pass.
            this.SuspendLayout();

            // Font
            Font OldFont = this._unlockBtn.Font;
            // Each control gets the font returned for the family named by the resource string,
            // starting from its designer font.
            this._unlockBtn.Font = FontUtility.ChangeFontFamily(ref OldFont, Resources.IDS_X0001);
            OldFont = this.lb_Locked.Font;
            // The same local is reused for the label's original font before it is passed by ref.
            this.lb_Locked.Font = FontUtility.ChangeFontFamily(ref OldFont, Resources.IDS_X0001);

            // Resumes layout without forcing an immediate layout pass, matching the designer
            // code's own ResumeLayout(false).
            this.ResumeLayout(false);
        }

        /// <summary>
        /// コンポーネント初期化.
        /// </summary>
        private void InitializeComponent()
        {
            this._unlockBtn = new CALVETIX.SDC.ShSolution.UIComponent.ControlComponent.ShButton();
            this.lb_Locked = new CALVETIX.SDC.ShSolution.UIComponent.ControlComponent.ShLabel();
            this.SuspendLayout();
            // 
            // _unlockBtn
            // 
            this._unlockBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this._unlockBtn.DialogResult = DialogResult.OK;
            this._unlockBtn.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._unlockBtn.Location = new System.Drawing.Point(78, 105);
            this._unlockBtn.Name = "_unlockBtn";
            this._unlockBtn.Size = new System.Drawing.Size(290, 52);
            this._unlockBtn.TabIndex = 5;
            this._unlockBtn.Text = "_unlockBtn";
            this._unlockBtn.UseVisualStyleBackColor = true;
            this._unlockBtn.Click += new System.EventHandler(this.UnlockButton_Click);
            // 
            // lb_Locked
            // 
            this.lb_Locked.BackColor = System.Drawing.Color.Transparent;
            this.lb_Locked.Font = new System.Drawing.Font("MS UI Gothic", 56.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_Locked.Location = new System.Drawing.Point(15, 7);
            this.lb_Locked.Name = "lb_Locked";
            this.lb_Locked.Size = new System.Drawing.Size(416, 85);
            this.lb_Locked.TabIndex = 8;
            this.lb_Locked.Text = "lb_Locked";
            this.lb_Locked.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LSSSmzAtstLockingUIForm
            // 
            this.AcceptButton = this._unlockBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 173);
            this.ControlBox = false;
            this.Controls.Add(this.lb_Locked);
            this.Controls.Add(this._unlockBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LSSSmzAtstLockingUIForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lock";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.SmzAtstLockingUIForm_Deactivate);
            this.Load += new System.EventHandler(this.SmzAtstLockingUIForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.SmzAtstLockingUIForm_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion

        #region メンバ変数

        /// <summary>
        /// コンポーネント
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// ロック状態電文フォーム表示.
        /// </summary>
        protected EventHandler OnLoadUIForm;

        /// <summary>
        /// ロック状態電文フォームから非アクティブ.
        /// </summary>
        protected EventHandler OnDeactivateUIForm;

        /// <summary>
        /// ロック状態電文フォームからアンロックボタン.
        /// </summary>
        protected EventHandler UnlockBtnClick;

        /// <summary>
        /// ロック状態電文フォームからキャンセルボタン.
        /// </summary>
        protected EventHandler CancelBtnClick;

        /// <summary>
        /// アンロックボタンのフラグ
        /// 0:表示直後
        /// 1:開発者作業中
        /// 2:オペレータ作業中.
        /// </summary>
        private int unlockButtonFlag;
        #endregion

        #region UI項目
        /// <summary>
        /// アンロックボタン.
        /// </summary>
        private ShButton _unlockBtn;

        /// <summary>
        /// ロック状態ラベル.
        /// </summary>
        private ShLabel lb_Locked;
        #endregion
    }
}
