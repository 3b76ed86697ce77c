using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using LiveCharts;
using LiveCharts.Wpf;

namespace App
{
    public sealed partial class AnalysisViewModel : NotifyPropertyChangedBase, INamed
    {
        private sealed partial class ChartBuilder
        {
            public ChartLine Line;

            public int ColorIndex;
        }

        /// <summary>What one chart build works on: its kind, its page and the series colours.</summary>
        private sealed class ChartLine
        {
            public int ItemIndex;

            public AnalysisViewModel Owner;

            public string[] FillColors;
        }

        private sealed partial class FilterContext
        {
            public IEnumerable<string> Categories;

            public string LowerBound;

            public string UpperBound;
        }

        /// <summary>The fill colours of the row series, taken in turn through ChartBuilder.ColorIndex.</summary>
        private static readonly string[] SeriesColors = { "#FF4E79A7", "#FFF28E2B", "#FFE15759", "#FF76B7B2", "#FF59A14F", "#FFEDC948", "#FFB07AA1", "#FFFF9DA7", "#FF9C755F", "#FFBAB0AC" };

        /// <summary>The tables' kind names in the order of KindIndex: day, month, year.</summary>
        private static readonly string[] ColumnKindNames = { "\uc77c\ubcc4", "\uc6d4\ubcc4", "\uc5f0\ub3c4\ubcc4" };

        string columnKind;
        int columnOrder;
        bool orderByTotal;

        private void OnChartClick(object d)
        {
            ValidateSeries();
        }

        private void OnChartClick1(object d)
        {
            ValidateSecondSeries();
        }

        private void OnClick(object d)
        {
            ValidateUrls();
        }

        /// <summary>
        /// Analyses the checked entries of TempList: the checked options of the chosen URL, or the
        /// checked URLs in product mode (the kinds ResultBuilder.SelectNames reads from items and
        /// from the SierraAnchor list).
        /// </summary>
        private void OnStart(object d)
        {
            ValidateUrls();
            FilterChildren();
            BuildChart(IsOption ? EmbeddedResourceReader.ReadInt32(7140) : EmbeddedResourceReader.ReadInt32(7144));
        }

        /// <summary>Analyses the chosen URL's product with all its options (BuildRowChart's stored reviews).</summary>
        private void OnExe(object d)
        {
            ValidateUrls();
            BuildChart(EmbeddedResourceReader.ReadInt32(7544));
        }

        /// <summary>
        /// Clears the last result, then builds the row chart and the tables of the chosen URL's reviews
        /// on the UI thread.
        /// </summary>
        private void BuildChart(int itemIndex)
        {
            if (!AppState.storeMap.ContainsKey(filterKey))
                return;
            ResetLayout(itemIndex);
            ChartBuilder builder = new ChartBuilder();
            builder.Line = new ChartLine();
            builder.Line.ItemIndex = itemIndex;
            builder.Line.Owner = this;
            // BuildRowChart takes one colour per distinct name, and every name comes from a stored
            // review, so the palette repeats for as many names as there are stored reviews.
            int nameCount = AppState.storeMap.Values.Sum(reviews => reviews.Count);
            builder.Line.FillColors = Enumerable.Range(0, nameCount + 1).Select(i => SeriesColors[i % SeriesColors.Length]).ToArray();
            builder.ColorIndex = 0;
            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new Action(builder.BuildRowChart));
        }

        /// <summary>Product mode: TempList lists the collected URLs.</summary>
        private void OnProduct(object d)
        {
            ProductMode = true;
            Rebuild();
        }

        /// <summary>Option mode: TempList lists the chosen URL's options.</summary>
        private void OnOption(object d)
        {
            ProductMode = false;
            Rebuild();
            OnChangeURL(d);
        }

        private void OnReset(object d)
        {
            ResetLayout(0);
        }

        /// <summary>
        /// The chosen URL becomes filterKey; in option mode its options, with their review counts, fill
        /// TempList.
        /// </summary>
        private void OnChangeURL(object d)
        {
            if (!AppState.storeMap.ContainsKey(SURL))
                return;
            filterKey = SURL;
            if (!IsOption)
                return;

            TempList.Clear();
            foreach (IGrouping<string, ReviewModels.ReviewItem> group in AppState.storeMap[filterKey].GroupBy(review => review.OptionName))
            {
                ReviewModels.CountOption option = new ReviewModels.CountOption();
                option.Name = group.Key;
                option.Count = group.Count().ToString();
                TempList.Add(option);
            }
            gridView2 = MakeCustomListView.BuildCheckBoxGridView();
        }

        /// <summary>Checks every entry of TempList, or unchecks them all when all are checked.</summary>
        private void OnAllchk(object d)
        {
            bool check = TempList.Any(option => !option.IsChecked);
            foreach (ReviewModels.CountOption option in TempList)
            {
                option.IsChecked = check;
            }
        }

        /// <summary>StepZoom grows on ReadInt32(1564) alone, so any other value shrinks.</summary>
        private void OnZoomOut(object d)
        {
            StepZoom(EmbeddedResourceReader.ReadInt32(1564) - 1);
        }

        private void OnZoomIn(object d)
        {
            StepZoom(EmbeddedResourceReader.ReadInt32(1564));
        }

        /// <summary>The legend goes where the chosen Locations entry says, by its index.</summary>
        private void OnLLocation(object d)
        {
            LLocation = ((LegendLocation)Locations.IndexOf(SLocation)).ToString();
        }

        /// <summary>Toggles the order of the key columns between the keys' order and their totals.</summary>
        private void OnUpDown(object d)
        {
            ApplyColumnLayout(columnKind, !orderByTotal, columnOrder);
        }

        private void OnDayView(object d)
        {
            ApplyColumnLayout(ResourceStrings.ReadString(8244), orderByTotal, columnOrder);
        }

        private void OnMonthView(object d)
        {
            ApplyColumnLayout(ResourceStrings.ReadString(8192), orderByTotal, columnOrder);
        }

        private void OnYearView(object d)
        {
            ApplyColumnLayout(ResourceStrings.ReadString(8251), orderByTotal, columnOrder);
        }

        private void OnSaveExcel(object d)
        {
            StartExport();
        }

        private void OnSaveExcel1(object d)
        {
            StartAllExports();
        }

        /// <summary>
        /// Clears the charts, the tables, their keys, kind and order (as the constructor leaves them)
        /// and the product title; kind is the mode the next tables are built for.
        /// </summary>
        private void ResetLayout(int kind)
        {
            columnIndex = kind;
            monthKeys = StringEnumerableHolder.Lines;
            dayKeys = StringEnumerableHolder.Lines;
            yearKeys = StringEnumerableHolder.Lines;
            columnKind = null;
            orderByTotal = false;
            columnOrder = 0;
            VProductName = string.Empty;
            DataList.Clear();
            TotalList.Clear();
            gridView = new GridView();
            gridView1 = new GridView();
            SeriesCollection = new SeriesCollection();
            SeriesCollection1 = new SeriesCollection();
            Labels = new string[0];
            Labels1 = new string[0];
        }

        /// <summary>Sizes the charts again from their shares of the main window (see StepZoom).</summary>
        public void ScaleColumns()
        {
            Height = ((int)(heightRatio * InstanceHolder011.Invoke().ActualHeight)).ToString();
            Width = ((int)(widthRatio * InstanceHolder011.Invoke().ActualWidth)).ToString();
        }

        /// <summary>Logout: forgets the URLs, the list and the result.</summary>
        public void ClearData()
        {
            ResetLayout(0);
            URLS = new List<string>();
            TempList.Clear();
            gridView2 = new GridView();
            children.Clear();
            filterKey = string.Empty;
            SURL = string.Empty;
        }

        /// <summary>
        /// Shows the tables of one kind (day, month or year, see KindIndex), with the key columns in
        /// the keys' order or by total, and charts that kind's totals, one series per key. index is
        /// kept as given and handed on by the other commands; it picks nothing.
        /// </summary>
        private void ApplyColumnLayout(string kind, bool ordered, int index)
        {
            columnKind = kind;
            orderByTotal = ordered;
            columnOrder = index;
            int position = KindIndex(kind);
            IEnumerable<string> keys = ColumnKeys(position);

            if (ordered)
            {
                gridView = graphMethod.BuildGridView(DataList, kind, keys);
                gridView1 = graphMethod.BuildGridView(TotalList, kind, keys);
            }
            else
            {
                List<GridView> gridViews = MakeCustomListView.BuildGridViews(columnIndex, keys, kind, DataList);
                gridView = gridViews[0];
                gridView1 = gridViews[1];
            }

            SeriesUpdater updater = new SeriesUpdater();
            updater.Owner = this;
            updater.Series = new SeriesCollection();
            updater.Index = 0;
            foreach (ReviewModels.CountRow total in TotalList)
            {
                // The key cells only: Zip stops before the row's sum, which follows them.
                foreach (KeyValuePair<string, int> pair in keys.Zip(ColumnCells(total, position), (key, cell) => new KeyValuePair<string, int>(key, int.Parse(cell))))
                {
                    SeriesUpdateScope scope = new SeriesUpdateScope();
                    scope.Pair = pair;
                    scope.Updater = updater;
                    LabelFormatScope label = new LabelFormatScope();
                    label.Label = scope.Pair.Key;
                    label.Formatter3 = new PointLabelFormatter();
                    label.Formatter3.Format = label.Label;
                    scope.PointLabel = label.Formatter3.FormatPointValueLabel;
                    RowSeries row = new RowSeries();
                    row.Title = scope.Pair.Key;
                    row.Values = new ChartValues<double> { scope.Pair.Value };
                    row.LabelPoint = scope.PointLabel;
                    // Shown as BuildRowChart shows the labels of its FormatPointValueLabel series.
                    row.DataLabels = EmbeddedResourceReader.ReadInt32(7676) != 0;
                    scope.Updater.Series.Add(row);
                    scope.Updater.Index++;
                }
            }
            Labels1 = TotalList.Select(total => total.Name).ToArray();
            updater.Refresh();
        }

        /// <summary>
        /// 0 day, 1 month, 2 year: kind compared with the reads ResultBuilder.BuildGridView compares
        /// it with (ReadString(8251) and any other kind give the year).
        /// </summary>
        internal static int KindIndex(string kind)
        {
            return kind == ResourceStrings.ReadString(8244) ? 0 : kind == ResourceStrings.ReadString(8192) ? 1 : 2;
        }

        private IEnumerable<string> ColumnKeys(int index)
        {
            return index == 0 ? dayKeys : index == 1 ? monthKeys : yearKeys;
        }

        private static List<string> ColumnCells(ReviewModels.CountRow row, int index)
        {
            return index == 0 ? row.Day : index == 1 ? row.Mon : row.Year;
        }

        private void RunCurrentTableSave()
        {
            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new Action(SaveCurrentTable));
        }

        private void RunAllTablesSave()
        {
            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new Action(SaveAllTables));
        }

        private void SaveCurrentTable()
        {
            SaveTables(KindIndex(columnKind));
        }

        private void SaveAllTables()
        {
            SaveTables(2, 1, 0);
        }

        /// <summary>
        /// Writes the tables of the given kinds, product rows and total row, to a CSV file on the
        /// desktop, one table after another.
        /// </summary>
        private void SaveTables(params int[] indexes)
        {
            string fileName = "\ub9ac\ubdf0\ubd84\uc11d_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), fileName);
            using (StreamWriter writer = new StreamWriter(path, false, Encoding.UTF8))
            {
                foreach (int index in indexes)
                {
                    List<string> header = new List<string>();
                    header.Add(ColumnKindNames[index]);
                    header.AddRange(ColumnKeys(index));
                    header.Add(ResourceStrings.ReadString(9064));
                    writer.WriteLine(string.Join(",", header.Select(cell => cell.Replace(',', ' '))));
                    foreach (ReviewModels.CountRow row in DataList)
                    {
                        List<string> cells = new List<string>();
                        cells.Add(row.Name);
                        cells.AddRange(ColumnCells(row, index));
                        writer.WriteLine(string.Join(",", cells.Select(cell => cell.Replace(',', ' '))));
                    }
                    writer.WriteLine();
                }
            }
            AppState.ShowMessage("", "\ubc14\ud0d5\ud654\uba74\uc5d0 \uc800\uc7a5\ud588\uc2b5\ub2c8\ub2e4.", path, null, 1);
        }

        private bool IsOptionChecked(ReviewModels.CountOption option)
        {
            return option.IsChecked;
        }

        /// <summary>Option mode: the review is of one of the checked options and dated from SDate to EDate.</summary>
        private bool IsInCategories(ReviewModels.ReviewItem review, List<ReviewModels.CountOption> categories)
        {
            FilterContext context = new FilterContext();
            context.Categories = categories.Select(option => option.Name);
            context.LowerBound = SDate;
            context.UpperBound = EDate;
            return context.HasPrimaryMatch(review);
        }

        /// <summary>Product mode: the store is one of the checked URLs.</summary>
        private bool IsCategoryEntry(KeyValuePair<string, List<ReviewModels.ReviewItem>> pair, List<ReviewModels.CountOption> categories)
        {
            return categories.Any(option => option.Name == pair.Key);
        }

        private List<ReviewModels.ReviewItem> SelectSectionRecords(KeyValuePair<string, List<ReviewModels.ReviewItem>> pair)
        {
            return pair.Value;
        }
    }
}
