/*
 * Exposes a LiveCharts angular section's bounds as integers and its fill as a solid brush.
 */
using LiveCharts.Wpf;
using System.Windows.Media;
using System.Windows;

namespace zenroRia.Views
{
    internal class PieSection : AngularSection
	{
		/// <summary>
		/// Reading casts the stored double, truncating fractions toward zero.
		/// </summary>
		public new int FromValue { get { return (int)base.FromValue; } set { base.FromValue = value; } }
		public new int ToValue { get { return (int)base.ToValue; } set { base.ToValue = value; } }
		public new SolidColorBrush Fill { get { return base.Fill as SolidColorBrush; } set { base.Fill = value; } }
        public int StrokeThickness { get; internal set; }

    }
}
