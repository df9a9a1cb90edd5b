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
            chart.RotateFlip(RotateFlipType.Rotate90FlipNone);
            TrimAndMeasure(chart, AnalyzeDirection.ANALYZE_DIRECTION_0_DEGREES, new Point(10, 40), new Point(95, 80));

            Assert.Equal(AnalyzeDirection.ANALYZE_DIRECTION_90_DEGREES, processing.ActualDirection);
            Assert.Equal(new Size(40, 85), processing.CroppedImage.Size);
            Assert.Equal(45, processing.LimitingResolutionPosition);
            Assert.Equal(329, processing.LimitingResolution);
        }

        [Fact]
        public void SlantWedgeIsCutAlongItsDiamond()
        {
            // 縦のウェッジを 225 度回し、切り取る範囲の対角の 2 点で囲む
            var chart = new Bitmap(200, 200);
            using (var g = Graphics.FromImage(chart))
            {
                g.Clear(Color.White);
                g.TranslateTransform(100, 100);
                g.RotateTransform(225);
                g.DrawImage(TestUtil.Wedge(5, 10, 50, 80, 100), -24, -50);
            }
            TrimAndMeasure(chart, AnalyzeDirection.ANALYZE_DIRECTION_45_DEGREES, new Point(82, 146), new Point(114, 58));

            Assert.Equal(AnalyzeDirection.ANALYZE_DIRECTION_m45_DEGREES, processing.ActualDirection);
            // 斜めの長さは √2 倍: 85 行が 120 行になり、潰れるのはウェッジの 55/100
            Assert.Equal(new Size(57, 120), processing.CroppedImage.Size);
            Assert.Equal(320, processing.LimitingResolution);
        }
    }
}
