// Plain stand-in for the LiveCharts.Wpf charting library, which no registry here serves.
// It holds the series and values the program builds, with only the members the program and its
// views use; it draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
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

    /// <summary>The chart control of the views: it keeps its series, legend place and axes.</summary>
    public class CartesianChart : Control
    {
        public static readonly DependencyProperty SeriesProperty = DependencyProperty.Register("Series", typeof(SeriesCollection), typeof(CartesianChart));

        public static readonly DependencyProperty LegendLocationProperty = DependencyProperty.Register("LegendLocation", typeof(LegendLocation), typeof(CartesianChart));

        public static readonly DependencyProperty AxisYProperty = DependencyProperty.Register("AxisY", typeof(AxesCollection), typeof(CartesianChart));

        public CartesianChart()
        {
            AxisY = new AxesCollection();
        }

        public SeriesCollection Series
        {
            get { return (SeriesCollection)GetValue(SeriesProperty); }
            set { SetValue(SeriesProperty, value); }
        }

        public LegendLocation LegendLocation
        {
            get { return (LegendLocation)GetValue(LegendLocationProperty); }
            set { SetValue(LegendLocationProperty, value); }
        }

        public AxesCollection AxisY
        {
            get { return (AxesCollection)GetValue(AxisYProperty); }
            set { SetValue(AxisYProperty, value); }
        }
    }

    /// <summary>A freezable collection, so its axes take the chart's DataContext for their bindings.</summary>
    public class AxesCollection : FreezableCollection<Axis>
    {
    }

    public class Axis : Freezable
    {
        public static readonly DependencyProperty LabelsProperty = DependencyProperty.Register("Labels", typeof(IList<string>), typeof(Axis));

        public IList<string> Labels
        {
            get { return (IList<string>)GetValue(LabelsProperty); }
            set { SetValue(LabelsProperty, value); }
        }

        protected override Freezable CreateInstanceCore()
        {
            return new Axis();
        }
    }
}
