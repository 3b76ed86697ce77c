using System;

namespace App
{
    public sealed partial class SearchViewModel : NotifyPropertyChangedBase, INamed
    {
        private void CrawlStores() { throw new NotImplementedException(); }

        public void AddUrlsFromFile() { throw new NotImplementedException(); }

        public void ChangePage(object d) { throw new NotImplementedException(); }

        public void ClearData() { throw new NotImplementedException(); }
    }
}
