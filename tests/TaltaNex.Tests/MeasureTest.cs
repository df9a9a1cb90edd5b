/*
 * Drives the shared processing object with synthetic wedge crops and checks result codes, wedge
 * positions, limiting resolution, contrast series and drawn marks. Measure writes the crop to a
 * temp file and loads it. It then sets mode, direction, wedge type and original image height, and
 * runs MeasureResolution with the parameters of a fresh form. The one instance keeps its images
 * and results between calls, so parallel runs are disabled and each test sets every input it
 * relies on first.
 */
using System.Drawing;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaltaNex.Tests
{
    /// <summary>
    /// TaltaNexProcess を通した TaltaNexMain の計測
    /// </summary>
    public class MeasureTest
    {
        /// <summary>
        /// Instance() hands back the processor that TestUtil.NewForm also resets, so its cropped
        /// image carries over from one Measure to the next.
        /// </summary>
        readonly TaltaNexProcess processing = TaltaNexProcess.Instance();

        /// <summary>
        /// The coefficients come from a newly built Form1, which also clears the trim points left
        /// by other tests.
        /// </summary>
        readonly double[] param = TestUtil.NewForm().calcParam;

        void Measure(Bitmap crop, WedgeType type = WedgeType.WEDGE_TYPE_5_LINES, int imageHeight = 1680, AppMode mode = AppMode.APP_31_MODE)
        {
            // Save disposes the bitmap, so the crop cannot be used after Measure.
            Assert.True(processing.UpdateCroppedImage(TestUtil.Save(crop, "crop.bmp")));
            processing.MeasureMode = mode;
            processing.AnalyzeDirection = AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES;
            processing.TargetLineCount = type;
            processing.OriginalImageHeight = imageHeight;
            processing.MeasureResolution(param, false);
        }

        [Fact]
        public void MeasuresLimitWhereLinesMerge()
        {
            // Five 2-pixel lines start at row 10, merge into one band from row 30 and end before
            // row 50 in a 60-row crop.
            Measure(TestUtil.Wedge(5, 10, 30, 50, 60));

            Assert.Equal(0, processing.MeasureResult);
            Assert.Equal(10, processing.WedgeStartPosition);
            Assert.Equal(50, processing.WedgeEndPosition);
            Assert.Equal(30, processing.LimitingResolutionPosition);
            // A=100 から B=500 まで: 100 + 400 * 20 / 40
            Assert.Equal(300, processing.LimitingResolution);
            // 限界の行に赤線、ウェッジの終わりに白線
            var shown = (Bitmap)processing.CroppedImage;
            // WedgeLeft(5) is (48-20)/2=14, the first column of the first line, where the red
            // limit line must appear on row 30.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), shown.GetPixel(TestUtil.WedgeLeft(5), 30).ToArgb());
            // Row 49 is the last wedge row, since end is exclusive in TestUtil.Wedge.
            Assert.Equal(Color.White.ToArgb(), shown.GetPixel(TestUtil.WedgeLeft(5), 49).ToArgb());
        }

        [Theory]
        [InlineData(-1, 5, 0, 0, 0, 60, 48, 1680)]       // ウェッジが無い
        [InlineData(-2, 9, 10, 30, 50, 60, 48, 1680)]    // 5 本として 9 本のウェッジを測る
        [InlineData(-3, 5, 10, 50, 50, 60, 48, 1680)]    // 終わりまで線が分かれている
        [InlineData(-4, 5, 0, 30, 50, 60, 48, 1680)]     // 先頭の行から始まる
        [InlineData(-5, 5, 10, 30, 60, 60, 48, 1680)]    // 終わりが画像の外
        [InlineData(-6, 5, 10, 30, 50, 60, 10, 1680)]    // 幅が 2N+1 に足りない
        [InlineData(-7, 5, 10, 30, 50, 60, 48, 200)]     // 限界解像度が画像の高さを超える
        public void ReportsEachResultCode(int expected, int lines, int start, int limit, int end, int height, int width, int imageHeight)
        {
            // The wedge type stays at five lines for every case, which is what makes the nine-line
            // crop report -2.
            Measure(TestUtil.Wedge(lines, start, limit, end, height, width), WedgeType.WEDGE_TYPE_5_LINES, imageHeight);

            Assert.Equal(expected, processing.MeasureResult);
            // In these cases no limit is taken, so resolution stays -1 and the end position stays
            // 0.
            if (expected == -1 || expected == -2 || expected == -6)
            {
                Assert.Equal(-1, processing.LimitingResolution);
                Assert.Equal(0, processing.WedgeEndPosition);
            }
            else if (expected == -3)
            {
                Assert.Equal(50, processing.LimitingResolutionPosition);
                // With no merge, the limit falls on the end row, giving the B value 500.
                Assert.Equal(500, processing.LimitingResolution);
            }
            else if (expected == -5)
            {
                Assert.Equal(60, processing.WedgeEndPosition);
                // Here the wedge runs from row 10 to 60, 50 rows, so 100+400*20/50=260.
                Assert.Equal(260, processing.LimitingResolution);
            }
        }

        [Theory]
        [InlineData(AppMode.APP_31_MODE, 9, 1000)]     // 9 本: A=500 から B=1500、潰れるのは 20/40
        [InlineData(AppMode.APP_ACE_MODE, 5, 1376)]    // ACE: A=200 から B=2300、D=97 行、潰れるのは 140/250
        public void CoefficientsFollowTheModeAndWedgeType(AppMode mode, int lines, int expected)
        {
            // The ACE crop is taller, so its 110-row merged band is longer than the 97-row hold
            // noted above, and the limit is still reported at row 150.
            var crop = (mode == AppMode.APP_ACE_MODE) ? TestUtil.Wedge(lines, 10, 150, 260, 300) : TestUtil.Wedge(lines, 10, 30, 50, 60);
            Measure(crop, lines == 9 ? WedgeType.WEDGE_TYPE_9_LINES : WedgeType.WEDGE_TYPE_5_LINES, 1680, mode);

            Assert.Equal(0, processing.MeasureResult);
            Assert.Equal(expected, processing.LimitingResolution);
        }

        [Fact]
        public void HoldsAStateForDRowsBeforeTakingIt()
        {
            // 2 行だけ線が潰れても (D=3 未満) 限界とはみなさない
            var crop = TestUtil.Wedge(5, 10, 30, 50, 60);
            // Rows 20 and 21 are painted across the full width with the dark colour at (14,10), so
            // they form a two-row merged band inside the split region.
            for (int x = 0; x < crop.Width; x++)
            {
                for (int y = 20; y < 22; y++)
                {
                    crop.SetPixel(x, y, crop.GetPixel(TestUtil.WedgeLeft(5), 10));
                }
            }
            Measure(crop);

            // Two rows are fewer than D, so the limit stays at the real merge on row 30.
            Assert.Equal(30, processing.LimitingResolutionPosition);
        }

        [Fact]
        public void LinesFainterThanCAreNotCounted()
        {
            // 明暗差 8 (C=10 未満) の線はウェッジにならない
            Measure(TestUtil.Wedge(5, 10, 30, 50, 60, dark: 247));

            // -1 is the same code as the no-wedge case.
            Assert.Equal(-1, processing.MeasureResult);
        }

        [Fact]
        public void ContrastFollowsTheWedgeRows()
        {
            // 線を灰色 (128) にすると、コントラストは (255-128)/255 と (255-128)/(255+128)
            Measure(TestUtil.Wedge(5, 10, 30, 50, 60, dark: 128));

            var absolute = processing.AbsoluteContrastSeries.Points;
            var relative = processing.RelativeContrastSeries.Points;
            // There is one point per wedge row from 10 to 49, with x stepping 10: 100+400*k/40.
            Assert.Equal(40, absolute.Count);
            Assert.Equal(100, absolute[0].XValue);
            Assert.Equal(490, absolute[39].XValue);
            // Index 5 is row 15, inside the split region, where line and background alternate.
            Assert.Equal(127 / 255.0, absolute[5].YValues[0], 3);
            Assert.Equal(127 / 383.0, relative[5].YValues[0], 3);
            // The minimum and maximum follow the first and last points, 100 and 490, not the B
            // value 500.
            Assert.Equal(100, processing.SpatialFrequencyMin);
            Assert.Equal(490, processing.SpatialFrequencyMax);
        }

        [Fact]
        public void DetectionRecordMarksEachLine()
        {
            Measure(TestUtil.Wedge(5, 10, 30, 50, 60));
            processing.DrawDetRcrd();

            var shown = (Bitmap)processing.CroppedImage;
            int orange = Color.FromArgb(255, 128, 0).ToArgb();
            // 行 y の線の位置は (x, y - 2) に描かれる
            for (int i = 0; i < 5; i++)
            {
                // The marks repeat every 4 columns, the line pitch; column +2 is a gap and stays
                // unmarked.
                Assert.Equal(orange, shown.GetPixel(TestUtil.WedgeLeft(5) + i * 4, 20 - 2).ToArgb());
            }
            Assert.NotEqual(orange, shown.GetPixel(TestUtil.WedgeLeft(5) + 2, 20 - 2).ToArgb());

            // ウェッジが無ければ (開始 -1、終わり 0) 記録は描かない。前に読んだ切り取り画像は破棄する
            var previous = TestUtil.Get<Bitmap>(processing, "_CroppedImage");
            Measure(TestUtil.Wedge(5, 0, 0, 0, 60));
            processing.DrawDetRcrd();
            // A disposed GDI+ Bitmap throws ArgumentException when its Width is read.
            Assert.Throws<System.ArgumentException>(() => previous.Width);
        }

        [Fact]
        public void InvertTurnsTheCropUpsideDown()
        {
            Measure(TestUtil.Wedge(5, 10, 30, 50, 60));
            // Flipping the 60-row crop vertically maps row y to 59-y. The merged rows 30..49 move
            // to 10..29, and the split rows move to 30..49.
            processing.InvertCroppedImage();
            processing.MeasureResolution(param, false);

            // 上下反転すると潰れた帯が上になり、分かれた線は 30 行目から終わりまで続く
            Assert.Equal(-3, processing.MeasureResult);
            Assert.Equal(30, processing.WedgeStartPosition);
            // A second flip restores the crop in memory without reloading it, and the result
            // returns to 0.
            processing.InvertCroppedImage();
            processing.MeasureResolution(param, false);
            Assert.Equal(0, processing.MeasureResult);
        }
    }
}
