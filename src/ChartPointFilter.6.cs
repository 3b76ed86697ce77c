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
    public sealed partial class ChartPointFilter : NotifyPropertyChangedBase, INamed
    {
        private sealed partial class ChartBuilder
        {
            public ChartLine Line;

            public int GroupIndex;
        }

        /// <summary>What one chart build works on: its kind, its page and the series colours.</summary>
        private sealed class ChartLine
        {
            public int ItemIndex;

            public ChartPointFilter Owner;

            public string[] Lines;
        }

        private sealed partial class FilterContext
        {
            public IEnumerable<string> Categories;

            public string GroupKey;

            public string UpperBound;
        }

        /// <summary>The fill colours of the row series, taken in turn through ChartBuilder.GroupIndex.</summary>
        private static readonly string[] SeriesColors = { "#FF4E79A7", "#FFF28E2B", "#FFE15759", "#FF76B7B2", "#FF59A14F", "#FFEDC948", "#FFB07AA1", "#FFFF9DA7", "#FF9C755F", "#FFBAB0AC" };

        /// <summary>The tables' kind names in the order of ApplyColumnLayout's index: day, month, year.</summary>
        private static readonly string[] ColumnKindNames = { "\uc77c\ubcc4", "\uc6d4\ubcc4", "\uc5f0\ub3c4\ubcc4" };

        string columnKind;
        int columnOrder;
        bool orderByTotal;

        private void RunQuickExport(object d)
        {
            ValidateSeries();
        }

        private void RunFullExport(object d)
        {
            ValidateSecondSeries();
        }

        private void OpenExportFolder(object d)
        {
            ValidateUrls();
        }

        /// <summary>
        /// Analyses the checked entries of TempList: the checked options of the chosen URL, or the
        /// checked URLs in product mode.
        /// </summary>
        private void SetLayoutCompact(object d)
        {
            ValidateUrls();
            FilterChildren();
            BuildChart(IsOption ? 1 : 2);
        }

        /// <summary>Analyses the chosen URL's product with all its options.</summary>
        private void SetLayoutWide(object d)
        {
            ValidateUrls();
            BuildChart(0);
        }

        /// <summary>
        /// Clears the last result, then builds the row chart and the tables of the chosen URL's reviews
        /// on the UI thread.
        /// </summary>
        private void BuildChart(int itemIndex)
        {
            if (!AppState.storeMap.ContainsKey(filterKey))
            {
                AppState.ShowMessage("", "\ubd84\uc11d\ud560 URL\uc744 \uc120\ud0dd\ud574 \uc8fc\uc138\uc694.", null, null, 1);
                return;
            }
            ResetLayout(itemIndex);
            ChartBuilder builder = new ChartBuilder();
            builder.Line = new ChartLine();
            builder.Line.ItemIndex = itemIndex;
            builder.Line.Owner = this;
            // BuildRowChart takes one colour per distinct name, and every name comes from a stored
            // review, so the palette repeats for as many names as there are stored reviews.
            int nameCount = AppState.storeMap.Values.Sum(reviews => reviews.Count);
            builder.Line.Lines = Enumerable.Range(0, nameCount + 1).Select(i => SeriesColors[i % SeriesColors.Length]).ToArray();
            builder.GroupIndex = 0;
            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new Action(builder.BuildRowChart));
        }

        /// <summary>Product mode: TempList lists the collected URLs.</summary>
        private void ResetSettings(object d)
        {
            IncludeErrors = true;
            Rebuild();
        }

        /// <summary>Option mode: TempList lists the chosen URL's options.</summary>
        private void ClearHistory(object d)
        {
            IncludeErrors = false;
            Rebuild();
        }

        private void SetRetentionShort(object d)
        {
            ResetLayout(0);
        }

        /// <summary>
        /// The chosen URL becomes filterKey; in option mode its options, with their review counts, fill
        /// TempList.
        /// </summary>
        private void ShowHelp(object d)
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
        private void SetRetentionMedium(object d)
        {
            bool check = TempList.Any(option => !option.IsChecked);
            foreach (ReviewModels.CountOption option in TempList)
            {
                option.IsChecked = check;
            }
        }

        private void SetRetentionLong(object d)
        {
            Layout(-1);
        }

        private void SetRetentionForever(object d)
        {
            Layout(1);
        }

        /// <summary>The legend goes where the chosen Locations entry says, by its index.</summary>
        private void OpenLogFolder(object d)
        {
            LLocation = ((LegendLocation)Locations.IndexOf(SLocation)).ToString();
        }

        /// <summary>Toggles the order of the key columns between the keys' order and their totals.</summary>
        private void CheckForUpdates(object d)
        {
            ApplyColumnLayout(columnKind, !orderByTotal, columnOrder);
        }

        private void ApplyErrorFilter(object d)
        {
            ApplyColumnLayout(ResourceStrings.ReadString(8244), orderByTotal, 0);
        }

        private void ApplyNoteFilter(object d)
        {
            ApplyColumnLayout(ResourceStrings.ReadString(8192), orderByTotal, 1);
        }

        private void ApplyWarningFilter(object d)
        {
            ApplyColumnLayout(ResourceStrings.ReadString(8251), orderByTotal, 2);
        }

        private void ShowAbout(object d)
        {
            StartExport();
        }

        private void ExitApplication(object d)
        {
            StartAllExports();
        }

        /// <summary>
        /// Clears the charts, the tables and the product title; kind is the mode the next tables are
        /// built for.
        /// </summary>
        private void ResetLayout(int kind)
        {
            columnIndex = kind;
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

        /// <summary>Sizes the charts again from their shares of the main window (see Layout).</summary>
        public void ScaleColumns()
        {
            Height = ((int)(height * InstanceHolder011.Invoke().ActualHeight)).ToString();
            Width = ((int)(minimum * InstanceHolder011.Invoke().ActualWidth)).ToString();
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
        /// Shows the tables of one kind (index 0 day, 1 month, 2 year; kind names the rows' list), with
        /// the key columns in the keys' order or by total, and charts that kind's totals.
        /// </summary>
        private void ApplyColumnLayout(string kind, bool ordered, int index)
        {
            columnKind = kind;
            orderByTotal = ordered;
            columnOrder = index;
            IEnumerable<string> keys = ColumnKeys(index);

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

            int keyCount = keys.Count();
            SeriesCollection series = new SeriesCollection();
            foreach (ReviewModels.CalendarHeader total in TotalList)
            {
                ChartValues<double> values = new ChartValues<double>();
                foreach (string cell in ColumnCells(total, index).Take(keyCount))
                {
                    values.Add(double.Parse(cell));
                }
                RowSeries row = new RowSeries();
                row.Title = total.Name;
                row.Values = values;
                row.DataLabels = true;
                series.Add(row);
            }
            Labels1 = keys.ToArray();
            SeriesUpdater updater = new SeriesUpdater();
            updater.Owner = this;
            updater.Series = series;
            updater.Refresh();
        }

        private IEnumerable<string> ColumnKeys(int index)
        {
            return index == 0 ? filterColumnKeys : index == 1 ? errorLines : groupColumnKeys;
        }

        private static List<string> ColumnCells(ReviewModels.CalendarHeader row, int index)
        {
            return index == 0 ? row.Day : index == 1 ? row.Mon : row.Year;
        }

        private void ScheduleReportWrite()
        {
            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new Action(SaveCurrentTable));
        }

        private void ScheduleCleanup()
        {
            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new Action(SaveAllTables));
        }

        private void SaveCurrentTable()
        {
            SaveTables(columnOrder);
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
            if (DataList.Count == 0)
            {
                AppState.ShowMessage("", "\uc800\uc7a5\ud560 \ubd84\uc11d \uacb0\uacfc\uac00 \uc5c6\uc2b5\ub2c8\ub2e4.", null, null, 1);
                return;
            }
            string fileName = "\ub9ac\ubdf0\ubd84\uc11d_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), fileName);
            using (StreamWriter writer = new StreamWriter(path, false, Encoding.UTF8))
            {
                foreach (int index in indexes)
                {
                    List<string> header = new List<string>();
                    header.Add(ColumnKindNames[index]);
                    header.AddRange(ColumnKeys(index));
                    header.Add("\ud569\uacc4");
                    writer.WriteLine(string.Join(",", header.Select(cell => cell.Replace(',', ' '))));
                    foreach (ReviewModels.CalendarHeader row in DataList)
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

        private bool IsPageEnabled(ReviewModels.CountOption option)
        {
            return option.IsChecked;
        }

        /// <summary>Option mode: the review is of one of the checked options.</summary>
        private bool IsInCategories(ReviewModels.ReviewItem review, List<ReviewModels.CountOption> categories)
        {
            return categories.Any(option => option.Name == review.OptionName);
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
