namespace TaltaNex
{
    /// <summary>
    /// 切り取り画像の表示サイズを表す列挙型
    /// </summary>
    public enum ViewSize
    {
        /// <summary>
        /// 実寸
        /// </summary>
        VIEW_SIZE_ACTUAL
    };
}
