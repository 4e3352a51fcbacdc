namespace WingSALD_II.Message.Properties {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは ResGen または Visual Studio のようなツールを使用して StronglyTypedResourceBuilder
    // クラスから自動的に生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WingSALD_II.Message.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Administrator に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string IDS_01265 {
            get {
                return ResourceManager.GetString("IDS_01265", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Login に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string IDS_01336 {
            get {
                return ResourceManager.GetString("IDS_01336", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User ID に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string IDS_01337 {
            get {
                return ResourceManager.GetString("IDS_01337", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Password に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string IDS_01338 {
            get {
                return ResourceManager.GetString("IDS_01338", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lock に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string IDS_01690 {
            get {
                return ResourceManager.GetString("IDS_01690", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Locked に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string IDS_01691 {
            get {
                return ResourceManager.GetString("IDS_01691", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unlock に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string IDS_01692 {
            get {
                return ResourceManager.GetString("IDS_01692", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OK に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string IDS_10001 {
            get {
                return ResourceManager.GetString("IDS_10001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cancel に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string IDS_10002 {
            get {
                return ResourceManager.GetString("IDS_10002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MS UI Gothic に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string IDS_X0001 {
            get {
                return ResourceManager.GetString("IDS_X0001", resourceCulture);
            }
        }
    }
}
