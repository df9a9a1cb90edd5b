/*
 * Checks that cropping turns horizontal and slanted wedges upright before measurement.
 * TrimAndMeasure loads a whole chart and sets trim height, mode, requested direction and the two
 * corner points. It then crops, measures the crop as a 5-line wedge and requires result 0. The
 * tests then check the direction actually used, the crop size and the limiting resolution, and
 * that images replaced by a later load or crop are disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Xunit;

namespace TaltaNex.Tests
{
    /// <summary>
    /// 横向きや斜めのウェッジを、太い端が上で線が行を下る向きに切り取る
    /// </summary>
    public class TrimTest
    {
        readonly TaltaNexProcess processing = TaltaNexProcess.Instance();

        readonly double[] param = TestUtil.NewForm().calcParam;

        void TrimAndMeasure(Bitmap chart, AnalyzeDirection direction, Point from, Point to)
        {
            processing.UpdateImage(TestUtil.Save(chart, "turned.bmp"));
            // The trim height is taken from the loaded chart itself.
            processing.TrimImageHeight = processing.OriginalImage.Height;
            processing.TrimMode = AppMode.APP_31_MODE;
            processing.TrimDirection = direction;
            processing.MouseDownPoint = from;
            processing.MouseUpPoint = to;
            Assert.True(processing.CropImage(false));

            processing.MeasureMode = AppMode.APP_31_MODE;
            processing.AnalyzeDirection = direction;
            processing.TargetLineCount = WedgeType.WEDGE_TYPE_5_LINES;
            processing.OriginalImageHeight = 1680;
            processing.MeasureResolution(param, false);
            Assert.Equal(0, processing.MeasureResult);
        }

        [Fact]
        public void HorizontalWedgeIsTurnedUpright()
        {
            // 太い端が右のウェッジ (縦のウェッジを時計回りに 90 度)
            var chart = TestUtil.Wedge(5, 10, 50, 80, 100, 120);
            // A 120x100 wedge becomes 100x120 after rotating. Old row y becomes column 99-y, so
            // wedge rows 10..79 lie in columns 89..20 and the merge starts at column 49.
            chart.RotateFlip(RotateFlipType.Rotate90FlipNone);
            TrimAndMeasure(chart, AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES, new Point(10, 40), new Point(95, 80));

            // A horizontal direction is detected even though 0 degrees was requested.
            Assert.Equal(AnalyzeDirection.ANALYZE_DIRECTION_90_DEGREES, processing.ActualDirection);
            Assert.Equal(new Size(40, 85), processing.CroppedImage.Size);
            // The 85 selected columns become 85 rows with the right edge on top. Columns 89..20
            // map to rows 5..74, so the merge at column 49 lands on row 45.
            Assert.Equal(45, processing.LimitingResolutionPosition);
            // 100+400*40/70 is about 328.6, reported as 329.
            Assert.Equal(329, processing.LimitingResolution);

            // もう一度切り取ると前の切り取り画像は破棄する
            var previous = TestUtil.Get<Bitmap>(processing, "_CroppedImage");
            // Cropping again reuses the stored points and original image.
            Assert.True(processing.CropImage(false));
            Assert.Throws<ArgumentException>(() => previous.Width);
        }

        [Fact]
        public void SlantWedgeIsCutAlongItsDiamond()
        {
            // 切り取る範囲を対角の 2 点で囲む
            TrimAndMeasure(SlantChart(100), AnalyzeDirection.ANALYZE_DIRECTION_45_DEGREES, new Point(82, 146), new Point(114, 58));

            // The requested 45 degrees is replaced by the detected opposite slant.
            Assert.Equal(AnalyzeDirection.ANALYZE_DIRECTION_m45_DEGREES, processing.ActualDirection);
            // 斜めの長さは √2 倍: 85 行が 120 行になり、潰れるのはウェッジの 55/100
            Assert.Equal(new Size(57, 120), processing.CroppedImage.Size);
            Assert.Equal(320, processing.LimitingResolution);

            // 上の頂点が 0 行目の範囲でもその行の画素を切り取り、前の元画像と切り取り画像は破棄する
            var previous = new[] { processing.OriginalImage, TestUtil.Get<Bitmap>(processing, "_CroppedImage") };
            // With the centre 58 pixels higher, both points move up 58, putting the top vertex on
            // row 0.
            TrimAndMeasure(SlantChart(42), AnalyzeDirection.ANALYZE_DIRECTION_45_DEGREES, new Point(82, 88), new Point(114, 0));
            Assert.Equal(320, processing.LimitingResolution);
            // The bottom-right corner of the crop lies outside the wedge and reads white.
            Assert.Equal(Color.White.ToArgb(), ((Bitmap)processing.CroppedImage).GetPixel(56, 119).ToArgb());
            // Both the previous original and the previous cropped image are disposed by the new
            // load and crop.
            Assert.All(previous, image => Assert.Throws<ArgumentException>(() => image.Width));
        }

        /// <summary>
        /// 縦のウェッジを (100, centerY) を中心に 225 度回して描いた 200x200 のチャート
        /// </summary>
        static Bitmap SlantChart(int centerY)
        {
            var chart = new Bitmap(200, 200);
            using (var g = Graphics.FromImage(chart))
            {
                g.Clear(Color.White);
                // Translating first makes the 225-degree rotation turn about (100, centerY). GDI+
                // angles turn clockwise on screen.
                g.TranslateTransform(100, centerY);
                g.RotateTransform(225);
                // The offset (-24, -50) centres the 48x100 wedge on the rotation point.
                g.DrawImage(TestUtil.Wedge(5, 10, 50, 80, 100), -24, -50);
            }
            return chart;
        }
    }
}
