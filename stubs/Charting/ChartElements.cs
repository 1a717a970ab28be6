// Stand-in for the chart elements of System.Windows.Forms.DataVisualization.Charting (the
// Microsoft chart control), whose Mono build throws NotImplementedException. It holds only the
// members JallatiaGUI and its designer use; Chart.cs draws them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Column,
        RangeColumn
    }

    public class ChartArea
    {
        private Axis axisX;
        private Axis axisY;
        // Set when the area is added to a chart, so axis changes can repaint it.
        internal Chart chart;

        public ChartArea()
        {
            axisX = new Axis(this, true);
            axisY = new Axis(this, false);
        }

        public string Name { get; set; }
        public Axis AxisX { get { return axisX; } }
        public Axis AxisY { get { return axisY; } }

        internal void Invalidate()
        {
            if (chart != null)
                chart.Invalidate();
        }
    }

    public class Axis
    {
        private ChartArea area;
        internal bool isX;
        // NaN until set: the axis then fits the series drawn on it.
        private double maximum = double.NaN;
        private string title = "";
        private StripLinesCollection stripLines;

        internal Axis(ChartArea owner, bool x)
        {
            area = owner;
            isX = x;
            stripLines = new StripLinesCollection(owner);
        }

        /// <summary>
        /// The upper end of the axis. Unset, it is the automatic maximum of the chart's points, so
        /// it is never NaN: one category slot past the last point on X, the highest Y value on Y.
        /// </summary>
        public double Maximum
        {
            get { return double.IsNaN(maximum) ? AutoMaximum() : maximum; }
            set { maximum = value; area.Invalidate(); }
        }

        public string Title
        {
            get { return title; }
            set { title = value; area.Invalidate(); }
        }

        public StripLinesCollection StripLines { get { return stripLines; } }

        private double AutoMaximum()
        {
            double max = 0;
            if (area.chart != null)
            {
                foreach (Series s in area.chart.Series)
                {
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        DataPoint p = s.Points[i];
                        if (isX)
                            max = Math.Max(max, (s.IsIndexed ? i + 1 : Math.Floor(p.XValue)) + 1);
                        else
                            foreach (double y in p.YValues)
                                max = Math.Max(max, y);
                    }
                }
            }
            return max > 0 ? max : 1;
        }
    }

    public class StripLine
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public double StripWidth { get; set; }
        public Color BackColor { get; set; }
    }

    public class StripLinesCollection : IEnumerable<StripLine>
    {
        private List<StripLine> items = new List<StripLine>();
        private ChartArea area;

        internal StripLinesCollection(ChartArea owner)
        {
            area = owner;
        }

        public void Add(StripLine strip)
        {
            items.Add(strip);
            area.Invalidate();
        }

        public bool Remove(StripLine strip)
        {
            area.Invalidate();
            return items.Remove(strip);
        }

        public IEnumerator<StripLine> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class DataPoint
    {
        internal double XValue;
        internal double[] YValues;

        public Color Color { get; set; }
        public string AxisLabel { get; set; }
    }

    public class DataPointCollection : IEnumerable<DataPoint>
    {
        private List<DataPoint> items = new List<DataPoint>();
        private Series series;

        internal DataPointCollection(Series owner)
        {
            series = owner;
        }

        /// <summary>
        /// A string X makes the point a category: it is placed by its index and labelled with the
        /// string. A numeric X places it at that value. Every y is converted to double.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint p = new DataPoint();
            if (xValue is string)
            {
                p.AxisLabel = (string)xValue;
                series.IsIndexed = true;
            }
            else
                p.XValue = Convert.ToDouble(xValue);
            p.YValues = new double[yValue.Length];
            for (int i = 0; i < yValue.Length; i++)
                p.YValues[i] = Convert.ToDouble(yValue[i]);
            items.Add(p);
            return items.Count - 1;
        }

        public void Clear()
        {
            items.Clear();
            series.IsIndexed = false;
        }

        public DataPoint this[int index] { get { return items[index]; } }

        internal int Count { get { return items.Count; } }

        public IEnumerator<DataPoint> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class Series
    {
        private DataPointCollection points;
        // True once a point was added with a string X: points are then drawn in order, 1..n.
        internal bool IsIndexed;

        public Series()
        {
            points = new DataPointCollection(this);
            ChartType = SeriesChartType.Column;
            YValuesPerPoint = 1;
        }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public int YValuesPerPoint { get; set; }
        public DataPointCollection Points { get { return points; } }
    }

    public class ChartAreaCollection : IEnumerable<ChartArea>
    {
        private List<ChartArea> items = new List<ChartArea>();
        private Chart chart;

        internal ChartAreaCollection(Chart owner)
        {
            chart = owner;
        }

        public void Add(ChartArea area)
        {
            area.chart = chart;
            items.Add(area);
            chart.Invalidate();
        }

        public ChartArea this[int index] { get { return items[index]; } }

        internal int Count { get { return items.Count; } }

        public IEnumerator<ChartArea> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        private List<Series> items = new List<Series>();
        private Chart chart;

        internal SeriesCollection(Chart owner)
        {
            chart = owner;
        }

        public void Add(Series series)
        {
            items.Add(series);
            chart.Invalidate();
        }

        public void Clear()
        {
            items.Clear();
            chart.Invalidate();
        }

        public IEnumerator<Series> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
