/*
 * Counts review items that match a description and a month, year or full date, and keeps user
 * preferences in the current user's registry. Each counter builds a small context object holding
 * the filter values. It then counts either the primary list, matched on OptionName, or the
 * fallback list, matched on ProductName, depending on how mode compares with stored resource
 * integers. UserSettings setters mostly write the new value back through RegistryHelper under
 * AppState.registryKeyPath. RegistryHelper wraps reads, writes and deletes under the current-user
 * hive, plus key setup under the classes root. Most failures are reported through a call returning
 * a MessageBoxResult and turned into a fallback return value.
 */
using System;

namespace App
{
    public sealed partial class FilterCounter
    {
        public FilterCounter()
        {
        }

        public static ResultBuilder Instance = new ResultBuilder();

        /// <summary>
        /// The context object carries month and description so its Matches methods can be passed to
        /// Where as method groups. The Select projection yields one element per matched item, so
        /// the count equals the number of items passing the filter.
        /// </summary>
        public static int CountByMonth(System.Collections.Generic.List<ReviewModels.ReviewItem> reviews, int mode, string month, string description, System.Collections.Generic.List<ReviewModels.ReviewItem> fallbackReviews = null)
        {
            MonthFilterContext context = new MonthFilterContext();
            context.Month = month;
            context.Description = description;
            try
            {
                int count = EmbeddedResourceReader.ReadInt32(6296);
                // The equality test yields 1 or 0, and that number is compared with a stored
                // integer. Depending on the stored value, the primary branch runs either when mode
                // equals the first stored integer or when it differs.
                if ((mode == EmbeddedResourceReader.ReadInt32(6300) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(6304))
                {
                    // The selector delegate is created on first use, bound to
                    // SelectorCache.Instance, and kept in a static field for later calls.
                    count = System.Linq.Enumerable.Count(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(reviews, context.Matches), SelectorCache.NameSelector ?? (SelectorCache.NameSelector = SelectorCache.Instance.ReadName)));
                }
                else
                {
                    // fallbackReviews defaults to null; Enumerable.Where throws
                    // ArgumentNullException on a null source, which the catch below turns into the
                    // error return.
                    count = System.Linq.Enumerable.Count(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(fallbackReviews, context.MatchesFallback), SelectorCache.NameFallbackSelector ?? (SelectorCache.NameFallbackSelector = SelectorCache.Instance.ReadNameFallback)));
                }

                return count;
            }
            catch (System.Exception ex)
            {
                // Any failure, including a null list, is reported and replaced by a resource-read
                // count, so callers cannot tell an error from a real count by type alone.
                System.Windows.MessageBoxResult result = StaticHolder091.Invoke(SingletonHolder133.Call(ex));
                return EmbeddedResourceReader.ReadInt32(6308);
            }
        }

        /// <summary>
        /// Same flow as CountByMonth, but it compares reviewDateYear against the given year and
        /// uses the code selectors.
        /// </summary>
        public static int CountByYear(System.Collections.Generic.List<ReviewModels.ReviewItem> reviews, int mode, string year, string description, System.Collections.Generic.List<ReviewModels.ReviewItem> fallbackReviews = null)
        {
            YearFilterContext context = new YearFilterContext();
            context.Year = year;
            context.Description = description;
            try
            {
                int count = EmbeddedResourceReader.ReadInt32(6312);
                if ((mode == EmbeddedResourceReader.ReadInt32(6316) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(6320))
                {
                    count = System.Linq.Enumerable.Count(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(reviews, context.Matches), SelectorCache.CodeSelector ?? (SelectorCache.CodeSelector = SelectorCache.Instance.ReadCode)));
                }
                else
                {
                    count = System.Linq.Enumerable.Count(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(fallbackReviews, context.MatchesFallback), SelectorCache.CodeFallbackSelector ?? (SelectorCache.CodeFallbackSelector = SelectorCache.Instance.ReadCodeFallback)));
                }

                return count;
            }
            catch (System.Exception ex)
            {
                System.Windows.MessageBoxResult result = StaticHolder091.Invoke(SingletonHolder133.Call(ex));
                return EmbeddedResourceReader.ReadInt32(6324);
            }
        }

        /// <summary>
        /// Unlike the month and year counters, the two list checks here are separate ifs rather
        /// than if/else. When mode matches neither stored integer, the initial resource value is
        /// returned unchanged.
        /// </summary>
        public static int CountByDate(System.Collections.Generic.List<ReviewModels.ReviewItem> reviews, int mode, string date, string description, System.Collections.Generic.List<ReviewModels.ReviewItem> fallbackReviews = null)
        {
            DateFilterContext context = new DateFilterContext();
            context.Date = date;
            context.Description = description;
            try
            {
                int count = EmbeddedResourceReader.ReadInt32(6328);
                if ((mode == EmbeddedResourceReader.ReadInt32(6332) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(6336))
                {
                    count = System.Linq.Enumerable.Count(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(reviews, context.Matches), SelectorCache.TypeSelector ?? (SelectorCache.TypeSelector = SelectorCache.Instance.ReadType)));
                }

                // This test is independent of the one above, so if both hold, the fallback count
                // overwrites the primary count.
                if (mode == EmbeddedResourceReader.ReadInt32(6340))
                {
                    count = System.Linq.Enumerable.Count(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(fallbackReviews, context.MatchesFallback), SelectorCache.TypeFallbackSelector ?? (SelectorCache.TypeFallbackSelector = SelectorCache.Instance.ReadTypeFallback)));
                }

                return count;
            }
            catch (System.Exception ex)
            {
                System.Windows.MessageBoxResult result = StaticHolder091.Invoke(SingletonHolder133.Call(ex));
                return EmbeddedResourceReader.ReadInt32(6344);
            }
        }

        private sealed partial class MonthFilterContext
        {
            public string Month;

            public string Description;

            public MonthFilterContext()
            {
            }

            /// <summary>
            /// Both comparisons use string ==, which is ordinal and case-sensitive; a null field
            /// matches only a null filter value.
            /// </summary>
            internal bool Matches(ReviewModels.ReviewItem item)
            {
                return item.OptionName == Description && item.reviewDateMonth == Month;
            }

            /// <summary>
            /// Same as Matches but keyed on ProductName, for items in the fallback list.
            /// </summary>
            internal bool MatchesFallback(ReviewModels.ReviewItem item)
            {
                return item.ProductName == Description && item.reviewDateMonth == Month;
            }
        }

        /// <summary>
        /// Holds lazily created selector delegates, one static field per counter and list, plus a
        /// shared instance they are bound to.
        /// </summary>
        [System.Serializable]
        internal sealed class SelectorCache
        {
            /// <summary>
            /// Null until the first CountByMonth call on the primary list, which assigns it; there
            /// is no locking around that assignment.
            /// </summary>
            public static System.Func<ReviewModels.ReviewItem, string> NameSelector;

            public static System.Func<ReviewModels.ReviewItem, string> NameFallbackSelector;

            public static System.Func<ReviewModels.ReviewItem, string> CodeSelector;

            public static System.Func<ReviewModels.ReviewItem, string> CodeFallbackSelector;

            public static System.Func<ReviewModels.ReviewItem, string> TypeSelector;

            public static System.Func<ReviewModels.ReviewItem, string> TypeFallbackSelector;

            /// <summary>
            /// Created once during type initialization; every cached selector is bound to this
            /// instance.
            /// </summary>
            public static readonly SelectorCache Instance = Holder112.Invoke();

            public SelectorCache()
            {
            }

            /// <summary>
            /// The primary-list readers all forward to the same call, and the fallback readers
            /// forward to another, so the name, code and type selectors differ only in which cache
            /// field holds them.
            /// </summary>
            internal string ReadName(ReviewModels.ReviewItem item) => InstanceHolder120.Call(item);

            internal string ReadNameFallback(ReviewModels.ReviewItem item) => InstanceHolder141.Call(item);

            internal string ReadCode(ReviewModels.ReviewItem item) => InstanceHolder120.Call(item);

            internal string ReadCodeFallback(ReviewModels.ReviewItem item) => InstanceHolder141.Call(item);

            internal string ReadType(ReviewModels.ReviewItem item) => InstanceHolder120.Call(item);

            internal string ReadTypeFallback(ReviewModels.ReviewItem item) => InstanceHolder141.Call(item);
        }

        private sealed partial class YearFilterContext
        {
            public string Year;

            public string Description;

            public YearFilterContext()
            {
            }

            internal bool Matches(ReviewModels.ReviewItem item)
            {
                return item.OptionName == Description && item.reviewDateYear == Year;
            }

            internal bool MatchesFallback(ReviewModels.ReviewItem item)
            {
                return item.ProductName == Description && item.reviewDateYear == Year;
            }
        }

        private sealed partial class DateFilterContext
        {
            public string Date;

            public string Description;

            public DateFilterContext()
            {
            }

            internal bool Matches(ReviewModels.ReviewItem item)
            {
                return item.OptionName == Description && item.reviewDate == Date;
            }

            internal bool MatchesFallback(ReviewModels.ReviewItem item)
            {
                return item.ProductName == Description && item.reviewDate == Date;
            }
        }
    }

    /// <summary>
    /// Most setters persist immediately and ignore the bool returned by WriteUserValue. A failed
    /// write is therefore visible only through the error report inside WriteUserValue.
    /// </summary>
    public sealed class UserSettings : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Public field; assigning it directly bypasses the registry write done by the Guid setter.
        /// </summary>
        public string GuidValue;

        private bool loginIdSaveFlag;

        private bool autoStart;

        private bool auto3DayAlarm;

        private bool autoOrgnExpandAll;

        private bool autoLogin;

        private string readAlarmDate;

        private string loginId;

        private string loginPassword;

        /// <summary>
        /// The three flags are true when their resource integer is nonzero. autoOrgnExpandAll,
        /// loginIdSaveFlag and readAlarmDate keep their language defaults of false and null.
        /// </summary>
        public UserSettings()
        {
            autoStart = EmbeddedResourceReader.ReadInt32(6348) != 0;
            auto3DayAlarm = EmbeddedResourceReader.ReadInt32(6352) != 0;
            autoLogin = EmbeddedResourceReader.ReadInt32(6356) != 0;
            loginId = "";
            loginPassword = "";
        }

        public string Guid
        {
            get
            {
                return GuidValue;
            }
            set
            {
                GuidValue = value;
                // The registry value comes from a call given this instance, not directly from
                // value.
                bool saved = RegistryHelper.WriteUserValue(AppState.registryKeyPath, ResourceStrings.ReadString(20974), Holder148.Invoke(this));
            }
        }

        public bool LoginIDSaveFlag
        {
            get
            {
                return loginIdSaveFlag;
            }
            set
            {
                loginIdSaveFlag = value;
                // The same resource string names both the registry value and the raised property.
                // This is the only setter here that raises PropertyChanged, so bindings to the
                // other properties are not told of changes.
                bool saved = RegistryHelper.WriteUserValue(AppState.registryKeyPath, ResourceStrings.ReadString(458), StaticHolder039.Invoke(this));
                RaisePropertyChanged(ResourceStrings.ReadString(458));
            }
        }

        public bool AutoStart
        {
            get
            {
                return autoStart;
            }
            set
            {
                autoStart = value;
                bool saved = RegistryHelper.WriteUserValue(AppState.registryKeyPath, ResourceStrings.ReadString(20983), InstanceHolder67.Invoke(this));
            }
        }

        public bool Auto3DayAlarm
        {
            get
            {
                return auto3DayAlarm;
            }
            set
            {
                auto3DayAlarm = value;
                bool saved = RegistryHelper.WriteUserValue(AppState.registryKeyPath, ResourceStrings.ReadString(508), InstanceHolder127.Invoke(this));
            }
        }

        public bool AutoOrgnExpandAll
        {
            get
            {
                return autoOrgnExpandAll;
            }
            set
            {
                autoOrgnExpandAll = value;
                bool saved = RegistryHelper.WriteUserValue(AppState.registryKeyPath, ResourceStrings.ReadString(21002), CharlieHolder.Invoke(this));
            }
        }

        public bool AutoLogin
        {
            get
            {
                return autoLogin;
            }
            set
            {
                autoLogin = value;
                bool saved = RegistryHelper.WriteUserValue(AppState.registryKeyPath, ResourceStrings.ReadString(489), InstanceHolder048.Invoke(this));
            }
        }

        public string ReadAlarmDate
        {
            get
            {
                return readAlarmDate;
            }
            set
            {
                readAlarmDate = value;
                bool saved = RegistryHelper.WriteUserValue(AppState.registryKeyPath, ResourceStrings.ReadString(544), SingletonHolder125.Invoke(this));
            }
        }

        public string FileReceivePath { get; set; }

        public string SavePath
        {
            get
            {
                // On first read, or after SavePath is set to null, it falls back to a Reviews
                // folder under My Documents and stores that path in FileReceivePath. Later reads
                // return the stored path.
                return FileReceivePath ?? (FileReceivePath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "Reviews"));
            }
            set
            {
                FileReceivePath = value;
            }
        }

        public bool CheckVersion { get; set; }

        public bool IsNew { get; set; }

        public string Temp { get; set; }

        public string CreatedYear { get; set; }

        public string UserId { get; set; }

        public string UserPassword { get; set; }

        public string LoginID
        {
            get
            {
                return loginId;
            }
            set
            {
                loginId = value;
                bool saved = RegistryHelper.WriteUserValue(AppState.registryKeyPath, ResourceStrings.ReadString(610), Holder098.Invoke(this));
            }
        }

        public string LoginPassword
        {
            get
            {
                return loginPassword;
            }
            set
            {
                loginPassword = value;
                // The field keeps the value as assigned, while the registry receives the output of
                // AppState.EncryptText for a value taken from this instance.
                bool saved = RegistryHelper.WriteUserValue(AppState.registryKeyPath, ResourceStrings.ReadString(625), AppState.EncryptText(UniformSlot.Invoke(this)));
            }
        }
    }

    /// <summary>
    /// Wraps registry access. ReadUserValue and WriteUserValue report exceptions, DeleteUserValue
    /// returns a resource-derived result without a report, and RegisterFileHandler discards them
    /// entirely.
    /// </summary>
    internal static class RegistryHelper
    {
        public static void RegisterFileHandler()
        {
            try
            {
                // Four keys under the classes root are obtained, each named by a resource string.
                // The last of them receives the command text built below.
                Microsoft.Win32.RegistryKey rootKey = StaticHolder101.Call(Microsoft.Win32.Registry.ClassesRoot, ResourceStrings.ReadString(21037));
                SingletonHolder119.Call(rootKey, ResourceStrings.ReadString(21054), "");
                Microsoft.Win32.RegistryKey secondKey = StaticHolder101.Call(Microsoft.Win32.Registry.ClassesRoot, ResourceStrings.ReadString(21079));
                Microsoft.Win32.RegistryKey thirdKey = StaticHolder101.Call(Microsoft.Win32.Registry.ClassesRoot, ResourceStrings.ReadString(21108));
                Microsoft.Win32.RegistryKey commandKey = StaticHolder101.Call(Microsoft.Win32.Registry.ClassesRoot, ResourceStrings.ReadString(21147));
                string executablePath = Holder128.Call(IndiaAnchor.Invoke());
                // The command text is composed from two resource strings around the executable
                // path returned by the chained calls above.
                SingletonHolder119.Call(commandKey, "", StaticHolder140.Invoke(ResourceStrings.ReadString(9219), executablePath, ResourceStrings.ReadString(21202)));
                // Each key is passed to Holder031 in order, then the hive itself. An exception
                // earlier in the try skips these calls and is swallowed without any report.
                Holder031.Call(rootKey);
                Holder031.Call(secondKey);
                Holder031.Call(thirdKey);
                Holder031.Call(commandKey);
                Holder031.Call(Microsoft.Win32.Registry.ClassesRoot);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Returns the stored value. If none is found, it writes defaultValue under that name and
        /// returns it, so the first read seeds the registry.
        /// </summary>
        public static object ReadUserValue(string subKey, string valueName, object defaultValue)
        {
            // Defaults2.NoValue acts as a sentinel and is compared by reference, because == on
            // object operands is reference equality.
            object storedValue = Defaults2.NoValue;
            try
            {
                storedValue = Holder129.Call(StaticHolder101.Call(Microsoft.Win32.Registry.CurrentUser, subKey), valueName);
                if (storedValue == Defaults2.NoValue)
                {
                    SingletonHolder119.Call(StaticHolder101.Call(Microsoft.Win32.Registry.CurrentUser, subKey), valueName, defaultValue);
                    storedValue = defaultValue;
                }

                Holder031.Call(Microsoft.Win32.Registry.CurrentUser);
            }
            catch (System.Exception ex)
            {
                // On failure, after the report, defaultValue is returned without being written.
                System.Windows.MessageBoxResult result = StaticHolder091.Invoke(SingletonHolder133.Call(ex));
                return defaultValue;
            }

            return storedValue;
        }

        /// <summary>
        /// Returns a bool taken from one of two stored integers, one for success and one for
        /// failure; the value is true when that integer is nonzero.
        /// </summary>
        public static bool WriteUserValue(string subKey, string valueName, object value)
        {
            bool result;
            try
            {
                // The using block disposes the subkey before the hive is passed to Holder031.
                using (Microsoft.Win32.RegistryKey key = StaticHolder101.Call(Microsoft.Win32.Registry.CurrentUser, subKey))
                {
                    SingletonHolder119.Call(key, valueName, value);
                }
                Holder031.Call(Microsoft.Win32.Registry.CurrentUser);
                result = EmbeddedResourceReader.ReadInt32(6360) != 0;
            }
            catch (System.Exception ex)
            {
                System.Windows.MessageBoxResult shown = StaticHolder091.Invoke(SingletonHolder133.Call(ex));
                result = EmbeddedResourceReader.ReadInt32(6364) != 0;
            }

            return result;
        }

        /// <summary>
        /// The boolean passed with the subkey comes from a stored integer, so its effect depends on
        /// that resource value.
        /// </summary>
        public static bool DeleteUserValue(string subKey, string valueName)
        {
            bool result;
            try
            {
                InstanceHolder009.Call(Holder045.Call(Microsoft.Win32.Registry.CurrentUser, subKey, EmbeddedResourceReader.ReadInt32(6368) != 0), valueName);
                Holder031.Call(Microsoft.Win32.Registry.CurrentUser);
                result = EmbeddedResourceReader.ReadInt32(6372) != 0;
            }
            catch
            {
                // Any exception, such as a missing key or value name, is swallowed here without a
                // message, unlike in the read and write helpers.
                result = EmbeddedResourceReader.ReadInt32(6376) != 0;
            }

            return result;
        }
    }
}
