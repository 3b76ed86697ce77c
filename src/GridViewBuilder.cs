using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace App
{
    /// <summary>
    /// Builds the columns of the analysis page's tables: the check box list of products or options,
    /// and the count tables, whose cells bind the kind's list of a CountRow by position.
    /// </summary>
    public sealed class GridViewBuilder
    {
        /// <summary>A check box on IsChecked, then the Name and Count of each TempList entry.</summary>
        public GridView BuildCheckBoxGridView()
        {
            FrameworkElementFactory checkBox = new FrameworkElementFactory(typeof(CheckBox));
            Binding isChecked = new Binding("IsChecked");
            isChecked.Mode = BindingMode.TwoWay;
            isChecked.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            checkBox.SetBinding(ToggleButton.IsCheckedProperty, isChecked);

            GridViewColumn check = new GridViewColumn();
            check.CellTemplate = new DataTemplate();
            check.CellTemplate.VisualTree = checkBox;

            GridViewColumn name = new GridViewColumn();
            name.Header = "\uc774\ub984";
            name.DisplayMemberBinding = new Binding("Name");

            GridViewColumn count = new GridViewColumn();
            count.Header = "\ub9ac\ubdf0 \uc218";
            count.DisplayMemberBinding = new Binding("Count");

            GridView gridView = new GridView();
            gridView.Columns.Add(check);
            gridView.Columns.Add(name);
            gridView.Columns.Add(count);
            return gridView;
        }

        /// <summary>
        /// Two GridViews with the same columns, one for the product rows and one for the total row
        /// (a GridView serves one ListView only): the name, one column per key bound to the i-th cell
        /// of the list that kind picks (see ListNames), and the row's sum, which BuildRowChart puts after
        /// the keys' cells.
        /// </summary>
        public List<GridView> BuildGridViews(int columnIndex, IEnumerable<string> keys, string kind, ObservableCollection<ReviewModels.CountRow> rows)
        {
            List<KeyValuePair<string, int>> columns = keys.Select((key, i) => new KeyValuePair<string, int>(key, i)).ToList();
            List<GridView> gridViews = new List<GridView>();
            gridViews.Add(BuildCountGridView(kind, columns, columns.Count));
            gridViews.Add(BuildCountGridView(kind, columns, columns.Count));
            return gridViews;
        }

        /// <summary>
        /// The same table with the key columns in the order of ordered; a key that has no count
        /// there gets no column.
        /// </summary>
        public GridView BuildKeyedGridView(string kind, IEnumerable<string> keys, List<KeyValuePair<string, int>> ordered)
        {
            List<string> keyList = keys.ToList();
            List<KeyValuePair<string, int>> columns = ordered.Select(pair => new KeyValuePair<string, int>(pair.Key, keyList.IndexOf(pair.Key))).ToList();
            return BuildCountGridView(kind, columns, keyList.Count);
        }

        /// <summary>columns holds each key column's header and its position in the kind's list.</summary>
        private static GridView BuildCountGridView(string kind, List<KeyValuePair<string, int>> columns, int totalIndex)
        {
            string list = ListNames[AnalysisViewModel.KindIndex(kind)];
            GridView gridView = new GridView();
            gridView.Columns.Add(BuildColumn("\uad6c\ubd84", "Name"));
            foreach (KeyValuePair<string, int> column in columns)
            {
                gridView.Columns.Add(BuildColumn(column.Key, list + "[" + column.Value + "]"));
            }
            gridView.Columns.Add(BuildColumn(ResourceStrings.ReadString(9064), list + "[" + totalIndex + "]"));
            return gridView;
        }

        /// <summary>The CountRow lists of the day, month and year cells, in the order of AnalysisViewModel.KindIndex.</summary>
        private static readonly string[] ListNames = { "Day", "Mon", "Year" };

        /// <summary>A text cell styled by the row's Color, Color1, Align and fontWeight.</summary>
        private static GridViewColumn BuildColumn(string header, string path)
        {
            FrameworkElementFactory text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetBinding(TextBlock.TextProperty, new Binding(path));
            text.SetBinding(TextBlock.BackgroundProperty, new Binding("Color"));
            text.SetBinding(TextBlock.ForegroundProperty, new Binding("Color1"));
            text.SetBinding(TextBlock.TextAlignmentProperty, new Binding("Align"));
            text.SetBinding(TextBlock.FontWeightProperty, new Binding("fontWeight"));

            GridViewColumn column = new GridViewColumn();
            column.Header = header;
            column.CellTemplate = new DataTemplate();
            column.CellTemplate.VisualTree = text;
            return column;
        }
    }
}
