namespace TaltaNex.Properties {
    using System;
    
    
    /// <summary>
    ///   厳密に型指定されたリソース クラスです。文字列を検索したりするなどの、型付きリソースを操作します。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直してください。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TaltaNex.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        ///   16x16 ピクセルの型 System.Drawing.Icon のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Icon _45Cross {
            get {
                object obj = ResourceManager.GetObject("_45Cross", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   複写元のパラメータ取得に関するダイアログ ボックスのタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchCopyParamsTitle {
            get {
                return ResourceManager.GetString("BatchCopyParamsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダが見つからなかった時のメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchErrorMessageDirectoryNotFound {
            get {
                return ResourceManager.GetString("BatchErrorMessageDirectoryNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バッチ処理の実行に関するメッセージボックスのタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchExecuteTitle {
            get {
                return ResourceManager.GetString("BatchExecuteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力画像が選択してないときのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchGetFilenameListTitle {
            get {
                return ResourceManager.GetString("BatchGetFilenameListTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力フォルダに関するメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchInputFolderTitle {
            get {
                return ResourceManager.GetString("BatchInputFolderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力フォルダ ダイアログのタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchOpenFolderDialogTitle {
            get {
                return ResourceManager.GetString("BatchOpenFolderDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力ファイル名のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchOutputFilenameTitle {
            get {
                return ResourceManager.GetString("BatchOutputFilenameTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   十字線から逸脱したメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchOverSizeErrorMessage {
            get {
                return ResourceManager.GetString("BatchOverSizeErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バッチ時の Road画像に関するメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchRoadImageErrorMessage {
            get {
                return ResourceManager.GetString("BatchRoadImageErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   すべて選択に関するメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchSelectAllTitle {
            get {
                return ResourceManager.GetString("BatchSelectAllTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択解除に関するメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchSelectNothingTitle {
            get {
                return ResourceManager.GetString("BatchSelectNothingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バッチ処理の項目設定のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchSettingsInfoTitle {
            get {
                return ResourceManager.GetString("BatchSettingsInfoTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トリミング画像についてのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BatchTrimImageErrorMessage {
            get {
                return ResourceManager.GetString("BatchTrimImageErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   解析グラフ メニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ChartMenuTitle {
            get {
                return ResourceManager.GetString("ChartMenuTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap chartsampe_3_1Mode {
            get {
                object obj = ResourceManager.GetObject("chartsampe_3_1Mode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap chartsample_ACEMode {
            get {
                object obj = ResourceManager.GetObject("chartsample_ACEMode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   解析本数のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ChartXAxisTitle {
            get {
                return ResourceManager.GetString("ChartXAxisTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンスのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ContractMsg {
            get {
                return ResourceManager.GetString("ContractMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   絶対値コントラストに関するグラフ表示メニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ContrastAbsoluteTitle {
            get {
                return ResourceManager.GetString("ContrastAbsoluteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   絶対値コントラストグラフ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ContrastGraphAbsolute {
            get {
                return ResourceManager.GetString("ContrastGraphAbsolute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   なべて表示のグラフ メニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ContrastGraphAll {
            get {
                return ResourceManager.GetString("ContrastGraphAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   相対値コントラストグラフ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ContrastGraphRelative {
            get {
                return ResourceManager.GetString("ContrastGraphRelative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   縦方向表示切替え時の題名 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ContrastGraphVerticalStyle {
            get {
                return ResourceManager.GetString("ContrastGraphVerticalStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   相対値コントラストに関するグラフ表示メニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ContrastRelativeTitle {
            get {
                return ResourceManager.GetString("ContrastRelativeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分解能のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ContrastResolutionTitle {
            get {
                return ResourceManager.GetString("ContrastResolutionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   本数/mmのタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string DetRcrdTitle {
            get {
                return ResourceManager.GetString("DetRcrdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   方向切替えのメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string DirectionTitle {
            get {
                return ResourceManager.GetString("DirectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サンプル測定 横/4対比開始方向：横（0°)のメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string DirectionValueHorz {
            get {
                return ResourceManager.GetString("DirectionValueHorz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サンプル測定 横/4対位置開始角を変更して測定のメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string DirectionValueHorzVert {
            get {
                return ResourceManager.GetString("DirectionValueHorzVert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サンプル測定 ダイナミックレンジ（45度）のメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string DirectionValueSlant45d {
            get {
                return ResourceManager.GetString("DirectionValueSlant45d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サンプル測定 ダイナミックレンジ（-45度）のメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string DirectionValueSlantm45d {
            get {
                return ResourceManager.GetString("DirectionValueSlantm45d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サンプル測定 ダイナミックレンジ（+45度）のメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string DirectionValueSlantp45d {
            get {
                return ResourceManager.GetString("DirectionValueSlantp45d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サンプル測定 縦/4対比開始方向：縦（90°)のメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string DirectionValueVert {
            get {
                return ResourceManager.GetString("DirectionValueVert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像ファイルを開くのダイアログ ボックスの既定のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string FileMenuOpen {
            get {
                return ResourceManager.GetString("FileMenuOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル操作に関するメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string FileMenuTitle {
            get {
                return ResourceManager.GetString("FileMenuTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル名のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string FileNameTitle {
            get {
                return ResourceManager.GetString("FileNameTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データなしの表示内容と同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string FileNameValueNotData {
            get {
                return ResourceManager.GetString("FileNameValueNotData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   16x16 ピクセルの型 System.Drawing.Icon のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Icon HVCross {
            get {
                object obj = ResourceManager.GetObject("HVCross", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   ヘルプのタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string InformationMenuHelp {
            get {
                return ResourceManager.GetString("InformationMenuHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   著作権表示のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string InformationMenuOriginator {
            get {
                return ResourceManager.GetString("InformationMenuOriginator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム情報に関するメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string InformationMenuTitle {
            get {
                return ResourceManager.GetString("InformationMenuTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap logo {
            get {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   正常に解析が終わらなかったときのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureErrorMessage1 {
            get {
                return ResourceManager.GetString("MeasureErrorMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正常に解析が終わらなかったときのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureErrorMessage2 {
            get {
                return ResourceManager.GetString("MeasureErrorMessage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正常に解析が終わらなかったときのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureErrorMessage3 {
            get {
                return ResourceManager.GetString("MeasureErrorMessage3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正常に解析が終わらなかったときのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureErrorMessage4 {
            get {
                return ResourceManager.GetString("MeasureErrorMessage4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正常に解析が終わらなかったときのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureErrorMessage5 {
            get {
                return ResourceManager.GetString("MeasureErrorMessage5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正常に解析が終わらなかったときのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureErrorMessage6 {
            get {
                return ResourceManager.GetString("MeasureErrorMessage6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正常に解析が終わらなかったときのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureErrorMessage7 {
            get {
                return ResourceManager.GetString("MeasureErrorMessage7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正常に解析が終わらなかったときのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureErrorMessage99 {
            get {
                return ResourceManager.GetString("MeasureErrorMessage99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   解析実行のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureExecuteTitle {
            get {
                return ResourceManager.GetString("MeasureExecuteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正常に解析が終了したときの 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureOkMessage {
            get {
                return ResourceManager.GetString("MeasureOkMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コピー に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureResultCopy {
            get {
                return ResourceManager.GetString("MeasureResultCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   解析結果のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MeasureResultTitle {
            get {
                return ResourceManager.GetString("MeasureResultTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   測定終了メッセージのタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MonitoringMeasurementEnded {
            get {
                return ResourceManager.GetString("MonitoringMeasurementEnded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   測定経過のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MonitoringTitle {
            get {
                return ResourceManager.GetString("MonitoringTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X 終了値と同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MonitoringValueAcquisitionEnded {
            get {
                return ResourceManager.GetString("MonitoringValueAcquisitionEnded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X 取得値と同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MonitoringValueAcquisitionRunning {
            get {
                return ResourceManager.GetString("MonitoringValueAcquisitionRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   その他(all)表示と同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MonitoringValueAnalyzing {
            get {
                return ResourceManager.GetString("MonitoringValueAnalyzing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   待機と同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string MonitoringValueWaiting {
            get {
                return ResourceManager.GetString("MonitoringValueWaiting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像ファイルを開く(フィルター)に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string OpenPictureDialogFilter {
            get {
                return ResourceManager.GetString("OpenPictureDialogFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像ファイルを開く.. に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string OpenPictureDialogTitle {
            get {
                return ResourceManager.GetString("OpenPictureDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像高さメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string PictHeightTitle {
            get {
                return ResourceManager.GetString("PictHeightTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再表示と同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string RegenerateTitle {
            get {
                return ResourceManager.GetString("RegenerateTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トリミングと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string TrimAreaTitle {
            get {
                return ResourceManager.GetString("TrimAreaTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サンプル不要成分除去に関するメッセージボックスのタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string TrimExecuteTitle {
            get {
                return ResourceManager.GetString("TrimExecuteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像ファイル保存キャンセルのメッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string TrimPictureSaveCancelMessage {
            get {
                return ResourceManager.GetString("TrimPictureSaveCancelMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像ファイルを保存(フィルタ)と同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string TrimPictureSaveDialogFilter {
            get {
                return ResourceManager.GetString("TrimPictureSaveDialogFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像ファイルを保存.. に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string TrimPictureSaveDialogTitle {
            get {
                return ResourceManager.GetString("TrimPictureSaveDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像の保存の終了メッセージ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string TrimPictureSaveMessage {
            get {
                return ResourceManager.GetString("TrimPictureSaveMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   原寸のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ViewMenuActualSize {
            get {
                return ResourceManager.GetString("ViewMenuActualSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   中心の浮動小数点指定のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ViewMenuCentering {
            get {
                return ResourceManager.GetString("ViewMenuCentering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示メニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ViewMenuTitle {
            get {
                return ResourceManager.GetString("ViewMenuTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ウィンドウサイズ(フィット)のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ViewMenuZoomToWindow {
            get {
                return ResourceManager.GetString("ViewMenuZoomToWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サンプル測定 縦/4対反転のタイトルと同じ 型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string VrtInvrtTitle {
            get {
                return ResourceManager.GetString("VrtInvrtTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   楔形ラインペア チャート使用形態のメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string WedgeTypeRemarks {
            get {
                return ResourceManager.GetString("WedgeTypeRemarks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   楔形ラインペア チャートについてのメニュー タイトル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string WedgeTypeTitle {
            get {
                return ResourceManager.GetString("WedgeTypeTitle", resourceCulture);
            }
        }
    }
}
