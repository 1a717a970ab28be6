// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (the Microsoft chart
// control), whose Mono build throws NotImplementedException. It draws the first chart area with
// Column and RangeColumn series, per-point colours and axis labels, axis maxima and titles, and
// strip lines; nothing else of the real control is here. UI thread only, like any control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        // The first colour of the real control's default palette, for points with no colour.
        private static readonly Color defaultColor = Color.FromArgb(65, 140, 240);
        // Columns take this share of one X unit, as the real control's default point width.
        private const double pointWidth = 0.8;

        private ChartAreaCollection chartAreas;
        private SeriesCollection series;

        public Chart()
        {
            chartAreas = new ChartAreaCollection(this);
            series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        protected override Size DefaultSize { get { return new Size(300, 300); } }

        public ChartAreaCollection ChartAreas { get { return chartAreas; } }
        public SeriesCollection Series { get { return series; } }

        public void BeginInit() { }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (chartAreas.Count == 0)
                return;
            ChartArea area = chartAreas[0];
            Graphics g = e.Graphics;
            double xMax = area.AxisX.Maximum;
            double yMax = area.AxisY.Maximum;
            if (!(xMax > 0) || !(yMax > 0))
                return;

            // Margins: Y labels on the left, X labels and the X title below.
            double yStep = NiceStep(yMax / 5);
            float labelWidth = 0;
            for (double v = 0; v <= yMax * 1.000001; v += yStep)
                labelWidth = Math.Max(labelWidth, g.MeasureString(Label(v), Font).Width);
            int left = (int)labelWidth + 6 + (string.IsNullOrEmpty(area.AxisY.Title) ? 0 : Font.Height + 2);
            int bottom = Font.Height + 6 + (string.IsNullOrEmpty(area.AxisX.Title) ? 0 : Font.Height + 2);
            int top = Font.Height / 2 + 2;
            Rectangle plot = new Rectangle(left, top, ClientSize.Width - left - 10, ClientSize.Height - top - bottom);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;

            // Y grid lines and labels.
            using (Pen grid = new Pen(Color.LightGray))
            {
                for (double v = 0; v <= yMax * 1.000001; v += yStep)
                {
                    float y = YPixel(plot, yMax, v);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    string text = Label(v);
                    SizeF size = g.MeasureString(text, Font);
                    g.DrawString(text, Font, Brushes.Black, plot.Left - 3 - size.Width, y - size.Height / 2);
                }
            }

            g.SetClip(plot);
            // Strip lines lie behind the series.
            foreach (StripLine strip in area.AxisY.StripLines)
                foreach (double from in StripStarts(strip, yMax))
                    using (Brush b = new SolidBrush(strip.BackColor))
                    {
                        float y0 = YPixel(plot, yMax, from + strip.StripWidth);
                        float y1 = YPixel(plot, yMax, from);
                        g.FillRectangle(b, plot.Left, y0, plot.Width, Math.Max(1, y1 - y0));
                    }
            foreach (StripLine strip in area.AxisX.StripLines)
                foreach (double from in StripStarts(strip, xMax))
                    using (Brush b = new SolidBrush(strip.BackColor))
                    {
                        float x0 = XPixel(plot, xMax, from);
                        float x1 = XPixel(plot, xMax, from + strip.StripWidth);
                        g.FillRectangle(b, x0, plot.Top, Math.Max(1, x1 - x0), plot.Height);
                    }

            // Columns run from 0 to Y; range columns from the first Y to the second.
            foreach (Series s in series)
            {
                for (int i = 0; i < s.Points.Count; i++)
                {
                    DataPoint p = s.Points[i];
                    if (p.YValues.Length == 0)
                        continue;
                    double x = s.IsIndexed ? i + 1 : p.XValue;
                    double low = 0, high = p.YValues[0];
                    if (s.ChartType == SeriesChartType.RangeColumn && p.YValues.Length > 1)
                    {
                        low = p.YValues[0];
                        high = p.YValues[1];
                    }
                    float x0 = XPixel(plot, xMax, x - pointWidth / 2);
                    float x1 = XPixel(plot, xMax, x + pointWidth / 2);
                    float y0 = YPixel(plot, yMax, Math.Max(low, high));
                    float y1 = YPixel(plot, yMax, Math.Min(low, high));
                    using (Brush b = new SolidBrush(p.Color.IsEmpty ? defaultColor : p.Color))
                        g.FillRectangle(b, x0, y0, Math.Max(1, x1 - x0), Math.Max(1, y1 - y0));
                }
            }
            g.ResetClip();

            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            // X labels: each point's axis label at its X; with none at all, the X values at a
            // round step. A label that would overlap the one before is left out.
            List<KeyValuePair<double, string>> labels = new List<KeyValuePair<double, string>>();
            foreach (Series s in series)
                for (int i = 0; i < s.Points.Count; i++)
                    if (!string.IsNullOrEmpty(s.Points[i].AxisLabel))
                        labels.Add(new KeyValuePair<double, string>(s.IsIndexed ? i + 1 : s.Points[i].XValue, s.Points[i].AxisLabel));
            if (labels.Count == 0)
            {
                double xStep = NiceStep(xMax / 5);
                for (double v = 0; v <= xMax * 1.000001; v += xStep)
                    labels.Add(new KeyValuePair<double, string>(v, Label(v)));
            }
            float lastRight = float.MinValue;
            foreach (KeyValuePair<double, string> label in labels)
            {
                SizeF size = g.MeasureString(label.Value, Font);
                float x = XPixel(plot, xMax, label.Key) - size.Width / 2;
                if (x < lastRight + 2)
                    continue;
                g.DrawString(label.Value, Font, Brushes.Black, x, plot.Bottom + 3);
                lastRight = x + size.Width;
            }

            if (!string.IsNullOrEmpty(area.AxisX.Title))
            {
                SizeF size = g.MeasureString(area.AxisX.Title, Font);
                g.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.Left + (plot.Width - size.Width) / 2, plot.Bottom + Font.Height + 6);
            }
            if (!string.IsNullOrEmpty(area.AxisY.Title))
            {
                using (StringFormat vertical = new StringFormat(StringFormatFlags.DirectionVertical))
                {
                    SizeF size = g.MeasureString(area.AxisY.Title, Font, PointF.Empty, vertical);
                    g.DrawString(area.AxisY.Title, Font, Brushes.Black, 1, plot.Top + (plot.Height - size.Height) / 2, vertical);
                }
            }
        }

        // Interval 0 gives a single strip at IntervalOffset; otherwise one every Interval.
        private static IEnumerable<double> StripStarts(StripLine strip, double max)
        {
            if (strip.Interval <= 0)
            {
                yield return strip.IntervalOffset;
                yield break;
            }
            for (double from = strip.IntervalOffset; from < max; from += strip.Interval)
                yield return from;
        }

        private static float XPixel(Rectangle plot, double max, double x)
        {
            return plot.Left + (float)(x / max * plot.Width);
        }

        private static float YPixel(Rectangle plot, double max, double y)
        {
            return plot.Bottom - (float)(y / max * plot.Height);
        }

        // 1, 2 or 5 times a power of ten, at least the given step.
        private static double NiceStep(double step)
        {
            if (!(step > 0))
                return 1;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(step)));
            double r = step / magnitude;
            return (r <= 1 ? 1 : r <= 2 ? 2 : r <= 5 ? 5 : 10) * magnitude;
        }

        private static string Label(double v)
        {
            return Math.Round(v, 6).ToString();
        }
    }
}
