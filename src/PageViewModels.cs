namespace App
{
    /// <summary>My page: the signed-in user and what the program holds for them.</summary>
    public sealed class CrawlState : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public CrawlState(MainWindowViewModel d)
        {
            mainViewModel = d;
        }

        public string Name { get => "\ub9c8\uc774\ud398\uc774\uc9c0"; }

        public string UserId { get; private set; }

        public string SavePath { get; private set; }

        public int ReviewCount { get; private set; }

        public int UrlCount { get; private set; }

        public void Refresh()
        {
            UserId = mainViewModel.UserId;
            SavePath = AppState.configDocument.SavePath;
            ReviewCount = AppState.StroeList.Count;
            UrlCount = AppState.URLLIST.Count;
            OnPropertyChanged(nameof(UserId));
            OnPropertyChanged(nameof(SavePath));
            OnPropertyChanged(nameof(ReviewCount));
            OnPropertyChanged(nameof(UrlCount));
        }
    }

    /// <summary>The login page.</summary>
    public sealed class ProductInfo : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public ProductInfo(MainWindowViewModel d)
        {
            mainViewModel = d;
        }

        public string Name { get => "\ub85c\uadf8\uc778"; }

        public string LoginId { get; private set; }

        /// <summary>Shows the saved login ID again, when the user chose to keep it.</summary>
        public void Refresh()
        {
            LoginId = AppState.configDocument.LoginIDSaveFlag ? AppState.configDocument.LoginID : string.Empty;
            OnPropertyChanged(nameof(LoginId));
        }
    }

    /// <summary>The terms page that leads to the sign-up form.</summary>
    public sealed class ScrapeTarget : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public ScrapeTarget(MainWindowViewModel d)
        {
            mainViewModel = d;
        }

        public string Name { get => "\uc57d\uad00\ub3d9\uc758"; }

        /// <summary>Starts the sign-up form that follows this page afresh.</summary>
        public void LoadState()
        {
            mainViewModel.RegisterViewModel.LoadState();
        }
    }

    /// <summary>The page shown once an account is made.</summary>
    public sealed class RatingSummary : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public RatingSummary(MainWindowViewModel d)
        {
            mainViewModel = d;
        }

        public string Name { get => "\uac00\uc785\uc644\ub8cc"; }

        public string UserName { get; private set; }

        public void SaveUserName(string userName)
        {
            UserName = userName;
            OnPropertyChanged(nameof(UserName));
        }
    }

    public sealed class NoticePageViewModel : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public NoticePageViewModel(MainWindowViewModel d)
        {
            mainViewModel = d;
        }

        public string Name { get => "\uacf5\uc9c0\uc0ac\ud56d"; }
    }

    public sealed class PasswordSearchViewModel : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public PasswordSearchViewModel(MainWindowViewModel d)
        {
            mainViewModel = d;
        }

        public string Name { get => "\ube44\ubc00\ubc88\ud638 \ucc3e\uae30"; }
    }

    public sealed class ReviewSorter : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public ReviewSorter(MainWindowViewModel d)
        {
            mainViewModel = d;
        }

        public string Name { get => "\uacb0\uc81c"; }
    }
}
