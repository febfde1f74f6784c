// Stand-in for DevExpress WinForms (not available from any registry): only the members ParaMon uses, with plain System.Windows.Forms behaviour.
// ChartControl draws its XY diagram with GDI+: axes with their ranges (set or from the data), each visible series'
// points as a line (bars for bar views) against its own Y axis, constant lines, and a legend.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum DateTimeMeasureUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }
    public enum ConstantLineTitleAlignment { Near, Far, Center }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendMarkerMode { Marker, CheckBox, CheckBoxAndMarker, None }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum ChartElementVisibility { Default, Visible, Hidden }
    public enum ScaleMode { Automatic, Manual, Continuous, Interval }
    public enum PaneAutoLayoutMode { Linear, Grid }
    public enum MarkerKind { Square, Diamond, Triangle, InvertedTriangle, Circle, Plus, Cross, Star, Pentagon, Hexagon }

    public class ChartTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public ConstantLineTitleAlignment Alignment { get; set; }
        public StringAlignment Alignment2 { get; set; }
    }

    public class LineStyle
    {
        public int Thickness { get; set; } = 1;
        public DashStyle DashStyle { get; set; } = DashStyle.Solid;
    }

    public class FillStyle2D { public FillMode FillMode { get; set; } }

    /// <summary>A horizontal (on a Y axis) or vertical (on an X axis) line at AxisValue.</summary>
    public class ConstantLine : ChartElementNamed
    {
        public ConstantLine() { }
        public ConstantLine(string name) : base(name) { }
        public ConstantLine(string name, object axisValue) : base(name) { AxisValue = axisValue; }
        public object AxisValue { get; set; }
        public string AxisValueSerializable { get => Convert.ToString(AxisValue, System.Globalization.CultureInfo.InvariantCulture); set => AxisValue = double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? (object)d : value; }
        public Color Color { get; set; } = Color.Red;
        public LineStyle LineStyle { get; } = new LineStyle();
        public ChartTitle Title { get; } = new ChartTitle();
        public bool ShowInLegend { get; set; }
        public bool Visible { get; set; } = true;
        public string LegendText { get; set; }
        public int ConstantLineID { get; set; }
    }

    public class ChartElementNamed : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ChartElementNamed() { }
        public ChartElementNamed(string name) { Name = name; }
        public string Name { get; set; }
        public object Tag { get; set; }
    }

    public class CustomAxisLabel : ChartElementNamed
    {
        public CustomAxisLabel() { }
        public CustomAxisLabel(string name) : base(name) { }
        public CustomAxisLabel(string name, object axisValue) : base(name) { AxisValue = axisValue; }
        public object AxisValue { get; set; }
        public string AxisValueSerializable { get => Convert.ToString(AxisValue); set => AxisValue = double.TryParse(value, out var d) ? (object)d : value; }
    }

    /// <summary>A range of an axis: automatic (from the data) until a minimum and maximum are set.</summary>
    public class Range
    {
        private double? min, max;
        private bool auto = true;
        public bool Auto { get => auto; set { auto = value; if (value) { min = max = null; } } }
        public bool AutoSideMargins { get; set; } = true;
        public double SideMarginsValue { get; set; }
        public object MinValue { get => min; set { min = ToDouble(value); auto = false; } }
        public object MaxValue { get => max; set { max = ToDouble(value); auto = false; } }
        public string MinValueSerializable { get => Convert.ToString(min, System.Globalization.CultureInfo.InvariantCulture); set => MinValue = value; }
        public string MaxValueSerializable { get => Convert.ToString(max, System.Globalization.CultureInfo.InvariantCulture); set => MaxValue = value; }
        public void SetMinMaxValues(object minValue, object maxValue) { MinValue = minValue; MaxValue = maxValue; }
        internal double? Min => auto ? null : min;
        internal double? Max => auto ? null : max;

        internal static double? ToDouble(object value)
        {
            if (value == null) return null;
            if (value is DateTime d) return d.ToOADate();
            if (value is string s) return double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : DateTime.TryParse(s, out var t) ? t.ToOADate() : (double?)null;
            try { return Convert.ToDouble(value); }
            catch (InvalidCastException) { return null; }
        }
    }

    public class NumericScaleOptions
    {
        public bool AutoGrid { get; set; } = true;
        public ScaleMode ScaleMode { get; set; }
    }

    public class DateTimeScaleOptions
    {
        public DateTimeMeasureUnit MeasureUnit { get; set; } = DateTimeMeasureUnit.Day;
        public ScaleMode ScaleMode { get; set; }
        public bool AutoGrid { get; set; } = true;
    }

    public class AxisLabel
    {
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public int Angle { get; set; }
    }

    public class GridLines
    {
        public bool Visible { get; set; }
        public Color Color { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class AxisTitle : ChartTitle { }

    /// <summary>An axis of an XY diagram: its ranges, labels, constant lines and custom labels.</summary>
    public class AxisBase : ChartElementNamed
    {
        public AxisBase() { }
        public AxisBase(string name) : base(name) { }
        public Range VisualRange { get; } = new Range();
        public Range WholeRange { get; } = new Range();
        public List<ConstantLine> ConstantLines { get; } = new List<ConstantLine>();
        public List<CustomAxisLabel> CustomLabels { get; } = new List<CustomAxisLabel>();
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public GridLines GridLines { get; } = new GridLines();
        public DefaultBoolean Visibility { get; set; }
        public bool Visible { get => Visibility != DefaultBoolean.False; set => Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; }
        public string VisibleInPanesSerializable { get; set; }
        public int MinorCount { get; set; } = 2;
        public bool Reverse { get; set; }
        public Color Color { get; set; }
        public int Thickness { get; set; } = 1;
        public int AxisID { get; set; }

        /// <summary>The range to draw: VisualRange, else WholeRange, else the data's.</summary>
        internal (double min, double max) Range(double dataMin, double dataMax)
        {
            var min = VisualRange.Min ?? WholeRange.Min ?? dataMin;
            var max = VisualRange.Max ?? WholeRange.Max ?? dataMax;
            if (max <= min) max = min + 1;
            return (min, max);
        }
    }

    public class AxisX : AxisBase { }
    public class AxisY : AxisBase { }
    public class SecondaryAxisX : AxisX { public SecondaryAxisX() { } public SecondaryAxisX(string name) { Name = name; } }
    public class SecondaryAxisY : AxisY { public SecondaryAxisY() { } public SecondaryAxisY(string name) { Name = name; } }
    public class SwiftPlotDiagramAxisX : AxisX { }
    public class SwiftPlotDiagramAxisY : AxisY { }
    public class SwiftPlotDiagramSecondaryAxisX : SecondaryAxisX { public SwiftPlotDiagramSecondaryAxisX() { } public SwiftPlotDiagramSecondaryAxisX(string name) : base(name) { } }
    public class SwiftPlotDiagramSecondaryAxisY : SecondaryAxisY { public SwiftPlotDiagramSecondaryAxisY() { } public SwiftPlotDiagramSecondaryAxisY(string name) : base(name) { } }

    public class XYDiagramPane : ChartElementNamed
    {
        public XYDiagramPane() { }
        public XYDiagramPane(string name) : base(name) { }
        public ChartElementVisibility Visibility { get; set; }
        public int PaneID { get; set; }
        public double Weight { get; set; } = 1;
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
    }

    public class LayoutDefinition
    {
        public double Weight { get; set; } = 1;
    }

    public class PaneLayout
    {
        public PaneAutoLayoutMode AutoLayoutMode { get; set; }
        public List<LayoutDefinition> RowDefinitions { get; } = new List<LayoutDefinition>();
    }

    public class ScrollingOptions
    {
        public bool UseTouchDevice { get; set; } = true;
        public bool UseScrollBars { get; set; } = true;
        public bool UseKeyboard { get; set; } = true;
    }

    public abstract class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        internal ChartControl Chart { get; set; }
    }

    /// <summary>The XY diagram: primary and secondary axes and panes.</summary>
    public class XYDiagram : Diagram
    {
        public XYDiagram() { DefaultPane = new XYDiagramPane("Default Pane"); }
        public virtual AxisX AxisX { get; } = new AxisX();
        public virtual AxisY AxisY { get; } = new AxisY();
        public List<SecondaryAxisX> SecondaryAxesX { get; } = new List<SecondaryAxisX>();
        public List<SecondaryAxisY> SecondaryAxesY { get; } = new List<SecondaryAxisY>();
        public List<XYDiagramPane> Panes { get; } = new List<XYDiagramPane>();
        public XYDiagramPane DefaultPane { get; }
        public PaneLayout PaneLayout { get; } = new PaneLayout();
        public int PaneDistance { get; set; } = 10;
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public ScrollingOptions ScrollingOptions { get; } = new ScrollingOptions();

        /// <summary>Shows the whole ranges again (the stand-in does not zoom).</summary>
        public void ResetZoom() => Chart?.Invalidate();
        public void ResetZoom(XYDiagramPane pane) => ResetZoom();
    }

    public class SwiftPlotDiagram : XYDiagram
    {
        public override AxisX AxisX { get; } = new SwiftPlotDiagramAxisX();
        public override AxisY AxisY { get; } = new SwiftPlotDiagramAxisY();
    }

    /// <summary>A point: an argument (number or DateTime) and its values.</summary>
    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument) { Argument = argument; }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values ?? new double[0]; }
        public SeriesPoint(object argument, params object[] values) { Argument = argument; Values = (values ?? new object[0]).Select(v => Range.ToDouble(v) ?? 0).ToArray(); }
        public object Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
        public object Tag { get; set; }
        public Color Color { get; set; }
        public double NumericalArgument => Range.ToDouble(Argument) ?? 0;
        public DateTime DateTimeArgument => Argument is DateTime d ? d : DateTime.FromOADate(NumericalArgument);
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        internal Series Owner { get; set; }
        public new void Add(SeriesPoint point) { base.Add(point); Owner?.Changed(); }
        public new void AddRange(IEnumerable<SeriesPoint> points) { base.AddRange(points); Owner?.Changed(); }
        public new void Clear() { base.Clear(); Owner?.Changed(); }
        public new void RemoveAt(int index) { base.RemoveAt(index); Owner?.Changed(); }
        public new void RemoveRange(int index, int count) { base.RemoveRange(index, count); Owner?.Changed(); }
        public new bool Remove(SeriesPoint point) { var r = base.Remove(point); Owner?.Changed(); return r; }
        public void BeginUpdate() { }
        public void EndUpdate() => Owner?.Changed();
    }

    public class LineMarkerOptions
    {
        public int Size { get; set; } = 8;
        public MarkerKind Kind { get; set; }
        public Color Color { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>How a series is drawn, and against which axes and pane.</summary>
    public class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Color Color { get; set; }
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
        public bool ColorEach { get; set; }
    }

    public class XYDiagram2DSeriesViewBase : SeriesViewBase
    {
        public AxisX AxisX { get; set; }
        public AxisY AxisY { get; set; }
        public XYDiagramPane Pane { get; set; }
        public List<Indicator> Indicators { get; } = new List<Indicator>();
        public string AxisXName { get; set; }
        public string AxisYName { get; set; }
        public string PaneName { get; set; }
        internal virtual bool Bars => false;
        internal virtual bool Steps => false;
    }

    public class LineSeriesView : XYDiagram2DSeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle();
        public LineMarkerOptions LineMarkerOptions { get; } = new LineMarkerOptions();
    }

    public class SplineSeriesView : LineSeriesView
    {
        public int LineTensionPercent { get; set; } = 80;
    }

    public class StepLineSeriesView : LineSeriesView
    {
        internal override bool Steps => true;
    }

    public class SwiftPlotSeriesViewBase : XYDiagram2DSeriesViewBase { }

    public class SwiftPlotSeriesView : SwiftPlotSeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class SideBySideBarSeriesView : XYDiagram2DSeriesViewBase
    {
        public double BarWidth { get; set; } = 0.6;
        internal override bool Bars => true;
    }

    public class Indicator { }

    public class RegressionLine : Indicator
    {
        public RegressionLine() { }
        public Color Color { get; set; }
        public bool Visible { get; set; } = true;
        public LineStyle LineStyle { get; } = new LineStyle();
        public string Name { get; set; }
    }

    public class Series : ChartElementNamed
    {
        private bool visible = true;
        private XYDiagram2DSeriesViewBase view = new LineSeriesView();

        public Series() { Points.Owner = this; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public SeriesViewBase View { get => view; set => view = value as XYDiagram2DSeriesViewBase ?? new LineSeriesView(); }
        public ScaleType ArgumentScaleType { get; set; }
        public string LegendText { get; set; }
        public string LegendName { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public DefaultBoolean LabelsVisibility { get; set; }
        public int SeriesID { get; set; }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        internal ChartControl Chart { get; set; }
        internal void Changed() => Chart?.Invalidate();
    }

    public class SeriesCollection : List<Series>
    {
        private readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public Series this[string name] => Find(s => s.Name == name);
        public new void Add(Series series) { series.Chart = chart; base.Add(series); chart.Invalidate(); }
        public new void AddRange(IEnumerable<Series> series) { foreach (var s in series) Add(s); }
        public new void Clear() { base.Clear(); chart.Invalidate(); }
        public new bool Remove(Series series) { var r = base.Remove(series); chart.Invalidate(); return r; }
    }

    public class Legend : ChartElementNamed
    {
        public Legend() { }
        public Legend(string name) : base(name) { }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendMarkerMode MarkerMode { get; set; }
        public LegendDirection Direction { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public bool UseCheckBoxes { get; set; }
        public string DockTargetName { get; set; }
        public int LegendID { get; set; }
        public bool Visible { get => Visibility != DefaultBoolean.False; set => Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; }
    }

    /// <summary>The chart: draws its diagram, series, constant lines and legend in OnPaint.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkViolet, Color.Goldenrod, Color.Teal, Color.Crimson, Color.SaddleBrown };
        private Diagram diagram = new XYDiagram();

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Size = new Size(300, 200);
        }

        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); Series.AddRange(value); } }
        public Diagram Diagram { get => diagram; set { diagram = value ?? new XYDiagram(); diagram.Chart = this; Invalidate(); } }
        public Legend Legend { get; } = new Legend("Default Legend");
        public List<Legend> Legends { get; } = new List<Legend>();
        public new BorderStyles BorderStyle { get; set; }
        public new object DataBindings { get; set; }
        public void BeginInit() { }
        public void EndInit() { diagram.Chart = this; foreach (var s in Series) s.Chart = this; Invalidate(); }
        public void RefreshData() => Invalidate();

        /// <summary>Saves what the chart shows as an image file.</summary>
        public void ExportToImage(string path, ImageFormat format)
        {
            using (var bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (var g = Graphics.FromImage(bitmap)) Draw(g, new Rectangle(Point.Empty, bitmap.Size));
                bitmap.Save(path, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var font = Font;
            var xy = diagram as XYDiagram ?? new XYDiagram();
            var series = Series.Where(s => s.Visible).ToList();
            var views = series.Select(s => (XYDiagram2DSeriesViewBase)s.View).ToList();

            // the Y axes in use: the primary one and those series are drawn against
            var axesY = new List<AxisY> { xy.AxisY };
            foreach (var v in views) { var a = AxisYOf(xy, v); if (!axesY.Contains(a)) axesY.Add(a); }
            var axisX = xy.AxisX;

            var legend = Legend.Visible && series.Any(s => s.ShowInLegend);
            var legendHeight = legend ? font.Height + 6 : 0;
            var left = 8 + 48;
            var right = 8 + 48 * Math.Max(0, axesY.Count - 1);
            var plot = new Rectangle(bounds.X + left, bounds.Y + 8 + legendHeight, Math.Max(10, bounds.Width - left - right - 8), Math.Max(10, bounds.Height - 8 - legendHeight - font.Height - 14));

            // ranges
            // qualitative arguments (texts that are not numbers) lie in the order they first appear
            var texts = series.SelectMany(s => s.Points).Select(p => p.Argument as string).Where(a => a != null && Range.ToDouble(a) == null).Distinct().ToList();
            var order = texts.Select((a, n) => (a, n)).ToDictionary(t => t.a, t => (double)t.n);
            double Arg(SeriesPoint p) => p.Argument is string a && order.TryGetValue(a, out var n) ? n : p.NumericalArgument;
            var xs = series.SelectMany(s => s.Points.Select(Arg)).DefaultIfEmpty(0).ToList();
            var (xMin, xMax) = axisX.Range(xs.Min(), xs.Count > 1 ? xs.Max() : xs.Min() + 1);
            var yRanges = axesY.ToDictionary(a => a, a =>
            {
                var ys = series.Where((s, i) => AxisYOf(xy, views[i]) == a).SelectMany(s => s.Points.Where(p => p.Values.Length > 0).Select(p => p.Values[0])).Concat(a.ConstantLines.Select(c => Range.ToDouble(c.AxisValue) ?? 0)).DefaultIfEmpty(0).ToList();
                if (views.Where((v, i) => AxisYOf(xy, v) == a && v.Bars).Any()) ys.Add(0); // bars stand on zero
                var min = ys.Min();
                var max = ys.Max();
                var margin = (max - min) * 0.05;
                return a.Range(min - margin, max + margin);
            });

            float X(double x) => plot.Left + (float)((x - xMin) / (xMax - xMin) * plot.Width);
            float Y(AxisY a, double y) { var (min, max) = yRanges[a]; return plot.Bottom - (float)((y - min) / (max - min) * plot.Height); }

            // axes and labels
            g.DrawRectangle(Pens.Gray, plot);
            var dateTime = series.Any(s => s.ArgumentScaleType == ScaleType.DateTime);
            for (var i = 0; i <= 4; i++)
            {
                var x = xMin + (xMax - xMin) * i / 4;
                var label = axisX.CustomLabels.Count > 0 ? "" : texts.Count > 0 ? texts[Math.Max(0, Math.Min(texts.Count - 1, (int)Math.Round(x)))] : dateTime ? DateTime.FromOADate(x).ToString(xy.AxisX.DateTimeScaleOptions.MeasureUnit <= DateTimeMeasureUnit.Second ? "HH:mm:ss.fff" : "HH:mm:ss") : Round(x);
                var px = X(x);
                g.DrawLine(Pens.Gainsboro, px, plot.Top, px, plot.Bottom);
                var size = g.MeasureString(label, font);
                g.DrawString(label, font, Brushes.Black, Math.Min(bounds.Right - size.Width, Math.Max(bounds.Left, px - size.Width / 2)), plot.Bottom + 2);
            }
            foreach (var label in axisX.CustomLabels)
            {
                var v = Range.ToDouble(label.AxisValue);
                if (v != null) g.DrawString(label.Name, font, Brushes.Black, X(v.Value), plot.Bottom + 2);
            }
            for (var a = 0; a < axesY.Count; a++)
            {
                var axis = axesY[a];
                var (min, max) = yRanges[axis];
                var color = a == 0 ? Color.Black : ColorOf(series.FindIndex(s => AxisYOf(xy, (XYDiagram2DSeriesViewBase)s.View) == axis), series);
                using (var brush = new SolidBrush(color))
                    for (var i = 0; i <= 4; i++)
                    {
                        var y = min + (max - min) * i / 4;
                        var py = Y(axis, y);
                        if (a == 0) g.DrawLine(Pens.Gainsboro, plot.Left, py, plot.Right, py);
                        var label = Round(y);
                        var size = g.MeasureString(label, font);
                        var lx = a == 0 ? plot.Left - size.Width - 2 : plot.Right + 2 + 48 * (a - 1);
                        g.DrawString(label, font, brush, lx, py - size.Height / 2);
                    }
            }

            // series
            var clip = g.Clip;
            g.SetClip(plot);
            for (var i = 0; i < series.Count; i++)
            {
                var view = views[i];
                var axis = AxisYOf(xy, view);
                var points = series[i].Points.Where(p => p.Values.Length > 0).Select(p => new PointF(X(Arg(p)), Y(axis, p.Values[0]))).ToList();
                if (points.Count == 0) continue;
                var style = (view as LineSeriesView)?.LineStyle ?? (view as SwiftPlotSeriesView)?.LineStyle;
                using (var pen = new Pen(ColorOf(i, series), Math.Max(1, style?.Thickness ?? 1)) { DashStyle = Dash(style?.DashStyle ?? DashStyle.Solid) })
                using (var brush = new SolidBrush(pen.Color))
                {
                    if (view.Bars)
                    {
                        var width = Math.Max(2f, plot.Width / Math.Max(1f, points.Count) * 0.6f);
                        var zero = Y(axis, Math.Max(yRanges[axis].min, 0));
                        foreach (var p in points) g.FillRectangle(brush, p.X - width / 2, Math.Min(p.Y, zero), width, Math.Abs(zero - p.Y));
                    }
                    else if (points.Count == 1) g.FillEllipse(brush, points[0].X - 2, points[0].Y - 2, 4, 4);
                    else if (view.Steps)
                    {
                        var steps = new List<PointF>();
                        for (var p = 0; p < points.Count; p++) { if (p > 0) steps.Add(new PointF(points[p].X, points[p - 1].Y)); steps.Add(points[p]); }
                        g.DrawLines(pen, steps.ToArray());
                    }
                    else g.DrawLines(pen, points.ToArray());
                }
            }

            // constant lines
            foreach (var axis in axesY)
                foreach (var line in axis.ConstantLines.Where(c => c.Visible))
                {
                    var v = Range.ToDouble(line.AxisValue);
                    if (v == null) continue;
                    var y = Y(axis, v.Value);
                    using (var pen = new Pen(line.Color, Math.Max(1, line.LineStyle.Thickness)) { DashStyle = Dash(line.LineStyle.DashStyle) }) g.DrawLine(pen, plot.Left, y, plot.Right, y);
                    if (!string.IsNullOrEmpty(line.Title.Text)) using (var brush = new SolidBrush(line.Color)) g.DrawString(line.Title.Text, font, brush, line.Title.Alignment == ConstantLineTitleAlignment.Near ? plot.Left + 2 : plot.Right - g.MeasureString(line.Title.Text, font).Width - 2, y - font.Height);
                }
            foreach (var line in axisX.ConstantLines.Where(c => c.Visible))
            {
                var v = Range.ToDouble(line.AxisValue);
                if (v == null) continue;
                var x = X(v.Value);
                using (var pen = new Pen(line.Color, Math.Max(1, line.LineStyle.Thickness)) { DashStyle = Dash(line.LineStyle.DashStyle) }) g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                if (!string.IsNullOrEmpty(line.Title.Text)) using (var brush = new SolidBrush(line.Color)) g.DrawString(line.Title.Text, font, brush, x + 2, plot.Top + 2);
            }
            g.Clip = clip;

            // legend
            if (!legend) return;
            float lx2 = plot.Left;
            for (var i = 0; i < series.Count; i++)
            {
                if (!series[i].ShowInLegend) continue;
                var text = series[i].LegendText ?? series[i].Name ?? "";
                using (var brush = new SolidBrush(ColorOf(i, series))) g.FillRectangle(brush, lx2, bounds.Y + 8 + font.Height / 2 - 4, 10, 8);
                g.DrawString(text, font, Brushes.Black, lx2 + 12, bounds.Y + 6);
                lx2 += 20 + g.MeasureString(text, font).Width;
            }
        }

        private static AxisY AxisYOf(XYDiagram xy, XYDiagram2DSeriesViewBase view) =>
            view.AxisY ?? (view.AxisYName != null ? xy.SecondaryAxesY.FirstOrDefault(a => a.Name == view.AxisYName) : null) ?? xy.AxisY;

        private static Color ColorOf(int index, List<Series> series)
        {
            if (index < 0) return Color.Black;
            var color = series[index].View.Color;
            return color.IsEmpty ? Palette[index % Palette.Length] : color;
        }

        private static System.Drawing.Drawing2D.DashStyle Dash(DashStyle style) =>
            style == DashStyle.Dash ? System.Drawing.Drawing2D.DashStyle.Dash : style == DashStyle.Dot ? System.Drawing.Drawing2D.DashStyle.Dot : style == DashStyle.DashDot ? System.Drawing.Drawing2D.DashStyle.DashDot : style == DashStyle.DashDotDot ? System.Drawing.Drawing2D.DashStyle.DashDotDot : System.Drawing.Drawing2D.DashStyle.Solid;

        private static string Round(double v) => Math.Abs(v) >= 100 ? v.ToString("0") : Math.Abs(v) >= 1 ? v.ToString("0.#") : v.ToString("0.##");
    }
}

namespace DevExpress.XtraCharts.ViewInfo
{
    /// <summary>What is under a point of a chart.</summary>
    public class ChartHitInfo
    {
        public Series Series { get; internal set; }
        public SeriesPoint SeriesPoint { get; internal set; }
    }
}
