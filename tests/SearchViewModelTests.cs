using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using App;
using Xunit;

namespace App.Tests
{
    // The page buttons of the review page: which group of results a click shows.
    public class SearchViewModelTests
    {
        private static ReviewModels.PageButton Button(string name)
        {
            ReviewModels.PageButton button = new ReviewModels.PageButton();
            button.Name = name;
            return button;
        }

        [Fact]
        public void PageButtonsShowTheirGroupAndSlide()
        {
            SearchViewModel viewModel = new SearchViewModel(null);
            viewModel.storeGroups = new List<ObservableCollection<ReviewModels.ReviewItem>>();
            for (int i = 0; i < 3; i++)
            {
                viewModel.storeGroups.Add(new ObservableCollection<ReviewModels.ReviewItem> { new ReviewModels.ReviewItem() });
            }
            // As SearchStores and the crawl leave them: first, previous, two numbered, next, last.
            viewModel.PageList = new ObservableCollection<ReviewModels.PageButton>
            {
                Button("first"), Button("prev"), Button("1"), Button("2"), Button("next"), Button("last")
            };

            viewModel.ChangeCommand.Execute("2");
            Assert.Same(viewModel.storeGroups[1], viewModel.stores);

            viewModel.ChangeCommand.Execute("next");
            Assert.Same(viewModel.storeGroups[2], viewModel.stores);
            Assert.Equal("2", viewModel.PageList[2].Name);
            Assert.Equal("3", viewModel.PageList[3].Name);

            viewModel.ChangeCommand.Execute("first");
            Assert.Same(viewModel.storeGroups[0], viewModel.stores);
            Assert.Equal("1", viewModel.PageList[2].Name);

            viewModel.ChangeCommand.Execute("last");
            Assert.Same(viewModel.storeGroups[2], viewModel.stores);

            // Nothing changes while a crawl runs.
            ManualResetEvent release = new ManualResetEvent(false);
            Thread crawl = new Thread(() => release.WaitOne());
            crawl.Start();
            AppState.crawlThread = crawl;
            try
            {
                viewModel.ChangeCommand.Execute("1");
                Assert.Same(viewModel.storeGroups[2], viewModel.stores);
            }
            finally
            {
                AppState.crawlThread = null;
                release.Set();
            }
        }
    }
}
