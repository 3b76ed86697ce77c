using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace App
{
    public sealed class GridViewBuilder
    {
        public GridView BuildCheckBoxGridView() { throw new NotImplementedException(); }

        public List<GridView> BuildGridViews(int columnIndex, IEnumerable<string> keys, string kind, ObservableCollection<ReviewModels.CalendarHeader> rows) { throw new NotImplementedException(); }

        public GridView BuildKeyedGridView(string kind, IEnumerable<string> keys, List<KeyValuePair<string, int>> ordered) { throw new NotImplementedException(); }
    }
}
