// A small stand-in for System.Windows.Forms.DataVisualization.Charting, written for this program.
// Mono's own charting assembly throws NotImplementedException, and no package serves the library,
// so this one holds only the members that the program and its designer call. It draws the enabled
// series of the first chart area (lines or markers, point colours and labels, grid, axis titles)
// scaled to the axes, and SaveImage writes the same picture as a JPEG file.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartImageFormat { Jpeg }
    public enum BorderSkinStyle { None }
    public enum ChartDashStyle { Solid, DashDotDot }
    public enum SeriesChartType { Point, Line }

    public class Chart : Control
    {
        public Chart()
        {
            Series = new SeriesCollection(this);
            ChartAreas = new ChartAreaCollection(this);
            BorderSkin = new BorderSkin();
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public SeriesCollection Series { get; }
        public ChartAreaCollection ChartAreas { get; }
        public BorderSkin BorderSkin { get; }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (var bitmap = new Bitmap(Width, Height))
            {
                using (var g = Graphics.FromImage(bitmap)) Draw(g);
                bitmap.Save(imageFileName, ImageFormat.Jpeg);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
        }

        /// <summary>Extent of the enabled series' finite values along X or along Y.</summary>
        internal bool DataRange(bool y, out double min, out double max)
        {
            min = double.MaxValue; max = double.MinValue;
            foreach (Series s in Series)
                if (s.Enabled)
                    foreach (DataPoint p in s.Points)
                    {
                        double v = y ? p.YValues[0] : p.XValue;
                        if (double.IsNaN(v) || double.IsInfinity(v)) continue;
                        min = Math.Min(min, v); max = Math.Max(max, v);
                    }
            return min <= max;
        }

        void Draw(Graphics g)
        {
            g.Clear(BackColor);
            if (ChartAreas.Count == 0) return;
            ChartArea area = ChartAreas[0];
            Axis ax = area.AxisX, ay = area.AxisY;
            double x0 = ax.Minimum, x1 = ax.Maximum, y0 = ay.Minimum, y1 = ay.Maximum;
            if (x1 <= x0) x1 = x0 + 1;
            if (y1 <= y0) y1 = y0 + 1;
            int bottom = string.IsNullOrEmpty(ax.Title) ? 22 : 40, left = string.IsNullOrEmpty(ay.Title) ? 48 : 66;
            var plot = new Rectangle(left, 10, Math.Max(Width - left - 12, 10), Math.Max(Height - 10 - bottom, 10));
            Func<double, float> px = v => (float)Math.Max(-1e5, Math.Min(1e5, plot.Left + (v - x0) / (x1 - x0) * plot.Width));
            Func<double, float> py = v => (float)Math.Max(-1e5, Math.Min(1e5, plot.Bottom - (v - y0) / (y1 - y0) * plot.Height));

            using (var font = new Font(FontFamily.GenericSansSerif, 7.5f))
            using (var axisPen = new Pen(Color.Black))
            {
                foreach (var axis in new[] { ax, ay })
                {
                    bool isX = axis == ax;
                    double lo = isX ? x0 : y0, hi = isX ? x1 : y1;
                    double step = axis.MajorGrid.Interval > 0 ? axis.MajorGrid.Interval : axis.Interval > 0 ? axis.Interval : Axis.NiceStep(hi - lo);
                    if ((hi - lo) / step > 100) step = Axis.NiceStep(hi - lo);
                    using (var gridPen = new Pen(Color.Gray) { DashStyle = axis.MajorGrid.LineDashStyle == ChartDashStyle.DashDotDot ? DashStyle.DashDotDot : DashStyle.Solid })
                        for (double v = lo; v <= hi + step * 1e-9; v += step)
                        {
                            string text = Math.Round(v, 10).ToString("G4");
                            if (isX)
                            {
                                if (axis.MajorGrid.Enabled) g.DrawLine(gridPen, px(v), plot.Top, px(v), plot.Bottom);
                                g.DrawString(text, font, Brushes.Black, px(v) - 12, plot.Bottom + 3);
                            }
                            else
                            {
                                if (axis.MajorGrid.Enabled) g.DrawLine(gridPen, plot.Left, py(v), plot.Right, py(v));
                                g.DrawString(text, font, Brushes.Black, plot.Left - 44, py(v) - 6);
                            }
                        }
                }
                g.DrawRectangle(axisPen, plot);
                if (!string.IsNullOrEmpty(ax.Title))
                    g.DrawString(ax.Title, font, Brushes.Black, plot.Left, plot.Bottom + 20);
                if (!string.IsNullOrEmpty(ay.Title))
                {
                    GraphicsState state = g.Save();
                    g.TranslateTransform(2, plot.Bottom);
                    g.RotateTransform(-90);
                    g.DrawString(ay.Title, font, Brushes.Black, 0, 0);
                    g.Restore(state);
                }

                g.SetClip(plot);
                for (int i = 0; i < Series.Count; i++)
                {
                    Series s = Series[i];
                    if (!s.Enabled) continue;
                    Color color = s.Color.IsEmpty ? Palette[i % Palette.Length] : s.Color;
                    var line = new List<PointF>();
                    foreach (DataPoint p in s.Points)
                    {
                        double y = p.YValues[0];
                        if (double.IsNaN(y) || double.IsInfinity(y) || double.IsNaN(p.XValue)) continue;
                        var at = new PointF(px(p.XValue), py(y));
                        line.Add(at);
                        if (s.ChartType == SeriesChartType.Point)
                            using (var brush = new SolidBrush(p.Color.IsEmpty ? color : p.Color))
                                g.FillEllipse(brush, at.X - 4, at.Y - 4, 8, 8);
                        if (!string.IsNullOrEmpty(p.Label))
                            g.DrawString(p.Label, font, Brushes.Black, at.X + 5, at.Y - 14);
                    }
                    if (s.ChartType == SeriesChartType.Line && line.Count > 1)
                        using (var pen = new Pen(color, 2)) g.DrawLines(pen, line.ToArray());
                }
                g.ResetClip();
            }
        }

        static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Teal, Color.Brown };
    }

    public class BorderSkin
    {
        /// <summary>
        /// Only stored: Draw never reads it, so no border skin is painted, while the library draws
        /// the chosen frame around the chart.
        /// </summary>
        public BorderSkinStyle SkinStyle { get; set; }
    }

    public class ChartAreaCollection : List<ChartArea>
    {
        readonly Chart chart;
        internal ChartAreaCollection(Chart chart) { this.chart = chart; }

        public new void Add(ChartArea area)
        {
            area.AxisX.Chart = area.AxisY.Chart = chart;
            base.Add(area);
        }
    }

    public class ChartArea
    {
        public Axis AxisX { get; } = new Axis(false);
        public Axis AxisY { get; } = new Axis(true);
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
    }

    public class Cursor
    {
        public double Interval { get; set; } = 1;
        /// <summary>
        /// Only stored: this stub has no mouse selection or zoom, while the library lets the user
        /// select a range with the mouse when this is true.
        /// </summary>
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; } = double.NaN;
        public ChartDashStyle LineDashStyle { get; set; }
    }

    /// <summary>
    /// An axis whose Minimum or Maximum is not set takes it from the data, rounded outward to a
    /// round step, and reads it back as drawn.
    /// </summary>
    public class Axis
    {
        readonly bool isY;
        double minimum = double.NaN, maximum = double.NaN, interval = double.NaN;
        internal Chart Chart;
        internal Axis(bool isY) { this.isY = isY; }

        public Grid MajorGrid { get; } = new Grid();
        /// <summary>
        /// Stored but never read: the stub adds no margin around the data, while in the library
        /// true leaves a gap between the data and the axis ends.
        /// </summary>
        public bool IsMarginVisible { get; set; } = true;
        public string Title { get; set; }

        public double Minimum
        {
            get { return double.IsNaN(minimum) ? Auto(false) : minimum; }
            set { minimum = value; Chart?.Invalidate(); }
        }

        public double Maximum
        {
            get { return double.IsNaN(maximum) ? Auto(true) : maximum; }
            set { maximum = value; Chart?.Invalidate(); }
        }

        public double Interval
        {
            get { return interval; }
            set { interval = value; Chart?.Invalidate(); }
        }

        double Auto(bool upper)
        {
            double min, max;
            if (Chart == null || !Chart.DataRange(isY, out min, out max)) return upper ? 1 : 0;
            if (!double.IsNaN(minimum)) min = minimum;
            if (!double.IsNaN(maximum)) max = maximum;
            if (max <= min) max = min + 1;
            double step = NiceStep(max - min);
            return upper ? Math.Ceiling(max / step) * step : Math.Floor(min / step) * step;
        }

        /// <summary>A power of ten times 1, 2 or 5 that splits the range into about five parts.</summary>
        internal static double NiceStep(double range)
        {
            double raw = range / 5, power = Math.Pow(10, Math.Floor(Math.Log10(raw))), m = raw / power;
            return (m < 1.5 ? 1 : m < 3.5 ? 2 : m < 7.5 ? 5 : 10) * power;
        }
    }

    public class SeriesCollection : List<Series>
    {
        readonly Chart chart;
        internal SeriesCollection(Chart chart) { this.chart = chart; }

        public Series this[string name] => Find(s => s.Name == name) ?? throw new ArgumentException("No series named " + name);

        public new void Add(Series series)
        {
            series.Points.Chart = chart;
            base.Add(series);
        }
    }

    public class Series
    {
        bool enabled = true;
        public string Name { get; set; }
        /// <summary>
        /// The default chart type here is Line; in the library a new series defaults to Column,
        /// which this stub does not have.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public Color Color { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Points.Chart?.Invalidate(); }
        }
    }

    public class DataPointCollection : List<DataPoint>
    {
        internal Chart Chart;

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
            Chart?.Invalidate();
        }

        public new void Clear()
        {
            base.Clear();
            Chart?.Invalidate();
        }

        /// <summary>The first point with the largest first Y value; null when there is none.</summary>
        public DataPoint FindMaxByValue() => FindBy(1);

        public DataPoint FindMinByValue() => FindBy(-1);

        DataPoint FindBy(int sign)
        {
            DataPoint best = null;
            foreach (DataPoint p in this)
                if (best == null || sign * p.YValues[0].CompareTo(best.YValues[0]) > 0) best = p;
            return best;
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public Color Color { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// Only stored: the stub shows no tooltips, unlike the library, which shows this text when
        /// the mouse rests on the point.
        /// </summary>
        public string ToolTip { get; set; }
    }
}
