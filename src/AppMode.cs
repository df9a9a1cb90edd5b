namespace TaltaNex
{
    /// <summary>
    /// アプリケーションのモードを表す列挙型
    /// </summary>
    public enum AppMode
    {
        /// <summary>
        /// 31チャート
        /// </summary>
        APP_31_MODE,

        /// <summary>
        /// ACE チャート
        /// </summary>
        APP_ACE_MODE
    };
}
