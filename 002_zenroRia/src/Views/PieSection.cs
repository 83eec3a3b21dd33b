using LiveCharts.Wpf;
using System.Windows.Media;
using System.Windows;

namespace zenroRia.Views
{
    /// <summary>
    /// Marks a value range on a gauge chart; the int range here is the section's start and end
    /// values.
    /// </summary>
    internal class PieSection : AngularSection
	{
		public int FromValue { get; set; }
		public int ToValue { get; set; }
		public SolidColorBrush Fill { get; set; }
        public int StrokeThickness { get; internal set; }

    }
}
