/*
 * Draws absolute and relative contrast curves against spatial frequency, laid out in either of two
 * orientations. Callers fill GridArea with the plot rectangle, pixels per frequency unit and per
 * contrast unit, tick intervals, frequency range and limiting resolution, then hand over both
 * series through DrawGraph. Every setter and DrawGraph only store values and call Invalidate, so
 * all drawing happens in OnPaint. OnPaint draws the grid, tick labels, frame and title, then the
 * curves chosen by DrawModeSelect and a dashed red line at the limiting resolution, mapping each
 * value through ToDisplayPoint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TaltaNex
{
    /// <summary>
    /// 絶対および相対コントラストのグラフを描くコントロール
    /// 横軸(縦表示では縦軸)が空間周波数(解像本数)、もう一方がコントラスト
    /// </summary>
    public partial class GraphControl : UserControl
    {
        /// <summary>
        /// グラフの向き
        /// </summary>
        public enum GraphDirection
        {
            /// <summary>
            /// 空間周波数が右へ、コントラストが上へ
            /// </summary>
            Horizontal,

            /// <summary>
            /// 空間周波数が下へ(切り取り画像の行に合わせる)、コントラストが右へ
            /// </summary>
            Vertical
        }

        /// <summary>
        /// 描くグラフの種類
        /// </summary>
        public enum DrawMode
        {
            /// <summary>
            /// All draws both curves; each of the other two values suppresses the other curve, as
            /// OnPaint tests with inequality.
            /// </summary>
            All,
            Absollute,
            Relative
        }

        /// <summary>
        /// グラフの描画領域と目盛り、描くデータ
        /// </summary>
        public class GridArea
        {
            /// <summary>
            /// Plot rectangle in control pixels; the frame is drawn around it, and contrast 0 lies
            /// on its bottom edge when horizontal or its left edge when vertical.
            /// </summary>
            public int Left { get; set; }
            public int Top { get; set; }
            public int Width { get; set; }
            public int Height { get; set; }
            /// <summary>
            /// 空間周波数 1 本あたりの画素数
            /// </summary>
            public float scaleW { get; set; }
            /// <summary>
            /// コントラスト 1.0 あたりの画素数
            /// </summary>
            public float scaleH { get; set; }
            /// <summary>
            /// 空間周波数の目盛り間隔
            /// </summary>
            public float IntervalW { get; set; }
            /// <summary>
            /// コントラストの目盛り間隔
            /// </summary>
            public float IntervalH { get; set; }
            /// <summary>
            /// Frequency at which the dashed red line is drawn; it is mapped through ToDisplayPoint
            /// like any other frequency.
            /// </summary>
            public int LimitingResolution { get; set; }
            /// <summary>
            /// Frequency that maps to the plot's left edge (top edge when vertical); frequency
            /// ticks run from the first multiple of IntervalW at or above it up to the max value.
            /// </summary>
            public int SpatialFrequencyMinValue { get; set; }
            public int SpatialFrequencyMaxValue { get; set; }
            /// <summary>
            /// Each point is read with XValue as frequency and YValues[0] as contrast; either
            /// series may be null, and OnPaint stops early only when both are.
            /// </summary>
            public Series AbsoluteData { get; set; }
            public Series RelativeData { get; set; }
        }

        private GraphDirection _Direction = GraphDirection.Horizontal;

        /// <summary>
        /// Starts empty with zero scales; OnPaint returns before using them until DrawGraph
        /// supplies a series.
        /// </summary>
        private GridArea _DrawGridArea = new GridArea();

        private DrawMode _DrawModeSelect = DrawMode.All;

        private float _FontSize = 7F;

        private string _GraphTitle = "";

        public GraphControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each setter stores the value and calls Invalidate, so the change shows on the next paint
        /// instead of immediately.
        /// </summary>
        public GraphDirection Direction
        {
            get { return _Direction; }
            set { _Direction = value; Invalidate(); }
        }

        /// <summary>
        /// May be set to null; OnPaint then draws nothing.
        /// </summary>
        public GridArea DrawGridArea
        {
            get { return _DrawGridArea; }
            set { _DrawGridArea = value; Invalidate(); }
        }

        public DrawMode DrawModeSelect
        {
            get { return _DrawModeSelect; }
            set { _DrawModeSelect = value; Invalidate(); }
        }

        public float FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; Invalidate(); }
        }

        public string GraphTitle
        {
            get { return _GraphTitle; }
            set { _GraphTitle = value; Invalidate(); }
        }

        /// <summary>
        /// 絶対および相対コントラストのデータを受け取り、グラフを描き直す
        /// </summary>
        public void DrawGraph(Series absolute, Series relative)
        {
            // Writes into the current GridArea instead of replacing it, so scales and intervals
            // set earlier stay in effect.
            _DrawGridArea.AbsoluteData = absolute;
            _DrawGridArea.RelativeData = relative;
            Invalidate();
        }

        /// <summary>
        /// 空間周波数とコントラストからコントロール上の座標を求める
        /// </summary>
        private PointF ToDisplayPoint(double frequency, double contrast)
        {
            // Example: Left 20, Top 10, Height 200, min 100, scaleW 0.5, scaleH 100; frequency 300
            // and contrast 0.5 give f 100 and c 50, so horizontal returns (120, 160) and vertical
            // returns (70, 110).
            GridArea area = _DrawGridArea;
            float f = (float)((frequency - area.SpatialFrequencyMinValue) * area.scaleW);
            float c = (float)(contrast * area.scaleH);
            // Horizontal subtracts c from the bottom edge so contrast rises upward; vertical adds
            // f from Top so frequency grows downward and contrast to the right.
            if (_Direction == GraphDirection.Horizontal)
            {
                return new PointF(area.Left + f, area.Top + area.Height - c);
            }
            return new PointF(area.Left + c, area.Top + f);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GridArea area = _DrawGridArea;
            // Nothing is drawn, not even the frame, until at least one series is set.
            if (area == null || (area.AbsoluteData == null && area.RelativeData == null))
            {
                return;
            }
            Graphics g = e.Graphics;
            bool horizontal = (_Direction == GraphDirection.Horizontal);
            // Contrast at the far edge of the plot: the plot's extent along the contrast axis
            // divided by pixels per contrast unit. With Height 220 and scaleH 200 it is 1.1, and
            // grid lines and the limit line span up to it.
            double contrastMax = (horizontal ? area.Height : area.Width) / (double)area.scaleH;

            // Only the family is taken from the control's Font; the size comes from FontSize. Font
            // and pens are disposed at the end of the block.
            using (Font font = new Font(Font.FontFamily, _FontSize))
            using (Pen gridPen = new Pen(Color.LightGray, 1))
            using (Pen framePen = new Pen(Color.Black, 1))
            {
                // 空間周波数の目盛り
                if (area.IntervalW > 0)
                {
                    // Smallest multiple of IntervalW not below the minimum: with minimum 100 and
                    // interval 300 the ticks fall at 300, 600, and so on while not beyond the
                    // maximum.
                    double start = Math.Ceiling(area.SpatialFrequencyMinValue / area.IntervalW) * area.IntervalW;
                    for (double f = start; f <= area.SpatialFrequencyMaxValue; f += area.IntervalW)
                    {
                        PointF p0 = ToDisplayPoint(f, 0);
                        PointF p1 = ToDisplayPoint(f, contrastMax);
                        g.DrawLine(gridPen, p0, p1);
                        // Frequency labels are whole numbers, centred below the tick when
                        // horizontal and right-aligned to its left when vertical.
                        string label = f.ToString("0");
                        SizeF size = g.MeasureString(label, font);
                        if (horizontal)
                        {
                            g.DrawString(label, font, Brushes.Black, p0.X - size.Width / 2, p0.Y + 2);
                        }
                        else
                        {
                            g.DrawString(label, font, Brushes.Black, p0.X - size.Width - 2, p0.Y - size.Height / 2);
                        }
                    }
                }

                // コントラストの目盛り
                if (area.IntervalH > 0)
                {
                    // With contrastMax 1.1 and IntervalH 0.25 the lines fall at 0, 0.25, 0.5, 0.75
                    // and 1.
                    for (double c = 0; c <= contrastMax; c += area.IntervalH)
                    {
                        PointF p0 = ToDisplayPoint(area.SpatialFrequencyMinValue, c);
                        PointF p1 = ToDisplayPoint(area.SpatialFrequencyMaxValue, c);
                        g.DrawLine(gridPen, p0, p1);
                        // Up to three decimals, so 0.25 prints as 0.25 and 0 as 0; labels sit
                        // right-aligned left of the line when horizontal and centred above the
                        // plot when vertical.
                        string label = c.ToString("0.###");
                        SizeF size = g.MeasureString(label, font);
                        if (horizontal)
                        {
                            g.DrawString(label, font, Brushes.Black, p0.X - size.Width - 2, p0.Y - size.Height / 2);
                        }
                        else
                        {
                            g.DrawString(label, font, Brushes.Black, p0.X - size.Width / 2, p0.Y - size.Height - 2);
                        }
                    }
                }

                // Drawn after the grid so the frame lies over grid lines that end on the edges.
                g.DrawRectangle(framePen, area.Left, area.Top, area.Width, area.Height);

                // 空間周波数軸のタイトル
                if (!string.IsNullOrEmpty(_GraphTitle))
                {
                    // Horizontally the title is centred one label height plus 4 pixels below the
                    // plot, clearing the frequency labels; vertically it starts at the plot's left
                    // edge just below it.
                    SizeF size = g.MeasureString(_GraphTitle, font);
                    if (horizontal)
                    {
                        g.DrawString(_GraphTitle, font, Brushes.Black, area.Left + (area.Width - size.Width) / 2, area.Top + area.Height + size.Height + 4);
                    }
                    else
                    {
                        g.DrawString(_GraphTitle, font, Brushes.Black, area.Left, area.Top + area.Height + 4);
                    }
                }
            }

            // コントラストの曲線
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Any mode but Relative draws the absolute curve and any mode but Absollute draws the
            // relative one, so All draws absolute first with relative over it.
            if (_DrawModeSelect != DrawMode.Relative)
            {
                DrawSeries(g, area.AbsoluteData);
            }
            if (_DrawModeSelect != DrawMode.Absollute)
            {
                DrawSeries(g, area.RelativeData);
            }

            // 限界解像度の位置
            using (Pen limitPen = new Pen(Color.Red, 1))
            {
                limitPen.DashStyle = DashStyle.Dash;
                // Drawn last, over the curves, from contrast 0 to contrastMax at the limiting
                // resolution.
                g.DrawLine(limitPen, ToDisplayPoint(area.LimitingResolution, 0), ToDisplayPoint(area.LimitingResolution, contrastMax));
            }
        }

        /// <summary>
        /// データの点を順に結んで描く
        /// </summary>
        private void DrawSeries(Graphics g, Series series)
        {
            // DrawLines needs at least two points, so shorter series are skipped.
            if (series == null || series.Points.Count < 2)
            {
                return;
            }
            List<PointF> points = new List<PointF>();
            foreach (DataPoint point in series.Points)
            {
                // Only the first Y value is used; points are joined in stored order, not sorted by
                // frequency.
                points.Add(ToDisplayPoint(point.XValue, point.YValues[0]));
            }
            // The pen colour comes from the series, so the curves are told apart only by the
            // colours the caller set.
            using (Pen pen = new Pen(series.Color, 2))
            {
                g.DrawLines(pen, points.ToArray());
            }
        }
    }
}
