/*
 * Keeps one hidden form alive to host the ActiveX control, minimized and kept off the taskbar. The
 * control is reached through ASACtrl. The first form built registers itself in a slot held by
 * WingAtstHiddenUIFormSingleton; that slot is typed as the shared base form.
 * SmzAtstHiddenUIFormSingleton reads and writes that slot and only hands back a form of this type.
 * On disposal, only the registered form empties the slot and releases its control.
 */
using WingSALD_II.WingAtstLoginUI;

namespace WingSALD_II.LSSSmzAtstLoginUI
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AxLSSSmzAtstExLib;

    /// <summary>
    /// 継承ログイン用フォーム.
    /// </summary>
    public class LSSSmzAtstHiddenUIForm : WingAtstLoginUIController.WingAtstHiddenUIController
    {
        #region プロパティ
        // プロパティ宣言.

        /// <summary>
        /// ActiveX動作用プロパティ.
        /// </summary>
        public AxLSSSmzAtstEx ASACtrl
        {
            get
            {
                // Returns null once the registered form has been disposed, because Dispose clears
                // this field.
                return this.axLSSSmzAtstEx1;
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// コンストラクター.
        /// 未登録の場合は自身をシングルトンへ登録する.
        /// </summary>
        public LSSSmzAtstHiddenUIForm()
        {
            this.InitializeComponent();

            // Later forms leave the slot alone. A form of another type in the shared slot reads as
            // null here, so the new form replaces it.
            if (SmzAtstHiddenUIFormSingleton.Instance.SmzAtstHiddenUIFormInstance == null)
            {
                SmzAtstHiddenUIFormSingleton.Instance.SmzAtstHiddenUIFormInstance = this;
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
                LSSSmzAtstHiddenUIForm tmp
                    = SmzAtstHiddenUIFormSingleton.Instance.SmzAtstHiddenUIFormInstance;

                if (tmp == this)
                {
                    SmzAtstHiddenUIFormSingleton.Instance.SmzAtstHiddenUIFormInstance = null;

                    if (tmp.components != null)
                    {
                        // When a container exists, the control is taken out of it before its own
                        // Dispose below.
                        tmp.components.Remove(tmp.axLSSSmzAtstEx1);
                    }

                    tmp.axLSSSmzAtstEx1.Dispose();
                    // Cleared so that ASACtrl reports null rather than a disposed control.
                    tmp.axLSSSmzAtstEx1 = null;

                    tmp = null;
                }
            }

            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // The base form releases its own resources after the control and container are
            // handled.
            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネント.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// ActiveXコントロール.
        /// </summary>
        private AxLSSSmzAtstExLib.AxLSSSmzAtstEx axLSSSmzAtstEx1;

        /// <summary>
        /// コンポーネント初期化.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(LSSSmzAtstHiddenUIForm));
            this.axLSSSmzAtstEx1 = new AxLSSSmzAtstExLib.AxLSSSmzAtstEx();
            ((System.ComponentModel.ISupportInitialize)(this.axLSSSmzAtstEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // axLSSSmzAtstEx1
            // 
            this.axLSSSmzAtstEx1.Location = new System.Drawing.Point(12, 22);
            this.axLSSSmzAtstEx1.Name = "axLSSSmzAtstEx1";
            this.axLSSSmzAtstEx1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLSSSmzAtstEx1.OcxState")));
            this.axLSSSmzAtstEx1.Size = new System.Drawing.Size(100, 50);
            this.axLSSSmzAtstEx1.TabIndex = 0;
            // 
            // LSSSmzAtstHiddenUIForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.axLSSSmzAtstEx1);
            this.Name = "LSSSmzAtstHiddenUIForm";
            this.ShowInTaskbar = false;
            this.Text = "LSSSmzAtstHiddenUIForm";
            this.WindowState = FormWindowState.Minimized;
            ((System.ComponentModel.ISupportInitialize)(this.axLSSSmzAtstEx1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// 隠しForm用のシングルトン.
    /// </summary>
    public sealed class SmzAtstHiddenUIFormSingleton
    {
        #region プロパティ
        /// <summary>
        /// シングルトンのインスタンスを取得.
        /// </summary>
        public static SmzAtstHiddenUIFormSingleton Instance
        {
            get
            {
                // The single instance is built once by the static readonly initializer, before
                // first use.
                return _instance;
            }
        }

        /// <summary>
        /// 機種共用の型で管理する.
        /// </summary>
        public LSSSmzAtstHiddenUIForm SmzAtstHiddenUIFormInstance
        {
            get
            {
                // No state is kept in this class; the value lives in the shared slot of the common
                // singleton.
                WingAtstHiddenUIForm tmp
                    = WingAtstHiddenUIFormSingleton.Instance.WingAtstHiddenUIFormInstance;

                if (tmp == null)
                {
                    return null;
                }

                // A form of another type in the shared slot is reported as null, as if nothing
                // were registered.
                if (tmp is LSSSmzAtstHiddenUIForm)
                {
                    return (LSSSmzAtstHiddenUIForm)WingAtstHiddenUIFormSingleton.Instance.WingAtstHiddenUIFormInstance;
                }
                else
                {
                    return null;
                }
            }

            set
            {
                // Any value, including null, goes straight to the shared slot without a type
                // check.
                WingAtstHiddenUIFormSingleton.Instance.WingAtstHiddenUIFormInstance = value;
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// コピーを禁止.
        /// </summary>
        private SmzAtstHiddenUIFormSingleton()
        {
        }
        #endregion

        #region インスタンス
        /// <summary>
        /// インスタンス（プリロード）.
        /// </summary>
        private static readonly SmzAtstHiddenUIFormSingleton _instance
            = new SmzAtstHiddenUIFormSingleton();
        #endregion
    }
}
