/*
 * Holds the bindable state of the analysis view: string lists, date strings, two chart series with
 * their labels and formatters, color and size strings, and three grid views, with every setter
 * storing into a backing field and then raising a change notification. Two lazily built commands
 * route to the Excel save handlers. StartExport and StartAllExports check AppState.IsBusy, then
 * run a table save on a new thread kept in AppState.saveThread. The three Validate methods compare
 * a collection with values read from EmbeddedResourceReader and can only show a message. LoadData
 * fills URLS from keys that pass a storeMap check, may reset the layout, attaches builders, and
 * under a condition rebuilds TempList with one CountOption per URL.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Input;
using LiveCharts;

namespace App
{
    public sealed partial class AnalysisViewModel : NotifyPropertyChangedBase, INamed
    {
        /// <summary>
        /// Created on first read and then reused, so every binding to this property gets the same
        /// command instance. Executing it runs OnSaveExcel.
        /// </summary>
        public ICommand SaveExcelCommand
        {
            get
            {
                if (_SaveExcelCommand == null)
                {
                    _SaveExcelCommand = new RelayCommand(OnSaveExcel);
                }
                return _SaveExcelCommand;
            }
        }

        /// <summary>
        /// Built lazily like SaveExcelCommand. Executing it runs OnSaveExcel1.
        /// </summary>
        public ICommand SaveExcel1Command
        {
            get
            {
                if (_SaveExcel1Command == null)
                {
                    _SaveExcel1Command = new RelayCommand(OnSaveExcel1);
                }
                return _SaveExcel1Command;
            }
        }
        /// <summary>
        /// Returns nothing, so a caller learns the outcome only through the message. With URLS
        /// null, the message depends only on whether the value read with argument 1284 is nonzero.
        /// Otherwise it appears when the count equals the value read with 1280: were that value 0,
        /// an empty list would show the message and a one-item list would not.
        /// </summary>
        private void ValidateUrls()
        {
            if (URLS == null ? EmbeddedResourceReader.ReadInt32(1284) != 0 : URLS.Count() == EmbeddedResourceReader.ReadInt32(1280))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(7425), null, null, EmbeddedResourceReader.ReadInt32(1288));
            }
        }
        /// <summary>
        /// Same pattern as ValidateUrls, applied to SeriesCollection. It uses string key 7490, as
        /// ValidateSecondSeries does, so both show the same text.
        /// </summary>
        private void ValidateSeries()
        {
            if (SeriesCollection == null ? EmbeddedResourceReader.ReadInt32(1296) != 0 : SeriesCollection.Count() == EmbeddedResourceReader.ReadInt32(1292))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(7490), null, null, EmbeddedResourceReader.ReadInt32(1300));
            }
        }

        /// <summary>
        /// Checks SeriesCollection1, the second chart's series, in the same way that ValidateSeries
        /// checks the first.
        /// </summary>
        private void ValidateSecondSeries()
        {
            if (SeriesCollection1 == null ? EmbeddedResourceReader.ReadInt32(1308) != 0 : SeriesCollection1.Count() == EmbeddedResourceReader.ReadInt32(1304))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(7490), null, null, EmbeddedResourceReader.ReadInt32(1312));
            }
        }
        public void StartExport()
        {
            // Returns before any thread is created when this check passes, so
            // AppState.saveThread then keeps whatever thread it already held.
            if (AppState.IsBusy(EmbeddedResourceReader.ReadInt32(1316)))
                return;
            // RunCurrentTableSave runs off the UI thread. Any WPF objects it touches must be
            // reached through the dispatcher.
            Thread thread = new Thread(RunCurrentTableSave);
            // A background thread does not keep the process alive, so when all foreground threads
            // end, a save still running on it is stopped.
            thread.IsBackground = EmbeddedResourceReader.ReadInt32(1320) != 0;
            AppState.saveThread = thread;
            // The apartment state has to be set before Start, because a thread that has already
            // started cannot change it.
            AppState.saveThread.SetApartmentState((ApartmentState)EmbeddedResourceReader.ReadInt32(1324));
            AppState.saveThread.Start();
        }
        /// <summary>
        /// Mirrors StartExport, except that the thread runs RunAllTablesSave instead of
        /// RunCurrentTableSave.
        /// </summary>
        public void StartAllExports()
        {
            if (AppState.IsBusy(EmbeddedResourceReader.ReadInt32(1328)))
                return;
            Thread thread = new Thread(RunAllTablesSave);
            thread.IsBackground = EmbeddedResourceReader.ReadInt32(1332) != 0;
            // Shares AppState.saveThread with StartExport. Whichever method ran last owns the
            // reference.
            AppState.saveThread = thread;
            AppState.saveThread.SetApartmentState((ApartmentState)EmbeddedResourceReader.ReadInt32(1336));
            AppState.saveThread.Start();
            // Unlike the apartment state, the background flag can still be changed after Start, so
            // from here on this second value read from resources governs the running thread.
            AppState.saveThread.IsBackground = EmbeddedResourceReader.ReadInt32(1340) != 0;
        }
        /// <summary>
        /// Each setter in this class notifies with a name read from resource strings instead of
        /// nameof. Renaming a property therefore does not change the name that is raised.
        /// </summary>
        public List<string> URLS
        {
            get
            {
                return urls;
            }
            set
            {
                urls = value;
                // There is no equality check, so assigning the same list again still notifies.
                // Adding to or removing from the List in place raises nothing, because List<T> has
                // no collection-change events.
                OnPropertyChanged(ResourceStrings.ReadString(7517));
            }
        }

        public List<string> Locations
        {
            get
            {
                return locations;
            }
            set
            {
                locations = value;
                OnPropertyChanged(ResourceStrings.ReadString(7526));
            }
        }

        public List<string> DateDivde
        {
            get
            {
                return dateDivide;
            }
            set
            {
                dateDivide = value;
                OnPropertyChanged(ResourceStrings.ReadString(7545));
            }
        }

        /// <summary>
        /// A plain string with no parsing or checks; any text, including null, is stored and
        /// announced as given.
        /// </summary>
        public string UpDown
        {
            get
            {
                return upDown;
            }
            set
            {
                upDown = value;
                OnPropertyChanged(ResourceStrings.ReadString(7564));
            }
        }

        public string SelDate
        {
            get
            {
                return selDate;
            }
            set
            {
                selDate = value;
                OnPropertyChanged(ResourceStrings.ReadString(7577));
            }
        }

        /// <summary>
        /// SDate and EDate are stored separately as text. Nothing here parses them or checks their
        /// order, so an end before the start is accepted.
        /// </summary>
        public string SDate
        {
            get
            {
                return fromDate;
            }
            set
            {
                fromDate = value;
                OnPropertyChanged(ResourceStrings.ReadString(7592));
            }
        }

        public string EDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
                OnPropertyChanged(ResourceStrings.ReadString(7603));
            }
        }

        /// <summary>
        /// This setter raises its change through RaisePropertyChanged rather than
        /// OnPropertyChanged. The three GridView properties do the same.
        /// </summary>
        public ObservableCollection<ReviewModels.CountOption> TempList
        {
            get
            {
                return tempList;
            }
            // Replacing the collection raises a property change. Items that LoadData adds to the
            // existing ObservableCollection raise collection-change events on their own.
            set
            {
                tempList = value;
                RaisePropertyChanged(ResourceStrings.ReadString(7614));
            }
        }

        public SeriesCollection SeriesCollection
        {
            get
            {
                return primarySeries;
            }
            // ValidateSeries reads this value, and a null value takes the null branch of its
            // check.
            set
            {
                primarySeries = value;
                OnPropertyChanged(ResourceStrings.ReadString(7631));
            }
        }

        public SeriesCollection SeriesCollection1
        {
            get
            {
                return secondSeriesCollection;
            }
            set
            {
                secondSeriesCollection = value;
                OnPropertyChanged(ResourceStrings.ReadString(7664));
            }
        }

        public string[] Labels
        {
            get
            {
                return labels;
            }
            set
            {
                labels = value;
                OnPropertyChanged(ResourceStrings.ReadString(7699));
            }
        }

        public string[] Labels1
        {
            get
            {
                return secondLabels;
            }
            set
            {
                secondLabels = value;
                OnPropertyChanged(ResourceStrings.ReadString(7712));
            }
        }

        public string SURL
        {
            get
            {
                return ServiceUrl;
            }
            // Reads and writes the ServiceUrl field, so the property name and the field name
            // differ.
            set
            {
                ServiceUrl = value;
                OnPropertyChanged(ResourceStrings.ReadString(7727));
            }
        }

        public bool IsProduct
        {
            get
            {
                return isProduct;
            }
            set
            {
                isProduct = value;
                OnPropertyChanged(ResourceStrings.ReadString(7736));
            }
        }

        public bool IsOption
        {
            get
            {
                return isOption;
            }
            set
            {
                isOption = value;
                OnPropertyChanged(ResourceStrings.ReadString(7755));
            }
        }

        /// <summary>
        /// Colors are kept as strings with no validation. Turning them into brushes is left to
        /// whoever consumes the value.
        /// </summary>
        public string BackColor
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

        public string BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
                OnPropertyChanged(ResourceStrings.ReadString(7791));
            }
        }

        /// <summary>
        /// Each property ending in 1 pairs with an Alt-prefixed field. These are separate from the
        /// fields behind the unsuffixed properties, so the two sets can differ.
        /// </summary>
        public string BackColor1
        {
            get
            {
                return AltBackColor;
            }
            set
            {
                AltBackColor = value;
                OnPropertyChanged(ResourceStrings.ReadString(7814));
            }
        }

        public string BorderColor1
        {
            get
            {
                return AltBorderColor;
            }
            set
            {
                AltBorderColor = value;
                OnPropertyChanged(ResourceStrings.ReadString(7835));
            }
        }

        public string YearColor
        {
            get
            {
                return yearColor;
            }
            set
            {
                yearColor = value;
                OnPropertyChanged(ResourceStrings.ReadString(7860));
            }
        }

        public string YearColor1
        {
            get
            {
                return AltYearColor;
            }
            set
            {
                AltYearColor = value;
                OnPropertyChanged(ResourceStrings.ReadString(7879));
            }
        }

        public string MonColor
        {
            get
            {
                return monColor;
            }
            set
            {
                monColor = value;
                OnPropertyChanged(ResourceStrings.ReadString(7900));
            }
        }

        public string MonColor1
        {
            get
            {
                return AltMonColor;
            }
            set
            {
                AltMonColor = value;
                OnPropertyChanged(ResourceStrings.ReadString(7917));
            }
        }

        public string DayColor
        {
            get
            {
                return dayColor;
            }
            set
            {
                dayColor = value;
                OnPropertyChanged(ResourceStrings.ReadString(7936));
            }
        }

        public string DayColor1
        {
            get
            {
                return AltDayColor;
            }
            set
            {
                AltDayColor = value;
                OnPropertyChanged(ResourceStrings.ReadString(7953));
            }
        }

        /// <summary>
        /// Height, Width and ProductWidth are strings, not numbers, so no range or format check
        /// happens when they are set.
        /// </summary>
        public string Height
        {
            get
            {
                return Height2;
            }
            set
            {
                Height2 = value;
                OnPropertyChanged(ResourceStrings.ReadString(7972));
            }
        }

        public string Width
        {
            get
            {
                return Width2;
            }
            set
            {
                Width2 = value;
                OnPropertyChanged(ResourceStrings.ReadString(7985));
            }
        }

        public string ProductWidth
        {
            get
            {
                return ProductWidth2;
            }
            set
            {
                ProductWidth2 = value;
                OnPropertyChanged(ResourceStrings.ReadString(7996));
            }
        }

        /// <summary>
        /// LLocation and SLocation write to separate fields and have no link to the Locations list
        /// above.
        /// </summary>
        public string LLocation
        {
            get
            {
                return LLocation2;
            }
            set
            {
                LLocation2 = value;
                OnPropertyChanged(ResourceStrings.ReadString(8021));
            }
        }

        public string SLocation
        {
            get
            {
                return SLocation2;
            }
            set
            {
                SLocation2 = value;
                OnPropertyChanged(ResourceStrings.ReadString(8040));
            }
        }

        public string Filter
        {
            get
            {
                return Filter2;
            }
            set
            {
                Filter2 = value;
                OnPropertyChanged(ResourceStrings.ReadString(8059));
            }
        }

        /// <summary>
        /// Func&lt;double, string&gt; matches the LiveCharts axis LabelFormatter signature. The
        /// setter accepts null.
        /// </summary>
        public Func<double, string> Formatter
        {
            get
            {
                return Formatter2;
            }
            set
            {
                Formatter2 = value;
                OnPropertyChanged(ResourceStrings.ReadString(8072));
            }
        }

        public Func<double, string> Formatter1
        {
            get
            {
                return SecondFormatter;
            }
            set
            {
                SecondFormatter = value;
                OnPropertyChanged(ResourceStrings.ReadString(8091));
            }
        }

        public GridView gridView
        {
            get
            {
                return dataGridView;
            }
            set
            {
                dataGridView = value;
                RaisePropertyChanged(ResourceStrings.ReadString(8112));
            }
        }

        public GridView gridView1
        {
            get
            {
                return totalGridView;
            }
            set
            {
                totalGridView = value;
                RaisePropertyChanged(ResourceStrings.ReadString(8129));
            }
        }

        /// <summary>
        /// Backs checkBoxGridView. LoadData passes the result of BuildCheckBoxGridView through
        /// InstanceHolder97 after TempList has been rebuilt.
        /// </summary>
        public GridView gridView2
        {
            get
            {
                return checkBoxGridView;
            }
            set
            {
                checkBoxGridView = value;
                RaisePropertyChanged(ResourceStrings.ReadString(8148));
            }
        }
        /// <summary>
        /// The order of steps matters. URLS is filled first, the layout may be reset, and the
        /// builders are attached. TempList is rebuilt from URLS only after all of that, and the
        /// checkbox grid view is built last, from the finished TempList.
        /// </summary>
        public void LoadData()
        {
            InstanceHolder33.Invoke(this, StaticHolder073.Invoke());
            // Keys go to Holder130 with URLS only when Holder033 reports a match in
            // AppState.storeMap. The other keys are skipped.
            foreach (string key in InstanceHolder038.Invoke())
            {
                if (Holder033.Call(AppState.storeMap, key))
                {
                    Holder130.Call(URLS, key);
                }
            }
            // The bool result becomes 1 or 0 and is compared with a resource value. Whether a
            // match or a non-match triggers the reset therefore depends on that value and not on
            // this line.
            if ((Holder033.Call(AppState.storeMap, SingletonHolder059.Invoke(this)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(1344))
            {
                ResetLayout(EmbeddedResourceReader.ReadInt32(1348));
                // The assignment clears the filterKey field and passes the same empty string on in
                // one expression, so the field and the passed value agree.
                SingletonHolder101.Invoke(this, filterKey = string.Empty);
            }
            // A fresh ResultBuilder and GridViewBuilder are created on every call rather than
            // reused from an earlier load.
            SelfHolder12.Invoke(this, new ResultBuilder());
            Holder021.Invoke(this, new GridViewBuilder());
            SingletonHolder056.Invoke(this, InstanceHolder067.Call(InstanceHolder062.Call(mainViewModel)));
            // When this returns false, TempList and the checkbox grid view keep whatever they held
            // before.
            if (Holder035.Invoke(this))
            {
                // TempList is passed to Holder084 before the loop adds anything, so the loop
                // appends to whatever state that call leaves.
                Holder084.Call(TempList);
                // URLS must not be null here, because foreach over a null list throws before any
                // item is created.
                foreach (string key1 in URLS)
                {
                    var item = new ReviewModels.CountOption();
                    // The flag passed to OscarToken comes from a resource value, so every new item
                    // starts with that same value.
                    OscarToken.Call(item, EmbeddedResourceReader.ReadInt32(1352) != 0);
                    Holder109.Call(item, key1);
                    if (Holder033.Call(AppState.storeMap, key1))
                    {
                        // The count is taken only for keys that match in storeMap. Keys that do
                        // not match get no count call, so those items keep their default.
                        int count = Holder050.Call(AppState.storeMap, key1).Count();

                        // Passing count by ref lets the callee read and change the local, but the
                        // local is not used again after this line.
                        InstanceHolder047.Call(item, StaticHolder066.Invoke(ref count));
                    }
                    // Items are added in URLS order, one per URL, including URLs with no storeMap
                    // match.
                    PapaHolder.Call(TempList, item);
                }
                InstanceHolder97.Invoke(this, Holder037.Invoke(this).BuildCheckBoxGridView());
            }
        }
    }
}
