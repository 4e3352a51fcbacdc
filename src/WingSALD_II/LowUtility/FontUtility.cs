namespace WingSALD_II.LowUtility
{
    using System.Drawing;

    /// <summary>
    /// フォント関連のユーティリティ.
    /// </summary>
    public static class FontUtility
    {
        /// <summary>
        /// フォントファミリーだけを変更したフォントを返す.
        /// </summary>
        /// <param name="font">元のフォント.</param>
        /// <param name="familyName">フォントファミリー名.</param>
        /// <returns>サイズ・スタイル・単位・文字セットが同じ新しいフォント.</returns>
        public static Font ChangeFontFamily(ref Font font, string familyName)
        {
            return new Font(familyName, font.Size, font.Style, font.Unit, font.GdiCharSet);
        }
    }
}
