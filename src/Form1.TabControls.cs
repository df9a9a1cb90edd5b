/*
 * Handles the user events of the trim, measure, settings and batch tabs, and pushes their values
 * into the shared `processing` object, which does the image work. On the trim tab, the direction,
 * height, mode and trim-rectangle controls configure `processing`. btnProcTrim_Click then crops
 * the image and offers to save it. It copies the trim-tab settings into the measure tab, locks
 * them there, and switches to that tab. On the measure tab, buttonProcStart_Click runs the
 * resolution measurement, shows the result message and draws the contrast chart through
 * DrawChartContrast. The copy buttons export the results to the clipboard and to result.csv. The
 * settings buttons confirm first and then apply, save or load parameters, and the batch buttons
 * list the .bmp and .jpg files of a folder.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using System.Text;
using TaltaNex.Properties;

namespace TaltaNex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// グラフの表示種類
        /// </summary>
        enum ChartType : int
        {
            /// <summary>
            /// rdoChart_CheckedChanged stores these values in _ChartType, alongside the matching
            /// GraphControl.DrawMode.
            /// </summary>
            ABSOLUTE = 0,
            RELATIVE = 1,
            ALL      = 2,
        }

        /// <summary>
        /// 画像編集カーソルキー操作
        /// </summary>
        private void pctTargetPicture_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Keys only reach the form handlers while the trim tab is shown; on any other tab the
            // picture box ignores them here.
            if(this.tabSelect.SelectedIndex != C_TAB_INDEX_TRIM) return;

            // The form's own key handlers are reused by wrapping the same KeyData. Each listed key
            // gets a KeyDown followed at once by a KeyUp, so one press acts as a full
            // press-and-release cycle.
            KeyEventArgs keyEvent = new KeyEventArgs(e.KeyData);
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                case Keys.ControlKey:
                case Keys.D0:
                case Keys.D1:
                case Keys.D2:
                    this.Form1_KeyDown(sender, keyEvent);
                    this.Form1_KeyUp(sender, keyEvent);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 解析方向変更
        /// </summary>
        private void cmbAnalyzeDirection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The combo index is cast straight to AnalyzeDirection, so the item order must match
            // the enum order. The trim rectangle is reset after the repaint because its shape
            // depends on the direction.
            processing.TrimDirection = (AnalyzeDirection)cmbAnalyzeDirection.SelectedIndex;
            pctTargetPicture.Refresh();
            ResetTrimRect();
        }

        /// <summary>
        /// ウェッジの方向選択変更
        /// </summary>
        private void cmbArrowType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 画像の高さ変更
        /// </summary>
        private void txtPictureHeight_TextChanged(object sender, System.EventArgs e)
        {
            int pictHeight = 0;
            // Text that does not parse (empty, letters) leaves the previous TrimImageHeight
            // unchanged. Any integer TryParse accepts, including zero or a negative number, is
            // passed through.
            if(!Int32.TryParse(txtPictureHeight.Text, out pictHeight)) return;
            processing.TrimImageHeight = pictHeight;
        }

        /// <summary>
        /// 修正(Trim)クリック
        /// </summary>
        private void btnProcTrim_Click(object sender, System.EventArgs e)
        {
            // Three guards come first: an image must be loaded, the trim area must be non-empty,
            // and CheckCroppedArea must accept the rectangle read from the four numeric boxes.
            if(this.processing.OriginalImage == null) return;
            if(this.processing.TrimAreaWidth == 0 || this.processing.TrimAreaHeight == 0) return;
            Rectangle rect = new Rectangle((int)this.txtTrimPointX.Value, (int)this.txtTrimPointY.Value, (int)this.txtTrimWidth.Value, (int)this.txtTrimHeight.Value);
            if(!this.processing.CheckCroppedArea(rect)) return;

            // The wedge type is saved before it is overwritten from the combo. If CropImage fails,
            // both the processing value and the combo are rolled back so they stay in agreement.
            WedgeType lineCountBk = processing.TargetLineCount;
            processing.TargetLineCount = (WedgeType)this.cmbArrowType.SelectedIndex;
            if(!processing.CropImage(false))
            {
                processing.TargetLineCount = lineCountBk;
                cmbArrowType.SelectedIndex = (int)lineCountBk;
                return;
            }
            UpdateCroppedImage();
            // Any chart from an earlier measurement does not match the new crop, so it stays
            // hidden until DrawChartContrast shows it again.
            graphControl.Visible = false;
            if(MessageBox.Show(Properties.Resources.TrimPictureSaveMessage, "TaltaNex IV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                using(SaveFileDialog Dialog = new SaveFileDialog())
                {
                    Dialog.Title = Properties.Resources.TrimPictureSaveDialogTitle;
                    Dialog.FileName = "";
                    Dialog.Filter = Properties.Resources.TrimPictureSaveDialogFilter + "(*.bmp;*.jpg)|*.bmp;*.jpg";
                    Dialog.InitialDirectory = Path.GetDirectoryName(processing.ImagePath);
                    if(Dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // The format follows the chosen extension: ".bmp" saves as BMP, and
                        // anything else, including ".jpg" or no extension, saves as JPEG.
                        string extension = Path.GetExtension(Dialog.FileName).ToLower();
                        using(Stream stream = Dialog.OpenFile())
                        {
                            if(extension == ".bmp")
                            { 
                                processing.CroppedImage.Save(stream, ImageFormat.Bmp);
                            }
                            else 
                            {
                                processing.CroppedImage.Save(stream, ImageFormat.Jpeg);
                            }
                        }
                    }
                    else
                    {
                        // Cancelling the save only shows a notice; the switch to the measure tab
                        // below still happens.
                        MessageBox.Show(Properties.Resources.TrimPictureSaveCancelMessage, "TaltaNex IV", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }
            }

            // Whether or not the image was saved, the measure tab is filled from the trim-tab
            // settings. Mode, wedge type, direction and height are then locked there, so the
            // measurement uses the same settings as the crop.
            this.textBoxMeasureMonitoring.Text = Resources.MonitoringValueAcquisitionEnded;
            this.tabSelect.SelectedIndex = C_TAB_INDEX_MEASURE;   // 測定結果画面
            this.textboxMeasureResult.Text = System.String.Empty;
            this.radioButtonMode31Measure.Checked = this.radioButtonMode31Trim.Checked;
            this.radioButtonModeAceMeasure.Checked = this.radioButtonModeAceTrim.Checked;
            this.groupBoxMeasureMode.Enabled = false;               // 解析モードの変更はできないように
            this.txtMeasureFileName.Text = this.txtFilename.Text;   
            this.cmbMeasureArrowType.SelectedIndex = this.cmbArrowType.SelectedIndex;
            this.cmbMeasureArrowType.Enabled = false;
            this.cmbMeasureAnalyzeDirection.SelectedIndex = this.cmbAnalyzeDirection.SelectedIndex;
            this.cmbMeasureAnalyzeDirection.Enabled = false;
            // For index 0, ActualDirection picks a horizontal or vertical label. SelectedIndex is
            // set to -1 so that Text can show a label without selecting a list item. For index 1,
            // the index stays 1 and only the text tells +45° from -45°.
            if(this.cmbMeasureAnalyzeDirection.SelectedIndex == 0) {
                if(processing.ActualDirection == AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES) {                // 0°
                    this.cmbMeasureAnalyzeDirection.SelectedIndex = -1;
                    this.cmbMeasureAnalyzeDirection.Text = Properties.Resources.DirectionValueHorz;
                }
                else if(processing.ActualDirection == AnalyzeDirection.ANALYZE_DIRECTION_90_DEGREES) {          // 90°
                    this.cmbMeasureAnalyzeDirection.SelectedIndex = -1;
                    this.cmbMeasureAnalyzeDirection.Text = Properties.Resources.DirectionValueVert;
                }
            }
            else {
                if(processing.ActualDirection == AnalyzeDirection.ANALYZE_DIRECTION_45_DEGREES) {               // 45°
                    this.cmbMeasureAnalyzeDirection.SelectedIndex = 1;
                    this.cmbMeasureAnalyzeDirection.Text = Properties.Resources.DirectionValueSlantp45d;
                }
                else if(processing.ActualDirection == AnalyzeDirection.ANALYZE_DIRECTION_m45_DEGREES) {          // -45°
                    this.cmbMeasureAnalyzeDirection.SelectedIndex = 1;
                    this.cmbMeasureAnalyzeDirection.Text = Properties.Resources.DirectionValueSlantm45d;
                }
            }
            // The height is shown as free text with no selected item, so the combo shows exactly
            // what was typed on the trim tab.
            this.cmbMeasurePictHeight.SelectedIndex = -1;
            this.cmbMeasurePictHeight.Text = this.txtPictureHeight.Text;
            this.cmbMeasurePictHeight.Enabled = false;

            // Earlier results are cleared before the new trim coordinates are stored.
            // buttonMeasureResultCopy_Click later exports those coordinates.
            processing.ClearMeasureResult();

            // 対象領域情報を記録する
            processing.TrimX = (int)txtTrimPointX.Value;
            processing.TrimY = (int)txtTrimPointY.Value;
            processing.TrimW = (int)txtTrimWidth.Value;
            processing.TrimH = (int)txtTrimHeight.Value;
        }
        
        /// <summary>
        /// 修正対象領域の数値がテキストボックスにて手入力された
        /// </summary>
        private void TrimArea_ValueChanged(object sender, System.EventArgs e)
        {
            // While a drag, a rectangle draw or an initialisation is under way, the boxes are
            // being set by code. Only manual edits are turned into rectangle updates.
            if(IsDrag || _IsDrawingRect || IsInitializingTrimRect) return;

            Console.WriteLine(string.Format("changed value[{0}]!!!", ((NumericUpDown)sender).Name));
            
            // The location is passed as an offset from the saved rectangle _CroppedRectOnImage_bk.
            // For example, a saved X of 100 and a box value of 110 give location.X = 10.
            Point location = new Point(((int)txtTrimPointX.Value - this._CroppedRectOnImage_bk.X), ((int)txtTrimPointY.Value - this._CroppedRectOnImage_bk.Y));
            // For direction index 1, the size is passed as the absolute box values. For any other
            // direction it is the change from the saved size; for example, a width of 200 against
            // a saved 180 gives 20.
            Size size = new Size((int)(this.cmbAnalyzeDirection.SelectedIndex == 1 ? this.txtTrimWidth.Value : this.txtTrimWidth.Value - this._CroppedRectOnImage_bk.Width), (int)(this.cmbAnalyzeDirection.SelectedIndex == 1 ? this.txtTrimHeight.Value : this.txtTrimHeight.Value - this._CroppedRectOnImage_bk.Height));
            // An edit to the X or Y box passes a size of (0,0), so only the location part reaches
            // updateCroppedRect.
            if(sender != this.txtTrimWidth && sender != this.txtTrimHeight) {
                size = new Size(0, 0);
            }
            processing.updateCroppedRect((AnalyzeDirection)this.cmbAnalyzeDirection.SelectedIndex, location, size);
            RedrawTrimRect();
        }
        
        /// <summary>
        /// スクロール処理
        /// </summary>
        private void ScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // スクロールバーの値（スライダー位置）取得
            int posH = -this.hScrollBar1.Value;
            // The scroll values are negated, so scrolling right or down moves the zoom origin left
            // or up. For example, hScrollBar1.Value = 30 gives ZoomRectangle.X = -30. Width and
            // height are kept.
            int posV = -this.vScrollBar1.Value;

            processing.ZoomRectangle = new Rectangle(posH, posV, processing.ZoomRectangle.Width, processing.ZoomRectangle.Height);

            RedrawTrimRect();
        }

        /// <summary>
        /// 3・1解析モードの設定用ラジオボタンが設定された
        /// </summary>
        private void radioButtonMode31Trim_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged fires both when a radio button is checked and when it is unchecked,
            // so only the checked state acts. The ACE handler covers the other mode.
            if(this.radioButtonMode31Trim.Checked)
            {
                processing.TrimMode = AppMode.APP_31_MODE;      // 3・1解析モード
                this.cmbArrowType.Enabled = true;               // ウェッジの方向選択はコンボボックスで行う
                this.labelTrimWedgeTypeRemarks.Visible = false;
            }
        }

        /// <summary>
        /// ACE解析モードの設定用ラジオボタンが設定された
        /// </summary>
        private void radioButtonModeAceTrim_CheckedChanged(object sender, System.EventArgs e)
        {
            if(this.radioButtonModeAceTrim.Checked)
            {
                processing.TrimMode = AppMode.APP_ACE_MODE;     // ACE解析モード
                // ACE mode forces wedge index 0 and locks the combo; the remarks label tells the
                // user why.
                this.cmbArrowType.SelectedIndex = 0;            // ウェッジの方向選択Index
                this.cmbArrowType.Enabled = false;              //            Combo操作禁止
                this.labelTrimWedgeTypeRemarks.Visible = true;
            }
        }

        /// <summary>
        /// 解析ボタンクリック
        /// </summary>
        private void buttonProcStart_Click(object sender, System.EventArgs e)
        {
            // The display crop is rebuilt and re-assigned to the picture box before measuring, so
            // the image shown matches what MeasureResolution analyses.
            processing.GenerateDisplayCroppedImage();

            this.pctCroppedPicture.Image = null;
            this.pctCroppedPicture.Image = processing.CroppedImage;
            this.pctCroppedPicture.Refresh();

            UpdateCroppedImage();

            this.textBoxMeasureMonitoring.Text = Properties.Resources.MonitoringValueAnalyzing;

            //Watchに表示されている領域の解像力やコントラストを測定する
            processing.MeasureResolution(this.calcParam, false);

            string measureMessage = string.Empty;

            // MeasureResult 0 is success, and -1 to -7 each have their own message. Any other code
            // falls back to MeasureErrorMessage99.
            switch (processing.MeasureResult) {
                case 0:
                    measureMessage = Properties.Resources.MeasureOkMessage;
                    break;
                case -1:
                    measureMessage = Properties.Resources.MeasureErrorMessage1;
                    break;
                case -2:
                    measureMessage = Properties.Resources.MeasureErrorMessage2;
                    break;
                case -3:
                    measureMessage = Properties.Resources.MeasureErrorMessage3;
                    break;
                case -4:
                    measureMessage = Properties.Resources.MeasureErrorMessage4;
                    break;
                case -5:
                    measureMessage = Properties.Resources.MeasureErrorMessage5;
                    break;
                case -6:
                    measureMessage = Properties.Resources.MeasureErrorMessage6;
                    break;
                case -7:
                    measureMessage = Properties.Resources.MeasureErrorMessage7;
                    break;
                default:
                    measureMessage = Properties.Resources.MeasureErrorMessage99;
                    break;
            }

            // The "[N]" placeholder is replaced with LimitingResolution; a message without "[N]"
            // is shown unchanged.
            this.textboxMeasureResult.Text = measureMessage.Replace("[N]", processing.LimitingResolution.ToString());
            // The old font is kept and disposed only after the new one is assigned. Success is
            // shown at 22 pt centred, and errors at 14 pt left-aligned.
            Font previousFont = this.textboxMeasureResult.Font;
            if(processing.MeasureResult == 0) {
                this.textboxMeasureResult.Font = new Font(this.textboxMeasureResult.Font.FontFamily, 22);
                this.textboxMeasureResult.TextAlign = HorizontalAlignment.Center;
            } else {
                this.textboxMeasureResult.Font = new Font(this.textboxMeasureResult.Font.FontFamily, 14);
                this.textboxMeasureResult.TextAlign = HorizontalAlignment.Left;
            }
            previousFont.Dispose();

            this.pctCroppedPicture.Refresh();

            this.textBoxMeasureMonitoring.Text = Properties.Resources.MonitoringMeasurementEnded;

            // 絶対および相対コントラストの図の描画
            if(this.IsVisibleChartContrast)
                this.DrawChartContrast();
        }

        /// <summary>
        /// 絶対および相対コントラストの図の描画
        /// </summary>
        private void DrawChartContrast()
        {
            // The chart is drawn only for codes 0, -5 and -7, and any other code hides it. A null
            // or empty series returns without changing visibility.
            if(processing.MeasureResult != 0 && processing.MeasureResult != -7 && processing.MeasureResult != -5) {
                this.graphControl.Visible = false;
                return;
            }

            Series absoluteContrastSeries = processing.AbsoluteContrastSeries;
            Series relativeContrastSeries = processing.RelativeContrastSeries;
          
            if(absoluteContrastSeries == null)
                return;

            if(absoluteContrastSeries.Points.Count == 0)
                return;

            if(relativeContrastSeries == null)
                return;

            if(relativeContrastSeries.Points.Count == 0)
                return;

            // The top of the contrast axis gets 10% headroom. Max and min go by reference, so
            // GetGraphInterval may change them, but only the interval it returns is used below.
            double maxValue = this.processing.ContrastMax * 1.1;
            double minValue = 0;

            double interval = this.GetGraphInterval(ref maxValue, ref minValue, 4);

            // Both panels are scrolled back to the origin, so the Location values set below are
            // measured from the unscrolled top-left corner.
            this.splitContainer.Panel1.AutoScrollPosition = new Point(0, 0);
            this.splitContainer.Panel2.AutoScrollPosition = new Point(0, 0);

            //横軸線種類の表示
            this.graphControl.GraphTitle = Properties.Resources.ChartXAxisTitle;            //タイトル
            this.graphControl.Location = new Point(0, 0);
            this.graphControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                                            | AnchorStyles.Right);

            this.graphControl.DrawGridArea.Top = C_SCROLL_DELTA;
            // The cropped picture starts at the same top as the grid, so the image and the graph
            // line up.
            this.pctCroppedPicture.Location = new Point(0, this.graphControl.DrawGridArea.Top);
            this.graphControl.DrawGridArea.Left = 40;
            this.graphControl.DrawGridArea.LimitingResolution = processing.LimitingResolution;
            // scaleW is pixels per unit of spatial frequency. Horizontally, 80% of the panel width
            // is spread over the range; for example, a width of 500 and a range of 20 give 400 /
            // 20 = 20 px per unit.
            double frequencyRange = processing.SpatialFrequencyMax - processing.SpatialFrequencyMin;
            double scaleW = 0;
            if(this.graphControl.Direction == GraphControl.GraphDirection.Horizontal) {
                scaleW = (this.splitContainer.Panel2.Width * 0.8) / frequencyRange;
            } else {
                // Vertically, the frequency axis spans the wedge's pixel extent on the image. The
                // grid top is moved down by the wedge start so that the axis lies beside the
                // wedge.
                scaleW = (processing.WedgeEndPosition - processing.WedgeStartPosition) / frequencyRange;
                this.graphControl.DrawGridArea.Top = processing.WedgeStartPosition + C_SCROLL_DELTA;
            }

            this.graphControl.DrawGridArea.scaleH = 255f;
            this.graphControl.DrawGridArea.scaleW = (float)scaleW;
            this.graphControl.DrawGridArea.IntervalH = (float)interval;
            this.graphControl.DrawGridArea.IntervalW = Const.INTERVAL_OF_SPATIAL_FREQUENCY_ON_GRAPH;

            this.graphControl.DrawGridArea.SpatialFrequencyMaxValue = this.processing.SpatialFrequencyMax;
            this.graphControl.DrawGridArea.SpatialFrequencyMinValue = this.processing.SpatialFrequencyMin;

            // In the horizontal layout, frequency runs along the width and contrast along the
            // height; the vertical layout swaps them. For example, ContrastMax = 0.5 gives
            // (int)(0.5 × 1.1 × 255) = 140 px for the contrast axis.
            if(this.graphControl.Direction == GraphControl.GraphDirection.Horizontal) {
                this.graphControl.Direction = GraphControl.GraphDirection.Horizontal;
                this.graphControl.DrawGridArea.Width = (int)(frequencyRange * this.graphControl.DrawGridArea.scaleW);
                this.graphControl.DrawGridArea.Height = (int)(this.processing.ContrastMax * 1.1 * this.graphControl.DrawGridArea.scaleH);
            } else {
                this.graphControl.Direction = GraphControl.GraphDirection.Vertical;
                this.graphControl.DrawGridArea.Width = (int)(this.processing.ContrastMax * 1.1 * this.graphControl.DrawGridArea.scaleH);
                this.graphControl.DrawGridArea.Height = (int)(frequencyRange * this.graphControl.DrawGridArea.scaleW);
            }

            // The control is sized to the grid plus its offsets, with 20% extra height and 10%
            // extra width. For example, a left of 40 and a grid width of 400 give 40 + 440 = 480.
            this.graphControl.Height = (int)(this.graphControl.DrawGridArea.Top + this.graphControl.DrawGridArea.Height * 1.2);
            this.graphControl.Width = (int)(this.graphControl.DrawGridArea.Left + this.graphControl.DrawGridArea.Width * 1.1);

            this.graphControl.DrawGraph(absoluteContrastSeries, relativeContrastSeries);

            this.graphControl.Visible = true;
            // Panel1 keeps its size and the splitter is locked once a chart is shown.
            this.splitContainer.FixedPanel = FixedPanel.Panel1;
            this.splitContainer.IsSplitterFixed = true;
        }

        /// <summary>
        /// 絶対および相対コントラストの図の絶対のみ、相対のみ、全部の
        /// セレクトボタンの変更がなされた
        /// </summary>
        private void rdoChart_CheckedChanged(object sender, System.EventArgs e)
        {
            // Nothing is redrawn while the chart is switched off. Otherwise the checked button
            // sets both _ChartType and the graph's draw mode before a full redraw.
            if(!IsVisibleChartContrast)
                return;

            if(this.rdoChartAll.Checked)
            {
                this._ChartType = ChartType.ALL;
                this.graphControl.DrawModeSelect = GraphControl.DrawMode.All;
            }
            else if(this.rdoChartAbs.Checked)
            {
                this._ChartType = ChartType.ABSOLUTE;
                this.graphControl.DrawModeSelect = GraphControl.DrawMode.Absollute;
            }
            else if(this.rdoChartRel.Checked)
            {
                this._ChartType = ChartType.RELATIVE;
                this.graphControl.DrawModeSelect = GraphControl.DrawMode.Relative;
            }

            DrawChartContrast();
        }

        /// <summary>
        /// 再生成ボタンクリック
        /// </summary>
        private void buttonRegenerate_Click(object sender, System.EventArgs e)
        {
            this.textBoxMeasureMonitoring.Text = Properties.Resources.MonitoringValueAcquisitionRunning;

            // When the invert box is ticked, the crop is inverted; otherwise it is regenerated.
            // The box is then cleared, so each further inversion needs it ticked again.
            if(this.checkBoxVrtInvrt.Checked)
            {
                processing.InvertCroppedImage();
            }
            else
            {
                processing.GenerateDisplayCroppedImage();
            }

            this.checkBoxVrtInvrt.Checked = false;
            this.pctCroppedPicture.Image = null;
            this.pctCroppedPicture.Image = processing.CroppedImage;
            this.pctCroppedPicture.Refresh();

            this.textBoxMeasureMonitoring.Text = Properties.Resources.MonitoringValueAcquisitionEnded;
        }
        
        /// <summary>
        /// 検出記録ボタンクリック
        /// </summary>
        private void buttonDetRcrd_Click(object sender, System.EventArgs e)
        {
            // The detection record is drawn into the processing image, and UpdateCroppedImage then
            // refreshes what is shown.
            processing.DrawDetRcrd();
            UpdateCroppedImage();
        }

        /// <summary>
        /// ウェッジ方向変更
        /// </summary>
        private void cmbMeasureArrowType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The index is cast straight to WedgeType, so the combo order must match the enum
            // order.
            processing.TargetLineCount = (WedgeType)this.cmbMeasureArrowType.SelectedIndex;
        }

        /// <summary>
        /// 画像解析方向変更
        /// </summary>
        private void cmbMeasureAnalyzeDirection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0, and -1 (which btnProcTrim_Click sets to show a horizontal or vertical
            // label), map to 0 degrees. Every other index maps to 45 degrees.
            processing.AnalyzeDirection = (cmbMeasureAnalyzeDirection.SelectedIndex <= 0)
                ? AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES
                : AnalyzeDirection.ANALYZE_DIRECTION_45_DEGREES;
        }

        /// <summary>
        /// 画像の高さ変更
        /// </summary>
        private void cmbMeasurePictHeight_TextChanged(object sender, System.EventArgs e)
        {
            int pictHeight = 0;
            // Unparseable text is ignored. This handler sets OriginalImageHeight, while the
            // trim-tab height box sets TrimImageHeight.
            if(!Int32.TryParse(cmbMeasurePictHeight.Text, out pictHeight)) return;
            processing.OriginalImageHeight = pictHeight;
        }

        private void buttonMeasureResultCopy_Click(object sender, System.EventArgs e)
        {
            // The header and the value line have the same ten columns in the same order. Newlines
            // are stripped from the height title so the header stays on one line.
            string[] titles = new string[] { Properties.Resources.MeasureResultTitle, "Mode", Properties.Resources.WedgeTypeTitle, Properties.Resources.DirectionTitle, Properties.Resources.PictHeightTitle.Replace(Environment.NewLine, ""), Properties.Resources.FileNameTitle, Properties.Resources.TrimAreaTitle + "X", Properties.Resources.TrimAreaTitle + "Y", Properties.Resources.TrimAreaTitle + "W", Properties.Resources.TrimAreaTitle + "H" };
            string titleLine = string.Join(",", titles);
            // Empty text fields become "No data". The mode column takes the text of whichever
            // measure radio button is checked.
            string[] values = new string[] { 
                (this.textboxMeasureResult.Text.Equals("") ? "No data" : this.textboxMeasureResult.Text),
                (this.radioButtonMode31Measure.Checked ? this.radioButtonMode31Measure.Text : this.radioButtonModeAceMeasure.Text),
                (this.cmbMeasureArrowType.Text.Equals("") ? "No data" : this.cmbMeasureArrowType.Text),
                (this.cmbMeasureAnalyzeDirection.Text.Equals("") ? "No data" : this.cmbMeasureAnalyzeDirection.Text),
                (this.cmbMeasurePictHeight.Text.Equals("") ? "No data" : this.cmbMeasurePictHeight.Text),
                (this.txtMeasureFileName.Text.Equals("") ? "No data" : this.txtMeasureFileName.Text),
                processing.TrimX.ToString(),
                processing.TrimY.ToString(),
                processing.TrimW.ToString(),
                processing.TrimH.ToString()
            };
            string valueLine = string.Join(",", values);
  
            // The header and values are put on the clipboard with CRLF between them, and the data
            // is kept after the application exits.
            Clipboard.SetDataObject(titleLine + "\r\n" + valueLine, true);
            try
            {
                // result.csv is resolved against the current working directory and overwritten on
                // each click. It is encoded with code page 932 (Shift_JIS).
                const bool append = false;
                //ファイル書き出し
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(@"result.csv", append, Encoding.GetEncoding(932)))
                {
                    sw.WriteLine(titleLine);
                    sw.WriteLine(valueLine);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 3・1解析モード設定用ラジオボタン変更
        /// </summary>
        private void radioButtonMode31Measure_CheckedChanged(object sender, System.EventArgs e)
        {
            // This is the measure-tab counterpart of the trim-tab handler; only the checked state
            // acts.
            if(radioButtonMode31Measure.Checked)
            {
                processing.MeasureMode = AppMode.APP_31_MODE;   // 3・1解析モード
                cmbMeasureArrowType.Enabled = true;             // ウェッジの方向選択はコンボボックスで行う
                labelMeasureWedgeTypeRemarks.Visible = false;
            }
        }

        /// <summary>
        /// ACE mode on the measure tab forces wedge index 0 and locks the wedge combo, as on the
        /// trim tab.
        /// </summary>
        private void radioButtonModeAceMeasure_CheckedChanged(object sender, System.EventArgs e)
        {
            if(radioButtonModeAceMeasure.Checked)
            {
                processing.MeasureMode = AppMode.APP_ACE_MODE;   // ACE解析モード
                cmbMeasureArrowType.SelectedIndex = 0;           // ウェッジの方向選択Index
                cmbMeasureArrowType.Enabled = false;             //            Combo操作禁止
                labelMeasureWedgeTypeRemarks.Visible = true;
            }
        }

        /// <summary>
        /// コントラストのコピーボタンクリック
        /// </summary>
        private void btnMeasureContrastCopy_Click(object sender, System.EventArgs e)
        {
            // Both series must exist; otherwise the click only logs to the console and nothing is
            // copied.
            var absoluteContrast = processing.AbsoluteContrastSeries;
            var relativeContrast = processing.RelativeContrastSeries;

            if(absoluteContrast == null) {
                Console.WriteLine("No data(Absolute)");
                return;
            }

            if(relativeContrast == null) {
                Console.WriteLine("No data(Relative)");
                return;
            }

            String delimiter = ",";
            // Holding Shift while clicking copies tab-separated values instead of comma-separated
            // ones.
            if(Control.ModifierKeys == Keys.Shift)
            {
                delimiter = "\t";
            }
            var strvals = new String[] {
                Resources.ContrastResolutionTitle,
                Resources.ContrastAbsoluteTitle,
                Resources.ContrastRelativeTitle,
            };
            String copyStr = String.Join(delimiter, strvals);

            String result = "";
            // There is one row per absolute-contrast point, and the relative value is read at the
            // same index. Rows are joined with CRLF, with no trailing newline, and numbers are
            // formatted by ToString in the current culture.
            for(int i = 0; i < absoluteContrast.Points.Count(); ++i)
            {
                List<String> valList = new List<System.String>() {
                    absoluteContrast.Points[i].XValue.ToString(),
                    absoluteContrast.Points[i].YValues[0].ToString(),
                    relativeContrast.Points[i].YValues[0].ToString()
                };
                if (i > 0){ result += "\r\n"; }
                result += String.Join(delimiter, valList);
            }

            Clipboard.SetDataObject(copyStr + "\r\n" + result, true);
        }

        private void btnDefault_Click(object sender, System.EventArgs e)
        {
            // Each settings button asks for confirmation first. The defaults button sets the
            // default parameters and then redisplays them.
            if (!Confirm("設定値を初期値に設定し適用します。\r\nよろしいですか？"))
                return;

            SetDafaultParam();
            SettingApplyDisp();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (!Confirm("入力値を適用し、値をファイルに書き込みます。\r\nよろしいですか？"))
                return;

            // The input values are read into the parameters before they are saved, so the file
            // gets what is on screen.
            GetParam();
            SettingSave();
        }

        private void btnRead_Click(object sender, System.EventArgs e)
        {
            if (!Confirm("設定ファイルから値を読み込み適用します。\r\nよろしいですか？"))
                return;

            // Values loaded from the file are redisplayed so the inputs match the applied
            // settings.
            SettingLoad(false);
            SettingApplyDisp();
        }

        private void btnApply_Click(object sender, System.EventArgs e)
        {
            if (!Confirm("入力値を適用します。\r\nよろしいですか？"))
                return;

            // Apply only reads the inputs; nothing is written to the file.
            GetParam();
        }

        /// <summary>
        /// フォルダを開くボタン
        /// </summary>
        private void btnBatchInput_Click(object sender, System.EventArgs e)
        {
            // The dialog opens at the current working directory and hides the new-folder button.
            // After OK, the file list is rebuilt by calling its handler directly.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.SelectedPath = Directory.GetCurrentDirectory();
            fbd.ShowNewFolderButton = false;
            fbd.Description = Properties.Resources.BatchOpenFolderDialogTitle;
            
            if (fbd.ShowDialog(this) == DialogResult.OK) {
                Console.WriteLine(fbd.SelectedPath);
                this.txtBatchInputFolder.Text = fbd.SelectedPath;
                btnBatchInputFilename_Click(null, null);
            }
        }
        
        private void btnBatchInputFilename_Click(object sender, System.EventArgs e)
        {
            String path = this.txtBatchInputFolder.Text;
            
            // The list is cleared before the existence check, so a missing folder leaves it empty.
            this.listViewBatchFileList.CheckBoxes = true;
            this.listViewBatchFileList.Items.Clear();
            if (!Directory.Exists(path)) {
                MessageBox.Show(this, Properties.Resources.BatchErrorMessageDirectoryNotFound);
                return;
            }
            try {
                // Only the top folder is searched. All .bmp files are listed first, then all .jpg
                // files, by file name only.
                String[] files = Directory.GetFiles(path, "*.bmp", SearchOption.TopDirectoryOnly);
                foreach (var file in files)
                {
                    Console.WriteLine(file);
                    var item = new ListViewItem();
                    item.Text = Path.GetFileName(file);
                    listViewBatchFileList.Items.Add(item);
                }
                files = Directory.GetFiles(path, "*.jpg", SearchOption.TopDirectoryOnly);
                foreach (var file in files)
                {
                    Console.WriteLine(file);
                    var item2 = new ListViewItem();
                    item2.Text = Path.GetFileName(file);
                    listViewBatchFileList.Items.Add(item2);
                }
            }
            catch(DirectoryNotFoundException ex) {
                Console.WriteLine(ex.Message);
                MessageBox.Show(Properties.Resources.BatchErrorMessageDirectoryNotFound);
            }
        }

        /// <summary>
        /// 全て選択する
        /// </summary>
        private void btnBatchSelectAll_Click(object sender, System.EventArgs e)
        {
            // Ticks every listed file.
            foreach (ListViewItem item in this.listViewBatchFileList.Items) {
                item.Checked = true;
            }
        }

        /// <summary>
        /// 全て外す（非選択）
        /// </summary>
        private void btnBatchSelectNothing_Click(object sender, System.EventArgs e)
        {
            // Unticks every listed file.
            foreach (ListViewItem item in this.listViewBatchFileList.Items) {
                item.Checked = false;
            }
        }

        private void listViewBatchFileList_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            // A check change is only written to the console here.
            Console.WriteLine(e.Item.Text);
        }
    }
}
