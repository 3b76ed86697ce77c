/*
 * A WPF view model for an analysis page. The constructor fills its state from two sources: flags
 * and numbers come from EmbeddedResourceReader at fixed offsets, and texts, colors, sizes and date
 * formats come from ResourceStrings entries. It also creates the empty collections, chart series
 * and GridViews, and keeps the main window view model it is given. The bindable properties raise
 * OnPropertyChanged with property names that are also read from ResourceStrings. Each command
 * property creates its RelayCommand on the first get and returns that same instance afterwards;
 * each one wraps a handler method of this partial class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Input;
using LiveCharts;
using LiveCharts.Defaults;

namespace App
{
    public sealed partial class AnalysisViewModel : NotifyPropertyChangedBase, INamed
    {
        /// <summary>
        /// ProductMode, IncludeWarnings and IncludeNotes are public fields, not properties, so
        /// writing them raises no change notification. The constructor sets each one to true when
        /// the stored Int32 is nonzero.
        /// </summary>
        public bool ProductMode;

        public bool IncludeWarnings;

        public bool IncludeNotes;

        readonly ICommand _changePageCommand;

        /// <summary>
        /// Readonly, so only the constructor can set it; the constructor assigns it last, after
        /// every other field.
        /// </summary>
        readonly MainWindowViewModel mainViewModel;

        /// <summary>
        /// Backing field for CurrentPageViewModel, which notifies only when the reference actually
        /// changes.
        /// </summary>
        INamed currentPageViewModel;
        /// <summary>
        /// monthKeys, dayKeys, yearKeys and titles are all assigned from
        /// StringEnumerableHolder.Lines in the constructor.
        /// </summary>
        IEnumerable<string> monthKeys;
        IEnumerable<string> dayKeys;
        IEnumerable<string> yearKeys;

        /// <summary>
        /// children and pendingItems start as empty lists, never null.
        /// </summary>
        private List<ReviewModels.ReviewItem> children;
        private List<string> entries;
        private List<ReviewModels.ReviewItem> pendingItems;
        IEnumerable<string> titles;
        int columnIndex;
        double widthRatio;
        double heightRatio;
        /// <summary>
        /// dataItems, totalItems and items back DataList, TotalList and Datas. Their setters
        /// replace the whole collection, so a view bound to the old instance needs the notification
        /// to rebind.
        /// </summary>
        ObservableCollection<ReviewModels.CountRow> dataItems;
        ObservableCollection<ReviewModels.CountRow> totalItems;
        ChartValues<ObservableValue> chartValues;
        ObservableCollection<ReviewModels.CountRow> items;
        string productName;
        /// <summary>
        /// Command backing fields stay null until the matching property is first read.
        /// </summary>
        ICommand _ChartClickCommand;
        ICommand _ChartClick1Command;

        ICommand _StartCommand;
        ICommand _ClickCommand;
        ICommand _ExeCommand;
        ICommand _ProductCommand;
        ICommand _OptionCommand;
        ICommand _ResetCommand;
        ICommand _ChangeURLCommand;
        ICommand _AllchkCommand;

        ICommand _ZoomOutCommand;
        ICommand _ZoomInCommand;
        ICommand _LLocationCommand;
        ICommand _UpDownCommand;

        ICommand _DayViewCommand;
        ICommand _MonthViewCommand;
        ICommand _YearViewCommand;

        ICommand _SaveExcelCommand;
        ICommand _SaveExcel1Command;

        /// <summary>
        /// urls is not assigned in the constructor, so it stays null until something writes it.
        /// </summary>
        List<string> urls;
        /// <summary>
        /// The constructor builds this list with five entries in a fixed order.
        /// </summary>
        List<string> locations;
        /// <summary>
        /// The constructor builds this list with three entries; selDate starts equal to its second
        /// entry.
        /// </summary>
        List<string> dateDivide;
        string upDown;
        string selDate;
        string fromDate;
        string endDate;
        ObservableCollection<ReviewModels.CountOption> tempList;
        /// <summary>
        /// Both series collections start empty; labels and secondLabels are not assigned in the
        /// constructor and stay null.
        /// </summary>
        SeriesCollection primarySeries;
        SeriesCollection secondSeriesCollection;
        string[] labels;
        string[] secondLabels;
        string filterKey;
        string ServiceUrl;
        bool isProduct;
        bool isOption;
        string backColor;
        string borderColor;
        string AltBackColor;
        string AltBorderColor;
        string yearColor;
        string AltYearColor;
        string monColor;
        string AltMonColor;
        string dayColor;
        string AltDayColor;
        string Height2;
        string Width2;
        string ProductWidth2;
        string LLocation2;
        string SLocation2;
        string Filter2;
        /// <summary>
        /// Neither formatter is assigned in the constructor, so both are null until set.
        /// </summary>
        Func<double, string> Formatter2;
        Func<double, string> SecondFormatter;
        /// <summary>
        /// The constructor creates all three GridViews with no columns.
        /// </summary>
        GridView dataGridView;
        GridView totalGridView;
        GridView checkBoxGridView;
        /// <summary>
        /// These three are taken from shared holders in the constructor (ReviewFilterHolder.Filter,
        /// ViewDefaults.Instance, ChartDefaults.Instance), so other code using the same holders
        /// sees the same objects.
        /// </summary>
        public SearchViewModel onlineMainViewModel { get; set; }
        public ResultBuilder graphMethod { get; set; }
        public GridViewBuilder MakeCustomListView { get; set; }

        /// <summary>
        /// The parameter d is only stored; nothing in the constructor reads it, so its state does
        /// not affect initialization.
        /// </summary>
        public AnalysisViewModel(MainWindowViewModel d )
        {
            onlineMainViewModel = ReviewFilterHolder.Filter;
            graphMethod = ViewDefaults.Instance;
            MakeCustomListView = ChartDefaults.Instance;


            // Each flag is true when the Int32 at its offset is nonzero; for example, a stored 0
            // gives false and a stored 5 gives true.
            ProductMode = EmbeddedResourceReader.ReadInt32(2348) != 0;
            IncludeWarnings = EmbeddedResourceReader.ReadInt32(2352) != 0;
            IncludeNotes = EmbeddedResourceReader.ReadInt32(2356) != 0;

            // The three key sets start from the same source as titles.
            monthKeys = StringEnumerableHolder.Lines;
            dayKeys = StringEnumerableHolder.Lines;
            yearKeys = StringEnumerableHolder.Lines;

            children = new List<ReviewModels.ReviewItem>();
            entries = new List<string>();
            pendingItems = new List<ReviewModels.ReviewItem>();
            titles = StringEnumerableHolder.Lines;

            // Between Int32 reads the offsets step by 4, and between double reads by 8, matching
            // the sizes of those types. Inserting a new read here means choosing an offset that
            // does not overlap its neighbours.
            columnIndex = EmbeddedResourceReader.ReadInt32(2360);
            widthRatio = EmbeddedResourceReader.ReadDouble(2364);
            heightRatio = EmbeddedResourceReader.ReadDouble(2372);

            dataItems = new ObservableCollection<ReviewModels.CountRow>();
            totalItems = new ObservableCollection<ReviewModels.CountRow>();
            chartValues = new ChartValues<ObservableValue>();
            items = new ObservableCollection<ReviewModels.CountRow>();

            productName = string.Empty;

            // Entries are appended in order, so locations[0] comes from entry 8381 and
            // locations[4] from entry 8433; code that indexes this list depends on this order.
            var list = new List<string>();
            list.Add(ResourceStrings.ReadString(8381));
            list.Add(ResourceStrings.ReadString(8395));
            list.Add(ResourceStrings.ReadString(8405));
            list.Add(ResourceStrings.ReadString(8421));
            list.Add(ResourceStrings.ReadString(8433));
            locations = list;

            // The second entry reads 8541, the same entry as selDate below, so the starting
            // selDate matches dateDivide[1].
            var list2 = new List<string>();
            list2.Add(ResourceStrings.ReadString(9267));
            list2.Add(ResourceStrings.ReadString(8541));
            list2.Add(ResourceStrings.ReadString(8447));
            dateDivide = list2;

            // upDown and selDate are read from different entries, so they need not be
            // equal.
            upDown = ResourceStrings.ReadString(8495);
            selDate = ResourceStrings.ReadString(8541);
            // Both dates are the current time formatted with the pattern read from entry 8501, so
            // they start out as the same text.
            fromDate = DateTime.Now.ToString(ResourceStrings.ReadString(8501));
            endDate = DateTime.Now.ToString(ResourceStrings.ReadString(8501));

            tempList = new ObservableCollection<ReviewModels.CountOption>();
            primarySeries = new SeriesCollection();
            secondSeriesCollection = new SeriesCollection();
            filterKey = string.Empty;
            ServiceUrl = string.Empty;
            // Same nonzero-means-true rule as the public flags above.
            isProduct = EmbeddedResourceReader.ReadInt32(2380) != 0;
            isOption = EmbeddedResourceReader.ReadInt32(2384) != 0;
            // Several colors share entry 8199; borderColor and AltMonColor share 8229. Changing
            // one of those entries therefore changes every color that reads it.
            backColor = ResourceStrings.ReadString(8199);
            borderColor = ResourceStrings.ReadString(8229);
            AltBackColor = ResourceStrings.ReadString(8199);
            AltBorderColor = ResourceStrings.ReadString(8199);
            yearColor = ResourceStrings.ReadString(8199);
            AltYearColor = ResourceStrings.ReadString(8199);
            monColor = ResourceStrings.ReadString(8214);
            AltMonColor = ResourceStrings.ReadString(8229);
            dayColor = ResourceStrings.ReadString(8199);
            AltDayColor = ResourceStrings.ReadString(8199);
            // SLocation2 reads entry 8405, the same entry as locations[2].
            Height2 = ResourceStrings.ReadString(8529);
            Width2 = ResourceStrings.ReadString(8522);
            ProductWidth2 = ResourceStrings.ReadString(9270);
            LLocation2 = ResourceStrings.ReadString(8408);
            SLocation2 = ResourceStrings.ReadString(8405);
            Filter2 = ResourceStrings.ReadString(8536);
            dataGridView = new GridView();
            totalGridView = new GridView();
            checkBoxGridView = new GridView();

            // Assigned last, so the constructor never uses mainViewModel while it is still unset.
            this.mainViewModel = d;
        }
        /// <summary>
        /// Reads the resource string on every get; nothing is cached.
        /// </summary>
        public string Name
        {
            get
            {
                return ResourceStrings.ReadString(7287);
            }
        }
        /// <summary>
        /// The setter raises the notification on every assignment, even when the same instance is
        /// set again.
        /// </summary>
        public ObservableCollection<ReviewModels.CountRow> DataList
        {
            get { return dataItems; }
            set
            {
                dataItems = value;
                OnPropertyChanged(ResourceStrings.ReadString(7332));
            }
        }
        public ObservableCollection<ReviewModels.CountRow> TotalList
        {
            get { return totalItems; }
            set
            {
                totalItems = value;
                OnPropertyChanged(ResourceStrings.ReadString(7349));
            }
        }

        /// <summary>
        /// Created lazily on the first read, so callers never get null; after that the same list is
        /// returned and changed in place.
        /// </summary>
        public List<INamed> PageViewModels
        {
            get
            {
                if (pageViewModels==null)
                    pageViewModels = new List<INamed>();

                return pageViewModels;
            }
        }
        List<INamed> pageViewModels;
        /// <summary>
        /// Because both operands are of interface type INamed, != compares references, so a
        /// different instance with equal content still counts as a change and raises the
        /// notification.
        /// </summary>
        public INamed CurrentPageViewModel
        {
            get
            {
                return currentPageViewModel;
            }
            set
            {
                if (currentPageViewModel != value)
                {
                    currentPageViewModel = value;
                    OnPropertyChanged(ResourceStrings.ReadString(6480));
                }
            }
        }
        /// <summary>
        /// Replacing ChartValue swaps the whole ChartValues instance; a chart bound to the old
        /// instance updates only through the notification raised here.
        /// </summary>
        public ChartValues<ObservableValue> ChartValue
        {
            get { return chartValues; }
            set
            {
                chartValues = value;
                OnPropertyChanged(ResourceStrings.ReadString(7368));
            }
        }
        public ObservableCollection<ReviewModels.CountRow> Datas
        {
            get { return items; }
            set
            {
                items = value;
                OnPropertyChanged(ResourceStrings.ReadString(7389));
            }
        }
        /// <summary>
        /// Starts as an empty string, not null. The setter notifies unconditionally.
        /// </summary>
        public string VProductName
        {
            get { return productName; }
            set
            {
                productName = value;
                OnPropertyChanged(ResourceStrings.ReadString(7400));
            }
        }

        /// <summary>
        /// Lazy creation means the RelayCommand is built on the first read, usually by a binding,
        /// and later reads return that same object.
        /// </summary>
        public ICommand ChartClickCommand
        {
            get
            {
                if (_ChartClickCommand == null)
                {
                    _ChartClickCommand = new RelayCommand(OnChartClick);
                }
                return _ChartClickCommand;
            }
        }

        public ICommand ChartClick1Command
        {
            get
            {
                if (_ChartClick1Command == null)
                {
                    _ChartClick1Command = new RelayCommand(OnChartClick1);
                }
                return _ChartClick1Command;
            }
        }

        /// <summary>
        /// Follows the same lazy pattern. OnStart runs whenever the bound control executes the
        /// command.
        /// </summary>
        public ICommand StartCommand
        {
            get
            {
                if (_StartCommand == null)
                {
                    _StartCommand = new RelayCommand(OnStart);
                }
                return _StartCommand;
            }
        }

        public ICommand ClickCommand
        {
            get
            {
                if (_ClickCommand == null)
                {
                    _ClickCommand = new RelayCommand(OnClick);
                }
                return _ClickCommand;
            }
        }

        public ICommand ExeCommand
        {
            get
            {
                if (_ExeCommand == null)
                {
                    _ExeCommand = new RelayCommand(OnExe);
                }
                return _ExeCommand;
            }
        }
        public ICommand ProductCommand
        {
            get
            {
                if (_ProductCommand == null)
                {
                    _ProductCommand = new RelayCommand(OnProduct);
                }
                return _ProductCommand;
            }
        }
        public ICommand OptionCommand
        {
            get
            {
                if (_OptionCommand == null)
                {
                    _OptionCommand = new RelayCommand(OnOption);
                }
                return _OptionCommand;
            }
        }

        /// <summary>
        /// OnReset is wrapped once; replacing _ResetCommand after the first get would not reach
        /// bindings that already hold the old instance.
        /// </summary>
        public ICommand ResetCommand
        {
            get
            {
                if (_ResetCommand == null)
                {
                    _ResetCommand = new RelayCommand(OnReset);
                }
                return _ResetCommand;
            }
        }

        public ICommand ChangeURLCommand
        {
            get
            {
                if (_ChangeURLCommand == null)
                {
                    _ChangeURLCommand = new RelayCommand(OnChangeURL);
                }
                return _ChangeURLCommand;
            }
        }

        public ICommand AllchkCommand
        {
            get
            {
                if (_AllchkCommand == null)
                {
                    _AllchkCommand = new RelayCommand(OnAllchk);
                }
                return _AllchkCommand;
            }
        }

        /// <summary>
        /// ZoomOutCommand and ZoomInCommand are separate instances wrapping OnZoomOut and OnZoomIn.
        /// </summary>
        public ICommand ZoomOutCommand
        {
            get
            {
                if (_ZoomOutCommand == null)
                {
                    _ZoomOutCommand = new RelayCommand(OnZoomOut);
                }
                return _ZoomOutCommand;
            }
        }

        public ICommand ZoomInCommand
        {
            get
            {
                if (_ZoomInCommand == null)
                {
                    _ZoomInCommand = new RelayCommand(OnZoomIn);
                }
                return _ZoomInCommand;
            }
        }

        public ICommand LLocationCommand
        {
            get
            {
                if (_LLocationCommand == null)
                {
                    _LLocationCommand = new RelayCommand(OnLLocation);
                }
                return _LLocationCommand;
            }
        }
        public ICommand UpDownCommand
        {
            get
            {
                if (_UpDownCommand == null)
                {
                    _UpDownCommand = new RelayCommand(OnUpDown);
                }
                return _UpDownCommand;
            }
        }

        /// <summary>
        /// Bound as the day view command; it runs OnDayView.
        /// </summary>
        public ICommand DayViewCommand
        {
            // The first read creates and stores the RelayCommand; every later read returns that
            // stored instance.
            get
            {
                if (_DayViewCommand == null)
                {
                    _DayViewCommand = new RelayCommand(OnDayView);
                }
                return _DayViewCommand;
            }
        }

        /// <summary>
        /// Bound as the month view command; it runs OnMonthView.
        /// </summary>
        public ICommand MonthViewCommand
        {
            get
            {
                if (_MonthViewCommand == null)
                {
                    _MonthViewCommand = new RelayCommand(OnMonthView);
                }
                return _MonthViewCommand;
            }
        }

        /// <summary>
        /// Bound as the year view command; it runs OnYearView.
        /// </summary>
        public ICommand YearViewCommand
        {
            get
            {
                if (_YearViewCommand == null)
                {
                    _YearViewCommand = new RelayCommand(OnYearView);
                }
                return _YearViewCommand;
            }
        }
    }
}
