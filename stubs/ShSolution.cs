// Stand-in for the maker's ShSolution UI control library, which can't be had here:
// plain subclasses of the WinForms controls, with the one member the forms set.
using System.Windows.Forms;

namespace CALVETIX.DALTEDOR.ShSolution.UIComponent.ControlComponent
{
    /// <summary>ラベル.</summary>
    public class ShLabel : Label
    {
    }

    /// <summary>テキストボックス.</summary>
    public class ShTextBox : TextBox
    {
    }

    /// <summary>ボタン.</summary>
    public class ShButton : Button
    {
    }

    /// <summary>ピクチャーボックス.</summary>
    public class ShPictureBox : PictureBox
    {
    }

    /// <summary>パネル.</summary>
    public class ShPanel : Panel
    {
        /// <summary>ダブルバッファリングの設定/取得.</summary>
        public bool PublicDoubleBurrered
        {
            get { return this.DoubleBuffered; }
            set { this.DoubleBuffered = value; }
        }
    }
}

namespace CALVETIX.SDC.ShSolution.UIComponent.ControlComponent
{
    /// <summary>ボタン.</summary>
    public class ShButton : CALVETIX.DALTEDOR.ShSolution.UIComponent.ControlComponent.ShButton
    {
    }

    /// <summary>ラベル.</summary>
    public class ShLabel : CALVETIX.DALTEDOR.ShSolution.UIComponent.ControlComponent.ShLabel
    {
    }
}
