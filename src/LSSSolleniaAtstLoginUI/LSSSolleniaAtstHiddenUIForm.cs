/*
 * Keeps the control on a minimized form that stays out of the taskbar, and registers the first
 * such form as the shared hidden form. The per-model singleton holds no state of its own: its
 * setter writes the slot shared by all models, and its getter reads that slot back only when it
 * holds a form of this type. On dispose, the registered form empties that slot and releases its
 * control, so ASACtrl returns null afterwards.
 */
using WingSALD_II.WingAtstLoginUI;

namespace WingSALD_II.LSSSolleniaAtstLoginUI
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AxLSSSolleniaAtstExLib;

    /// <summary>
    /// Sollenia機種の継承ログイン用フォーム.
    /// </summary>
    public class LSSSolleniaAtstHiddenUIForm : WingAtstLoginUIController.WingAtstHiddenUIController
    {
        #region プロパティ
        // プロパティ宣言.

        /// <summary>
        /// ActiveX動作用プロパティ.
        /// </summary>
        public AxLSSSolleniaAtstEx ASACtrl
        {
            get
            {
                // After the registered form has been disposed, this field is null, so callers must
                // not use ASACtrl past that point.
                return this.axLSSSolleniaAtstEx1;
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// コンストラクター.
        /// 未登録の場合は自身をシングルトンへ登録する.
        /// </summary>
        public LSSSolleniaAtstHiddenUIForm()
        {
            this.InitializeComponent();

            // The check goes through the type-filtered getter. If the shared slot holds a hidden
            // form of another model, it reads as null and this form overwrites it; if a form of
            // this type is already registered, that form stays registered.
            if (SolleniaAtstHiddenUIFormSingleton.Instance.SolleniaAtstHiddenUIFormInstance == null)
            {
                SolleniaAtstHiddenUIFormSingleton.Instance.SolleniaAtstHiddenUIFormInstance = this;
            }
        }

        /// <summary>
        /// 継承用ログインフォーム壊れ用.
        /// </summary>
        /// <param name="disposing">破棄要求.</param>
        protected override void Dispose(bool disposing)
        {
            // 一応うまくいくようには処理しておく
            if (disposing)
            {
                // Only the registered form clears the shared instance and releases its control;
                // another form being disposed leaves both to it.
                LSSSolleniaAtstHiddenUIForm tmp
                    = SolleniaAtstHiddenUIFormSingleton.Instance.SolleniaAtstHiddenUIFormInstance;

                if (tmp == this)
                {
                    SolleniaAtstHiddenUIFormSingleton.Instance.SolleniaAtstHiddenUIFormInstance = null;

                    if (tmp.components != null)
                    {
                        tmp.components.Remove(tmp.axLSSSolleniaAtstEx1);
                    }

                    // For a form that is not registered, the control is left in Controls and is
                    // disposed together with the other child controls by base.Dispose.
                    tmp.axLSSSolleniaAtstEx1.Dispose();
                    tmp.axLSSSolleniaAtstEx1 = null;

                    tmp = null;
                }
            }

            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // The base Dispose runs last, after the shared slot and the control have been handled.
            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネント.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// ActiveXコントロール.
        /// </summary>
        private AxLSSSolleniaAtstExLib.AxLSSSolleniaAtstEx axLSSSolleniaAtstEx1;

        /// <summary>
        /// コンポーネント初期化.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(LSSSolleniaAtstHiddenUIForm));
            this.axLSSSolleniaAtstEx1 = new AxLSSSolleniaAtstExLib.AxLSSSolleniaAtstEx();
            ((System.ComponentModel.ISupportInitialize)(this.axLSSSolleniaAtstEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // axLSSSolleniaAtstEx1
            // 
            this.axLSSSolleniaAtstEx1.Location = new System.Drawing.Point(12, 22);
            this.axLSSSolleniaAtstEx1.Name = "axLSSSolleniaAtstEx1";
            this.axLSSSolleniaAtstEx1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLSSSolleniaAtstEx1.OcxState")));
            this.axLSSSolleniaAtstEx1.Size = new System.Drawing.Size(100, 50);
            this.axLSSSolleniaAtstEx1.TabIndex = 0;
            // 
            // LSSSolleniaAtstHiddenUIForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.axLSSSolleniaAtstEx1);
            this.Name = "LSSSolleniaAtstHiddenUIForm";
            this.ShowInTaskbar = false;
            this.Text = "LSSSolleniaAtstHiddenUIForm";
            this.WindowState = FormWindowState.Minimized;
            ((System.ComponentModel.ISupportInitialize)(this.axLSSSolleniaAtstEx1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// Sollenia機種の隠しForm用のシングルトン.
    /// </summary>
    public sealed class SolleniaAtstHiddenUIFormSingleton
    {
        #region プロパティ
        /// <summary>
        /// シングルトンのインスタンスを取得.
        /// </summary>
        public static SolleniaAtstHiddenUIFormSingleton Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// 機種共用の型で管理する.
        /// </summary>
        public LSSSolleniaAtstHiddenUIForm SolleniaAtstHiddenUIFormInstance
        {
            get
            {
                WingAtstHiddenUIForm tmp
                    = WingAtstHiddenUIFormSingleton.Instance.WingAtstHiddenUIFormInstance;

                if (tmp == null)
                {
                    return null;
                }

                // A form of another model in the shared slot gives null here rather than an
                // InvalidCastException on the cast below.
                if (tmp is LSSSolleniaAtstHiddenUIForm)
                {
                    return (LSSSolleniaAtstHiddenUIForm)WingAtstHiddenUIFormSingleton.Instance.WingAtstHiddenUIFormInstance;
                }
                else
                {
                    return null;
                }
            }

            set
            {
                // Assigning null empties the slot that every model shares, not just the Sollenia
                // view of it.
                WingAtstHiddenUIFormSingleton.Instance.WingAtstHiddenUIFormInstance = value;
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// コピーを禁止.
        /// </summary>
        private SolleniaAtstHiddenUIFormSingleton()
        {
        }
        #endregion

        #region インスタンス
        /// <summary>
        /// インスタンス（プリロード）.
        /// </summary>
        private static readonly SolleniaAtstHiddenUIFormSingleton _instance
            = new SolleniaAtstHiddenUIFormSingleton();
        #endregion
    }
}
