// Stand-in for the LiveCharts, LiveCharts.Wpf and LiveCharts.WinForms packages (a chart renderer,
// not served here). It holds only the members that MainView and PieSection call; the chart keeps
// its series and axes and draws the first series as a plain line.
using System.Drawing;
using System.Windows.Forms;

namespace LiveCharts
{
    /// <summary>
    /// A plain list in this stub, so adding values does not redraw the chart, unlike LiveCharts'
    /// ChartValues, whose changes update the chart.
    /// </summary>
    public class ChartValues<T> : List<T>
    {
        public ChartValues() { }
        public ChartValues(IEnumerable<T> values) : base(values) { }
    }

    public class SeriesCollection : List<Wpf.LineSeries> { }
}

namespace LiveCharts.Wpf
{
    public class LineSeries
    {
        public System.Collections.IList Values { get; set; }
        public System.Windows.Media.Geometry PointGeometry { get; set; }
        public double LineSmoothness { get; set; }
        public double StrokeThickness { get; set; }
        public System.Windows.Media.Brush Fill { get; set; }
    }

    public class Separator
    {
        public double Step { get; set; }
        public bool IsEnabled { get; set; }
    }

    public class Axis
    {
        public IList<string> Labels { get; set; }
        public double LabelsRotation { get; set; }
        public double FontSize { get; set; }
        public Separator Separator { get; set; }
        public bool ShowLabels { get; set; }
        public double MinValue { get; set; } = double.NaN;
        public double MaxValue { get; set; } = double.NaN;
        public Func<double, string> LabelFormatter { get; set; }
    }

    public class AngularSection
    {
        public double FromValue { get; set; }
        public double ToValue { get; set; }
        public System.Windows.Media.Brush Fill { get; set; }
    }
}

namespace LiveCharts.WinForms
{
    public class CartesianChart : Control
    {
        private SeriesCollection _series = new();

        public CartesianChart()
        {
            DoubleBuffered = true;
        }

        public SeriesCollection Series
        {
            get => _series;
            set { _series = value; Invalidate(); }
        }

        public List<Wpf.Axis> AxisX { get; } = new();
        public List<Wpf.Axis> AxisY { get; } = new();

        /// <summary>
        /// Unlike LiveCharts, this stub draws only the first series, as a straight polyline scaled
        /// from zero to its largest value. It ignores both axes and every LineSeries setting.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var values = _series.FirstOrDefault()?.Values?.Cast<object>().Select(Convert.ToDouble).ToList();
            if (values == null || values.Count < 2)
                return;
            double max = Math.Max(values.Max(), 1);
            var points = values.Select((v, i) => new PointF(
                i * (Width - 1f) / (values.Count - 1),
                Height - 1 - (float)(v / max * (Height - 2)))).ToArray();
            e.Graphics.DrawLines(Pens.DodgerBlue, points);
        }
    }
}
