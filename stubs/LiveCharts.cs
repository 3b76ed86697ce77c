// Plain stand-in for the LiveCharts.Wpf charting library, which no registry here serves.
// It holds the series and values the program builds, with only the members the program and its
// views use; it draws nothing.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LiveCharts
{
    public interface ISeriesView
    {
    }

    public class SeriesCollection : ObservableCollection<ISeriesView>
    {
    }

    public class ChartValues<T> : ObservableCollection<T>
    {
    }

    public class ChartPoint
    {
        public double Y { get; set; }

        /// <summary>The point's share of the stacked total, from 0 to 1.</summary>
        public double Participation { get; set; }
    }

    public enum LegendLocation
    {
        None,
        Top,
        Bottom,
        Left,
        Right
    }
}

namespace LiveCharts.Defaults
{
    public class ObservableValue
    {
        public double Value { get; set; }
    }
}

namespace LiveCharts.Wpf
{
    public class RowSeries : Control, ISeriesView
    {
        public string Title { get; set; }

        public IEnumerable Values { get; set; }

        public Func<ChartPoint, string> LabelPoint { get; set; }

        public bool DataLabels { get; set; }

        public double MaxRowHeigth { get; set; }

        public Brush Fill { get; set; }
    }
}
