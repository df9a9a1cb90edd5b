/*
 * Implements the batch-measurement tab, the calculation-parameter store, the trim tab's zoom and
 * scroll handling, and graph axis rounding, all on one form. The batch handler applies one set of
 * crop, direction and wedge settings to a shared processing object, then runs it over every
 * checked file. It collects one result string per file and writes a CSV (code page 932) with a
 * settings header. The calcParam array moves by index between the default constants, a settings
 * file, and the paramText boxes. The zoom methods each compute a new ratio and offset, then go
 * through AdjustImageViewArea, which clamps the offset, stores it in processing.ZoomRectangle and
 * resynchronises the scroll bars via AdjustTrimScrollBar.
 */
using TaltaNex.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TaltaNex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// バッチ処理一括実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchExec_Click(object sender, EventArgs e)
        {
            // Entry i of this list pairs with entry i of measureResult when the CSV is written;
            // every loop iteration below adds exactly one measureResult entry, whether a result or
            // an error message, so the two lists stay the same length.
            List<string> targetFiles = new List<string>();

            Console.WriteLine("------------------------------------------");
            // 対象となるファイルをリストから抽出し、別リストに格納(foreachで回せないので)
            foreach (ListViewItem item in this.listViewBatchFileList.Items)
            {
                if (item.Checked)
                {
                    Console.WriteLine(item.Text);
                    targetFiles.Add(item.Text);
                }
            }
            Console.WriteLine("------------------------------------------");
            // With nothing checked the method returns before any processing settings change,
            // controls are disabled or a file is created.
            if (targetFiles.Count == 0)
            {
                // 対象ファイル選択なしで終了
                MessageBox.Show(Resources.BatchSelectNothingTitle);
                return;
            }

            // 出力ファイル名リスト
            DateTime dt = DateTime.Now;
            // The CSV goes into the input folder, named with the user's prefix, an underscore, and
            // a 14-digit timestamp down to the second. Two runs within the same second produce the
            // same name, and the later run overwrites the earlier file because the writer below
            // does not append.
            string outputPath = Path.Combine(txtBatchInputFolder.Text, string.Format("{0}_{1}.csv", txtBatchOutputFilename.Text, dt.ToString("yyyyMMddHHmmss")));
            Console.WriteLine(outputPath);

            // 格納用クラスに値を代入
            processing.CroppedArea = new Rectangle((int)numUDBatchX.Value, (int)numUDBatchY.Value, (int)numUDBatchWidth.Value, (int)numUDBatchHeight.Value);
            // Trim and analysis direction both come from the same combo index cast to the enum, so
            // the combo's item order must match the enum's value order. These settings are set
            // once here, so every file in the batch shares them.
            processing.TrimDirection = (TaltaNex.AnalyzeDirection)cmbBatchDirection.SelectedIndex;
            processing.AnalyzeDirection = (TaltaNex.AnalyzeDirection)cmbBatchDirection.SelectedIndex;
            // The wedge combo index is cast straight to WedgeType, which again relies on the item
            // order matching the enum order.
            processing.TargetLineCount = (WedgeType)cmbBatchWeadgeType.SelectedIndex;

            // 計測結果用リスト
            List<string> measureResult = new List<string>();

            // 終わるまでボタン無効化
            grpBatchInput.Enabled = false;
            // The catch inside the loop and the end of the method turn these groups back on.
            grpBatchOutput.Enabled = false;

            // バッチ実行
            foreach (String target in targetFiles)
            {
                // An exception on any file aborts the whole batch: controls are restored, the
                // message is shown, no CSV is written, and results already gathered for earlier
                // files are discarded.
                try
                {
                    // フルパスで取得
                    string targetImageFile = Path.Combine(txtBatchInputFolder.Text, target);
                    // GetFullPath resolves a relative input folder against the process's current
                    // directory.
                    targetImageFile = System.IO.Path.GetFullPath(targetImageFile);

                    // 画像読み込み
                    if (!this.processing.UpdateImage(targetImageFile))
                    {
                        // A failed load records an error text for this file and moves on, keeping
                        // the result list aligned with the target list.
                        measureResult.Add(Resources.BatchRoadImageErrorMessage);
                        continue;
                    }

                    // バッチ処理では画像縮小を行っていないのですが、念の為値を代入しております
                    processing.TrimImageHeight = processing.OriginalImage.Height;
                    processing.OriginalImageHeight = processing.OriginalImage.Height;

                    // トリミング領域が規定のサイズより大きい場合はエラー表示
                    if (!processing.CheckCroppedArea(processing.CroppedArea))
                    {
                        // An oversized crop area is recorded as this file's result, and the file
                        // is skipped.
                        measureResult.Add(Resources.BatchOverSizeErrorMessage);
                        continue;
                    }


                    // 画像のトリミング表示
                    if (!this.processing.CropImage(IsBatch))
                    {
                        measureResult.Add(Resources.BatchTrimImageErrorMessage);
                        continue;
                    }

                    // 解像度計算
                    processing.MeasureResolution(this.calcParam, IsBatch);

                    string sMeasureMessage = string.Empty;
                    // Code 0 is success and -1 through -7 each have their own message; any other
                    // code falls through to the generic message 99.
                    switch (processing.MeasureResult)
                    {
                        case 0:
                            sMeasureMessage = Resources.MeasureOkMessage;
                            break;
                        case -1:
                            sMeasureMessage = Resources.MeasureErrorMessage1;
                            break;
                        case -2:
                            sMeasureMessage = Resources.MeasureErrorMessage2;
                            break;
                        case -3:
                            sMeasureMessage = Resources.MeasureErrorMessage3;
                            break;
                        case -4:
                            sMeasureMessage = Resources.MeasureErrorMessage4;
                            break;
                        case -5:
                            sMeasureMessage = Resources.MeasureErrorMessage5;
                            break;
                        case -6:
                            sMeasureMessage = Resources.MeasureErrorMessage6;
                            break;
                        case -7:
                            sMeasureMessage = Resources.MeasureErrorMessage7;
                            break;
                        default:
                            sMeasureMessage = Resources.MeasureErrorMessage99;
                            break;
                    }

                    // Any message containing the "[N]" placeholder, error messages included, gets
                    // the limiting resolution's default ToString text in its place.
                    string sResult = sMeasureMessage.Replace("[N]", processing.LimitingResolution.ToString());
                    // レポートがピリオドが使えなかった、可読性も兼ねてカンマをセミコロンに差し替え
                    sResult = sResult.Replace(",", ";");
                    // 結果リストに格納
                    measureResult.Add(sResult);
                }
                catch (Exception ex)
                {
                    // 各コントロールを有効化(上まで飛びます)
                    grpBatchInput.Enabled = true;
                    grpBatchOutput.Enabled = true;
                    MessageBox.Show(ex.Message);
                    return;
                }
            }

            // リストが全部完了したので、ファイルに吐く
            string[] InfoStrings = new string[6];
            // Exactly six header lines are written through StringCounter: title, "Folder Path",
            // the folder, setting names, setting values, and the column header. Adding a line
            // means enlarging the array, or the index will run past its end.
            int StringCounter = 0;
            InfoStrings[StringCounter++] = Resources.BatchSettingsInfoTitle;
            InfoStrings[StringCounter++] = "Folder Path";
            InfoStrings[StringCounter++] = Path.GetFullPath(txtBatchInputFolder.Text);

            string[] SettingTitle = new string[] {
                                            "Mode",
                                            Resources.WedgeTypeTitle,
                                            Resources.DirectionTitle,
                                            Resources.TrimAreaTitle + "(X)",
                                            Resources.TrimAreaTitle + "(Y)",
                                            Resources.TrimAreaTitle + "(W)",
                                            Resources.TrimAreaTitle + "(H)"};
            // The names row and the values row below line up column by column, so an entry added
            // to one array needs a matching entry in the other.
            InfoStrings[StringCounter++] = string.Join(",", SettingTitle);

            string[] SettingValue = new string[] {
                                            (this.radioButtonMode31Measure.Checked) ? this.radioButtonMode31Measure.Text : this.radioButtonModeAceMeasure.Text,
                                            cmbBatchWeadgeType.Text,
                                            cmbBatchDirection.Text.Replace(",", "/"),
                                            numUDBatchX.Value.ToString(),
                                            numUDBatchY.Value.ToString(),
                                            numUDBatchWidth.Value.ToString(),
                                            numUDBatchHeight.Value.ToString()};
            // The mode column shows the 31 radio button's text when it is checked and otherwise
            // the ACE button's text. Commas in the direction text become "/" so the value stays in
            // one column.
            InfoStrings[StringCounter++] = string.Join(",", SettingValue);

            // This row labels the per-file lines that follow, each holding a file name and its
            // result.
            InfoStrings[StringCounter++] = Resources.FileNameTitle + "," + Resources.MeasureResultTitle;

            // ヘッダ情報作成完了
            try
            {
                bool append_mode = false;

                // The writer is created outside the using block, but a constructor failure still
                // reaches the catch below, and the using block disposes the writer once it exists.
                StreamWriter writer = new StreamWriter(outputPath, append_mode, Encoding.GetEncoding(932));

                using (writer)
                {
                    foreach (string infoString in InfoStrings)
                    {
                        writer.WriteLine(infoString);
                    }

                    // Each row joins a file name with the result at the same index, relying on the
                    // one-result-per-file rule kept by the loop above.
                    for (int i = 0; i < targetFiles.Count; i++)
                    {
                        writer.WriteLine(targetFiles[i] + "," + measureResult[i]);
                    }
                }
            }
            catch (Exception writeErr)
            {
                // A write failure is logged and shown, but execution still continues to re-enable
                // the controls below.
                Console.WriteLine(writeErr.Message);
                MessageBox.Show(writeErr.Message);
            }

            grpBatchInput.Enabled = true;
            grpBatchOutput.Enabled = true;
        }

        /// <summary>
        /// バッチ処理コピーボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchCopyFromTrim_Click(object sender, EventArgs e)
        {
            // X and Y are copied as they are, while width and height are raised to the batch
            // controls' minimum when the trim values are smaller. Nothing is limited to the
            // maximum.
            numUDBatchX.Value = txtTrimPointX.Value;
            numUDBatchY.Value = txtTrimPointY.Value;
            numUDBatchWidth.Value = (txtTrimWidth.Value < numUDBatchWidth.Minimum) ? numUDBatchWidth.Minimum : txtTrimWidth.Value;
            numUDBatchHeight.Value = (txtTrimHeight.Value < numUDBatchHeight.Minimum) ? numUDBatchHeight.Minimum : txtTrimHeight.Value;

            // Copying selected indexes assumes each pair of combo boxes lists its items in the
            // same order.
            cmbBatchWeadgeType.SelectedIndex = cmbArrowType.SelectedIndex;
            cmbBatchDirection.SelectedIndex = cmbAnalyzeDirection.SelectedIndex;
        }

        /// <summary>
        /// 確認メッセージを表示
        /// </summary>
        /// <param name="msg">確認メッセージの文字列</param>
        /// <returns>[OK]:OK [キャンセル]:NG</returns>
        private bool Confirm(string msg)
        {
            //「OK]ボタンのみの場合は、MessageBoxButtons.OK
            //「OK][キャンセル]ボタンの場合は、MessageBoxButtons.OKCancel
            //[はい][いいえ][キャンセル]ボタンの場合は、MessageBoxButtons.YesNoCancel
            DialogResult result = MessageBox.Show(
                msg, "確認", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk);
            // Only OK returns true; Cancel, or closing the dialog any other way, returns false.
            if (result == DialogResult.OK)
            {
                //OKの場合
                return true;
            }
            else
            {
                //それ以外の場合
                return false;
            }
        }

        /// <summary>
        /// 数値を基に初期値を適用する
        /// </summary>
        private void SetDafaultParam()
        {
            // R g b 変換レート
            calcParam[0] = _cRrate;
            // Fills calcParam slots 0 through 22 from the built-in constants. The slot order is
            // the shared layout that SettingLoad, SettingSave, GetParam and SettingApplyDisp all
            // index by.
            calcParam[1] = _cGrate;
            calcParam[2] = _cBrate;

            // 明暗境界の輝度値範囲下限（暗）
            calcParam[3] = _c31_5_0_A;

            // 明暗境界の輝度値範囲上限（明）
            calcParam[4] = _c31_5_0_B;

            // 境界とみなすためのGRAD値
            calcParam[5] = _c31_5_0_C;

            // Ｚ方向に輝度値範囲をチェックする要素数
            calcParam[6] = _c31_5_0_D;

            // (31.9.0.B専用)明暗境界の輝度値範囲下限（暗）
            calcParam[7] = _c31_5_45_A;

            // 明暗境界の輝度値範囲上限（明）
            calcParam[8] = _c31_5_45_B;

            // //境界とみなすためのGRAD値  調整用 20 初期値
            calcParam[9] = _c31_5_45_C;

            // Ｚ方向に輝度値範囲をチェックする要素数
            calcParam[10] = _c31_5_45_D;

            // 白地の色のしきい値（現像機誤差の分） untacted.17 以下の値で白領域を見る物のように変更
            calcParam[11] = _c31_9_0_A;

            // (31.9.0.B専用)白地の色のしきい値（現像機誤差の分） 10 以下の値で白領域を見る物を変更 5000 初期値
            calcParam[12] = _c31_9_0_B;

            // 黒地の色のしきい値（現像機誤差の分）  12 以下の値で黒領域を見る物を変更 10 初期値
            calcParam[13] = _c31_9_0_C;

            // Ｚ方向に輝度値範囲をチェック時の許容閾値 3 初期値
            calcParam[14] = _c31_9_0_D;

            // 白地黒地間の線検出の検出輝度明暗差の許容値  (31.9.0.B専用)500 => 1000
            calcParam[15] = _c31_9_45_A;

            // (31.9.0.B専用)境界とみなすためのGRAD値  調整用　20 初期値
            calcParam[16] = _c31_9_45_B;

            // Ｚ方向に輝度値範囲をチェックする要素数
            calcParam[17] = _c31_9_45_C;

            // 白地の色のしきい値（現像機誤差の分）
            calcParam[18] = _c31_9_45_D;

            // ACE専用)黒地の色のしきい値（現像機誤差の分）
            calcParam[19] = _cACE_A;

            // (ACE専用)白地の色のしきい値（現像機誤差の分）
            calcParam[20] = _cACE_B;

            // Ｚ方向に輝度値範囲をチェック時の許容閾値
            calcParam[21] = _cACE_C;

            // //Ｚ方向に輝度値範囲をチェックする要素数
            calcParam[22] = _cACE_D;
        }

        #region "パラメータ値読込/保存"

        /// <summary>
        /// 計算パラメータをCSVファイルから読込
        /// </summary>
        private void SettingLoad(bool isStartup)
        {
            // The settings path is the current working directory with SETTING_FNAME appended
            // directly, so the constant must supply any separator, and the location follows the
            // working directory.
            string path = System.Environment.CurrentDirectory;

            if (File.Exists(path + SETTING_FNAME) == false)
            {
                // At startup a missing file quietly falls back to the defaults. On a manual load
                // the user is told instead, and calcParam is left unchanged.
                if (isStartup == true)
                {
                    this.SetDafaultParam();
                }
                else
                {
                    MessageBox.Show("設定ファイルがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }
            // ファイル名等は共通化する
            using (StreamReader sr = new StreamReader(path + SETTING_FNAME, Encoding.GetEncoding("Shift_JIS")))
            {
                // One value per line is read in index order using the current culture. A short
                // file makes ReadLine return null and Double.Parse throw, and a non-numeric line
                // throws FormatException; neither is caught here, and slots parsed before the
                // failure keep their new values.
                for (int i = 0; i < PARAM_COUNTS; i++)
                {
                    this.calcParam[i] = Double.Parse(sr.ReadLine());
                }
                sr.Close();
            }
        }

        /// <summary>
        /// 計算パラメータをCSVファイルへ保存
        /// </summary>
        private void SettingSave()
        {
            // Writes one value per line in the same index order that SettingLoad reads,
            // overwriting any existing file. Values use the current culture's format, matching the
            // parse on load.
            string path = System.Environment.CurrentDirectory;
            try
            {
                // Any exception while creating or writing the file is shown to the user rather
                // than rethrown.
                StreamWriter sw = new StreamWriter(path + SETTING_FNAME, false, Encoding.GetEncoding("Shift_JIS"));
                for (int i = 0; i < PARAM_COUNTS; i++)
                {
                    sw.WriteLine(this.calcParam[i].ToString());
                }
                sw.Close();
            }
            catch (Exception writeErr)
            {
                MessageBox.Show(writeErr.Message);
            }
        }

        /// <summary>
        /// テキストボックスから計算用パラメータを読込み
        /// </summary>
        private void GetParam()
        {
            // Validation runs over every box before anything is assigned, so calcParam is updated
            // either completely or not at all. Every bad box turns red, not just the first one.
            bool isErr = false;
            double paramVal;
            //テキストボックス入力内容のチェック
            for (int i = 0; i < PARAM_COUNTS; i++)
            {
                //数値入力で処理継続のキーか
                if (Double.TryParse(this.paramText[i].Text, out paramVal).Equals(false))
                {
                    this.paramText[i].BackColor = Color.Red;
                    isErr = true;
                }
            }
            if (isErr)
            {
                // On error, boxes that are valid but were red from an earlier attempt stay red;
                // colours reset to white only on a fully successful pass.
                MessageBox.Show("数値以外が入力されています。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //正常値であれば、パラメータにセットする
            for (int i = 0; i < PARAM_COUNTS; i++)
            {
                // This Parse cannot fail, because TryParse already accepted the same text with the
                // same culture.
                this.calcParam[i] = double.Parse(this.paramText[i].Text);
                this.paramText[i].BackColor = Color.White;
            }
        }

        /// <summary>
        /// 計算パラメータをテキストボックスへ表示する
        /// </summary>
        private void SettingApplyDisp()
        {
            for (int i = 0; i < PARAM_COUNTS; i++)
            {
                // Values are shown with default ToString, the same text GetParam later parses
                // back.
                this.paramText[i].Text = this.calcParam[i].ToString();
            }
        }

        #endregion "パラメータ値読込/保存"

        private void linkLabelMinozaURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the link as visited, then passes the label text to Process.Start to open it.
            this.linkLabelMinozaURL.LinkVisited = true;
            //既定のブラウザでリンク先を開く
            Process.Start(this.linkLabelMinozaURL.Text);
        }

        /// <summary>
        /// 変形処理をし、画像を表示する
        /// </summary>
        /// <param name="nextPointX">次の位置(X)</param>
        /// <param name="nextPointY">次の位置(Y)</param>
        /// <param name="width">次のサイズ(Width)</param>
        /// <param name="height">次のサイズ(Height)</param>
        private void AdjustImageViewArea(int nextPointX, int nextPointY, int nextWidth, int nextHeight)
        {
            // 縮小率 * 画像サイズでUI表示時のサイズに調整する(画像は指定した拡大/縮小率で表示する)
            int imageWidth = (int)(this.processing.OriginalImage.Width * processing.ZoomRatio);
            // The offset is the displayed image's top-left relative to the picture box, so valid
            // values run from 0 down to -(displayed size - box size). For a 1000-pixel-wide
            // displayed image in a 400-pixel box, X is limited to -600 through 0; a requested -700
            // becomes -600.
            int imageHeight = (int)(this.processing.OriginalImage.Height * processing.ZoomRatio);

            // レイアウトを補正かける
            int moveX = nextPointX;
            int moveY = nextPointY;

            // 画像を拡大して表示エリアより小さくして(つまりスクロールバーが消えた時)以下を実行、左上に描画されたままになるため調整する
            if (moveX > 0 || imageWidth <= this.pctTargetPicture.Width)
            {
                moveX = 0;
            }

            // A positive offset, or an image that fits the box on that axis, is forced to 0,
            // pinning the image to the top or left edge.
            if (moveY > 0 || imageHeight <= this.pctTargetPicture.Height)
            {
                moveY = 0;
            }

            // 画像を拡大したとき(つまり移動可能幅が表示領域幅より大きい状態から縮小して表示領域幅と等しく(or小さく)したとき)に
            // スクロールバーを左[or上]に移動させても画像が描画エリアからはみ出したままになるため、補正する
            if (imageWidth > this.pctTargetPicture.Width && nextPointX < -(imageWidth - this.pctTargetPicture.Width - 1))
            {
                // When the request would scroll past the image's far edge, the offset snaps to the
                // furthest valid position.
                moveX = -(imageWidth - this.pctTargetPicture.Width);
            }

            if (imageHeight > this.pctTargetPicture.Height && nextPointY < -(imageHeight - this.pctTargetPicture.Height - 1))
            {
                moveY = -(imageHeight - this.pctTargetPicture.Height);
            }

            Console.WriteLine("imageWidth = {0} , imageHeight = {1}, X = {2}, Y = {3}", imageWidth, imageHeight, moveX, moveY);

            // ImageZoom and ZoomToActualPixel read X and Y back from ZoomRectangle as the current
            // offset, so it must hold the clamped values.
            this.processing.ZoomRectangle = new Rectangle(moveX, moveY, nextWidth, nextHeight);

            // 画像サイズが調整されたので、移動用のスクロールバーを調整(つまり移動可能幅を再計算し、初期位置を(0,0)にする)
            this.AdjustTrimScrollBar();
            // 初期画像を移動用のスクロールバーに反映(反転しているので注意)
            this.hScrollBar1.Value = -moveX;
            this.vScrollBar1.Value = -moveY;
        }


        /// <summary>
        /// 画像移動用のスクロールバーを調整する(移動可能エリアの設定等)
        /// </summary>
        private void AdjustTrimScrollBar()
        {
            // 画像移動操作パネルがどの画面で操作されているか
            if (this.tabSelect.SelectedIndex != C_TAB_INDEX_TRIM)
            {
                // Scroll ranges are only recalculated while the trim tab is selected and an image
                // is loaded; otherwise the bars keep their previous settings.
                return;
            }

            if (this.processing.OriginalImage == null)
            {
                return;
            }

            // 画像サイズの状態
            int imageWidth = (int)(this.processing.OriginalImage.Width * processing.ZoomRatio);
            int imageHeight = (int)(this.processing.OriginalImage.Height * processing.ZoomRatio);

            // 最小値は0に
            hScrollBar1.Minimum = 0;
            // 画像の横幅が表示領域より小さいとき
            if (imageWidth <= this.pctTargetPicture.Width)
            {
                // 最大移動幅を0にして、バーの初期位置を0に戻す
                this.hScrollBar1.Maximum = 0;
                // When the image fits, Maximum 0 and Value 0 make the bar immovable; Maximum is
                // set first so Value is never outside the range.
                this.hScrollBar1.Value = 0;
            }
            else
            {
                // 最大移動幅は表示領域より大きい分(-1はmax値が描画範囲外を指すため)
                this.hScrollBar1.Maximum = imageWidth - 1;
                // Largechangeも調整しないと移動範囲が不正になる
                this.hScrollBar1.LargeChange = this.pctTargetPicture.Width;
            }

            // 最小値は0に
            this.vScrollBar1.Minimum = 0;
            if (imageHeight <= this.pctTargetPicture.Height)
            {
                // As with the horizontal bar, a fitting height locks the vertical bar at 0.
                this.vScrollBar1.Maximum = 0;
                this.vScrollBar1.Value = 0;
            }
            else
            {
                // 画像の高さが表示領域より大きいとき
                this.vScrollBar1.Maximum = imageHeight - 1;
                this.vScrollBar1.LargeChange = this.pctTargetPicture.Height;
            }
            Console.WriteLine("H Max = {0} , V Max = {1}", hScrollBar1.Maximum, vScrollBar1.Maximum);
        }

        /// <summary>
        /// 画像拡大/縮小処理
        /// </summary>
        /// <param name="direction">拡大/縮小</param>
        private void ImageZoom(int direction)
        {
            // 拡大率
            double ratio;

            {
                // 画像が存在しない場合は処理しない
                if (this.processing.OriginalImage == null)
                {
                    return;
                }
                // _RatioArray is treated as ascending: zooming in takes the first larger step and
                // zooming out the last smaller one, and at either end the ratio stays the same. A
                // ratio between steps snaps to the neighbour in that direction: with steps 0.5, 1
                // and 2, a ratio of 0.8 goes to 1 or 0.5.
                double currentRatio = processing.ZoomRatio;

                // 拡大率
                ratio = currentRatio;
                if (direction > 0)
                {
                    // 拡大する場合は次の拡大率が必要
                    if (currentRatio < _RatioArray[_RatioArray.Length - 1])
                    {
                        ratio = _RatioArray.First(p => (currentRatio < p));
                    }
                }
                else
                {
                    // 縮小する場合は次の縮小率が必要
                    if (currentRatio > _RatioArray[0])
                    {
                        ratio = _RatioArray.Last(p => (currentRatio > p));
                    }
                }
            }

            // スクロールバーの初期位置の計算(表示領域中心が画像のどこにあるか、拡大率の変更で同じ場所か見れるように計算しなおしている)

            // X-Widthの位置に対して(ここで補正しないと、10分割した際にスクロールバー初期位置のズレが起こる)
            int barPositionX = (int)(((this.processing.ZoomRectangle.X - this.pctTargetPicture.Width / 2) / this.processing.ZoomRatio * ratio) + this.pctTargetPicture.Width / 2);
            // Like X above, the offset from the box centre is rescaled by new ratio over old
            // ratio, so the same image point stays under the centre. For a 400-wide box, X -600 at
            // ratio 1 zoomed to 2 gives (-600-200)/1*2+200 = -1400.
            int barPositionY = (int)(((this.processing.ZoomRectangle.Y - this.pctTargetPicture.Height / 2) / this.processing.ZoomRatio * ratio) + this.pctTargetPicture.Height / 2);


            // 拡大率
            this.processing.ZoomRatio = ratio;
            // The ratio is replaced only after both positions are computed, because those formulas
            // divide by the old ratio.
            int imageWidth = (int)Math.Round(this.processing.OriginalImage.Width * this.processing.ZoomRatio);
            int imageHeight = (int)Math.Round(this.processing.OriginalImage.Height * this.processing.ZoomRatio);

            // 計算した位置にスクロールバーを設定
            this.AdjustImageViewArea(barPositionX, barPositionY, imageWidth, imageHeight);
            // After repositioning, the trim rectangle and the status-bar image info are refreshed
            // to match the new view.
            this.RedrawTrimRect();
            this.UpdateToolStripStatusLabelImageInfo();
        }

        /// <summary>
        /// 画像拡大/縮小処理(等倍)
        /// </summary>
        private void ZoomToActualPixel()
        {
            // 画像が存在しない場合は処理しない
            if (this.processing.OriginalImage == null)
            {
                return;
            }

            // スクロールバーの初期位置の計算(移動する矩形の中心の位置を計算->拡大/縮小した長さから、SetBoundする左上の位置を計算)
            // X-Width方向の位置
            int barPositionX = (int)(((this.processing.ZoomRectangle.X - this.pctTargetPicture.Width / 2) / this.processing.ZoomRatio) + this.pctTargetPicture.Width / 2);
            // Same centre-keeping rescale with a target ratio of 1, so it only divides by the old
            // ratio: X -1400 at ratio 2 in a 400-wide box gives (-1600)/2+200 = -600.
            int barPositionY = (int)(((this.processing.ZoomRectangle.Y - this.pctTargetPicture.Height / 2) / this.processing.ZoomRatio) + this.pctTargetPicture.Height / 2);

            // 拡大率
            this.processing.ZoomRatio = 1.0;
            int imageWidth = this.processing.OriginalImage.Width;
            int imageHeight = this.processing.OriginalImage.Height;
            // 計算した位置にスクロールバーを設定
            this.AdjustImageViewArea(barPositionX, barPositionY, imageWidth, imageHeight);
            this.RedrawTrimRect();
            this.UpdateToolStripStatusLabelImageInfo();
        }

        /// <summary>
        /// 画像拡大/縮小処理(ウインドウ面積に合わせて)
        /// </summary>
        private void ZoomToWindow()
        {
            // 画像が存在しない場合は処理しない
            if (this.processing.OriginalImage == null)
            {
                return;
            }

            // スクロールバーは左上にしてロードしたいので、リサイズする矩形の位置は0で設定する必要あり
            this.processing.ZoomRectangle = new Rectangle(0, 0, this.processing.OriginalImage.Width, this.processing.OriginalImage.Height);

            // 拡大率
            this.processing.ZoomRatio = GetAffineRateZoom();
            // Displayed size uses Math.Round here, while AdjustImageViewArea clamps against a
            // truncated size, so the two can differ by one pixel.
            int imageWidth = (int)Math.Round(this.processing.OriginalImage.Width * this.processing.ZoomRatio);
            int imageHeight = (int)Math.Round(this.processing.OriginalImage.Height * this.processing.ZoomRatio);

            // スクロールバーは左上なので0
            this.AdjustImageViewArea(0, 0, imageWidth, imageHeight);
            this.RedrawTrimRect();
            this.UpdateToolStripStatusLabelImageInfo();
        }

        /// <summary>
        /// 画像が表示領域の中央にくるように表示する
        /// </summary>
        private void ViewCentering()
        {
            // 画像が存在しない場合は処理しない
            if (this.processing.OriginalImage == null)
            {
                return;
            }

            int imageWidth = (int)(this.processing.OriginalImage.Width * this.processing.ZoomRatio);
            int imageHeight = (int)(this.processing.OriginalImage.Height * this.processing.ZoomRatio);

            int halfImageWidth = imageWidth / 2;
            int halfImageHeight = imageHeight / 2;

            // The offset is half the box minus half the image. A 1000-pixel image in a 400-pixel
            // box gives -300 and is centred; a 300-pixel image gives +50, which
            // AdjustImageViewArea turns into 0, so an image that fits stays at the top-left.
            int moveX = (this.pctTargetPicture.Width / 2) - halfImageWidth;
            int moveY = (this.pctTargetPicture.Height / 2) - halfImageHeight;

            this.AdjustImageViewArea(moveX, moveY, imageWidth, imageHeight);
            this.RedrawTrimRect();
            this.UpdateToolStripStatusLabelImageInfo();
        }

        /// <summary>
        /// グラフの軸間隔を取得する
        /// </summary>
        /// <param name="max">最大値</param>
        /// <param name="min">最小値</param>
        /// <param name="devideVal">グラフを？分割で描く</param>
        /// <returns>軸間隔</returns>
        private double GetGraphInterval(ref double max, ref double min, double devideVal)
        {
            // Chooses an axis step of 1, 2, 2.5 or 5 times a power of ten, near range/devideVal,
            // then widens max and min to whole steps. Example: max 87, min 3, devideVal 10 sets
            // min to 0; 8.7 sits over a power of 1, and a ratio of 8.7 picks a step of 5; max
            // becomes 5*(17+1) = 90; the method returns 5.
            double range = 0;           // 紙面一杯に出力するグラフにしたいため、余白を90%にするための値
            double simpleInterval = 0;  // 10で割っただけの間隔

            double logOf10Dev = 0;
            double correntInterval = 0;
            const double adjustPercentage = 0.00D;    // グラフ最大値と、間隔値算出で計算した数値が等しくなると、実際に求めてみると間隔が表示されてない状態が起こる。

            float calc_range_V = 0;
            float calc_range_H = 0;

            // Data that is entirely non-negative is anchored at zero, and a non-positive max is
            // raised to zero, so the axis always includes 0.
            if (max >= adjustPercentage && min >= adjustPercentage)
            {
                // 最大値・最小値がともに0以上のとき
                min = adjustPercentage;
            }

            if (max <= adjustPercentage)
            {
                max = adjustPercentage;
            }

            // マイナス、プラスに少しでもわたってる時のみ、取れる数値
            range = max - min;                          // 描画範囲
            simpleInterval = range / devideVal;         // 描画間隔。仮


            // If range is zero, Log10 gives negative infinity, the power becomes 0, every ratio
            // test is false, and the returned step is 0, with max and min left at zero.
            logOf10Dev = Math.Pow(10, Math.Floor(Math.Log10(simpleInterval)));              // 仮の描画間隔を常用対数に当てはめ、切り捨て、10の累乗にしてみる。

            if (2.0D >= simpleInterval / logOf10Dev)
            {
                correntInterval = logOf10Dev * 1.0D;
            }
            else if (2.5D >= simpleInterval / logOf10Dev)
            {
                correntInterval = logOf10Dev * 2.0D;
            }
            else if (5.0D >= simpleInterval / logOf10Dev)
            {
                correntInterval = logOf10Dev * 2.5D;
            }
            else
            {
                correntInterval = logOf10Dev * 5.0D;
            }

            if (0.0d != max)
            {
                // One step is always added beyond the max: max 100 with a step of 10 becomes 110.
                // The float cast reduces precision.
                calc_range_V = (float)(correntInterval * ((int)(max / correntInterval) + 1));
                max = calc_range_V;
            }

            if (0.0d != min)
            {
                // Negative min goes one whole step past its magnitude: max 20, min -7 over 10
                // divisions gives a step of 2.5, a max of 22.5 and a min of -7.5.
                calc_range_H = (float)((-1.0d * (correntInterval * ((int)(Math.Abs(min) / correntInterval) + 1))));
                min = calc_range_H;
            }

            return correntInterval;
        }


        private void chkGraphDirection_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means a vertical graph and unchecked a horizontal one; the contrast chart is
            // redrawn right away either way.
            if (((CheckBox)sender).Checked)
            {
                this.graphControl.Direction = GraphControl.GraphDirection.Vertical;
            }
            else
            {
                this.graphControl.Direction = GraphControl.GraphDirection.Horizontal;
            }

            this.DrawChartContrast();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only during explicit disposal, not from the
            // finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
