namespace TaltaNex
{
    /// <summary>
    /// 楔形分解能チャート用のライン本数を示す列挙型
    /// </summary>
    public enum WedgeType: int
    {
        /// <summary>
        /// 外側が5本のライン
        /// </summary>
        WEDGE_TYPE_5_LINES=0,
        /// <summary>
        /// 外側が9本のライン
        /// </summary>
        WEDGE_TYPE_9_LINES=1
    };
}
