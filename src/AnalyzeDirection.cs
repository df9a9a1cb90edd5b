namespace TaltaNex
{
    /// <summary>
    /// 元画像データの解析方向(角度)を示す列挙型
    /// </summary>
    public enum AnalyzeDirection: int
    {
        /// <summary>
        /// 0 度(横画像)
        /// </summary>
        ANALYZE_DIRECTION_0_DEGREES = 0,

        /// <summary>
        /// 45 度(右上-左下画像)
        /// </summary>
        ANALYZE_DIRECTION_45_DEGREES = 1,

        /// <summary>
        /// 90 度(縦画像)
        /// </summary>
        ANALYZE_DIRECTION_90_DEGREES = 2,

        /// <summary>
        /// -45 度(左上-右下画像)
        /// </summary>
        ANALYZE_DIRECTION_m45_DEGREES = 3
    };
}
