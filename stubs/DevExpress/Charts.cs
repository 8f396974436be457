// Stand-in for DevExpress.XtraCharts, part of the DevExpress WinForms controls, which no package
// registry here serves: own code that draws a line of the series' points against their dates.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum ScaleMode { Automatic, Continuous, Manual }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }

    public class SeriesPoint
    {
        public SeriesPoint(DateTime argument, double[] values) { DateTimeArgument = argument; Values = values; }
        public DateTime DateTimeArgument { get; }
        public double[] Values { get; }
    }

    /// <summary>The points of a series; a change outside BeginUpdate..EndUpdate redraws the chart.</summary>
    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        int updating;
        internal event EventHandler Changed;

        public void BeginUpdate() => updating++;
        public void EndUpdate() { updating--; Notify(); }
        void Notify() { if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }

        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); Notify(); }
        protected override void ClearItems() { base.ClearItems(); Notify(); }
    }

    public class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LineSeriesView : SeriesViewBase
    {
        public DefaultBoolean MarkerVisibility { get; set; }
    }

    public class Series : ISupportInitialize
    {
        public string Name { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public SeriesViewBase View { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public string CrosshairLabelPattern { get; set; } = "{A} : {V}";
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesTemplate
    {
        public SeriesViewBase View { get; set; }
    }

    public class Indents
    {
        public int Bottom { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
    }

    public class DateTimeScaleOptions { public ScaleMode ScaleMode { get; set; } }

    public class AxisLabel
    {
        public DefaultBoolean EnableAntialiasing { get; set; }
        public Font Font { get; set; }
        public string TextPattern { get; set; } = "{A}";
    }

    public class Axis
    {
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public AxisLabel Label { get; } = new AxisLabel();
        public string VisibleInPanesSerializable { get; set; }
    }

    public class XYDiagram : ISupportInitialize
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Indents Margins { get; } = new Indents();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Legend
    {
        public DefaultBoolean Visibility { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
    }

    public class BorderOptions { public DefaultBoolean Visibility { get; set; } }

    /// <summary>Draws each series' points as a line against their dates; the point nearest the mouse shows its CrosshairLabelPattern.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        const int Left = 40, Bottom = 24, Top = 10, Right = 16;
        readonly ToolTip crosshair = new ToolTip();
        SeriesPoint shown;

        public ChartControl()
        {
            DoubleBuffered = true;
            Series = new ObservableSeries(this);
        }

        public Collection<Series> Series { get; }
        public Series[] SeriesSerializable { set { foreach (var s in value) Series.Add(s); } }
        public SeriesTemplate SeriesTemplate { get; } = new SeriesTemplate();
        public Legend Legend { get; } = new Legend();
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public XYDiagram Diagram { get; set; } = new XYDiagram();
        public new Indents Padding { get; } = new Indents();
        public void BeginInit() { }
        public void EndInit() { }

        class ObservableSeries : Collection<Series>
        {
            readonly ChartControl chart;
            public ObservableSeries(ChartControl chart) { this.chart = chart; }

            protected override void InsertItem(int index, Series item)
            {
                base.InsertItem(index, item);
                item.Points.Changed += (s, e) => chart.Invalidate();
            }
        }

        /// <summary>
        /// Only the {A} and {V} placeholders, with optional format strings, are mapped here. Any
        /// other placeholder, such as DevExpress's {S} for the series name, stays in the pattern
        /// and makes string.Format throw a FormatException.
        /// </summary>
        static string Format(string pattern, SeriesPoint point)
            => string.Format(pattern.Replace("{A", "{0").Replace("{V1", "{1").Replace("{V", "{1"), point.DateTimeArgument, point.Values[0]);

        /// <summary>
        /// Only the first series is drawn and gets a crosshair, while DevExpress draws every series
        /// in the collection.
        /// </summary>
        SeriesPoint[] Points => Series.Count == 0 ? new SeriesPoint[0] : Series[0].Points.OrderBy(p => p.DateTimeArgument).ToArray();

        PointF Place(SeriesPoint point, SeriesPoint[] points, double max)
        {
            double first = points[0].DateTimeArgument.Ticks, span = Math.Max(1, points[points.Length - 1].DateTimeArgument.Ticks - first);
            float width = Width - Left - Right, height = Height - Top - Bottom;
            return new PointF(Left + (float)((point.DateTimeArgument.Ticks - first) / span * width),
                Top + height - (float)(point.Values[0] / max * height));
        }

        static double Max(SeriesPoint[] points) => Math.Max(1, points.Max(p => p.Values[0]));

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var points = Points;
            g.DrawLine(Pens.Gray, Left, Top, Left, Height - Bottom);
            g.DrawLine(Pens.Gray, Left, Height - Bottom, Width - Right, Height - Bottom);
            if (points.Length == 0) return;
            double max = Max(points);
            Font font = Diagram.AxisX.Label.Font ?? Font;
            TextRenderer.DrawText(g, max.ToString("0"), font, new Rectangle(0, Top - 6, Left - 4, 14), ForeColor, TextFormatFlags.Right);
            TextRenderer.DrawText(g, "0", font, new Rectangle(0, Height - Bottom - 8, Left - 4, 14), ForeColor, TextFormatFlags.Right);
            var places = points.Select(p => Place(p, points, max)).ToArray();
            if (places.Length > 1) g.DrawLines(new Pen(Color.SteelBlue, 2), places);
            int free = 0;
            for (int i = 0; i < points.Length; i++)
            {
                g.FillEllipse(Brushes.SteelBlue, places[i].X - 3, places[i].Y - 3, 6, 6);
                string label = Format(Diagram.AxisX.Label.TextPattern, points[i]);
                int width = TextRenderer.MeasureText(label, font).Width, left = (int)places[i].X - width / 2;
                if (left < free) continue;
                TextRenderer.DrawText(g, label, font, new Point(left, Height - Bottom + 4), ForeColor);
                free = left + width + 6;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var points = Points;
            if (points.Length == 0) return;
            double max = Max(points);
            SeriesPoint nearest = points.OrderBy(p => Math.Abs(Place(p, points, max).X - e.X)).First();
            if (nearest == shown) return;
            shown = nearest;
            PointF place = Place(nearest, points, max);
            crosshair.Show(Format(Series[0].CrosshairLabelPattern, nearest), this, (int)place.X + 8, (int)place.Y - 24);
        }
    }
}
