namespace TaltaNex
{
    /// <summary>
    /// 画像高さを表す列挙型
    /// </summary>
    public enum TargetPictureHeight
    {
        /// <summary>
        /// 1820 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_1820_PIXELS,

        /// <summary>
        /// 1680 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_1680_PIXELS,

        /// <summary>
        /// 1536 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_1536_PIXELS,

        /// <summary>
        /// 1440 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_1440_PIXELS,

        /// <summary>
        /// 1368 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_1368_PIXELS,

        /// <summary>
        /// 1312 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_1312_PIXELS,

        /// <summary>
        /// 1200 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_1200_PIXELS,

        /// <summary>
        /// 1024 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_1024_PIXELS,

        /// <summary>
        /// 960 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_960_PIXELS,

        /// <summary>
        /// 864 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_864_PIXELS,

        /// <summary>
        /// 800 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_800_PIXELS,

        /// <summary>
        /// 768 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_768_PIXELS,

        /// <summary>
        /// 600 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_600_PIXELS,

        /// <summary>
        /// 480 ピクセル
        /// </summary>
        TARGET_PICTURE_HEIGHT_480_PIXELS
    };
}
