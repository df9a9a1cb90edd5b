/*
 * Checks that the graph control paints contrast curves at the pixels its layout fields imply.
 * Render paints the control onto a white bitmap through its non-public OnPaint. Line builds a flat
 * two-point series at one contrast, and Near compares colours within a tolerance. The single test
 * sets the layout once, draws two curves, then changes draw mode and direction, re-rendering and
 * probing pixels after each change.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace TaltaNex.Tests
{
    public class GraphControlTest
    {
        static Bitmap Render(GraphControl graph)
        {
            // The bitmap matches the control's size, so probed pixel coordinates are control
            // coordinates.
            var bmp = new Bitmap(graph.Width, graph.Height);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // OnPaint is protected, so it is reached through reflection with a clip rectangle
                // covering the whole control.
                TestUtil.Call(graph, "OnPaint", new PaintEventArgs(g, new Rectangle(Point.Empty, graph.Size)));
            }
            return bmp;
        }

        static Series Line(Color color, double contrast)
        {
            var series = new Series { Color = color };
            // The x values 100 and 500 match the frequency range set in the test, so each line
            // spans the full grid width.
            series.Points.Add(new DataPoint(100, contrast));
            series.Points.Add(new DataPoint(500, contrast));
            return series;
        }

        static bool Near(Color actual, Color expected)
        {
            // Each channel must differ by under 40; squaring avoids Math.Abs. For example,
            // (10,10,230) against Blue gives differences -10, -10 and -25, which counts as near.
            return new[] { actual.R - expected.R, actual.G - expected.G, actual.B - expected.B }.All(d => d * d < 40 * 40);
        }

        [Fact]
        public void DrawsEachCurveWhereTheLayoutPutsIt()
        {
            var graph = new GraphControl { Size = new Size(300, 200) };
            var area = graph.DrawGridArea;
            area.Left = 40;
            area.Top = 20;
            area.Width = 200;
            area.Height = 100;
            area.SpatialFrequencyMinValue = 100;
            area.SpatialFrequencyMaxValue = 500;
            // scaleW is pixels per frequency unit and scaleH is pixels per contrast unit; the
            // expected probe points below are derived from these with Left and Top.
            area.scaleW = 0.5f;
            area.scaleH = 100f;
            area.IntervalW = 300;
            area.IntervalH = 0.25f;
            area.LimitingResolution = 300;
            // Before any series is given, the probe point is still white, so the later hits come
            // from the curves and not from the grid.
            Assert.True(Near(Render(graph).GetPixel(90, 40), Color.White));

            graph.DrawGraph(Line(Color.Blue, 0.8), Line(Color.Orange, 0.4));
            // 横: f=200 は x=40+100*0.5、c=0.8 は y=20+100-80
            var bmp = Render(graph);
            Assert.True(Near(bmp.GetPixel(90, 40), Color.Blue));
            Assert.True(Near(bmp.GetPixel(90, 80), Color.Orange));
            // 限界解像度 300 の位置 x=140 に印
            Assert.Contains(Enumerable.Range(20, 100), y => Near(bmp.GetPixel(140, y), Color.Red));

            // In absolute mode the blue pixel at y=40 is still painted but the orange one at y=80
            // is expected to be absent.
            graph.DrawModeSelect = GraphControl.DrawMode.Absollute;
            bmp = Render(graph);
            Assert.True(Near(bmp.GetPixel(90, 40), Color.Blue));
            Assert.False(Near(bmp.GetPixel(90, 80), Color.Orange));

            // 縦: f=200 は y=20+50、c=0.8 は x=40+80
            graph.DrawModeSelect = GraphControl.DrawMode.Relative;
            // In vertical layout, orange at c=0.4 lands at x=40+100*0.4=80, level with f=200 at
            // y=70.
            graph.Direction = GraphControl.GraphDirection.Vertical;
            bmp = Render(graph);
            Assert.True(Near(bmp.GetPixel(80, 70), Color.Orange));
            Assert.False(Near(bmp.GetPixel(120, 70), Color.Blue));
        }
    }
}
