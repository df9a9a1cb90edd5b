/*
 * Drives Form1 by calling its private handlers by name through the TestUtil helpers and checks
 * what each job leaves in controls, files and the clipboard. The jobs covered are start-up pledge,
 * tabs, opening and zooming, trimming by drag, measuring, the contrast graph, batch, settings and
 * the chart sample menu. Test images are made with Wedge and saved to files, and modal dialogs get
 * their answers in advance through Answer. The tests share the TaltaNexProcess instance and change
 * process-wide state such as the current directory and environment variables.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static TaltaNex.Tests.TestUtil;

namespace TaltaNex.Tests
{
    /// <summary>
    /// Form1 の各ジョブ (開始、画像を開く、表示、トリミング、測定、グラフ、バッチ、設定)
    /// </summary>
    public class Form1Test
    {
        /// <summary>
        /// 起動時の Form1_Load のうち、誓約の確認の後に行う準備
        /// </summary>
        static Form1 CreateForm(bool setting = false, bool batch = false, bool chart = false)
        {
            // The form is never shown, so its Load event does not fire and these setup steps are
            // called by hand.
            var form = NewForm(setting, batch, chart);
            Call(form, "SetupTrimControl");
            Call(form, "SetupMeasureControl");
            return form;
        }

        /// <summary>
        /// 白地の中央 (x=50..68) に 5 本のウェッジ (10 行目から、50 行目で潰れ、80 行目で終わる) を描いたチャート
        /// </summary>
        static string Chart(string name = "chart.bmp")
        {
            // The last two Wedge arguments are height then width, as the 1200, 1600 case in the
            // zoom test shows, so this chart is 120 wide and 100 high.
            return Save(Wedge(5, 10, 50, 80, 100, 120), name);
        }

        /// <summary>
        /// 元画像の表示 (pctTargetPicture) の上で (x0, y0) から (x1, y1) までドラッグする
        /// </summary>
        static void Drag(Form1 form, MouseButtons button, int x0, int y0, int x1, int y1)
        {
            // One move goes straight to the end point, so the handlers see the whole displacement
            // at once; all three events carry the same button.
            Call(form, "pctTargetPicture_MouseDown", null, new MouseEventArgs(button, 1, x0, y0, 0));
            Call(form, "pctTargetPicture_MouseMove", null, new MouseEventArgs(button, 1, x1, y1, 0));
            Call(form, "pctTargetPicture_MouseUp", null, new MouseEventArgs(button, 1, x1, y1, 0));
        }

        static string[] TabNames(Form1 form)
        {
            // Names in display order, so hidden pages simply drop out.
            return Get<TabControl>(form, "tabSelect").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
        }

        [Fact]
        public void StartAsksForThePledgeOnceThenShowsTheTabs()
        {
            // A new folder per run, named by tick count, so no start-up record from an earlier run
            // is found there.
            string data = Path.Combine(TempDir(), "appdata" + DateTime.Now.Ticks);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);

            // 誓約に同意しなければ終了する
            var refused = NewForm();
            // The second answer is the only one that differs from the agreed run below, so No
            // there refuses; the form ends up hidden and no record file is written.
            Answer(DialogResult.Yes, DialogResult.No, DialogResult.OK);
            refused.Show();
            Assert.False(refused.Visible);
            Assert.Empty(Directory.GetFiles(data, "*Record.txt", SearchOption.AllDirectories));

            var agreed = NewForm();
            Answer(DialogResult.Yes, DialogResult.Yes, DialogResult.OK);
            agreed.Show();
            Assert.True(agreed.Visible);
            Assert.Single(Directory.GetFiles(data, "*Record.txt", SearchOption.AllDirectories));
            // Without /setting and /batch only the first three tabs remain.
            Assert.Equal(new[] { "tabMain", "tabTrim", "tabMeasure" }, TabNames(agreed));
            agreed.Close();

            // 2 回目は確認しない。/setting と /batch のタブも表示する
            var second = NewForm(true, true);
            // No answers are queued; the record written by the agreed run lets this form start
            // without the pledge.
            second.Show();
            Assert.True(second.Visible);
            Assert.Equal(new[] { "tabMain", "tabTrim", "tabMeasure", "tabBatch", "tabSetting" }, TabNames(second));
            second.Close();
        }

        [Fact]
        public void TabPageManagerKeepsThePagesOrder()
        {
            // The snapshot holds five pages here, as the final assertion shows.
            var form = NewForm();
            var manager = new TabPageManager(Get<TabControl>(form, "tabSelect"));
            // Hides tabBatch (3) then tabTrim (1). Showing 3 twice checks that the second call is
            // ignored, and tabBatch returns after main and measure, the two earlier pages still
            // visible.
            manager.ChangeTabPageVisible(3, false);
            manager.ChangeTabPageVisible(1, false);
            manager.ChangeTabPageVisible(3, true);
            manager.ChangeTabPageVisible(3, true);
            Assert.Equal(new[] { "tabMain", "tabMeasure", "tabBatch", "tabSetting" }, TabNames(form));
            // Only tabMain is visible before index 1, so tabTrim returns at position 1.
            manager.ChangeTabPageVisible(1, true);
            Assert.Equal(new[] { "tabMain", "tabTrim", "tabMeasure", "tabBatch", "tabSetting" }, TabNames(form));
        }

        [Fact]
        public void OpenedImageCanBeZoomedAndPanned()
        {
            var form = CreateForm();
            var status = Get<ToolStripStatusLabel>(form, "toolStripStatusLabelImageInfo");
            // 開始タブのまま「開く」で縦 600 画素以上の画像を開くと、トリミングタブに切り替えて表示する
            AnswerFile(Save(Wedge(5, 10, 50, 80, 600, 600), "open.bmp"));
            Call(form, "ToolStripMenuItemLoadImage_Click", null, EventArgs.Empty);
            Assert.Equal(1, Get<TabControl>(form, "tabSelect").SelectedIndex);
            Assert.Contains("Image Width : 600  Image Height : 600", status.Text);
            var processing = TaltaNexProcess.Instance();
            // 画像を開く前の「中央に表示」(Ctrl+2) は何もしない
            typeof(TaltaNexProcess).GetField("_OriginalImage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(processing, null);
            Call(form, "Form1_KeyDown", null, new KeyEventArgs(Keys.D2 | Keys.Control));
            // Opens without the file dialog; the 1600 by 1200 image starts at 100% and the height
            // box takes the image height.
            Call(form, "ReadPicture", Save(Wedge(5, 10, 50, 80, 1200, 1600), "large.bmp"));
            Assert.Contains("Image Width : 1600  Image Height : 1200", status.Text);
            Assert.Contains("Zoom : 100%", status.Text);
            Assert.Equal("1200", Get<TextBox>(form, "txtPictureHeight").Text);

            // Add zooms from 1.0 to 1.25, and Down brings it back to 1.0.
            Call(form, "Form1_KeyDown", null, new KeyEventArgs(Keys.Add));
            Assert.Equal(1.25, processing.ZoomRatio);
            Assert.Contains("Zoom : 125%", status.Text);
            Call(form, "Form1_KeyDown", null, new KeyEventArgs(Keys.Down));
            Assert.Equal(1.0, processing.ZoomRatio);

            // Ctrl+→ で 50 画素、Ctrl+Shift+→ で 1 画素ずらす
            int x = processing.ZoomRectangle.X;
            Call(form, "Form1_KeyDown", null, new KeyEventArgs(Keys.Right | Keys.Control));
            Assert.Equal(x - 50, processing.ZoomRectangle.X);
            Call(form, "Form1_KeyDown", null, new KeyEventArgs(Keys.Right | Keys.Control | Keys.Shift));
            Assert.Equal(x - 51, processing.ZoomRectangle.X);
            Assert.Equal(51 - x, Get<HScrollBar>(form, "hScrollBar1").Value);

            // ウィンドウに合わせると画像全体が収まる
            Call(form, "Form1_KeyDown", null, new KeyEventArgs(Keys.D0 | Keys.Control));
            var picture = Get<PictureBox>(form, "pctTargetPicture");
            Assert.True(processing.ZoomRectangle.Width <= picture.Width && processing.ZoomRectangle.Height <= picture.Height);
            Assert.Equal(new Point(0, 0), processing.ZoomRectangle.Location);
            Call(form, "Form1_KeyDown", null, new KeyEventArgs(Keys.D1 | Keys.Control));
            Assert.Equal(1.0, processing.ZoomRatio);
        }

        [Fact]
        public void DragChoosesAndMovesTheTrimArea()
        {
            var form = CreateForm();
            Get<TabControl>(form, "tabSelect").SelectedIndex = 1;
            Call(form, "ReadPicture", Chart());
            // The four trim boxes in order: X, Y, width, height.
            var trim = new[] { "txtTrimPointX", "txtTrimPointY", "txtTrimWidth", "txtTrimHeight" }
                .Select(n => Get<NumericUpDown>(form, n)).ToArray();

            // 枠を描いた Graphics は、次に枠を描くときに破棄する
            var graphics = Get<Graphics>(form, "_Graphics");
            // From (40, 5) to (80, 90): width 80 - 40 = 40, height 90 - 5 = 85.
            Drag(form, MouseButtons.Left, 40, 5, 80, 90);
            Assert.Equal(new decimal[] { 40, 5, 40, 85 }, trim.Select(t => t.Value));
            Assert.Throws<ArgumentException>(() => graphics.ClipBounds);

            // 右ドラッグで枠を動かす
            Drag(form, MouseButtons.Right, 50, 20, 55, 23);
            Assert.Equal(new decimal[] { 45, 8, 40, 85 }, trim.Select(t => t.Value));

            // 45 度では対角線のひし形: 上の頂点と左右の幅
            Get<ComboBox>(form, "cmbAnalyzeDirection").SelectedIndex = 1;
            // A 40-pixel drag along y 50 centred at x 60 gives half-length 20, so the top vertex
            // is (60, 30) and both size boxes read 20.
            Drag(form, MouseButtons.Left, 40, 50, 80, 50);
            Assert.Equal(new decimal[] { 60, 30, 20, 20 }, trim.Select(t => t.Value));

            // 数値の入力でも枠が決まる
            Get<ComboBox>(form, "cmbAnalyzeDirection").SelectedIndex = 0;
            Drag(form, MouseButtons.Left, 40, 5, 80, 90);
            // Typing width 30 moves the stored end point to 40 + 30 = 70 while the start stays at
            // (40, 5).
            trim[2].Value = 30;
            Assert.Equal(new Point(40, 5), TaltaNexProcess.Instance().MouseDownPoint);
            Assert.Equal(new Point(70, 90), TaltaNexProcess.Instance().MouseUpPoint);
            // トリミングタブを選ぶと枠を描き直し、前の Graphics は破棄する
            graphics = Get<Graphics>(form, "_Graphics");
            // Calling the tab handler redraws the frame with a new Graphics and disposes the one
            // captured just before.
            Call(form, "tabSelect_SelectedIndexChanged", null, EventArgs.Empty);
            Assert.Throws<ArgumentException>(() => graphics.ClipBounds);
        }

        /// <summary>
        /// チャートを開き、ウェッジを囲んでトリミングし、測定タブに移る
        /// </summary>
        static Form1 TrimChart(bool chart = false)
        {
            var form = CreateForm(chart: chart);
            Get<TabControl>(form, "tabSelect").SelectedIndex = 1;
            Call(form, "ReadPicture", Chart());
            Get<TextBox>(form, "txtFilename").Text = "chart.bmp";
            Get<TextBox>(form, "txtPictureHeight").Text = "1680";
            Drag(form, MouseButtons.Left, 40, 5, 80, 90);
            // 切り取り画像は保存しない
            Answer(DialogResult.No);
            // Trimming switches to the measure tab and carries over the file name, picture height
            // and direction.
            Call(form, "btnProcTrim_Click", null, EventArgs.Empty);
            return form;
        }

        [Fact]
        public void TrimCarriesTheSettingsToMeasureWhichShowsTheResult()
        {
            var form = TrimChart();
            var processing = TaltaNexProcess.Instance();
            Assert.Equal(2, Get<TabControl>(form, "tabSelect").SelectedIndex);
            // The cropped image has the dragged size, 40 by 85.
            Assert.Equal(new Size(40, 85), processing.CroppedImage.Size);
            Assert.Equal("chart.bmp", Get<TextBox>(form, "txtMeasureFileName").Text);
            Assert.Equal("1680", Get<ComboBox>(form, "cmbMeasurePictHeight").Text);
            Assert.Equal(Properties.Resources.DirectionValueHorz, Get<ComboBox>(form, "cmbMeasureAnalyzeDirection").Text);

            var font = Get<TextBox>(form, "textboxMeasureResult").Font;
            // Measuring replaces the result font, so the Font captured above must end up disposed.
            Call(form, "buttonProcStart_Click", null, EventArgs.Empty);
            // 5 行目から 75 行目のうち 45 行目: 100 + 400 * 40 / 70
            Assert.Equal("329本", Get<TextBox>(form, "textboxMeasureResult").Text);
            // 結果の文字の大きさを変えたら前のフォントは破棄する
            Assert.Throws<ArgumentException>(() => font.GetHeight());
            // Chart rows 10, 80 and 50 become 5, 75 and 45 after cropping from y 5; 100 + 400 * 40
            // / 70 is 328.57, shown as 329.
            Assert.Equal(45, processing.LimitingResolutionPosition);

            // 結果のコピー: クリップボードと作業フォルダの result.csv
            string work = Path.Combine(TempDir(), "work" + DateTime.Now.Ticks);
            Directory.CreateDirectory(work);
            Environment.CurrentDirectory = work;
            Call(form, "buttonMeasureResultCopy_Click", null, EventArgs.Empty);
            string[] csv = File.ReadAllLines(Path.Combine(work, "result.csv"), System.Text.Encoding.GetEncoding(932));
            // The data row after the header: result, mode label, line count, direction, picture
            // height, file name, then the trim box.
            Assert.Equal("329本,TaltaNex 3.1,5," + Properties.Resources.DirectionValueHorz + ",1680,chart.bmp,40,5,40,85", csv[1]);
            // The clipboard holds the same lines joined with CRLF.
            Assert.Equal(string.Join("\r\n", csv), Clipboard.GetText());
            // result.csv を書けないときは知らせる
            File.Delete(Path.Combine(work, "result.csv"));
            // A directory named result.csv makes the write fail; one message box is expected and
            // no exception.
            Directory.CreateDirectory(Path.Combine(work, "result.csv"));
            var dialogs = Answer(DialogResult.OK);
            Call(form, "buttonMeasureResultCopy_Click", null, EventArgs.Empty);
            Assert.Single(dialogs);

            // 再表示で描いた線が消え、上下反転を付けると画像が反転する
            var before = (Bitmap)processing.CroppedImage.Clone();
            // Regenerating rebuilds the crop, so row 45, the limiting resolution position, is
            // white again at x 0.
            Call(form, "buttonRegenerate_Click", null, EventArgs.Empty);
            Assert.Equal(Color.White.ToArgb(), ((Bitmap)processing.CroppedImage).GetPixel(0, 45).ToArgb());
            Get<CheckBox>(form, "checkBoxVrtInvrt").Checked = true;
            Call(form, "buttonRegenerate_Click", null, EventArgs.Empty);
            // Regenerating with the flip box checked flips the image and clears the box; in the
            // 85-row crop, row y moves to 84 - y, so pixels checked for rows 60 and 20 are read at
            // 24 and 64.
            Assert.False(Get<CheckBox>(form, "checkBoxVrtInvrt").Checked);
            Assert.Equal(Color.Black.ToArgb(), ((Bitmap)processing.CroppedImage).GetPixel(10, 84 - 60).ToArgb());
            Assert.Equal(Color.White.ToArgb(), ((Bitmap)processing.CroppedImage).GetPixel(12, 84 - 20).ToArgb());
        }

        [Fact]
        public void ContrastGraphFollowsTheMeasurementAndCopiesItsTable()
        {
            var form = TrimChart(chart: true);
            Call(form, "buttonProcStart_Click", null, EventArgs.Empty);
            var graph = Get<GraphControl>(form, "graphControl");
            // The graph holds the very series object from the process, not a copy.
            Assert.Same(TaltaNexProcess.Instance().AbsoluteContrastSeries, graph.DrawGridArea.AbsoluteData);
            Assert.Equal(300, graph.DrawGridArea.IntervalW);
            // コントラスト最大 1.1 を 4 分割: 0.275 より小さい切りのよい間隔 0.25
            Assert.Equal(0.25f, graph.DrawGridArea.IntervalH);
            Assert.Equal(329, graph.DrawGridArea.LimitingResolution);
            // 70 points, matching the 70 rows between the wedge's start and end in the crop.
            Assert.Equal(70, graph.DrawGridArea.AbsoluteData.Points.Count);

            // The form's handlers pass the radio button and check box states on to the graph at
            // once.
            Get<RadioButton>(form, "rdoChartAbs").Checked = true;
            Assert.Equal(GraphControl.DrawMode.Absollute, graph.DrawModeSelect);
            // 縦表示ではグラフの上端がウェッジの開始行に揃う
            Get<CheckBox>(form, "chkGraphDirection").Checked = true;
            Assert.Equal(GraphControl.GraphDirection.Vertical, graph.Direction);
            Assert.Equal(5 + 20, graph.DrawGridArea.Top);

            // The copied table has a header and one row per point, 71 lines; the first data row
            // holds frequency 100 and two contrasts of 1.
            Call(form, "btnMeasureContrastCopy_Click", null, EventArgs.Empty);
            string[] rows = Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal(71, rows.Length);
            Assert.Equal("100,1,1", rows[1]);

            // 測定タブで別の画像を開くと前のグラフのデータは消える
            Call(form, "ReadCroppedPicture", Save(Wedge(5, 10, 30, 50, 60), "other.bmp"));
            Assert.Empty(TaltaNexProcess.Instance().AbsoluteContrastSeries.Points);
            Assert.Empty(TaltaNexProcess.Instance().RelativeContrastSeries.Points);
        }

        [Fact]
        public void BatchWritesOneResultPerImageIntoTheFolder()
        {
            string folder = Path.Combine(TempDir(), "batch" + DateTime.Now.Ticks);
            Directory.CreateDirectory(folder);
            // 画像の高さ 600 のチャート: a は 45 行目、b は 65 行目で線が潰れる
            Save(Wedge(5, 10, 50, 80, 600, 120), Path.Combine(folder, "a.bmp"));
            Save(Wedge(5, 10, 70, 80, 600, 120), Path.Combine(folder, "b.bmp"));
            // A .jpg holding plain text cannot be decoded, so its row carries the load error
            // message.
            File.WriteAllText(Path.Combine(folder, "c.jpg"), "not an image");

            var form = CreateForm(batch: true);
            Get<TextBox>(form, "txtBatchInputFolder").Text = folder;
            // Listing the folder and then selecting all puts all three files into the batch.
            Call(form, "btnBatchInputFilename_Click", null, EventArgs.Empty);
            Call(form, "btnBatchSelectAll_Click", null, EventArgs.Empty);
            Get<NumericUpDown>(form, "numUDBatchX").Value = 40;
            Get<NumericUpDown>(form, "numUDBatchY").Value = 5;
            Get<NumericUpDown>(form, "numUDBatchWidth").Value = 40;
            Get<NumericUpDown>(form, "numUDBatchHeight").Value = 85;
            // Same 40, 5, 40, 85 box as the single-image test, so a gives the same 329.
            Call(form, "btnBatchExec_Click", null, EventArgs.Empty);

            string[] csv = File.ReadAllLines(Directory.GetFiles(folder, "batch_result_*.csv").Single(), System.Text.Encoding.GetEncoding(932));
            Assert.Equal(9, csv.Length);
            Assert.Equal(folder, csv[2]);
            // b collapses at chart row 70, crop row 65, 60 rows into the wedge: 100 + 400 * 60 /
            // 70 is 442.86, shown as 443.
            Assert.Contains("a.bmp,329本", csv);
            // 100 + 400 * 60 / 70
            Assert.Contains("b.bmp,443本", csv);
            Assert.Contains("c.jpg," + Properties.Resources.BatchRoadImageErrorMessage, csv);

            // 出力ファイルを作れないときは知らせる
            Get<TextBox>(form, "txtBatchOutputFilename").Text = "missing/batch_result";
            var dialogs = Answer(DialogResult.OK);
            Call(form, "btnBatchExec_Click", null, EventArgs.Empty);
            Assert.Single(dialogs);
            Assert.Single(Directory.GetFiles(folder, "*.csv", SearchOption.AllDirectories));
        }

        [Fact]
        public void SettingsAreAppliedSavedReadAndReset()
        {
            string work = Path.Combine(TempDir(), "setting" + DateTime.Now.Ticks);
            Directory.CreateDirectory(work);
            Environment.CurrentDirectory = work;
            // Setting.csv が無ければ初期値
            var form = CreateForm(setting: true);
            var text = Get<TextBox[]>(form, "paramText");
            Assert.Equal("100", text[3].Text);

            text[3].Text = "150";
            // Cancel at the confirmation leaves calcParam unchanged; OK then applies the typed
            // 150.
            Answer(DialogResult.Cancel);
            Call(form, "btnApply_Click", null, EventArgs.Empty);
            Assert.Equal(100, form.calcParam[3]);
            Answer(DialogResult.OK);
            Call(form, "btnApply_Click", null, EventArgs.Empty);
            Assert.Equal(150, form.calcParam[3]);

            text[3].Text = "160";
            // Save writes 160, Default resets both box and parameter to 100, and Read brings 160
            // back into the box.
            Answer(DialogResult.OK);
            Call(form, "btnSave_Click", null, EventArgs.Empty);
            Answer(DialogResult.OK);
            Call(form, "btnDefault_Click", null, EventArgs.Empty);
            Assert.Equal(100, form.calcParam[3]);
            Assert.Equal("100", text[3].Text);
            Answer(DialogResult.OK);
            Call(form, "btnRead_Click", null, EventArgs.Empty);
            Assert.Equal("160", text[3].Text);
            // /setting の起動時に Setting.csv を読む
            Assert.Equal(160, CreateForm(setting: true).calcParam[3]);

            // 数値でない入力は赤くして適用しない
            text[4].Text = "abc";
            // The bad input yields exactly two dialogs, turns the box red and leaves parameter 4
            // at 500.
            var dialogs = Answer(DialogResult.OK, DialogResult.OK);
            Call(form, "btnApply_Click", null, EventArgs.Empty);
            Assert.Equal(2, dialogs.Count);
            Assert.Equal(Color.Red, text[4].BackColor);
            Assert.Equal(500, form.calcParam[4]);

            // 数値でない行のある Setting.csv は読めず、ファイルを開いたままにもしない
            File.WriteAllText(work + Form1.SETTING_FNAME, "abc");
            Answer(DialogResult.OK);
            // The read fails, and Call surfaces the failure as TargetInvocationException.
            Assert.Throws<System.Reflection.TargetInvocationException>(() => Call(form, "btnRead_Click", null, EventArgs.Empty));
            // Overwriting the file right away succeeds only if the failed read released it.
            File.WriteAllText(work + Form1.SETTING_FNAME, "");

            // Setting.csv を書けないときは知らせて続ける
            File.Delete(work + Form1.SETTING_FNAME);
            // A directory named like the settings file makes the save fail; two messages are shown
            // and the handler returns normally.
            Directory.CreateDirectory(work + Form1.SETTING_FNAME);
            text[4].Text = "500";
            dialogs = Answer(DialogResult.OK, DialogResult.OK);
            Call(form, "btnSave_Click", null, EventArgs.Empty);
            Assert.Equal(2, dialogs.Count);
        }

        [Fact]
        public void ChartMenuShowsTheSampleOfEachMode()
        {
            var form = CreateForm();
            Form dialog = null;
            Image[] samples = null;
            // When the dialog is shown modally, the callback keeps it, records the images of its
            // picture boxes and closes it with OK.
            WhenModal(shown =>
            {
                dialog = shown;
                samples = shown.Controls.OfType<PictureBox>().Select(p => p.Image).ToArray();
                shown.DialogResult = DialogResult.OK;
                return true;
            });
            Call(form, "toolStripMenuItemChart_Click", null, EventArgs.Empty);
            // Both picture boxes carry an image.
            Assert.Equal(2, samples.Count(i => i != null));
            // 閉じたダイアログは破棄する
            Assert.True(dialog.IsDisposed);
        }
    }
}
