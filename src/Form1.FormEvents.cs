/*
 * Lets the user drag a crop frame over a zoomed image and shows it, drives view zoom and scroll
 * from keys, wheel and right-drag, and loads images for the trim and measure tabs. Mouse handlers
 * convert display points to image points through processing and store the drag ends in
 * processing.MouseDownPoint and MouseUpPoint. PaintTrimRect then converts them back to draw on
 * _Graphics and copies the frame into the numeric boxes. _Graphics exists only between a left
 * MouseDown (or RedrawTrimRect) and MouseUp or a tab change. _IsMovingView, _IsMovingRect and
 * IsDrag decide what a mouse move does.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;

using TaltaNex.Properties;

namespace TaltaNex
{
	public partial class Form1 : Form
	{

#region 各種処理

		/// <summary>
		/// 枠を描画する
		/// </summary>
		private void PaintTrimRect()
		{
			// Re-entry guard: this method refreshes the picture box and writes control values, so
			// a nested call made while it runs returns at once instead of drawing twice.
			if(_IsDrawingRect == true)
			{
				return;
			}
			// With no Graphics there is nothing to draw on, so the frame is only painted while a
			// drag or RedrawTrimRect has created one.
			if(_Graphics == null)
			{
				return;
			}
			_IsDrawingRect = true;
			
			// Lines drawn on a CreateGraphics surface do not persist, so the box is repainted
			// first (see pctTargetPicture_Paint) to wipe the previous frame before drawing the new
			// one.
			pctTargetPicture.Refresh();
			
			// Drag ends are kept in image pixels; they are mapped back to display pixels so the
			// frame lines up with the zoomed and scrolled image.
			int apt1X = processing.ConvertImagePointToDisplayPoint(processing.MouseDownPoint).X;
			int apt1Y = processing.ConvertImagePointToDisplayPoint(processing.MouseDownPoint).Y;
			int apt2X = processing.ConvertImagePointToDisplayPoint(processing.MouseUpPoint).X;
			int apt2Y = processing.ConvertImagePointToDisplayPoint(processing.MouseUpPoint).Y;
			
			Pen pen;
			// Red while sizing the frame with a left drag, blue while moving it with a right drag.
			if(_IsMovingRect == false)
			{
				pen = new Pen(Color.Red, 1);	// 赤色の線
			}
			else
			{
		       	pen = new Pen(Color.Blue, 1);	// 青色の線
			}
			
#region " 切抜き領域の判定 "
			// ■斜め45度方向分析の場合
			if(this.cmbAnalyzeDirection.SelectedIndex != 0)
			{
				// 4つの座標の算出
				float x1 = ((apt1X + apt1Y + apt2X - apt2Y) / 2f);
				// The two other corners make a rectangle whose sides run at plus and minus 45
				// degrees, with the drag points as opposite corners: corner = (midX - dy, midY -
				// dx) and (midX + dy, midY + dx). Dragging (0,0) to (10,0) gives (5,-5) and (5,5),
				// a diamond; dragging along a 45 degree line, (0,0) to (10,10), collapses it to a
				// line.
				float y1 = ((apt1X + apt1Y - apt2X + apt2Y) / 2f);
				float x2 = ((apt1X - apt1Y + apt2X + apt2Y) / 2f);
				float y2 = ((-apt1X + apt1Y + apt2X + apt2Y) / 2f);
				// Lines join pt1-pt2-pt4-pt3 in order, so they close the diamond without crossing.
				var pt1 = new PointF(apt1X, apt1Y);
				var pt2 = new PointF(x1, y1);
				var pt3 = new PointF(x2, y2);
				var pt4 = new PointF(apt2X, apt2Y);

				// 4本の線を描く
				_Graphics.DrawLine(pen, pt1, pt2);
				_Graphics.DrawLine(pen, pt1, pt3);
				_Graphics.DrawLine(pen, pt2, pt4);
				_Graphics.DrawLine(pen, pt3, pt4);
				
				#region " 切抜き領域の位置と幅をテキストボックスに表示 "
				
				// 4つの座標を求めて配列に放り込む
				PointF[] pts = processing.GetOtherDiagonalPoints(processing.MouseDownPoint, processing.MouseUpPoint);
				
				{
					// The four corners are in image pixels. The loop finds the topmost corner
					// (smallest Y; with a strict comparison the first one wins a tie) and the
					// smallest and largest X.
					PointF[] corners = {processing.MouseDownPoint, processing.MouseUpPoint, pts[0], pts[1]};
					
					// yの最小値を持つ座標を求める
					float yMin = corners[0].Y;
					
					// xの最小値を持つ座標を求める。
					float xMin = corners[0].X;
					
					// xの最大値を持つ座標を求める。
					float xMax = corners[0].X;
					
					// 配列の大きさ分for文
					int topIndex = 0;
					for(int point = 0; point < corners.Count(); point++ )
					{
						// もしyingiChikiの[Point]が取得したyの最小値より小さかったら
						if(yMin > corners[point].Y)
						{
							// yの最小値を持つ座標を求める
							yMin = corners[point].Y;
							
							// あとで使うため宣言
							topIndex = point;
						}
						
						// xの最小値を持つ座標を求める
						if(xMin > corners[point].X)
						{
							xMin = corners[point].X;
						}
						
						// xの最大値を持つ座標を求める
						if(xMax < corners[point].X)
						{
							xMax = corners[point].X;
						}
					}
					
					// これで座標が何番目かが分かる
					
					// 配列から取り出す
					Point topCorner = new Point((int)corners[topIndex].X, (int)corners[topIndex].Y);

					// The top corner's left and right extents are stored as width and height. For
					// corners (10,20), (30,20), (20,10) and (20,30): the top is (20,10), xMin is
					// 10 and xMax is 30, so width1 = 10 and width2 = 10.
					Point leftEnd = new Point((int)xMin, (int)corners[topIndex].Y);
					Point rightEnd = new Point((int)xMax, (int)corners[topIndex].Y);
					
					// 幅とか取得
					int width1 = topCorner.X - leftEnd.X;
					int width2 = rightEnd.X - topCorner.X;
					
					// うまいこと書くことができていなかったx,yのテキストボックスの上に表示する
					txtTrimPointX.Value = topCorner.X;
					txtTrimPointY.Value = topCorner.Y;
					txtTrimWidth.Value = width1;
					txtTrimHeight.Value = width2;
				}
			   	#endregion
				
			}
			
			// ■上下左右方向分析の場合
			else
			{
				// 四角を描く
				// 左上の座標を( miniX , miniY ) 幅はA 高さはB
				int miniX = apt1X < apt2X ? apt1X : apt2X;
				// Taking the min and max lets a drag in any direction give a top-left and positive
				// size: (50,40) to (20,10) gives miniX 20, miniY 10, w 30, h 30.
				int maxiX = apt1X > apt2X ? apt1X : apt2X;
				int miniY = apt1Y < apt2Y ? apt1Y : apt2Y;
				int maxiY = apt1Y > apt2Y ? apt1Y : apt2Y;

				// 四角形の幅(水平方向の距離)
				int w = maxiX - miniX;
				// 四角形の高さ(垂直方向の距離)
				int h = maxiY - miniY;

				// Here w and h are display pixels and are used only for drawing; the boxes below
				// get image values.
				_Graphics.DrawRectangle(pen, miniX, miniY, w, h);
				
				// ■切抜き領域の情報をメインウィンドウの方に入れてみる
				// xの座標の左側。ｘが小さいほうの座標。それをtxtTrimPointXにぶち込むコード。
				// 一番近い左上の画像上の座標はなんですか？
				decimal trimLeft = processing.MouseDownPoint.X >= processing.MouseUpPoint.X ? processing.MouseUpPoint.X : processing.MouseDownPoint.X;
				// Assigning a NumericUpDown Value outside Minimum..Maximum throws, so the left
				// edge is clamped into range first; the top edge below gets the same treatment.
				if(trimLeft < txtTrimPointX.Minimum)
				{
					trimLeft = txtTrimPointX.Minimum;
				}
				else if(trimLeft > txtTrimPointX.Maximum)
				{
					trimLeft = txtTrimPointX.Maximum;
				}
				txtTrimPointX.Value = trimLeft;

				decimal trimTop = processing.MouseDownPoint.Y >= processing.MouseUpPoint.Y ? processing.MouseUpPoint.Y : processing.MouseDownPoint.Y;
				if(trimTop < txtTrimPointY.Minimum)
				{
					trimTop = txtTrimPointY.Minimum;
				}
				else if(trimTop > txtTrimPointY.Maximum)
				{
					trimTop = txtTrimPointY.Maximum;
				}
				txtTrimPointY.Value = trimTop;
				
				// ■幅と高さ。それをtxtTrimHeightとtxtTrimWidthにぶち込むコード。
				txtTrimWidth.Value = processing.TrimAreaWidth;
				// Width and height come from processing in image units, not from the display-pixel
				// w and h above.
				txtTrimHeight.Value = processing.TrimAreaHeight;
			}
#endregion
			
			// Pen is released after either branch; both branches share it.
			pen.Dispose();
			
			// The backup is read back from the boxes, so it holds the clamped values actually
			// shown, not the raw drag points.
			_CroppedRectOnImage_bk = new Rectangle(
				(int)this.txtTrimPointX.Value,
				(int)this.txtTrimPointY.Value,
				(int)this.txtTrimWidth.Value,
				(int)this.txtTrimHeight.Value);
			
			_IsDrawingRect = false;
		}	
		
		/// <summary>
		/// Reads PictureBox's non-public ImageRectangle through reflection to get where the image
		/// sits inside the control; if the property is not found, the whole client rectangle is
		/// used.
		/// </summary>
		private Rectangle GetImageRectangle()
		{
			PropertyInfo pi = pctTargetPicture.GetType().GetProperty("ImageRectangle", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			return (pi != null) ? (Rectangle)pi.GetValue(pctTargetPicture, null) : pctTargetPicture.ClientRectangle;
		}

		private void UpdateToolStripStatusLabelImageInfo()
		{
			// Guard so a call made while the label is being built returns at once.
			if(_IsUpdatingStatusLabel == true){ return; }
			_IsUpdatingStatusLabel = true;
			
			toolStripStatusLabelImageInfo.Text = "";
			// With no image loaded the label is left empty.
			if(processing.OriginalImage == null)
			{
				_IsUpdatingStatusLabel = false;
				return;
			}
			
			toolStripStatusLabelImageInfo.Text +=
			              	string.Format("Image Width : {0}  ", processing.OriginalImage.Width);
			toolStripStatusLabelImageInfo.Text +=
			              	string.Format("Image Height : {0}", processing.OriginalImage.Height);
			
			// Cursor goes from screen to picture-box client to image pixels; the picture-box
			// checks also catch a cursor past the box's right or bottom edge.
			Point outPos = Cursor.Position;
			Point inPos = pctTargetPicture.PointToClient(outPos);
			Point imgPos = processing.ConvertDisplayPointToImagePoint(inPos);
			if((imgPos.X < 0) ||
			   (imgPos.Y < 0) ||
			   (imgPos.X >= processing.OriginalImage.Width) ||
			   (imgPos.Y >= processing.OriginalImage.Height) ||
			   (inPos.X >= pctTargetPicture.Width) ||
			   (inPos.Y >= pctTargetPicture.Height))
			{
				// Outside the image or the box, the position shows as dashes instead of numbers.
				toolStripStatusLabelImageInfo.Text += "    x : ---   y : ---";
				_IsUpdatingStatusLabel = false;
			}
			else
			{
				toolStripStatusLabelImageInfo.Text +=
	         		string.Format("    x : {0}   y : {1}", imgPos.X, imgPos.Y);
			}
			
			// Zoom is truncated, not rounded: a ZoomRatio of 1.257 shows as 125%.
			toolStripStatusLabelImageInfo.Text +=
			              	string.Format("    Zoom : {0}%", (int)(processing.ZoomRatio * 100.0));
			
			_IsUpdatingStatusLabel = false;
		}
		
		/// <summary>
		/// pctCroppedPictureに画像データを表示する
		/// pctCroppedPictの縦横サイズは、タブ関係、画像比率関係は関係なく、
		/// 切り取った画像サイズ＋4Pixで固定
		/// 表示モードは「Normal」
		/// </summary>
		private void UpdateCroppedImage()
		{
			// Only when _CroppedPictureViewSize is 0 is the box resized to the cropped image plus
			// a 4 pixel margin and shown unscaled.
			if(_CroppedPictureViewSize == 0)
			{
				pctCroppedPicture.SizeMode = PictureBoxSizeMode.Normal;
				pctCroppedPicture.Width = processing.CroppedImage.Width + 4;
				pctCroppedPicture.Height = processing.CroppedImage.Height + 4;
				
				if(IsSetting)
				{
					// The splitter leaves room for a vertical scrollbar; if it would reach past
					// the tab, the container is narrowed to stay 2 pixels inside the tab.
					this.splitContainer.SplitterDistance = pctCroppedPicture.Width + SystemInformation.VerticalScrollBarWidth;
					if((this.splitContainer.Location.X + this.splitContainer.SplitterDistance) >= tabMeasure.Width)
					{
						this.splitContainer.Width = tabMeasure.Width - this.splitContainer.Location.X - 2;
					}
				}
				else
				{
					// When the panel must be clamped to the tab width it is also anchored right,
					// so it follows the window; otherwise it keeps a fixed width anchored left.
					this.panelCroppedImage.Width = pctCroppedPicture.Width + SystemInformation.VerticalScrollBarWidth;
					if((this.panelCroppedImage.Location.X + this.panelCroppedImage.Width) >= tabMeasure.Width)
					{
						this.panelCroppedImage.Width = tabMeasure.Width - this.panelCroppedImage.Location.X - 2;
						this.panelCroppedImage.Anchor |= AnchorStyles.Right;
					}
					else
					{
						this.panelCroppedImage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
					}
				}
			}
			
			pctCroppedPicture.Image = null;
			pctCroppedPicture.Image = processing.CroppedImage;
		}

		/// <summary>
		/// 枠の再描画を行う。
		/// </summary>
		private void RedrawTrimRect()
		{
			// The old Graphics is dropped and a new one taken, so drawing matches the picture
			// box's current size and content.
			if (_Graphics != null)
			{
				_Graphics.Dispose();
			}
			_Graphics = pctTargetPicture.CreateGraphics();
			PaintTrimRect();
		}
		
		/// <summary>
		/// 各変数、値を初期値に戻す
		/// </summary>
		private void ResetTrimRect()
		{
			// The flag is raised only while the four boxes are zeroed and is cleared before the
			// drag points are reset.
			IsInitializingTrimRect = true;

			txtTrimPointX.Value = 0;
			txtTrimPointY.Value = 0;
			txtTrimWidth.Value = 0;
			txtTrimHeight.Value = 0;
			
			IsInitializingTrimRect = false;
			// Both drag ends at image (0,0) leave a zero-size frame, and the backup rectangle
			// becomes empty.
			processing.MouseDownPoint = new Point(0,0);
			processing.MouseUpPoint = new Point(0,0);
			
			_CroppedRectOnImage_bk = new Rectangle();
		}
#endregion

#region メインフォーム
#region メインフォームのイベントハンドラ
		void Form1_Load(object sender, EventArgs e)
		{
			// If Contract() returns false the form closes and none of the setup below runs.
			if(!Contract())
			{
				Close();
				return;
			}
			_tabPageManager = new TabPageManager(this.tabSelect);
						
			// The setting tab is hidden unless IsSetting; the batch tab is shown only in batch
			// mode.
			if(!IsSetting)
			{
				// 設定なしの時は、変換テーブルは非表示
				_tabPageManager.ChangeTabPageVisible(C_TAB_INDEX_SETTING, false);
			}
			
			if(IsBatch)
			{
				// 連続測定モードの時は、表示を変える
			   	_tabPageManager.ChangeTabPageVisible(C_TAB_INDEX_BATCH, true);
			}
			else
			{
				// 通常測定モードの時は、表示を変える
				_tabPageManager.ChangeTabPageVisible(C_TAB_INDEX_BATCH, false);
			}
			
			// メインフォームの最小のサイズを設定
			MinimumSize = new Size(Const.SCREEN_SIZE_MIN_X, Const.SCREEN_SIZE_MIN_Y);
			
			// Trimのコントロールを処理
			SetupTrimControl();
			
			// Measureのコントロールを処理
			SetupMeasureControl();
			
			// タイトルを表示
			panelApplicationTitle.Top = 0;
			// The title panel covers the whole trim tab area.
			panelApplicationTitle.Left = 0;
			panelApplicationTitle.Width = tabTrim.Width;
			panelApplicationTitle.Height = tabTrim.Height;
			
			labelApplicationTitle.Text =
				Environment.NewLine + "BrariBex";
			
			labelApplicationDescription.Text = 
				"[T.S.'s Resolution, the Integrated Version]" + Environment.NewLine +
				"Resolution measureing tool" + Environment.NewLine +
				"for the standards: " + Environment.NewLine +
				"CIPA DC-003 and ISO 12233";
			labelDevelopedby.Text =
				"developed by" + Environment.NewLine +
				"Taro Sample" + Environment.NewLine + Environment.NewLine;

			linkLabelMinozaURL.Text =
				IsJp
				? "http://www.vendor.example/jp/"
				: "http://www.vendor-global.example/en/";
			
			// AdjustOpningPict is also called from Form1_Resize, so the opening picture is laid
			// out again after each resize.
			AdjustOpningPict();

			this.textBoxMeasureMonitoring.Text = Resources.MonitoringValueWaiting;
		}
			
		void Form1_Resize(object sender, EventArgs e)
		{
			// Picture box fills its panel minus the scrollbars. tabSelect_SelectedIndexChanged
			// also calls this with null arguments, so the arguments must not be used.
			pctTargetPicture.Width = panelTargetPicture.Width - vScrollBar1.Width;
			pctTargetPicture.Height = panelTargetPicture.Height - hScrollBar1.Height;
			AdjustOpningPict();
			AdjustTrimScrollBar();
			RedrawTrimRect();
		}

		void Form1_ResizeEnd(object sender, EventArgs e)
		{
			// The image rectangle is recomputed once the user finishes resizing, not on every
			// Resize event.
			processing.UpdateImageRectangle(GetImageRectangle());
		}

		void Form1_KeyDown(object sender, KeyEventArgs e)
		{
			// Keys act only on the trim tab.
			if(tabSelect.SelectedIndex != C_TAB_INDEX_TRIM)
			{
				return;
			}
			
			// Ctrl+0 fits to the window, Ctrl+1 shows actual pixels, Ctrl+2 centres the view;
			// Add/Subtract and plain Up/Down zoom; Ctrl plus an arrow scrolls, with Shift using
			// the larger PIX_*_SHIFT step.
			switch(e.KeyCode)
			{
					case Keys.D0:
				case Keys.NumPad0:
					if(e.Control == true)
					{
						ZoomToWindow();
					}
					break;
					case Keys.D1:
				case Keys.NumPad1:
					if(e.Control == true)
					{
						ZoomToActualPixel();
					}
					break;
					case Keys.D2:
				case Keys.NumPad2:
					if(e.Control == true)
					{
						ViewCentering();
					}
					break;
				case Keys.ControlKey:
					// Ctrl state is tracked here and cleared in Form1_KeyUp, because
					// Form1_MouseWheel reads it to choose zoom over scroll.
					this._IsControlKeyPushed = true;
					break;
				case Keys.Add:
					ImageZoom(1);
					break;
				case Keys.Up:

					if(e.Control == true)
					{
						int x;
						int y;
						if(e.Shift == false)
						{
							// Raising ZoomRectangle.Y draws the image lower, so Ctrl+Up shows more
							// of the image's top; Down, Left and Right apply the same sign logic
							// on their own axis.
							x = processing.ZoomRectangle.X;
							y = processing.ZoomRectangle.Y + PIX_Y_NORMAL;
						}
						else
						{
							x = processing.ZoomRectangle.X;
							y = processing.ZoomRectangle.Y + PIX_Y_SHIFT;
						}
						AdjustImageViewArea(
							x,
							y,
							processing.ZoomRectangle.Width,
							processing.ZoomRectangle.Height);
						
						RedrawTrimRect();
						UpdateToolStripStatusLabelImageInfo();
					}
					else
					{
						ImageZoom(1);
					}
					break;
				case Keys.Subtract:
					ImageZoom(-1);
					break;
				case Keys.Down:
					if(e.Control == true)
					{
						int x;
						int y;
						if(e.Shift == false)
						{
							x = processing.ZoomRectangle.X;
							y = processing.ZoomRectangle.Y - PIX_Y_NORMAL;
						}
						else
						{
							x = processing.ZoomRectangle.X;
							y = processing.ZoomRectangle.Y - PIX_Y_SHIFT;
						}
						AdjustImageViewArea(
							x,
							y,
							processing.ZoomRectangle.Width,
							processing.ZoomRectangle.Height);
						
						RedrawTrimRect();
						UpdateToolStripStatusLabelImageInfo();
					}
					else
					{
						ImageZoom(-1);
					}
					break;
				case Keys.Left:
					if(e.Control == true)
					{
						int x;
						int y;
						if(e.Shift == false)
						{
							x = processing.ZoomRectangle.X + PIX_X_NORMAL;
							y = processing.ZoomRectangle.Y;
						}
						else
						{
							x = processing.ZoomRectangle.X + PIX_X_SHIFT;
							y = processing.ZoomRectangle.Y;
						}
						AdjustImageViewArea(
							x,
							y,
							processing.ZoomRectangle.Width,
							processing.ZoomRectangle.Height);
						
						RedrawTrimRect();
						UpdateToolStripStatusLabelImageInfo();
						
						// Left and Right are marked handled so the focused control does not also
						// act on them; Up and Down do not do this.
						e.Handled = true;
					}
					break;
				case Keys.Right:
					if(e.Control == true)
					{
						int x;
						int y;
						if(e.Shift == false)
						{
							x = processing.ZoomRectangle.X - PIX_X_NORMAL;
							y = processing.ZoomRectangle.Y;
						}
						else
						{
							x = processing.ZoomRectangle.X - PIX_X_SHIFT;
							y = processing.ZoomRectangle.Y;
						}
						AdjustImageViewArea(
							x,
							y,
							processing.ZoomRectangle.Width,
							processing.ZoomRectangle.Height);
						RedrawTrimRect();
						UpdateToolStripStatusLabelImageInfo();
						
						e.Handled = true;
					}
					break;
				default:
					break;
			}
		}
		
		void Form1_KeyUp(object sender, KeyEventArgs e)
		{
			if(tabSelect.SelectedIndex != C_TAB_INDEX_TRIM)
			{
				return;
			}
			
			switch(e.KeyCode)
			{
				case Keys.ControlKey:
					this._IsControlKeyPushed = false;
					break;
			}
		}

		void Form1_MouseWheel(object sender, MouseEventArgs e)
		{
			// Wheel input is ignored off the trim tab.
			if(tabSelect.SelectedTab != tabTrim)
			{
				Console.WriteLine("not trim!!!");
				return;
			}

			if(this._IsControlKeyPushed == true)
			{
				// With Ctrl held, the raw wheel Delta goes to ImageZoom.
				ImageZoom(e.Delta);
			}
			else
			{
				int x = processing.ZoomRectangle.Location.X;
				int y = processing.ZoomRectangle.Location.Y;
				// Without Ctrl, only the sign of Delta counts: each notch moves the view a fixed
				// C_SCROLL_DELTA, and wheel-up lowers the image.
				if(e.Delta > 0)
				{
					y = y + C_SCROLL_DELTA;
				}
				else
				{
					y = y - C_SCROLL_DELTA;
				}
				AdjustImageViewArea(x, y, processing.ZoomRectangle.Width, processing.ZoomRectangle.Height);
				RedrawTrimRect();
				UpdateToolStripStatusLabelImageInfo();
			}
		}
#endregion

#region メニューのイベントハンドラ
		void ToolStripMenuItemLoadImage_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();

			ofd.Filter = Resources.OpenPictureDialogFilter + "(*.bmp;*.jpg)|*.bmp;*.jpg|すべてのファイル(*.*)|*.*";
			ofd.FilterIndex = 1;
			ofd.Title = Resources.OpenPictureDialogTitle;
			ofd.RestoreDirectory = true;

			if(ofd.ShowDialog() == DialogResult.OK)
			{
				// On the measure tab the file is loaded as the cropped image for measuring; on any
				// other tab it is loaded for trimming and the trim tab is selected.
				if(tabSelect.SelectedIndex == C_TAB_INDEX_MEASURE)
				{
					txtMeasureFileName.Text = Path.GetFileName(ofd.FileName);

					ReadCroppedPicture(ofd.FileName);
					
					// 測定モードを選ぶラジオボタングループを有効化
					this.groupBoxMeasureMode.Enabled = true;

					// 解析方向、測定矢印チャートの種類と方向を選ぶドロップダウンを有効化
					// 測定モードがアシュアソフラジオボタンが押されていなければ
					if(this.radioButtonModeAceMeasure.Checked == false)
					{
						// 測定矢印モードのドロップダウンを有効化
						this.cmbMeasureArrowType.Enabled = true;
					}
					else
					{
						// アシュア測定　：解析方向の選択のみ
						// 測定矢印モードのドロップダウンを無効化
						this.cmbMeasureArrowType.SelectedIndex = 0;
						this.cmbMeasureArrowType.Enabled = false;
					}

					// 解析方向のドロップダウンを有効化
					this.cmbMeasureAnalyzeDirection.Enabled = true;

					// 測定する画像の縦のサイズ設定のドロップダウンを有効化
					this.cmbMeasurePictHeight.Enabled = true;
					// int.Parse throws if the height combo text is not an integer.
					processing.OriginalImageHeight = int.Parse(cmbMeasurePictHeight.Text);

					// 切抜き領域の画像を表示
					UpdateCroppedImage();

					this.textBoxMeasureMonitoring.Text = Resources.MonitoringValueAcquisitionEnded;
					
					// テキストボックスで分析結果を表示している部分を消し、デフォルトnnに初期化
					processing.ClearMeasureResult();
					// テキストボックスの内容を空文字に
					this.textboxMeasureResult.Text = string.Empty;
					
					// The horizontal or vertical choices map to index 0 and the ±45° choices to
					// index 1.
					if(cmbMeasureAnalyzeDirection.Text.Equals(Resources.DirectionValueHorz) || cmbMeasureAnalyzeDirection.Text.Equals(Resources.DirectionValueVert))
					{
						// 「水平or垂直20%」か「水平or垂直50%」が選ばれていたなら
						this.cmbMeasureAnalyzeDirection.SelectedIndex = 0;
					}
					// 「+45°20%」の「+45°50%」、「-45°20%」「-45°50%」のいずれかが選ばれていたなら
					else if(cmbMeasureAnalyzeDirection.Text.Equals(Resources.DirectionValueSlantp45d) || cmbMeasureAnalyzeDirection.Text.Equals(Resources.DirectionValueSlantm45d))
					{
						this.cmbMeasureAnalyzeDirection.SelectedIndex = 1;
					}
					
					// The trim values are set to -1 when an image is loaded straight into the
					// measure tab.
					processing.TrimX = -1;
					processing.TrimY = -1;
					processing.TrimW = -1;
					processing.TrimH = -1;
					
					// グラフコントロールとかが邪魔
					graphControl.Visible = false;
				}
				else
				{
					// ファイル名を控える
					txtFilename.Text = Path.GetFileName(ofd.FileName);

					tabSelect.SelectedIndex = C_TAB_INDEX_TRIM;
					
					ReadPicture(ofd.FileName);

					UpdateToolStripStatusLabelImageInfo();
				}
			}
			// The dialog is disposed after use, whatever the result.
			ofd.Dispose();
		}
		
		void toolStripMenuItemActualSize_Click(object sender, EventArgs e)
		{
			ZoomToActualPixel();
		}

		void toolStripMenuItemZoomToWindow_Click(object sender, EventArgs e)
		{
			ZoomToWindow();
		}
		
		void toolStripMenuItemImageToCenter_Click(object sender, EventArgs e)
		{
			ViewCentering();
		}
		
		void toolStripMenuItemChart_Click(object sender, EventArgs e) {
			Form3 form = new Form3();
			// ShowDialog does not dispose the form, so it is disposed after it closes.
			form.ShowDialog(this);
			form.Dispose();
		}

#endregion

#region UIに配置したコントロールのイベントハンドラ
		void Form1_MouseClick(object sender, MouseEventArgs e)
		{
		}

		void tabSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(tabSelect.SelectedIndex == C_TAB_INDEX_TRIM)
			{
				// トリミングタブの場合
				UpdateToolStripStatusLabelImageInfo();
				// The image rectangle is refreshed before the frame is drawn, because
				// PaintTrimRect maps points through processing.
				processing.UpdateImageRectangle(GetImageRectangle());

				RedrawTrimRect();
				// The Graphics made by RedrawTrimRect is released right after the one-off draw and
				// set to null, so PaintTrimRect does nothing until a new left MouseDown.
				_Graphics.Dispose();
				_Graphics = null;
				
				toolStripMenuItemFileTitle.Enabled = true;
				toolStripMenuItemViewTitle.Enabled = true;
			}
			else if(tabSelect.SelectedIndex == C_TAB_INDEX_MEASURE)
			{
				// 測定タブの場合
				toolStripMenuItemFileTitle.Enabled = true;
				toolStripMenuItemViewTitle.Enabled = false;
			}
			else
			{
				// 開始タブの場合
				toolStripStatusLabelImageInfo.Text = "";
				toolStripMenuItemFileTitle.Enabled = false;
				toolStripMenuItemViewTitle.Enabled = false;
				
				// Leaving for the start tab lays out the picture, scrollbars and opening image
				// again through the resize handler.
				Form1_Resize(null, null);
			}
		}

		void mnuStrip_MouseClick(object sender, MouseEventArgs e)
		{
		}

		void numericUpdown_Enter(object sender, EventArgs e)
		{
			((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Value.ToString().Length);
		}
#endregion

#region PictureBoxのイベントハンドラ
		void pctTargetPicture_MouseDown(object sender, MouseEventArgs e)
		{
			if(processing.OriginalImage == null){ return; }
			
			Point pos = processing.ConvertDisplayPointToImagePoint(new Point(e.X, e.Y));
			// Clicks outside the image are ignored.
			if(pos.X < 0 || pos.X > processing.OriginalImage.Width) { return; }
			if(pos.Y < 0 || pos.Y > processing.OriginalImage.Height) { return; }

			// 右
			if(e.Button == MouseButtons.Right)
			{
				// Right button: if the point is inside the frame, start moving the frame;
				// otherwise start panning the view. _MovingPoint is the start of the move deltas.
				_MovingPoint = new PointF(e.X, e.Y);
				pctTargetPicture.Cursor = Cursors.SizeAll;
				Point ptAutoAdjustBase = processing.ConvertDisplayPointToImagePoint(new Point(e.X, e.Y));
				
				if(cmbAnalyzeDirection.SelectedIndex == 1)
				{
					// In the 45° case the boxes hold the top corner and its left and right
					// extents, so the test uses the diamond's bounding box. With top (20,10) and
					// extents 10 and 10, X must lie between 10 and 30 and Y between 10 and 30.
					if(ptAutoAdjustBase.X > (txtTrimPointX.Value - txtTrimWidth.Value) &&
					   ptAutoAdjustBase.Y > txtTrimPointY.Value &&
					   ptAutoAdjustBase.X < (txtTrimPointX.Value + txtTrimHeight.Value) &&
					   ptAutoAdjustBase.Y < (txtTrimPointY.Value + txtTrimWidth.Value + txtTrimHeight.Value)
					  )
					{
						_IsMovingRect = true;
						RedrawTrimRect();
						return;
					}
				}
				else if(ptAutoAdjustBase.X > txtTrimPointX.Value &&
					   ptAutoAdjustBase.Y > txtTrimPointY.Value &&
					   ptAutoAdjustBase.X < (txtTrimPointX.Value + txtTrimWidth.Value) &&
					   ptAutoAdjustBase.Y < (txtTrimPointY.Value + txtTrimHeight.Value)
					  )
				{
					_IsMovingRect = true;
					RedrawTrimRect();
					return;
				}

				_IsMovingView = true;

				return;
			}

			// 左クリック時
			// PictureBoxのイベントを縦横拡張に変えたので表示が余計に残るクソめんどくさいことになっているようです。
			pctTargetPicture.Refresh();
			
			// 枠を小さくしたり大きくしたりする際のhandlerであるIsDrag
			IsDrag = true;
			// Left button: the start is kept in display pixels and converted again on each move,
			// because the view can scroll during the drag.
			_MouseDownPointOnDisplay = new Point(e.X, e.Y);
			
			if(_Graphics != null){ _Graphics.Dispose(); }
			_Graphics = pctTargetPicture.CreateGraphics();
		}
		
		void pctTargetPicture_MouseMove(object sender, MouseEventArgs e)
		{
			if(_IsMovingView == true)
			{
				// Panning moves the image rectangle by the mouse delta in display pixels.
				int moveAmountX = processing.ZoomRectangle.Location.X +
					(int)(e.X - _MovingPoint.X);
				int moveAmountY = processing.ZoomRectangle.Location.Y +
					(int)(e.Y - _MovingPoint.Y);

				AdjustImageViewArea(
					moveAmountX,
					moveAmountY,
					processing.ZoomRectangle.Width,
					processing.ZoomRectangle.Height);
			}
			if(_IsMovingRect == true)
			{
				// Frame moves are converted to image pixels: 20 display pixels at ZoomRatio 2
				// become 10.
				int moveAmountX = (int)((e.X - _MovingPoint.X) / processing.ZoomRatio);
				int moveAmountY = (int)((e.Y - _MovingPoint.Y) / processing.ZoomRatio);
				
				// 左上の座標がマイナスだったら何もしない
				if(processing.MouseDownPoint.X + moveAmountX < 0 || processing.MouseDownPoint.Y + moveAmountY < 0 ||
				   processing.MouseUpPoint.X + moveAmountX < 0 || processing.MouseUpPoint.Y + moveAmountY  < 0)
				{
					return;
				}
				// 右下の座標が画像のサイズを超えていたら何もしない
				if(processing.MouseDownPoint.X + moveAmountX > processing.OriginalImage.Width || processing.MouseDownPoint.Y + moveAmountY > processing.OriginalImage.Height ||
				   processing.MouseUpPoint.X + moveAmountX > processing.OriginalImage.Width || processing.MouseUpPoint.Y + moveAmountY > processing.OriginalImage.Height)
				{
					return;
				}
				
				Rectangle rectCrop = new Rectangle(
					(int)(this.txtTrimPointX.Value + moveAmountX),
					(int)(this.txtTrimPointY.Value + moveAmountY),
					(int)(this.txtTrimWidth.Value),
					(int)(this.txtTrimHeight.Value));
				if(processing.CheckCroppedArea(rectCrop) == false){ return; }
				
				processing.MouseDownPoint = new Point(
					processing.MouseDownPoint.X + moveAmountX,
					processing.MouseDownPoint.Y + moveAmountY);
				processing.MouseUpPoint = new Point(
					processing.MouseUpPoint.X + moveAmountX,
					processing.MouseUpPoint.Y + moveAmountY);
			}

			if((_IsMovingView == true) || (_IsMovingRect == true))
			{
				RedrawTrimRect();
				// _MovingPoint is reset after each step, so the next delta is measured from here
				// and moves do not pile up.
				_MovingPoint = new PointF(e.X, e.Y);
				pctTargetPicture.Cursor = Cursors.SizeAll;
				return;
			}
			
			// マウスが移動した際のpictureBoxのｘとｙの値を知りたい
			Console.WriteLine("pictBoxW = "+ pctTargetPicture.Width +" , pictBoxH = "+ pctTargetPicture.Height + " , x = "+e.X + " , y = "+e.Y);
			
			if(cmbAnalyzeDirection.SelectedIndex == 1)
			{
				// The cursor shape follows the analysis direction: a 45° cross when index 1 is
				// selected, an upright cross otherwise.
				pctTargetPicture.Cursor = new Cursor(Resources._45Cross.Handle);
			}
			else
			{
				pctTargetPicture.Cursor = new Cursor(Resources.HVCross.Handle);
			}
			UpdateToolStripStatusLabelImageInfo();

			if(IsDrag == false){ return; }

			{
				// イメージの切り取り終了位置座標取得
				// 拡大率や切り取り方向を反映した位置に変更している
				if(e.X >= pctTargetPicture.Width ||
				   e.Y >= pctTargetPicture.Height ||
				   e.X < 0 ||
				   e.Y < 0)
				{
					int tempX = processing.ZoomRectangle.X;
					int tempY = processing.ZoomRectangle.Y;
					int tempX_plus = processing.ZoomRectangle.X;
					if(e.X >= pctTargetPicture.Width)
					{
						tempX_plus = tempX_plus + (pctTargetPicture.Width - e.X);
					}
					else if(e.X < 0)
					{
						tempX_plus = tempX_plus - e.X;
					}
					int tempY_plus = processing.ZoomRectangle.Y;
					if(e.Y >= pctTargetPicture.Height)
					{
						tempY_plus = tempY_plus + (pctTargetPicture.Height - e.Y);
					}
					else if(e.Y < 0)
					{
						tempY_plus = tempY_plus - e.Y;
					}
					
					AdjustImageViewArea(
						tempX_plus,
						tempY_plus,
						processing.ZoomRectangle.Width,
						processing.ZoomRectangle.Height);
					int tempX_fabs = processing.ZoomRectangle.X - tempX;
					int tempY_fabs = processing.ZoomRectangle.Y - tempY;
					_MouseDownPointOnDisplay.X = _MouseDownPointOnDisplay.X + tempX_fabs;
					_MouseDownPointOnDisplay.Y = _MouseDownPointOnDisplay.Y + tempY_fabs;
					
					RedrawTrimRect();
				}
			}

			// In 45° mode the drag is ignored if either computed corner falls outside the image.
			if(cmbAnalyzeDirection.SelectedIndex == 1)
			{
				// マウスの生データを拡大率/表示位置を考慮した位置データに変換する
				Point ptOrg = processing.ConvertDisplayPointToImagePoint(_MouseDownPointOnDisplay);
				Point ptEnd = processing.ConvertDisplayPointToImagePoint(new Point(e.X, e.Y));

				// マウスのドラッグの起点と終点をもとに対角線のもう2つの点の座標を取得する
				PointF[] ptsOtherDiagonal = processing.GetOtherDiagonalPoints(ptOrg, ptEnd);
				if(ptsOtherDiagonal[0].X < 0 || ptsOtherDiagonal[0].Y < 0
				   || ptsOtherDiagonal[1].X < 0 || ptsOtherDiagonal[1].Y < 0)
				{
					return;
				}
				if(ptsOtherDiagonal[0].X > processing.OriginalImage.Width
				   || ptsOtherDiagonal[0].Y > processing.OriginalImage.Height
				   || ptsOtherDiagonal[1].X > processing.OriginalImage.Width
				   || ptsOtherDiagonal[1].Y > processing.OriginalImage.Height)
				{
					return;
				}
			}

			
			// The start is converted each time because scrolling may have changed how display maps
			// to image; the end is first pulled onto the image's edge.
			processing.MouseDownPoint = processing.ConvertDisplayPointToImagePoint(_MouseDownPointOnDisplay);
			Point adjusted = GetPreferredPointOnDisplay(new Point(e.X, e.Y));
			processing.MouseUpPoint = processing.ConvertDisplayPointToImagePoint(adjusted);
			
			PaintTrimRect();
		}

		private Point GetPreferredPointOnDisplay(Point srcPoint)
		{
			int x, y;
			// Each axis is handled alone: left of or above the image snaps to ZoomRectangle's X or
			// Y, the image origin on screen; right of or below snaps to the on-screen position of
			// the last pixel; inside keeps the pointer value.
			Point imgPt = processing.ConvertDisplayPointToImagePoint(srcPoint);
			Point imgSize = processing.ConvertImagePointToDisplayPoint(
				new Point(processing.OriginalImage.Width - 1, processing.OriginalImage.Height - 1));
			
			if(imgPt.X < 0)
			{
				x = processing.ZoomRectangle.X;
			}
			else if(imgPt.X >= processing.OriginalImage.Width)
			{
				x = imgSize.X;
			}
			else
			{
				x = srcPoint.X;
			}
			
			if(imgPt.Y < 0)
			{
				y = processing.ZoomRectangle.Y;	// 左上を画像の表示矩形のＹオフセットにする
			}
			else if(imgPt.Y >= processing.OriginalImage.Height)
			{
				y = imgSize.Y;					// 右下を画像の最大高さまで広げる
			}
			else
			{
				y = srcPoint.Y;
			}
			
			return new Point(x, y);
		}

		void pctTargetPicture_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Whichever right-drag mode is active ends here; a frame move is redrawn once more in
			// red.
			pctTargetPicture.Focus();
			// 右クリック終了
			if(_IsMovingView == true)
			{
				_IsMovingView = false;
				pctTargetPicture.Cursor = Cursors.Default;
			}

			if(_IsMovingRect == true)
			{
				_IsMovingRect = false;
				pctTargetPicture.Cursor = Cursors.Default;
				RedrawTrimRect();
			}
			
			IsDrag = false;
			
			// A click without movement clears the frame. The comparison uses the start point,
			// which auto-scroll may have shifted during the drag.
			if(_MouseDownPointOnDisplay.X == e.X && _MouseDownPointOnDisplay.Y == e.Y)
			{
				ResetTrimRect();
			}

			// The drawing surface made on MouseDown is released, ending frame drawing until the
			// next press.
			if(_Graphics != null)
			{
				_Graphics.Dispose();
				_Graphics = null;
			}
		}

		void pctTargetPicture_Paint(object sender, PaintEventArgs e)
		{
			if(processing.OriginalImage != null)
			{
				// The image is scaled into ZoomRectangle with bicubic filtering; this repaint is
				// what erases old frame lines when PaintTrimRect refreshes the box.
				e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
				e.Graphics.DrawImage(processing.OriginalImage, processing.ZoomRectangle);
			}
		}
#endregion
#endregion
	}
}
