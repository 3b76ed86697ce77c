/*
 * Builds a horizontal bar chart and a matching table of review counts for the selected row of the
 * owning view model. It reads the reviews for the owner's filter key from AppState.storeMap and
 * asks owner.graphMethod for the product names and for the year, month and day keys in the date
 * range. Then, for each product, it counts reviews per key through FilterCounter. Each product
 * becomes one RowSeries, drawn from its month counts, and one CountRow in owner.DataList, while
 * per-key totals gather in three arrays that later fill a total row. The method writes many owner
 * fields and reads and advances ColorIndex, so its results depend on that shared state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using LiveCharts;
using LiveCharts.Wpf;

namespace App
{
    public sealed partial class AnalysisViewModel : NotifyPropertyChangedBase, INamed
    {
        private sealed partial class ChartBuilder
        {
            /// <summary>
            /// Needs Line and Line.Owner to be set, and relies on owner.filterKey finding a review
            /// list in AppState.storeMap. Rows are appended to owner.DataList and owner.TotalList
            /// without clearing them first.
            /// </summary>
            internal void BuildRowChart()
            {
                AnalysisViewModel owner = Line.Owner;
                // columnIndex is stored on the owner here because BuildGridViews reads it at the
                // end of this method.
                owner.columnIndex = Line.ItemIndex;
                SeriesCollection seriesCollection = new SeriesCollection();
                List<ReviewModels.ReviewItem> reviews = AppState.storeMap[owner.filterKey];
                List<string> productNames;
                // Both dates use the same resource format string, and SDate and EDate must
                // both hold values.
                string fromDate = InstanceHolder041.Invoke(owner.SDate).ToString(ResourceStrings.ReadString(8501));
                string toDate = InstanceHolder041.Invoke(owner.EDate).ToString(ResourceStrings.ReadString(8501));

                // When ItemIndex matches a resource value, names are picked from the full review
                // list. Otherwise they are picked from owner.children.
                if (Line.ItemIndex == EmbeddedResourceReader.ReadInt32(7544))
                    productNames = owner.graphMethod.SelectNames(Line.ItemIndex, fromDate, toDate, reviews, owner.filterKey);
                else
                    productNames = owner.graphMethod.SelectNames(Line.ItemIndex, fromDate, toDate, owner.children, owner.filterKey);

                // The message is only informational. Building continues with whatever names came
                // back, even when the count matched.
                if (productNames.Count() == EmbeddedResourceReader.ReadInt32(7548))
                {
                    AppState.ShowMessage("", ResourceStrings.ReadString(23569), null, null, EmbeddedResourceReader.ReadInt32(7552));
                }

                // The three key lists are always computed from reviews, whichever source the names
                // came from, and they are narrowed by those names.
                owner.yearKeys = owner.graphMethod.GetYears(Line.ItemIndex, fromDate, toDate, reviews, owner.filterKey, productNames);
                owner.monthKeys = owner.graphMethod.GetMonths(Line.ItemIndex, fromDate, toDate, reviews, owner.filterKey, productNames);
                owner.dayKeys = owner.graphMethod.GetDates(Line.ItemIndex, fromDate, toDate, reviews, owner.filterKey, productNames);
                // In this case the displayed product name comes from a fixed position in reviews,
                // so the list must be long enough or the List indexer throws.
                if ((Line.ItemIndex == EmbeddedResourceReader.ReadInt32(7556) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(7560))
                    owner.VProductName = reviews[EmbeddedResourceReader.ReadInt32(7564)].ProductName;

                // The counts pair by position, not by name: nameCount counts month keys, codeCount
                // counts year keys and typeCount counts day keys, and the totals arrays below
                // follow that pairing.
                int nameCount = owner.monthKeys.Count();
                int codeCount = owner.yearKeys.Count();
                int typeCount = owner.dayKeys.Count();
                owner.Labels = owner.monthKeys.ToArray();
                int slot;
                // Each totals array gets one slot per key plus a resource-defined extra. The total
                // loops further down end short of the array length by their own resource values.
                int[] nameTotals = new int[nameCount + EmbeddedResourceReader.ReadInt32(7576)];
                int[] typeTotals = new int[typeCount + EmbeddedResourceReader.ReadInt32(7580)];
                int[] codeTotals = new int[codeCount + EmbeddedResourceReader.ReadInt32(7584)];
                string lastName = string.Empty;
                // ToList gives the owner separate lists, so later changes to pendingItems or
                // entries do not alter reviews or productNames.
                owner.pendingItems = reviews.ToList();
                owner.entries = productNames.ToList();

                foreach (string productName in productNames)
                {
                    // The formatter's Format carries the product name, which serves as series
                    // title, row name and counting filter, and also backs the point label
                    // callbacks.
                    PointLabelFormatter formatter = new PointLabelFormatter();
                    formatter.Format = productName;
                    ReviewModels.CountRow row = new ReviewModels.CountRow();
                    slot = EmbeddedResourceReader.ReadInt32(7588);
                    // Only adjacent duplicates are skipped, because the name is compared with the
                    // previous one alone. A skipped name gets no row and no series, and ColorIndex
                    // does not advance for it.
                    if (string.Equals(formatter.Format, lastName))
                        continue;

                    lastName = formatter.Format;
                    row.Mon = new List<string>();
                    row.Day = new List<string>();
                    row.Year = new List<string>();

                    ChartValues<double> nameValues = new ChartValues<double>();
                    ChartValues<double> countValues;
                    // Each month key yields one chart value and one row cell, and the product's
                    // sum is appended after the last key. For example, keys Jan and Feb with
                    // counts 3 and 5 give row.Mon as "3", "5", "8" and chart values 3 and 5.
                    foreach (string key in owner.monthKeys)
                    {
                        int count;
                        // When ItemIndex matches, counts use ReviewEntryListHolder.ReviewEntries.
                        // Otherwise they use owner.children. The same choice repeats in the day
                        // and year loops.
                        if ((Line.ItemIndex == EmbeddedResourceReader.ReadInt32(7596) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(7600))
                            count = FilterCounter.CountByMonth(reviews, Line.ItemIndex, key, formatter.Format, ReviewEntryListHolder.ReviewEntries);
                        else
                            count = FilterCounter.CountByMonth(reviews, Line.ItemIndex, key, formatter.Format, owner.children);
                        // The slot resets for each product and advances once per key. So each key
                        // adds into the same totals slot for every product, in the order of
                        // monthKeys.
                        nameTotals[slot] += count;
                        slot += EmbeddedResourceReader.ReadInt32(7604);
                        nameValues.Add(count);
                        row.Mon.Add(count.ToString());
                    }
                    row.Name = formatter.Format;
                    double sum = nameValues.Sum();
                    row.Mon.Add(sum.ToString());

                    // The day loop repeats the month pattern into typeTotals and row.Day. Its
                    // values feed only the table, never the chart.
                    slot = EmbeddedResourceReader.ReadInt32(7608);
                    countValues = new ChartValues<double>();
                    foreach (string key in owner.dayKeys)
                    {
                        int count;
                        if ((Line.ItemIndex == EmbeddedResourceReader.ReadInt32(7616) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(7620))
                            count = FilterCounter.CountByDate(reviews, Line.ItemIndex, key, formatter.Format, ReviewEntryListHolder.ReviewEntries);
                        else
                            count = FilterCounter.CountByDate(reviews, Line.ItemIndex, key, formatter.Format, owner.children);
                        typeTotals[slot] += count;
                        slot += EmbeddedResourceReader.ReadInt32(7624);
                        countValues.Add(count);
                        row.Day.Add(count.ToString());
                    }
                    sum = countValues.Sum();
                    row.Day.Add(sum.ToString());

                    // The year loop works the same way, filling codeTotals and row.Year.
                    // countValues is replaced again so the year sum excludes the day counts.
                    slot = EmbeddedResourceReader.ReadInt32(7628);
                    countValues = new ChartValues<double>();
                    foreach (string key in owner.yearKeys)
                    {
                        int count;
                        if ((Line.ItemIndex == EmbeddedResourceReader.ReadInt32(7636) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(7640))
                            count = FilterCounter.CountByYear(reviews, Line.ItemIndex, key, formatter.Format, ReviewEntryListHolder.ReviewEntries);
                        else
                            count = FilterCounter.CountByYear(reviews, Line.ItemIndex, key, formatter.Format, owner.children);
                        codeTotals[slot] += count;
                        slot += EmbeddedResourceReader.ReadInt32(7644);
                        countValues.Add(count);
                        row.Year.Add(count.ToString());
                    }
                    sum = countValues.Sum();
                    row.Year.Add(sum.ToString());

                    // Both branches add one series built from the month values. They differ mainly
                    // in the label callback, FormatPointLabel or FormatPointValueLabel, while the
                    // sizes and flags come from separate resource values.
                    if ((Line.ItemIndex == EmbeddedResourceReader.ReadInt32(7648) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(7652))
                    {
                        seriesCollection.Add(new RowSeries
                        {
                            Title = formatter.Format,
                            Values = nameValues,
                            LabelPoint = formatter.FormatPointLabel,
                            DataLabels = EmbeddedResourceReader.ReadInt32(7656) != 0,
                            MaxRowHeigth = EmbeddedResourceReader.ReadDouble(7660),
                            Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(ResourceStrings.ReadString(23610))),
                            Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(Line.FillColors[ColorIndex])),
                            FontFamily = new FontFamily(ResourceStrings.ReadString(23625)),
                            FontWeight = FontWeights.Bold,
                            FontSize = EmbeddedResourceReader.ReadDouble(7668)
                        });
                    }
                    else
                    {
                        seriesCollection.Add(new RowSeries
                        {
                            Title = formatter.Format,
                            Values = nameValues,
                            FontWeight = FontWeights.Bold,
                            LabelPoint = formatter.FormatPointValueLabel,
                            Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(Line.FillColors[ColorIndex])),
                            DataLabels = EmbeddedResourceReader.ReadInt32(7676) != 0,
                            FontFamily = new FontFamily(ResourceStrings.ReadString(23625)),
                            MaxRowHeigth = EmbeddedResourceReader.ReadDouble(7680),
                            Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(ResourceStrings.ReadString(23610))),
                            FontSize = EmbeddedResourceReader.ReadDouble(7688)
                        });
                    }

                    // The index advances once per added series, so each product takes the next
                    // fill color from Line.FillColors in order.
                    ColorIndex += EmbeddedResourceReader.ReadInt32(7696);
                    // Product rows take their alignment from a resource value. The total row uses
                    // its own value below.
                    row.Align = (TextAlignment)EmbeddedResourceReader.ReadInt32(7700);
                    owner.DataList.Add(row);
                }

                // The total row mirrors a product row, one cell per key and then a grand total.
                // For example, products with month counts 3, 5 and 1, 2 give totals "4", "7", then
                // "11".
                ReviewModels.CountRow totalRow = new ReviewModels.CountRow();
                totalRow.Name = ResourceStrings.ReadString(9064);
                totalRow.Mon = new List<string>();
                totalRow.Day = new List<string>();
                totalRow.Year = new List<string>();

                int total = EmbeddedResourceReader.ReadInt32(7704);
                // The running total is the sum of the emitted slots. It is written after the loop,
                // so the grand total is the last cell, just as in product rows.
                for (int i = EmbeddedResourceReader.ReadInt32(7708); i < nameTotals.Count() - EmbeddedResourceReader.ReadInt32(7716); i += EmbeddedResourceReader.ReadInt32(7712))
                {
                    total += nameTotals[i];
                    totalRow.Mon.Add(nameTotals[i].ToString());
                }
                totalRow.Mon.Add(total.ToString());

                total = EmbeddedResourceReader.ReadInt32(7720);
                // Here the cell is added before the running sum. That order does not change the
                // output.
                for (int i = EmbeddedResourceReader.ReadInt32(7724); i < typeTotals.Count() - EmbeddedResourceReader.ReadInt32(7732); i += EmbeddedResourceReader.ReadInt32(7728))
                {
                    totalRow.Day.Add(typeTotals[i].ToString());
                    total += typeTotals[i];
                }
                totalRow.Day.Add(total.ToString());

                total = EmbeddedResourceReader.ReadInt32(7736);
                for (int i = EmbeddedResourceReader.ReadInt32(7740); i < codeTotals.Count() - EmbeddedResourceReader.ReadInt32(7748); i += EmbeddedResourceReader.ReadInt32(7744))
                {
                    totalRow.Year.Add(codeTotals[i].ToString());
                    total += codeTotals[i];
                }
                totalRow.Year.Add(total.ToString());

                // The total row gets its own brushes and bold weight so the grid can set it apart
                // from the product rows.
                totalRow.Color = new SolidColorBrush((Color)ColorConverter.ConvertFromString(ResourceStrings.ReadString(8229)));
                totalRow.Color1 = new SolidColorBrush((Color)ColorConverter.ConvertFromString(ResourceStrings.ReadString(23642)));
                totalRow.Align = (TextAlignment)EmbeddedResourceReader.ReadInt32(7752);
                totalRow.fontWeight = FontWeights.Bold;
                owner.DataList.Add(totalRow);
                // The same row object goes into both lists, so a change made through one list
                // shows in the other.
                owner.TotalList.Add(totalRow);

                // The grids are built only after the total row is added, so DataList already
                // holds every product row and the total row.
                List<GridView> gridViews = owner.MakeCustomListView.BuildGridViews(owner.columnIndex, owner.monthKeys, ResourceStrings.ReadString(8192), owner.DataList);
                owner.gridView = gridViews[EmbeddedResourceReader.ReadInt32(7756)];
                owner.gridView1 = gridViews[EmbeddedResourceReader.ReadInt32(7760)];
                // Column layout is applied after both grid views are stored on the owner.
                owner.ApplyColumnLayout(ResourceStrings.ReadString(8192), EmbeddedResourceReader.ReadInt32(7764) != 0, EmbeddedResourceReader.ReadInt32(7768));
                // The chart series are handed to the owner last, once every product series has
                // been added.
                owner.SeriesCollection = seriesCollection;
            }
        }
    }
}
