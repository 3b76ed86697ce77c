using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace App
{
    public sealed partial class SearchViewModel : NotifyPropertyChangedBase, INamed
    {
        private MainWindowViewModel mainViewModel;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isInitialize;

        public Thread crawlThread;

        private string logText;

        private System.Windows.Input.ICommand _SaveExcelCommand;

        private System.Windows.Input.ICommand _SearchCommand;

        private System.Windows.Input.ICommand _StopCommand;

        private System.Windows.Input.ICommand _AddCommand;

        private System.Windows.Input.ICommand _FAddCommand;

        private System.Windows.Input.ICommand _SDelCOmmand;

        private System.Windows.Input.ICommand _ADelCOmmand;

        private System.Windows.Input.ICommand _WSDelCommand;

        private System.Windows.Input.ICommand _CheckAllCommand;

        private System.Windows.Input.ICommand _WCheckAllCommand;

        private System.Windows.Input.ICommand _ChangeCommand;

        private System.Windows.Input.ICommand _LogSaveCommand;

        private INamed currentPageViewModel;

        private ObservableCollection<ReviewModels.ReviewItem> storeCollection;

        private ObservableCollection<ReviewModels.UrlEntry> urlList;

        private ObservableCollection<ReviewModels.PageButton> pageList;

        public List<ObservableCollection<ReviewModels.ReviewItem>> storeGroups;

        private string color;

        private string searchUrl;

        private string sDate;

        private bool wCheckedAll;

        private bool checkedAll;

        private bool backColor;

        private string proHeader;

        private string opHeader;

        private string idHeader;

        private string starHeader;

        private string scHeader;

        private string coHeader;

        private string dateHeader;

        private ReviewModels.ReviewItem sstore;

        private Dictionary<string, int> seenReviewKeys;

        private int pageCount;

        public SearchViewModel(MainWindowViewModel d)
        {
            isInitialize = EmbeddedResourceReader.ReadInt32(3720) != 0;
            logText = "";
            urlList = new ObservableCollection<ReviewModels.UrlEntry>();
            pageList = new ObservableCollection<ReviewModels.PageButton>();
            storeGroups = new List<ObservableCollection<ReviewModels.ReviewItem>>();
            searchUrl = string.Empty;
            DateTime dateTime = DateTime.Now;
            dateTime = StaticHolder032.Invoke(ref dateTime, EmbeddedResourceReader.ReadInt32(3724));
            sDate = dateTime.ToString(ResourceStrings.ReadString(8501));
            proHeader = ResourceStrings.ReadString(14760);
            opHeader = ResourceStrings.ReadString(14760);
            idHeader = ResourceStrings.ReadString(14767);
            starHeader = ResourceStrings.ReadString(8536);
            scHeader = ResourceStrings.ReadString(14767);
            coHeader = ResourceStrings.ReadString(7235);
            dateHeader = ResourceStrings.ReadString(7235);
            seenReviewKeys = new Dictionary<string, int>();
            pageCount = EmbeddedResourceReader.ReadInt32(3728);
            mainViewModel = d;
            if (stores == null)
            {
                stores = new ObservableCollection<ReviewModels.ReviewItem>();
            }
        }

        public static List<ReviewModels.ReviewItem> TempStore { get; set; } = new List<ReviewModels.ReviewItem>();

        public bool IsInitialize
        {
            get
            {
                return isInitialize;
            }
            set
            {
                isInitialize = value;
            }
        }

        public string Name
        {
            get
            {
                return ResourceStrings.ReadString(9598);
            }
        }

        public string LogText
        {
            get
            {
                return logText;
            }
            set
            {
                logText = value;
                RaisePropertyChanged(ResourceStrings.ReadString(9637));
            }
        }

        public ICommand SaveExcelCommand
        {
            get
            {
                if (_SaveExcelCommand == null)
                {
                    _SaveExcelCommand = new RelayCommand(new System.Action<object>(OnSaveExcel));
                }
                return _SaveExcelCommand;
            }
        }

        public ICommand SearchCommand
        {
            get
            {
                if (_SearchCommand == null)
                {
                    _SearchCommand = new RelayCommand(new System.Action<object>(OnSearch));
                }
                return _SearchCommand;
            }
        }

        public ICommand StopCommand
        {
            get
            {
                if (_StopCommand == null)
                {
                    _StopCommand = new RelayCommand(new System.Action<object>(OnStop));
                }
                return _StopCommand;
            }
        }

        public ICommand AddCommand
        {
            get
            {
                if (_AddCommand == null)
                {
                    _AddCommand = new RelayCommand(new System.Action<object>(OnAdd));
                }
                return _AddCommand;
            }
        }

        public ICommand FAddCommand
        {
            get
            {
                if (_FAddCommand == null)
                {
                    _FAddCommand = new RelayCommand(new System.Action<object>(OnFileAdd));
                }
                return _FAddCommand;
            }
        }

        public ICommand SDelCOmmand
        {
            get
            {
                if (_SDelCOmmand == null)
                {
                    _SDelCOmmand = new RelayCommand(new System.Action<object>(OnDeleteSelectedUrls));
                }
                return _SDelCOmmand;
            }
        }

        public ICommand ADelCOmmand
        {
            get
            {
                if (_ADelCOmmand == null)
                {
                    _ADelCOmmand = new RelayCommand(new System.Action<object>(OnDeleteAllUrls));
                }
                return _ADelCOmmand;
            }
        }

        public ICommand WSDelCOmmand
        {
            get
            {
                if (_WSDelCommand == null)
                {
                    _WSDelCommand = new RelayCommand(new System.Action<object>(OnDeleteSelectedStores));
                }
                return _WSDelCommand;
            }
        }

        public ICommand CheckAllCommand
        {
            get
            {
                if (_CheckAllCommand == null)
                {
                    _CheckAllCommand = new RelayCommand(new System.Action<object>(OnCheckAll));
                }
                return _CheckAllCommand;
            }
        }

        public ICommand WCheckAllCommand
        {
            get
            {
                if (_WCheckAllCommand == null)
                {
                    _WCheckAllCommand = new RelayCommand(new System.Action<object>(OnWCheckAll));
                }
                return _WCheckAllCommand;
            }
        }

        public ICommand ChangeCommand
        {
            get
            {
                if (_ChangeCommand == null)
                {
                    _ChangeCommand = new RelayCommand(new System.Action<object>(OnChange));
                }
                return _ChangeCommand;
            }
        }

        public ICommand LogSaveCommand
        {
            get
            {
                if (_LogSaveCommand == null)
                {
                    _LogSaveCommand = new RelayCommand(new System.Action<object>(OnSaveLog));
                }
                return _LogSaveCommand;
            }
        }

        public INamed CurrentPageViewModel
        {
            get
            {
                return currentPageViewModel;
            }
            set
            {
                if ((currentPageViewModel == value ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2496))
                {
                    currentPageViewModel = value;
                    RaisePropertyChanged(ResourceStrings.ReadString(6480));
                }
            }
        }

        public ObservableCollection<ReviewModels.ReviewItem> stores
        {
            get
            {
                return storeCollection;
            }
            set
            {
                storeCollection = value;
                RaisePropertyChanged(ResourceStrings.ReadString(9652));
            }
        }

        public ObservableCollection<ReviewModels.UrlEntry> URLList
        {
            get
            {
                return urlList;
            }
            set
            {
                urlList = value;
                RaisePropertyChanged(ResourceStrings.ReadString(9665));
            }
        }

        public ObservableCollection<ReviewModels.PageButton> PageList
        {
            get
            {
                return pageList;
            }
            set
            {
                pageList = value;
                RaisePropertyChanged(ResourceStrings.ReadString(9680));
            }
        }

        public string Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
                OnPropertyChanged(ResourceStrings.ReadString(9697));
            }
        }

        public string SearchURL
        {
            get
            {
                return searchUrl;
            }
            set
            {
                searchUrl = value;
                OnPropertyChanged(ResourceStrings.ReadString(9708));
            }
        }

        public string SDate
        {
            get
            {
                return sDate;
            }
            set
            {
                sDate = value;
                OnPropertyChanged(ResourceStrings.ReadString(7592));
            }
        }

        public bool WCheckedAll
        {
            get
            {
                return wCheckedAll;
            }
            set
            {
                wCheckedAll = value;
                OnPropertyChanged(ResourceStrings.ReadString(5842));
            }
        }

        public bool CheckedAll
        {
            get
            {
                return checkedAll;
            }
            set
            {
                checkedAll = value;
                OnPropertyChanged(ResourceStrings.ReadString(9727));
            }
        }

        public bool BackColor
        {
            get
            {
                return backColor;
            }
            set
            {
                backColor = value;
                OnPropertyChanged(ResourceStrings.ReadString(7772));
            }
        }

        public string ProHeader
        {
            get
            {
                return proHeader;
            }
            set
            {
                proHeader = value;
                OnPropertyChanged(ResourceStrings.ReadString(9748));
            }
        }

        public string OpHeader
        {
            get
            {
                return opHeader;
            }
            set
            {
                opHeader = value;
                OnPropertyChanged(ResourceStrings.ReadString(9767));
            }
        }

        public string IDHeader
        {
            get
            {
                return idHeader;
            }
            set
            {
                idHeader = value;
                OnPropertyChanged(ResourceStrings.ReadString(9784));
            }
        }

        public string StarHeader
        {
            get
            {
                return starHeader;
            }
            set
            {
                starHeader = value;
                OnPropertyChanged(ResourceStrings.ReadString(9801));
            }
        }

        public string ScHeader
        {
            get
            {
                return scHeader;
            }
            set
            {
                scHeader = value;
                OnPropertyChanged(ResourceStrings.ReadString(9822));
            }
        }

        public string CoHeader
        {
            get
            {
                return coHeader;
            }
            set
            {
                coHeader = value;
                OnPropertyChanged(ResourceStrings.ReadString(9839));
            }
        }

        public string DateHeader
        {
            get
            {
                return dateHeader;
            }
            set
            {
                dateHeader = value;
                OnPropertyChanged(ResourceStrings.ReadString(9856));
            }
        }

        public ReviewModels.ReviewItem Sstore
        {
            get
            {
                return sstore;
            }
            set
            {
                sstore = value;
                OnPropertyChanged(ResourceStrings.ReadString(9877));
            }
        }

        public void ApplyColumnWidths(Window d)
        {
            double baseSize = SelfHolder32.Call(d) * EmbeddedResourceReader.ReadDouble(2500);
            double size = baseSize * EmbeddedResourceReader.ReadDouble(2508);
            SentinelBeta.Invoke(this, MikeTag.Invoke(ref size));
            size = baseSize * EmbeddedResourceReader.ReadDouble(2516);
            InstanceHolder081.Invoke(this, MikeTag.Invoke(ref size));
            size = baseSize * EmbeddedResourceReader.ReadDouble(2524);
            QuebecBeacon.Invoke(this, MikeTag.Invoke(ref size));
            size = baseSize * EmbeddedResourceReader.ReadDouble(2532);
            StaticHolder012.Invoke(this, MikeTag.Invoke(ref size));
            size = baseSize * EmbeddedResourceReader.ReadDouble(2540);
            InstanceHolder132.Invoke(this, MikeTag.Invoke(ref size));
            size = baseSize * EmbeddedResourceReader.ReadDouble(2548);
            InstanceHolder13.Invoke(this, MikeTag.Invoke(ref size));
            size = baseSize * EmbeddedResourceReader.ReadDouble(2556);
            Holder020.Invoke(this, MikeTag.Invoke(ref size));
        }

        public void StartExcelSave()
        {
            if (!AppState.IsBusy(EmbeddedResourceReader.ReadInt32(2920)))
            {
                Thread thread = new Thread(new ThreadStart(RunExcelSave));
                thread.IsBackground = EmbeddedResourceReader.ReadInt32(2924) != 0;
                AppState.saveThread = thread;
                AppState.saveThread.SetApartmentState((ApartmentState)EmbeddedResourceReader.ReadInt32(2928));
                AppState.saveThread.Start();
            }
        }

        private void DeleteSelectedUrls()
        {
            if (!AppState.IsBusy(EmbeddedResourceReader.ReadInt32(2932)))
            {
                IEnumerable<ReviewModels.UrlEntry> remaining = URLList.Where(Selectors.UncheckedUrlMatcher ?? (Selectors.UncheckedUrlMatcher = new Func<ReviewModels.UrlEntry, bool>(Selectors.Instance.IsUnchecked))).ToList();
                if (remaining.Count() == URLList.Count())
                {
                    AppState.ShowMessage("", ResourceStrings.ReadString(10257), null, null, EmbeddedResourceReader.ReadInt32(2936));
                }
                else
                {
                    AppState.ShowQuestion("", ResourceStrings.ReadString(10288), null, null);
                    if ((AppState.isDialogConfirmed ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2940))
                    {
                        return;
                    }
                    URLList.Clear();
                    StaticHolder048.Call(InstanceHolder038.Invoke());
                    foreach (ReviewModels.UrlEntry option in remaining)
                    {
                        URLList.Add(option);
                        Holder130.Call(InstanceHolder038.Invoke(), SingletonHolder097.Call(option));
                    }
                }
            }
        }

        private void DeleteAllUrls()
        {
            if (!AppState.IsBusy(EmbeddedResourceReader.ReadInt32(2944)))
            {
                if (URLList == null)
                {
                    AppState.ShowMessage("", ResourceStrings.ReadString(10321), null, null, EmbeddedResourceReader.ReadInt32(2948));
                }
                else if (URLList.Count() == EmbeddedResourceReader.ReadInt32(2952))
                {
                    AppState.ShowMessage("", ResourceStrings.ReadString(10321), null, null, EmbeddedResourceReader.ReadInt32(2956));
                }
                else
                {
                    AppState.ShowQuestion("", ResourceStrings.ReadString(10348), null, null);
                    if ((AppState.isDialogConfirmed ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2960))
                    {
                        return;
                    }
                    URLList.Clear();
                    StaticHolder048.Call(InstanceHolder038.Invoke());
                }
            }
        }

        private void DeleteSelectedStores()
        {
            if (!AppState.IsBusy(EmbeddedResourceReader.ReadInt32(2964)))
            {
                IEnumerable<ReviewModels.ReviewItem> remaining = stores.Where(Selectors.UncheckedStoreMatcher ?? (Selectors.UncheckedStoreMatcher = new Func<ReviewModels.ReviewItem, bool>(Selectors.Instance.IsStoreUnchecked))).ToList();
                if (remaining.Count() == stores.Count())
                {
                    AppState.ShowMessage("", ResourceStrings.ReadString(10257), null, null, EmbeddedResourceReader.ReadInt32(2968));
                }
                else
                {
                    AppState.ShowQuestion("", ResourceStrings.ReadString(10381), null, null);
                    if ((AppState.isDialogConfirmed ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2972))
                    {
                        return;
                    }
                    stores.Clear();
                    foreach (ReviewModels.ReviewItem store in remaining)
                    {
                        stores.Add(store);
                    }
                }
            }
        }

        private void StopCrawl()
        {
            try
            {
                bool notRunning;
                if (AppState.crawlThread != null)
                {
                    notRunning = (AppState.crawlThread.IsAlive ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2976);
                }
                else
                {
                    notRunning = EmbeddedResourceReader.ReadInt32(2980) != 0;
                }
                if (notRunning)
                {
                    return;
                }
                AppState.ShowQuestion("", ResourceStrings.ReadString(10422), null, null);
                if ((AppState.isDialogConfirmed ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2984))
                {
                    return;
                }
                AppState.storeMap = Holder066.Invoke();
                SingletonHolder113.Call(AppState.crawlThread);
                AppState.refreshThread = new Thread(new ThreadStart(RunStoreMapRebuild));
                AppState.refreshThread.IsBackground = EmbeddedResourceReader.ReadInt32(2988) != 0;
                AppState.refreshThread.Start();
                AppState.crawlThread = null;
                AppendLog(ResourceStrings.ReadString(10445));
            }
            catch (Exception)
            {
            }
        }

        private void CheckAllUrls()
        {
            foreach (ReviewModels.UrlEntry option in URLList)
            {
                Holder110.Call(option, RomeoToken.Invoke(this));
            }
        }

        private void CheckAllStores()
        {
            foreach (ReviewModels.ReviewItem store in stores)
            {
                InstanceHolder016.Call(store, InstanceHolder054.Invoke(this));
            }
        }

        private void AddUrl()
        {
            if (InstanceHolder075.Invoke(InstanceHolder125.Call(SearchURL)))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(10470), null, null, EmbeddedResourceReader.ReadInt32(2992));
            }
            else if (Holder038.Call(SearchURL, ResourceStrings.ReadString(10493))
                ? EmbeddedResourceReader.ReadInt32(3000) != 0
                : (Holder038.Call(SearchURL, ResourceStrings.ReadString(10566)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2996))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(10593), null, null, EmbeddedResourceReader.ReadInt32(3004));
            }
            else if (URLList.Any(new Func<ReviewModels.UrlEntry, bool>(IsSameUrl)))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(10791), null, null, EmbeddedResourceReader.ReadInt32(3008));
            }
            else
            {
                ReviewModels.UrlEntry option = new ReviewModels.UrlEntry();
                SelfHolder30.Call(option, SearchURL);
                if (URLList.Count % EmbeddedResourceReader.ReadInt32(3012) == EmbeddedResourceReader.ReadInt32(3016))
                {
                    InstanceHolder090.Call(option, ResourceStrings.ReadString(10818));
                }
                else
                {
                    InstanceHolder090.Call(option, ResourceStrings.ReadString(10833));
                }
                URLList.Add(option);
                Holder130.Call(InstanceHolder038.Invoke(), SingletonHolder097.Call(option));
                SearchURL = string.Empty;
            }
        }

        public void SearchStores()
        {
            if (!AppState.IsBusy(EmbeddedResourceReader.ReadInt32(3052)))
            {
                if (storeGroups.Count() > EmbeddedResourceReader.ReadInt32(3056))
                {
                    AppState.ShowQuestion("", ResourceStrings.ReadString(11159), null, null);
                    if ((AppState.isDialogConfirmed ? 1 : 0) == EmbeddedResourceReader.ReadInt32(3060))
                    {
                        return;
                    }
                }
                DateTime startDate = InstanceHolder041.Invoke(SDate);
                ReviewModels.PageButton style;
                DateTime now = DateTime.Now;
                if (Holder077.Invoke(startDate, InstanceHolder041.Invoke(now.ToString(ResourceStrings.ReadString(8501)))) > EmbeddedResourceReader.ReadInt32(3064))
                {
                    AppState.ShowMessage("", ResourceStrings.ReadString(8818), null, null, EmbeddedResourceReader.ReadInt32(3068));
                }
                else if ((URLList.Count > EmbeddedResourceReader.ReadInt32(3072) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(3076))
                {
                    AppState.ShowMessage("", ResourceStrings.ReadString(11228), null, null, EmbeddedResourceReader.ReadInt32(3080));
                }
                else if ((URLList.Any(Selectors.CheckedUrlMatcher ?? (Selectors.CheckedUrlMatcher = new Func<ReviewModels.UrlEntry, bool>(Selectors.Instance.IsUrlChecked))) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(3084))
                {
                    AppState.ShowMessage("", ResourceStrings.ReadString(11257), null, null, EmbeddedResourceReader.ReadInt32(3088));
                }
                else
                {
                    InstanceHolder105.Call(GolfAnchor.Invoke());
                    InstanceHolder105.Call(SierraAnchor.Invoke());
                    EchoToken.Call(AppState.storeMap);
                    CharlieToken.Invoke(this, Holder080.Invoke());
                    storeGroups = InstanceHolder101.Invoke();
                    stores = InstanceHolder083.Invoke();
                    InstanceHolder017.Call(seenReviewKeys);
                    style = new ReviewModels.PageButton();
                    InstanceHolder066.Call(style, ResourceStrings.ReadString(6438));
                    StaticHolder024.Call(style, ResourceStrings.ReadString(6423));
                    SelfHolder02.Call(style, ResourceStrings.ReadString(6420));
                    StaticHolder127.Call(style, ResourceStrings.ReadString(9925));
                    InstanceHolder09.Call(style, ResourceStrings.ReadString(9925));
                    SingletonHolder076.Call(style, ResourceStrings.ReadString(9934));
                    StaticHolder046.Call(style, ResourceStrings.ReadString(9897));
                    PageList.Add(style);
                    style = new ReviewModels.PageButton();
                    StaticHolder046.Call(style, ResourceStrings.ReadString(10003));
                    InstanceHolder066.Call(style, ResourceStrings.ReadString(6438));
                    StaticHolder024.Call(style, ResourceStrings.ReadString(6423));
                    SelfHolder02.Call(style, ResourceStrings.ReadString(6420));
                    StaticHolder127.Call(style, ResourceStrings.ReadString(10006));
                    InstanceHolder09.Call(style, ResourceStrings.ReadString(10009));
                    SingletonHolder076.Call(style, ResourceStrings.ReadString(10014));
                    PageList.Add(style);
                    style = new ReviewModels.PageButton();
                    StaticHolder046.Call(style, ResourceStrings.ReadString(10075));
                    InstanceHolder066.Call(style, ResourceStrings.ReadString(6438));
                    StaticHolder024.Call(style, ResourceStrings.ReadString(6423));
                    SelfHolder02.Call(style, ResourceStrings.ReadString(6420));
                    StaticHolder127.Call(style, ResourceStrings.ReadString(10006));
                    InstanceHolder09.Call(style, ResourceStrings.ReadString(10009));
                    SingletonHolder076.Call(style, ResourceStrings.ReadString(10078));
                    PageList.Add(style);
                    style = new ReviewModels.PageButton();
                    StaticHolder046.Call(style, ResourceStrings.ReadString(10143));
                    InstanceHolder066.Call(style, ResourceStrings.ReadString(6438));
                    StaticHolder024.Call(style, ResourceStrings.ReadString(6423));
                    SelfHolder02.Call(style, ResourceStrings.ReadString(6420));
                    StaticHolder127.Call(style, ResourceStrings.ReadString(9925));
                    InstanceHolder09.Call(style, ResourceStrings.ReadString(9925));
                    SingletonHolder076.Call(style, ResourceStrings.ReadString(10148));
                    InstanceHolder1102.Call(style, ResourceStrings.ReadString(10219));
                    PageList.Add(style);
                    AppState.crawlThread = new Thread(new ThreadStart(CrawlStores));
                    AppState.crawlThread.SetApartmentState((ApartmentState)EmbeddedResourceReader.ReadInt32(3092));
                    AppState.crawlThread.Start();
                    AppState.crawlThread.IsBackground = EmbeddedResourceReader.ReadInt32(3096) != 0;
                }
            }
        }

        public void EnsureStores()
        {
            if (stores == null)
            {
                stores = InstanceHolder083.Invoke();
            }
        }

        public void ReloadStoreList()
        {
            StoreRefreshClosure closure = new StoreRefreshClosure();
            closure.owner = this;
            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new System.Action(closure.ClearStores));
            List<ReviewModels.ReviewItem> list = SierraAnchor.Invoke();
            closure.storesSnapshot = InstanceHolder083.Invoke();
            foreach (ReviewModels.ReviewItem item in list)
            {
                closure.storesSnapshot.Add(item);
            }
            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new System.Action(closure.RestoreStores));
        }

        public void AppendLog(string d)
        {
            string text = LogText;
            lock (text)
            {
                string[] array = new string[EmbeddedResourceReader.ReadInt32(3104)];
                array[EmbeddedResourceReader.ReadInt32(3108)] = LogText;
                array[EmbeddedResourceReader.ReadInt32(3112)] = ResourceStrings.ReadString(11290);
                array[EmbeddedResourceReader.ReadInt32(3116)] = DateTime.Now.ToString(ResourceStrings.ReadString(11295));
                array[EmbeddedResourceReader.ReadInt32(3120)] = ResourceStrings.ReadString(9172);
                array[EmbeddedResourceReader.ReadInt32(3124)] = d;
                array[EmbeddedResourceReader.ReadInt32(3128)] = ResourceStrings.ReadString(11334);
                LogText = string.Concat(array);
            }
        }

        private void SaveLog()
        {
            if (InstanceHolder075.Invoke(InstanceHolder125.Call(LogText)))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(11339), null, null, EmbeddedResourceReader.ReadInt32(3132));
                return;
            }
            AppState.ShowMessage("", ResourceStrings.ReadString(11366), null, null, EmbeddedResourceReader.ReadInt32(3136));
            string prefix = ResourceStrings.ReadString(9151);
            string fileName = string.Concat(prefix, DateTime.Now.ToString(ResourceStrings.ReadString(11403)), ResourceStrings.ReadString(11428));
            string path = SingletonHolder018.Invoke(InstanceHolder1362.Invoke((Environment.SpecialFolder)EmbeddedResourceReader.ReadInt32(3140)), fileName);
            StreamWriter sw = InstanceHolder144.Invoke(path);
            SingletonHolder090.Call(sw, LogText);
            SelfHolder03.Call(sw);
        }

        private void OnSaveExcel(object d)
        {
            this.StartExcelSave();
        }

        private void OnSearch(object d)
        {
            this.SearchStores();
        }

        private void OnStop(object d)
        {
            this.StopCrawl();
        }

        private void OnAdd(object d)
        {
            this.AddUrl();
        }

        private void OnFileAdd(object d)
        {
            this.AddUrlsFromFile();
        }

        private void OnDeleteSelectedUrls(object d)
        {
            this.DeleteSelectedUrls();
        }

        private void OnDeleteAllUrls(object d)
        {
            this.DeleteAllUrls();
        }

        private void OnDeleteSelectedStores(object d)
        {
            this.DeleteSelectedStores();
        }

        private void OnCheckAll(object d)
        {
            this.CheckAllUrls();
        }

        private void OnWCheckAll(object d)
        {
            this.CheckAllStores();
        }

        private void OnChange(object d)
        {
            this.ChangePage(d);
        }

        private void OnSaveLog(object d)
        {
            this.SaveLog();
        }

        private void RunExcelSave()
        {
            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new System.Action(SaveExcel));
        }

        private void SaveExcel()
        {
            if (storeGroups.Count == EmbeddedResourceReader.ReadInt32(3144))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(8888), null, null, EmbeddedResourceReader.ReadInt32(3148));
                return;
            }
            AppendLog(ResourceStrings.ReadString(11451));
            string[] array = new string[EmbeddedResourceReader.ReadInt32(3152)];
            array[EmbeddedResourceReader.ReadInt32(3156)] = ResourceStrings.ReadString(11476);
            array[EmbeddedResourceReader.ReadInt32(3160)] = DateTime.Now.ToString(ResourceStrings.ReadString(11403));
            array[EmbeddedResourceReader.ReadInt32(3164)] = ResourceStrings.ReadString(9172);
            int total = (storeGroups.Count() - EmbeddedResourceReader.ReadInt32(3172)) * EmbeddedResourceReader.ReadInt32(3176) + storeGroups[storeGroups.Count() - EmbeddedResourceReader.ReadInt32(3180)].Count();
            array[EmbeddedResourceReader.ReadInt32(3168)] = total.ToString();
            array[EmbeddedResourceReader.ReadInt32(3184)] = ResourceStrings.ReadString(11499);
            string fileName = string.Concat(array);
            string line = "";
            FileStream stream = Holder029.Invoke(SingletonHolder018.Invoke(InstanceHolder1362.Invoke((Environment.SpecialFolder)EmbeddedResourceReader.ReadInt32(3188)), fileName), (FileMode)EmbeddedResourceReader.ReadInt32(3192), (FileAccess)EmbeddedResourceReader.ReadInt32(3196));
            StreamWriter writer = Holder063.Invoke(stream, SelfHolder24.Invoke());
            line = string.Concat(line, ResourceStrings.ReadString(11510));
            SingletonHolder090.Call(writer, line);
            try
            {
                try
                {
                    int number = EmbeddedResourceReader.ReadInt32(3200);
                    for (int i = EmbeddedResourceReader.ReadInt32(3204); i < storeGroups.Count; i += EmbeddedResourceReader.ReadInt32(3352))
                    {
                        foreach (ReviewModels.ReviewItem store in storeGroups[i])
                        {
                            try
                            {
                                line = "";
                                object[] cells = new object[EmbeddedResourceReader.ReadInt32(3208)];
                                cells[EmbeddedResourceReader.ReadInt32(3212)] = line;
                                int current = number;
                                number = current + EmbeddedResourceReader.ReadInt32(3220);
                                cells[EmbeddedResourceReader.ReadInt32(3216)] = current + EmbeddedResourceReader.ReadInt32(3224);
                                cells[EmbeddedResourceReader.ReadInt32(3228)] = ResourceStrings.ReadString(9061);
                                cells[EmbeddedResourceReader.ReadInt32(3232)] = InstanceHolder037.Call(InstanceHolder141.Call(store), (char)EmbeddedResourceReader.ReadInt32(3236), (char)EmbeddedResourceReader.ReadInt32(3240));
                                cells[EmbeddedResourceReader.ReadInt32(3244)] = ResourceStrings.ReadString(9061);
                                cells[EmbeddedResourceReader.ReadInt32(3248)] = InstanceHolder037.Call(InstanceHolder120.Call(store), (char)EmbeddedResourceReader.ReadInt32(3252), (char)EmbeddedResourceReader.ReadInt32(3256));
                                cells[EmbeddedResourceReader.ReadInt32(3260)] = ResourceStrings.ReadString(9061);
                                cells[EmbeddedResourceReader.ReadInt32(3264)] = InstanceHolder037.Call(Holder027.Call(store), (char)EmbeddedResourceReader.ReadInt32(3268), (char)EmbeddedResourceReader.ReadInt32(3272));
                                cells[EmbeddedResourceReader.ReadInt32(3276)] = ResourceStrings.ReadString(9061);
                                cells[EmbeddedResourceReader.ReadInt32(3280)] = InstanceHolder037.Call(StaticHolder003.Call(store), (char)EmbeddedResourceReader.ReadInt32(3284), (char)EmbeddedResourceReader.ReadInt32(3288));
                                cells[EmbeddedResourceReader.ReadInt32(3292)] = ResourceStrings.ReadString(9061);
                                cells[EmbeddedResourceReader.ReadInt32(3296)] = InstanceHolder037.Call(Holder101.Call(store), (char)EmbeddedResourceReader.ReadInt32(3300), (char)EmbeddedResourceReader.ReadInt32(3304));
                                cells[EmbeddedResourceReader.ReadInt32(3308)] = ResourceStrings.ReadString(9061);
                                cells[EmbeddedResourceReader.ReadInt32(3312)] = InstanceHolder037.Call(StaticHolder054.Call(store), (char)EmbeddedResourceReader.ReadInt32(3316), (char)EmbeddedResourceReader.ReadInt32(3320));
                                cells[EmbeddedResourceReader.ReadInt32(3324)] = ResourceStrings.ReadString(9061);
                                cells[EmbeddedResourceReader.ReadInt32(3328)] = InstanceHolder037.Call(SingletonHolder087.Call(store), (char)EmbeddedResourceReader.ReadInt32(3332), (char)EmbeddedResourceReader.ReadInt32(3336));
                                cells[EmbeddedResourceReader.ReadInt32(3340)] = InstanceHolder037.Call(Holder134.Call(store), (char)EmbeddedResourceReader.ReadInt32(3344), (char)EmbeddedResourceReader.ReadInt32(3348));
                                line = string.Concat(cells);
                                SingletonHolder090.Call(writer, line);
                            }
                            catch
                            {
                            }
                        }
                    }
                    AppendLog(Holder124.Invoke(ResourceStrings.ReadString(11581), storeGroups.Count));
                }
                catch
                {
                    AppState.ShowMessage("", ResourceStrings.ReadString(9069), null, null, EmbeddedResourceReader.ReadInt32(3356));
                }
            }
            finally
            {
                SelfHolder03.Call(writer);
                SingletonHolder037.Call(stream);
            }
            AppendLog(ResourceStrings.ReadString(11600));
            SelfHolder03.Call(writer);
            SingletonHolder037.Call(stream);
            AppState.ShowMessage("", ResourceStrings.ReadString(11617), null, null, EmbeddedResourceReader.ReadInt32(3360));
        }

        private void RunStoreMapRebuild()
        {
            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new System.Action(RebuildStoreMap));
        }

        private void RebuildStoreMap()
        {
            List<ReviewModels.ReviewItem> items = GolfAnchor.Invoke();
            Func<ReviewModels.ReviewItem, string> selector = Selectors.UrlSelector;
            if (selector == null)
            {
                selector = new Func<ReviewModels.ReviewItem, string>(Selectors.Instance.SelectUrl);
                Selectors.UrlSelector = selector;
            }
            IEnumerable<string> source = items.Select(selector);
            source = source.Distinct<string>();
            foreach (string url in source)
            {
                ReviewUrlFilter filter = new ReviewUrlFilter();
                filter.Url = url;
                IEnumerable<ReviewModels.ReviewItem> enumerable = GolfAnchor.Invoke().Where(new Func<ReviewModels.ReviewItem, bool>(filter.MatchesUrl));
                SingletonHolder102.Call(AppState.storeMap, filter.Url, enumerable.ToList<ReviewModels.ReviewItem>());
            }
            foreach (ReviewModels.UrlEntry option in URLList)
            {
                SingletonHolder039.Call(option, ResourceStrings.ReadString(6423));
                InstanceHolder063.Call(option, ResourceStrings.ReadString(6438));
                InstanceHolder1002.Call(option, ResourceStrings.ReadString(11658));
            }
        }

        private bool IsSameUrl(ReviewModels.UrlEntry d)
        {
            return InstanceHolder048.Invoke(SingletonHolder097.Call(d), SearchURL);
        }

        [Serializable]
        internal sealed class Selectors
        {
            public static Func<ReviewModels.UrlEntry, bool> UncheckedUrlMatcher;

            public static Func<ReviewModels.ReviewItem, bool> UncheckedStoreMatcher;

            public static Func<ReviewModels.ReviewItem, string> UrlSelector;

            public static Func<ReviewModels.UrlEntry, bool> CheckedUrlMatcher;

            public static Func<ReviewModels.PageButton, bool> PageValidator;

            public static System.Action CrawlFinished;

            public static readonly Selectors Instance = new Selectors();

            internal bool IsUnchecked(ReviewModels.UrlEntry d)
            {
                return (SingletonHolder053.Call(d) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8460);
            }

            internal bool IsStoreUnchecked(ReviewModels.ReviewItem d)
            {
                return (InstanceHolder138.Call(d) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8464);
            }

            internal string SelectUrl(ReviewModels.ReviewItem d)
            {
                return Holder134.Call(d);
            }

            internal bool IsUrlChecked(ReviewModels.UrlEntry d)
            {
                return SingletonHolder053.Call(d);
            }

            internal bool HasPageName(ReviewModels.PageButton d)
            {
                return InstanceHolder048.Invoke(StaticHolder115.Call(d), ResourceStrings.ReadString(6451));
            }

            internal void ShowCrawlFinished()
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(23720), null, null, EmbeddedResourceReader.ReadInt32(8468));
            }
        }

        private sealed class ReviewUrlFilter
        {
            public string Url;

            public ReviewUrlFilter()
            {
            }

            internal bool MatchesUrl(ReviewModels.ReviewItem d)
            {
                return InstanceHolder048.Invoke(Holder134.Call(d), Url);
            }
        }

        private sealed class UrlFilter
        {
            public string TargetUrl;

            public UrlFilter()
            {
            }

            internal bool MatchesUrl(ReviewModels.UrlEntry d)
            {
                return InstanceHolder048.Invoke(SingletonHolder097.Call(d), TargetUrl);
            }
        }

        private sealed class CrawlScope
        {
            public int Index;

            public SearchViewModel owner;

            public System.Action Callback;

            internal void AddFirstPage()
            {
                ObservableCollection<ReviewModels.PageButton> pages = owner.PageList;
                Func<ReviewModels.PageButton, bool> validator = Selectors.PageValidator;
                if (validator == null)
                {
                    validator = new Func<ReviewModels.PageButton, bool>(Selectors.Instance.HasPageName);
                    Selectors.PageValidator = validator;
                }
                if ((pages.Any(validator) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8472))
                {
                    ReviewModels.PageButton style = new ReviewModels.PageButton();
                    Holder144.Call(style, ResourceStrings.ReadString(8229));
                    int page = Index / EmbeddedResourceReader.ReadInt32(8476) + EmbeddedResourceReader.ReadInt32(8480);
                    StaticHolder046.Call(style, page.ToString());
                    VictorTag.Call(owner.storeGroups, InstanceHolder083.Invoke());
                    KiloBeacon.Call(owner.PageList, RomeoBeacon.Call(owner.PageList) - EmbeddedResourceReader.ReadInt32(8484), style);
                }
            }
        }

        private sealed class ProgressState
        {
            public int Progress;

            public CrawlScope Scope;

            public ProgressState()
            {
            }
        }

        private sealed class ReviewClosure
        {
            public string ReviewKey;

            public ReviewModels.ReviewItem Store;

            public ProgressState State;

            internal bool MatchesKey(string d)
            {
                return InstanceHolder048.Invoke(d, ReviewKey);
            }

            internal void ProcessStore()
            {
                CrawlScope scope = State.Scope;
                SearchViewModel owner = scope.owner;
                State.Progress = EmbeddedResourceReader.ReadInt32(8488);
                SingletonHolder010.Call(GolfAnchor.Invoke(), Store);
                if (scope.Index / EmbeddedResourceReader.ReadInt32(8492) == EmbeddedResourceReader.ReadInt32(8496))
                {
                    owner.stores.Add(Store);
                }
                if ((scope.Index / EmbeddedResourceReader.ReadInt32(8500) < owner.storeGroups.Count ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8504))
                {
                    PageButtonClosure run = new PageButtonClosure();
                    run.Closure = this;
                    VictorTag.Call(owner.storeGroups, InstanceHolder083.Invoke());
                    run.Page = new ReviewModels.PageButton();
                    int page = scope.Index / EmbeddedResourceReader.ReadInt32(8508) + EmbeddedResourceReader.ReadInt32(8512);
                    StaticHolder046.Call(run.Page, page.ToString());
                    Holder144.Call(run.Page, ResourceStrings.ReadString(8229));
                    owner.pageCount = scope.Index / EmbeddedResourceReader.ReadInt32(8516) + EmbeddedResourceReader.ReadInt32(8520);
                    if ((scope.Index / EmbeddedResourceReader.ReadInt32(8524) + EmbeddedResourceReader.ReadInt32(8528) > EmbeddedResourceReader.ReadInt32(8532) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8536))
                    {
                        LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new System.Action(run.AddPageButton));
                    }
                    else
                    {
                        LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new System.Action(run.SlidePageButtons));
                    }
                }
                InstanceHolder044.Invoke(owner, Store);
                owner.storeGroups[scope.Index / EmbeddedResourceReader.ReadInt32(8540)].Add(Store);
                scope.Index += EmbeddedResourceReader.ReadInt32(8544);
            }
        }

        private sealed class PageButtonClosure
        {
            public ReviewModels.PageButton Page;

            public ReviewClosure Closure;

            internal void AddPageButton()
            {
                SearchViewModel owner = Closure.State.Scope.owner;
                Holder144.Call(InstanceHolder071.Call(owner.PageList, RomeoBeacon.Call(owner.PageList) - EmbeddedResourceReader.ReadInt32(8548)), ResourceStrings.ReadString(23799));
                KiloBeacon.Call(owner.PageList, RomeoBeacon.Call(owner.PageList) - EmbeddedResourceReader.ReadInt32(8552), this.Page);
                owner.stores = owner.storeGroups[owner.storeGroups.Count - EmbeddedResourceReader.ReadInt32(8556)];
            }

            internal void SlidePageButtons()
            {
                SearchViewModel owner = Closure.State.Scope.owner;
                Holder144.Call(InstanceHolder071.Call(owner.PageList, RomeoBeacon.Call(owner.PageList) - EmbeddedResourceReader.ReadInt32(8560)), ResourceStrings.ReadString(23799));
                StaticHolder056.Call(owner.PageList, EmbeddedResourceReader.ReadInt32(8564));
                KiloBeacon.Call(owner.PageList, RomeoBeacon.Call(owner.PageList) - EmbeddedResourceReader.ReadInt32(8568), this.Page);
                owner.stores = owner.storeGroups[owner.storeGroups.Count - EmbeddedResourceReader.ReadInt32(8572)];
            }
        }

        private sealed class StoreRefreshClosure
        {
            public SearchViewModel owner;

            public ObservableCollection<ReviewModels.ReviewItem> storesSnapshot;

            public StoreRefreshClosure()
            {
            }

            internal void ClearStores()
            {
                owner.stores.Clear();
            }

            internal void RestoreStores()
            {
                owner.stores = storesSnapshot;
            }
        }
    }
}
