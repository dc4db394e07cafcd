// Stand-in for the WinForms Chart control (System.Windows.Forms.DataVisualization.Charting), whose
// Mono build throws NotImplementedException: own code, only the members TaldaRa calls plus the Add
// and Name members a designer needs. DataBind reads the DataSource rows into points; painting draws
// each visible area as a horizontal band, each enabled series in it as a polyline.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Stubs;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only eight chart types here; the library's enum has many more, such as Bar, Pie and
    /// Candlestick.
    /// </summary>
    public enum SeriesChartType { Point, FastPoint, Line, FastLine, Spline, StepLine, Column, Area }

    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset }

    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = "";
        public override string ToString() => Name;
    }

    /// <summary>A list of areas or series, indexable by position and by name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal readonly Chart Chart;
        internal ChartNamedElementCollection(Chart chart) { Chart = chart; }

        public T this[string name] => FindByName(name) ?? throw new ArgumentException($"No element named '{name}'.", nameof(name));
        public T FindByName(string name) => this.FirstOrDefault(e => e.Name == name);
        public int IndexOf(string name) => this.ToList().FindIndex(e => e.Name == name);

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item ?? throw new ArgumentNullException(nameof(item))); Changed(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item ?? throw new ArgumentNullException(nameof(item))); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        void Changed() => Chart?.Invalidate();
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart) { }
        public ChartArea Add(string name) { var a = new ChartArea(name); Add(a); return a; }
        protected override void InsertItem(int index, ChartArea item) { base.InsertItem(index, item); item.Chart = Chart; }
        protected override void SetItem(int index, ChartArea item) { base.SetItem(index, item); item.Chart = Chart; }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart) { }
        public Series Add(string name) { var s = new Series(name); Add(s); return s; }
    }

    public class LabelStyle
    {
        /// <summary>A .NET format string for the labels, e.g. "HH:mm" for a date axis.</summary>
        public string Format { get; set; } = "";
    }

    public class Axis
    {
        /// <summary>NaN = taken from the data.</summary>
        public double Minimum { get; set; } = double.NaN;
        /// <summary>NaN = taken from the data.</summary>
        public double Maximum { get; set; } = double.NaN;
        /// <summary>Label spacing in IntervalType units; 0 = automatic.</summary>
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public double IntervalOffset { get; set; }
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public string Title { get; set; } = "";

        internal double ViewMin, ViewMax;

        internal void SetView(IEnumerable<double> data, bool fromZero)
        {
            var values = data.Where(v => !double.IsNaN(v) && !double.IsInfinity(v)).ToList();
            double lo = values.Count > 0 ? values.Min() : 0, hi = values.Count > 0 ? values.Max() : 1;
            if (fromZero)
            {
                lo = Math.Min(lo, 0);
                hi = Math.Max(hi, 0);
            }
            ViewMin = double.IsNaN(Minimum) ? lo : Minimum;
            double round = fromZero ? Nice((hi - lo) / 4) : 0; // a Y axis ends at a round value
            ViewMax = !double.IsNaN(Maximum) ? Maximum : round > 0 ? Math.Ceiling(hi / round) * round : hi;
            if (!(ViewMax > ViewMin))
                ViewMax = ViewMin + 1;
        }

        /// <summary>
        /// Label positions: every Interval (or every few Intervals, to keep at most maxTicks), at
        /// round steps when there is no Interval, at the quarters when neither gives two labels.
        /// </summary>
        internal List<double> Ticks(bool dates, int maxTicks)
        {
            double unit = UnitLength(dates), step = Interval * unit, span = ViewMax - ViewMin, offset = 0;
            if (step > 0)
            {
                offset = IntervalOffset * unit % step;
                step *= Math.Max(1, Math.Ceiling(span / step / maxTicks));
            }
            else if (!dates)
                step = Nice(span / 4);
            var ticks = new List<double>();
            if (step > 0 && span / step < 1000)
                for (double t = Math.Ceiling((ViewMin - offset) / step - 1e-9) * step + offset; t <= ViewMax + step * 1e-9; t += step)
                    ticks.Add(t);
            return ticks.Count >= 2 ? ticks : Enumerable.Range(0, 5).Select(i => ViewMin + span * i / 4).ToList();
        }

        /// <summary>1, 2 or 5 times a power of ten, at least x.</summary>
        internal static double Nice(double x)
        {
            if (!(x > 0))
                return 0;
            double power = Math.Pow(10, Math.Floor(Math.Log10(x))), f = x / power;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * power;
        }

        double UnitLength(bool dates)
        {
            if (!dates)
                return 1;
            switch (IntervalType) // in days, the unit of OLE Automation dates
            {
                case DateTimeIntervalType.Years: return 365.25;
                case DateTimeIntervalType.Months: return 30.4375;
                case DateTimeIntervalType.Weeks: return 7;
                case DateTimeIntervalType.Hours: return 1.0 / 24;
                case DateTimeIntervalType.Minutes: return 1.0 / 1440;
                case DateTimeIntervalType.Seconds: return 1.0 / 86400;
                case DateTimeIntervalType.Milliseconds: return 1.0 / 86400000;
                default: return 1;
            }
        }

        internal string Label(double value, bool dates)
        {
            string format = LabelStyle?.Format;
            try
            {
                if (dates && value > -657435 && value < 2958466)
                    return DateTime.FromOADate(value).ToString(string.IsNullOrEmpty(format) ? "g" : format, CultureInfo.CurrentCulture);
                return value.ToString(string.IsNullOrEmpty(format) ? "G4" : format, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return value.ToString(CultureInfo.CurrentCulture);
            }
        }
    }

    public class ChartArea : ChartNamedElement
    {
        /// <summary>
        /// Only an X and a Y axis here; a library ChartArea also has the secondary X2 and Y2 axes,
        /// so its Axes array holds four.
        /// </summary>
        public ChartArea() { Axes = new[] { new Axis(), new Axis() }; }
        public ChartArea(string name) : this() { Name = name; }

        public Axis AxisX => Axes[0];
        public Axis AxisY => Axes[1];
        /// <summary>[0] is the X axis, [1] the Y axis.</summary>
        public Axis[] Axes { get; }
        public bool Visible { get; set; } = true;

        internal Chart Chart;

        /// <summary>Works out the shown X and Y ranges from the enabled series of this area.</summary>
        public void RecalculateAxesScale()
        {
            var points = (Chart?.SeriesOf(this) ?? Enumerable.Empty<Series>()).SelectMany(s => s.Points).ToList();
            AxisX.SetView(points.Select(p => p.XValue), false);
            AxisY.SetView(points.SelectMany(p => p.YValues), true);
        }
    }

    public class DataPoint
    {
        public DataPoint(double x, params double[] y) { XValue = x; YValues = y; }
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal bool DateX;

        /// <summary>Adds a point; DateTime values are stored as OLE Automation dates. Returns its index.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DateX |= xValue is DateTime;
            Add(new DataPoint(ToDouble(xValue), yValue.Select(ToDouble).ToArray()));
            return Count - 1;
        }

        internal static double ToDouble(object value)
        {
            if (value == null || value is DBNull)
                return double.NaN;
            if (value is DateTime d)
                return d.ToOADate();
            try { return Convert.ToDouble(value, CultureInfo.CurrentCulture); }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return double.NaN; }
        }
    }

    public class Series : ChartNamedElement
    {
        public Series() { }
        public Series(string name) { Name = name; }

        /// <summary>Name of the ChartArea it is drawn in; empty = the first area.</summary>
        public string ChartArea { get; set; } = "";
        /// <summary>
        /// Defaults to Line here; a library Series starts as Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public string XValueMember { get; set; } = "";
        /// <summary>Column(s) for Y, comma-separated; the first one is drawn.</summary>
        public string YValueMembers { get; set; } = "";
        public ChartValueType XValueType { get; set; }
        public bool Enabled { get; set; } = true;
        /// <summary>Color.Empty = a colour from the chart's palette.</summary>
        public Color Color { get; set; } = Color.Empty;
        public DataPointCollection Points { get; } = new DataPointCollection();

        internal bool DateX => Points.DateX || XValueType == ChartValueType.DateTime || XValueType == ChartValueType.Date
            || XValueType == ChartValueType.Time || XValueType == ChartValueType.DateTimeOffset;
    }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// The library's default palette is BrightPastel, so series without a set colour get
        /// different colours from these six.
        /// </summary>
        static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkOrchid, Color.Goldenrod, Color.SaddleBrown };

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        /// <summary>A DataTable, DataView, BindingSource or list; read by DataBind.</summary>
        public object DataSource { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Refills the points of every series that has YValueMembers from the DataSource rows.</summary>
        public void DataBind()
        {
            var items = DataRows.Items(DataSource).ToList();
            foreach (var s in Series.Where(s => !string.IsNullOrWhiteSpace(s.YValueMembers)))
            {
                var ys = s.YValueMembers.Split(',').Select(m => m.Trim()).ToArray();
                s.Points.Clear();
                s.Points.DateX = false;
                for (int i = 0; i < items.Count; i++)
                {
                    object x = string.IsNullOrEmpty(s.XValueMember) ? i + 1 : DataRows.Value(items[i], s.XValueMember);
                    s.Points.AddXY(x, ys.Select(m => DataRows.Value(items[i], m)).ToArray());
                }
            }
            Invalidate();
        }

        internal IEnumerable<Series> SeriesOf(ChartArea area) => Series.Where(s => s.Enabled &&
            (s.ChartArea == area.Name || string.IsNullOrEmpty(s.ChartArea) && ChartAreas.Count > 0 && ChartAreas[0] == area));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var areas = ChartAreas.Where(a => a.Visible).ToList();
            for (int k = 0; k < areas.Count; k++)
            {
                int top = ClientSize.Height * k / areas.Count, bottom = ClientSize.Height * (k + 1) / areas.Count;
                DrawArea(e.Graphics, areas[k], Rectangle.FromLTRB(0, top, ClientSize.Width, bottom));
            }
        }

        void DrawArea(Graphics g, ChartArea area, Rectangle band)
        {
            var plot = Rectangle.FromLTRB(band.Left + 64, band.Top + Font.Height + 8, band.Right - 40, band.Bottom - Font.Height - 10);
            if (plot.Width < 10 || plot.Height < 10)
                return;
            var series = SeriesOf(area).ToList();
            area.RecalculateAxesScale();
            Axis ax = area.AxisX, ay = area.AxisY;
            bool dates = series.Any(s => s.DateX);
            float X(double v) => (float)Math.Max(-1e5, Math.Min(1e5, plot.Left + (v - ax.ViewMin) / (ax.ViewMax - ax.ViewMin) * plot.Width));
            float Y(double v) => (float)Math.Max(-1e5, Math.Min(1e5, plot.Bottom - (v - ay.ViewMin) / (ay.ViewMax - ay.ViewMin) * plot.Height));

            using (var gridPen = new Pen(Color.Gainsboro))
            using (var text = new SolidBrush(ForeColor))
            {
                var centre = new StringFormat { Alignment = StringAlignment.Center };
                var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                foreach (var t in ax.Ticks(dates, Math.Max(2, plot.Width / 70)))
                {
                    g.DrawLine(gridPen, X(t), plot.Top, X(t), plot.Bottom);
                    g.DrawString(ax.Label(t, dates), Font, text, X(t), plot.Bottom + 3, centre);
                }
                foreach (var t in ay.Ticks(false, Math.Max(2, plot.Height / 20)))
                {
                    g.DrawLine(gridPen, plot.Left, Y(t), plot.Right, Y(t));
                    g.DrawString(ay.Label(t, false), Font, text, plot.Left - 3, Y(t), right);
                }
                g.DrawRectangle(Pens.Gray, plot);

                // The Y title and a legend of the series in the area go in the line above the plot.
                float x = band.Left + 4;
                // Axis titles are drawn side by side above the plot, not along their axes as in
                // the library. The series legend is drawn for every area whatever the settings,
                // while the library draws a legend only for the entries of its Legends collection.
                var titles = new[] { ay.Title, ax.Title }.Where(s => !string.IsNullOrEmpty(s));
                foreach (var title in titles)
                {
                    g.DrawString(title, Font, text, x, band.Top + 4);
                    x += g.MeasureString(title, Font).Width + 16;
                }
                foreach (var s in series)
                {
                    using (var swatch = new SolidBrush(ColorOf(s)))
                        g.FillRectangle(swatch, x, band.Top + 4 + Font.Height / 2 - 3, 14, 6);
                    g.DrawString(s.Name, Font, text, x + 18, band.Top + 4);
                    x += 18 + g.MeasureString(s.Name, Font).Width + 12;
                }
            }

            g.SetClip(plot);
            foreach (var s in series)
            {
                var points = s.Points.Where(p => !double.IsNaN(p.XValue) && p.YValues.Length > 0 && !double.IsNaN(p.YValues[0]))
                    .Select(p => new PointF(X(p.XValue), Y(p.YValues[0]))).ToArray();
                using (var pen = new Pen(ColorOf(s), 2))
                using (var brush = new SolidBrush(ColorOf(s)))
                {
                    // Column, Area, Spline and StepLine all come out as straight polylines here,
                    // while the library draws bars, filled areas, curves and steps.
                    if (points.Length > 1 && s.ChartType != SeriesChartType.Point && s.ChartType != SeriesChartType.FastPoint)
                        g.DrawLines(pen, points);
                    else
                        foreach (var p in points)
                            g.FillRectangle(brush, p.X - 2, p.Y - 2, 5, 5);
                }
            }
            g.ResetClip();
        }

        Color ColorOf(Series s) => s.Color.IsEmpty ? Palette[Math.Max(0, Series.IndexOf(s)) % Palette.Length] : s.Color;
    }
}
