// The holders of the obfuscated build: each stands for one framework call or member access,
// as its call sites name it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace App
{
    internal static class AlphaBeacon
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.Title = value;
        }
    }

    internal static class CharlieHolder
    {
        public static bool Invoke(UserSettings settings)
        {
            return settings.AutoOrgnExpandAll;
        }
    }

    internal static class CharlieToken
    {
        public static void Invoke(SearchViewModel vm, ObservableCollection<ReviewModels.PageButton> value)
        {
            vm.PageList = value;
        }
    }

    internal static class ChartDefaults
    {
        public static GridViewBuilder Instance;
    }

    internal static class ColorUnboxer
    {
        public static System.Windows.Media.Color UnboxToColor(object value)
        {
            return (System.Windows.Media.Color)value;
        }
    }

    internal static class Defaults2
    {
        public static readonly object NoValue = null;
    }

    internal static class DeltaToken
    {
        public static double Call(LiveCharts.ChartPoint point)
        {
            return point.Participation;
        }
    }

    internal static class EchoHolder
    {
        public static int Call(List<string> list)
        {
            return list.Count;
        }
    }

    internal static class EchoToken
    {
        public static void Call(Dictionary<string, List<ReviewModels.ReviewItem>> map)
        {
            map.Clear();
        }
    }

    internal static class GolfAnchor
    {
        public static List<ReviewModels.ReviewItem> Invoke()
        {
            return AppState.StroeList;
        }
    }

    internal static class Holder004
    {
        public static string Call(ServiceLinks store)
        {
            return store.KakaoUrl;
        }
    }

    internal static class Holder006
    {
        public static string Call(IEnumerator<string> enumerator)
        {
            return enumerator.Current;
        }
    }

    internal static class Holder012
    {
        public static bool Invoke(string input, string pattern)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(input, pattern);
        }
    }

    internal static class Holder014
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.LoginState = value;
        }
    }

    internal static class Holder017
    {
        public static List<string> Call(ReviewModels.CountRow header)
        {
            return header.Day;
        }
    }

    internal static class Holder018
    {
        public static string Call(ReviewModels.ReviewItem item)
        {
            return item.reviewDateYear;
        }
    }

    internal static class Holder020
    {
        public static void Invoke(SearchViewModel vm, string value)
        {
            vm.DateHeader = value;
        }
    }

    internal static class Holder021
    {
        public static void Invoke(AnalysisViewModel owner, GridViewBuilder value)
        {
            owner.MakeCustomListView = value;
        }
    }

    internal static class Holder027
    {
        public static string Call(ReviewModels.ReviewItem item)
        {
            return item.BuyerID;
        }
    }

    internal static class Holder029
    {
        public static FileStream Invoke(string path, FileMode mode, FileAccess access)
        {
            return new FileStream(path, mode, access);
        }
    }

    internal static class Holder031
    {
        public static void Call(Microsoft.Win32.RegistryKey key)
        {
            key.Close();
        }
    }

    internal static class Holder033
    {
        public static bool Call(Dictionary<string, List<ReviewModels.ReviewItem>> map, string key)
        {
            return map.ContainsKey(key);
        }
    }

    internal static class Holder035
    {
        public static bool Invoke(AnalysisViewModel owner)
        {
            return owner.ProductMode;
        }
    }

    internal static class Holder037
    {
        public static GridViewBuilder Invoke(AnalysisViewModel owner)
        {
            return owner.MakeCustomListView;
        }
    }

    internal static class Holder038
    {
        public static bool Call(string text, string value)
        {
            return text.Contains(value);
        }
    }

    internal static class Holder044
    {
        public static SignUpCompleteViewModel Invoke(MainWindowViewModel vm)
        {
            return vm.SignOKViewModel;
        }
    }

    internal static class Holder045
    {
        public static Microsoft.Win32.RegistryKey Call(Microsoft.Win32.RegistryKey root, string subKey, bool writable)
        {
            return root.OpenSubKey(subKey, writable);
        }
    }

    internal static class Holder049
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.IDX1 = value;
        }
    }

    internal static class Holder050
    {
        public static List<ReviewModels.ReviewItem> Call(Dictionary<string, List<ReviewModels.ReviewItem>> map, string key)
        {
            return map[key];
        }
    }

    internal static class Holder063
    {
        public static StreamWriter Invoke(Stream stream, Encoding encoding)
        {
            return new StreamWriter(stream, encoding);
        }
    }

    internal static class Holder066
    {
        public static Dictionary<string, List<ReviewModels.ReviewItem>> Invoke()
        {
            return new Dictionary<string, List<ReviewModels.ReviewItem>>();
        }
    }

    internal static class Holder077
    {
        public static int Invoke(DateTime a, DateTime b)
        {
            return DateTime.Compare(a, b);
        }
    }

    internal static class Holder080
    {
        public static ObservableCollection<ReviewModels.PageButton> Invoke()
        {
            return new ObservableCollection<ReviewModels.PageButton>();
        }
    }

    internal static class Holder082
    {
        public static void Invoke(System.EventHandler handler)
        {
            System.Windows.Input.CommandManager.RequerySuggested += handler;
        }
    }

    internal static class Holder084
    {
        public static void Call(ObservableCollection<ReviewModels.CountOption> list)
        {
            list.Clear();
        }
    }

    internal static class Holder098
    {
        public static string Invoke(UserSettings settings)
        {
            return settings.LoginID;
        }
    }

    internal static class Holder101
    {
        public static string Call(ReviewModels.ReviewItem item)
        {
            return item.RankingScore;
        }
    }

    internal static class Holder109
    {
        public static void Call(ReviewModels.CountOption item, string value)
        {
            item.Name = value;
        }
    }

    internal static class Holder110
    {
        public static void Call(ReviewModels.UrlEntry option, bool value)
        {
            option.IsChecked = value;
        }
    }

    internal static class Holder111
    {
        public static void Call(IEnumerator<string> enumerator)
        {
            enumerator.Dispose();
        }
    }

    internal static class Holder112
    {
        public static FilterCounter.SelectorCache Invoke()
        {
            return new FilterCounter.SelectorCache();
        }
    }

    internal static class Holder121
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.Hide = value;
        }
    }

    internal static class Holder124
    {
        public static string Invoke(string format, object arg0)
        {
            return string.Format(format, arg0);
        }
    }

    internal static class Holder128
    {
        public static string Call(System.Reflection.Assembly assembly)
        {
            return assembly.Location;
        }
    }

    internal static class Holder129
    {
        public static object Call(Microsoft.Win32.RegistryKey key, string name)
        {
            return key.GetValue(name);
        }
    }

    internal static class Holder130
    {
        public static void Call(List<string> list, string item)
        {
            list.Add(item);
        }
    }

    internal static class Holder134
    {
        public static string Call(ReviewModels.ReviewItem item)
        {
            return item.URL;
        }
    }

    internal static class Holder138
    {
        public static FontWeight Invoke()
        {
            return FontWeights.Normal;
        }
    }

    internal static class Holder143
    {
        public static SignUpViewModel Invoke(MainWindowViewModel vm)
        {
            return vm.RegisterViewModel;
        }
    }

    internal static class Holder144
    {
        public static void Call(ReviewModels.PageButton style, string value)
        {
            style.BackColor = value;
        }
    }

    internal static class Holder148
    {
        public static string Invoke(UserSettings settings)
        {
            return settings.Guid;
        }
    }

    internal static class HotelAnchor
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.LoginVisible = value;
        }
    }

    internal static class IndiaAnchor
    {
        public static System.Reflection.Assembly Invoke()
        {
            return System.Reflection.Assembly.GetExecutingAssembly();
        }
    }

    internal static class InstanceHolder009
    {
        public static void Call(Microsoft.Win32.RegistryKey key, string name)
        {
            key.DeleteValue(name);
        }
    }

    internal static class InstanceHolder011
    {
        public static Window Invoke()
        {
            return AppState._MainWindow;
        }
    }

    internal static class InstanceHolder016
    {
        public static void Call(ReviewModels.ReviewItem item, bool value)
        {
            item.IsChecked = value;
        }
    }

    internal static class InstanceHolder017
    {
        public static void Call(Dictionary<string, int> map)
        {
            map.Clear();
        }
    }

    internal static class InstanceHolder026
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.WinState = value;
        }
    }

    internal static class InstanceHolder031
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.AnaFontColor = value;
        }
    }

    internal static class InstanceHolder037
    {
        public static string Call(string text, char oldChar, char newChar)
        {
            return text.Replace(oldChar, newChar);
        }
    }

    internal static class InstanceHolder038
    {
        public static List<string> Invoke()
        {
            return AppState.URLLIST;
        }
    }

    internal static class InstanceHolder041
    {
        public static DateTime Invoke(string value)
        {
            return Convert.ToDateTime(value);
        }
    }

    internal static class InstanceHolder044
    {
        public static void Invoke(SearchViewModel vm, ReviewModels.ReviewItem value)
        {
            vm.Sstore = value;
        }
    }

    internal static class InstanceHolder047
    {
        public static void Call(ReviewModels.CountOption item, string value)
        {
            item.Count = value;
        }
    }

    internal static class InstanceHolder048
    {
        public static bool Invoke(string a, string b)
        {
            return a == b;
        }

        public static bool Invoke(UserSettings settings)
        {
            return settings.AutoLogin;
        }
    }

    internal static class InstanceHolder054
    {
        public static bool Invoke(SearchViewModel vm)
        {
            return vm.WCheckedAll;
        }
    }

    internal static class InstanceHolder055
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.DataImgSource = value;
        }
    }

    internal static class InstanceHolder062
    {
        public static SearchViewModel Call(MainWindowViewModel vm)
        {
            return vm.onlineMainViewModel;
        }
    }

    internal static class InstanceHolder063
    {
        public static void Call(ReviewModels.UrlEntry option, string value)
        {
            option.Visible2 = value;
        }
    }

    internal static class InstanceHolder066
    {
        public static void Call(ReviewModels.PageButton style, string value)
        {
            style.Visible1 = value;
        }
    }

    internal static class InstanceHolder067
    {
        public static string Call(SearchViewModel vm)
        {
            return vm.SDate;
        }
    }

    internal static class InstanceHolder07
    {
        public static TermsViewModel Invoke(MainWindowViewModel vm)
        {
            return vm.Register1ViewModel;
        }
    }

    internal static class InstanceHolder071
    {
        public static ReviewModels.PageButton Call(ObservableCollection<ReviewModels.PageButton> list, int index)
        {
            return list[index];
        }
    }

    internal static class InstanceHolder075
    {
        public static bool Invoke(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    internal static class InstanceHolder081
    {
        public static void Invoke(SearchViewModel vm, string value)
        {
            vm.OpHeader = value;
        }
    }

    internal static class InstanceHolder082
    {
        public static bool Call(IEnumerator<string> enumerator)
        {
            return enumerator.MoveNext();
        }
    }

    internal static class InstanceHolder083
    {
        public static ObservableCollection<ReviewModels.ReviewItem> Invoke()
        {
            return new ObservableCollection<ReviewModels.ReviewItem>();
        }
    }

    internal static class InstanceHolder087
    {
        public static int Invoke(string value)
        {
            return int.Parse(value);
        }
    }

    internal static class InstanceHolder09
    {
        public static void Call(ReviewModels.PageButton style, string value)
        {
            style.Height1 = value;
        }
    }

    internal static class InstanceHolder090
    {
        public static void Call(ReviewModels.UrlEntry option, string value)
        {
            option.Color = value;
        }
    }

    internal static class InstanceHolder093
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.Span = value;
        }
    }

    internal static class InstanceHolder1002
    {
        public static void Call(ReviewModels.UrlEntry option, string value)
        {
            option.State = value;
        }
    }

    internal static class InstanceHolder101
    {
        public static List<ObservableCollection<ReviewModels.ReviewItem>> Invoke()
        {
            return new List<ObservableCollection<ReviewModels.ReviewItem>>();
        }
    }

    internal static class InstanceHolder105
    {
        public static void Call(List<ReviewModels.ReviewItem> list)
        {
            list.Clear();
        }
    }

    internal static class InstanceHolder1062
    {
        public static MyPageViewModel Invoke(MainWindowViewModel vm)
        {
            return vm.OnlineDefaultViewModel;
        }
    }

    internal static class InstanceHolder1102
    {
        public static void Call(ReviewModels.PageButton style, string value)
        {
            style.border = value;
        }
    }

    internal static class InstanceHolder1192
    {
        public static List<string> Call(ReviewModels.CountRow header)
        {
            return header.Year;
        }
    }

    internal static class InstanceHolder120
    {
        public static string Call(ReviewModels.ReviewItem item)
        {
            return item.OptionName;
        }
    }

    internal static class InstanceHolder121
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.ExeFontColor = value;
        }
    }

    internal static class InstanceHolder125
    {
        public static string Call(string value)
        {
            return value.Trim();
        }
    }

    internal static class InstanceHolder126
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.margin = value;
        }
    }

    internal static class InstanceHolder127
    {
        public static bool Invoke(UserSettings settings)
        {
            return settings.Auto3DayAlarm;
        }
    }

    internal static class InstanceHolder13
    {
        public static void Invoke(SearchViewModel vm, string value)
        {
            vm.CoHeader = value;
        }
    }

    internal static class InstanceHolder132
    {
        public static void Invoke(SearchViewModel vm, string value)
        {
            vm.ScHeader = value;
        }
    }

    internal static class InstanceHolder1362
    {
        public static string Invoke(Environment.SpecialFolder folder)
        {
            return Environment.GetFolderPath(folder);
        }
    }

    internal static class InstanceHolder138
    {
        public static bool Call(ReviewModels.ReviewItem item)
        {
            return item.IsChecked;
        }
    }

    internal static class InstanceHolder1392
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.AnaTabGradient = value;
        }
    }

    internal static class InstanceHolder140
    {
        public static void Invoke(MainWindowViewModel vm, int value)
        {
            vm.VisibleIDX = value;
        }
    }

    internal static class InstanceHolder141
    {
        public static string Call(ReviewModels.ReviewItem item)
        {
            return item.ProductName;
        }
    }

    internal static class InstanceHolder144
    {
        public static StreamWriter Invoke(string path)
        {
            return new StreamWriter(path);
        }
    }

    internal static class InstanceHolder1442
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.ToWidth = value;
        }
    }

    internal static class InstanceHolder31
    {
        public static Dispatcher Call(Window window)
        {
            return window.Dispatcher;
        }
    }

    internal static class InstanceHolder33
    {
        public static void Invoke(AnalysisViewModel owner, List<string> value)
        {
            owner.URLS = value;
        }
    }

    internal static class InstanceHolder41
    {
        public static DateTime Invoke(string value)
        {
            return Convert.ToDateTime(value);
        }
    }

    internal static class InstanceHolder48
    {
        public static bool Invoke(string a, string b)
        {
            return a == b;
        }
    }

    internal static class InstanceHolder50
    {
        public static LoginViewModel Invoke(MainWindowViewModel vm)
        {
            return vm.OnlineLoginViewModel;
        }
    }

    internal static class InstanceHolder61
    {
        public static ReviewModels.CountRow Call(ObservableCollection<ReviewModels.CountRow> list, int index)
        {
            return list[index];
        }
    }

    internal static class InstanceHolder67
    {
        public static bool Invoke(UserSettings settings)
        {
            return settings.AutoStart;
        }
    }

    internal static class InstanceHolder82
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.IDX = value;
        }
    }

    internal static class InstanceHolder89
    {
        public static string Call(List<string> list, int index)
        {
            return list[index];
        }
    }

    internal static class InstanceHolder97
    {
        public static void Invoke(AnalysisViewModel owner, GridView value)
        {
            owner.gridView2 = value;
        }
    }

    internal static class KiloBeacon
    {
        public static void Call(ObservableCollection<ReviewModels.PageButton> list, int index, ReviewModels.PageButton item)
        {
            list.Insert(index, item);
        }
    }

    internal static class LimaBeacon
    {
        public static void Call(Dispatcher dispatcher, Action action)
        {
            dispatcher.Invoke(action);
        }
    }

    internal static class MikeBeacon
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.LogOutColor = value;
        }
    }

    internal static class MikeTag
    {
        public static string Invoke(ref double value)
        {
            return value.ToString();
        }
    }

    internal static class NovemberToken
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.AnaTabGradient1 = value;
        }
    }

    internal static class ObjectActionHolder
    {
        public static readonly System.Action<object> Action = null;
    }

    internal static class ObjectPredicateHolder
    {
        public static readonly System.Predicate<object> Predicate = null;
    }

    internal static class OscarAnchor
    {
        public static void Invoke(AnalysisViewModel owner, LiveCharts.SeriesCollection series)
        {
            owner.SeriesCollection1 = series;
        }
    }

    internal static class OscarBeacon
    {
        public static object Invoke(CheckResponse page)
        {
            return page.Result;
        }
    }

    internal static class OscarToken
    {
        public static void Call(ReviewModels.CountOption item, bool value)
        {
            item.IsChecked = value;
        }
    }

    internal static class PapaHolder
    {
        public static void Call(ObservableCollection<ReviewModels.CountOption> list, ReviewModels.CountOption item)
        {
            list.Add(item);
        }
    }

    internal static class PapaSlot
    {
        public static List<string> Call(List<string> list, int index, int count)
        {
            return list.GetRange(index, count);
        }
    }

    internal static class QuebecBeacon
    {
        public static void Invoke(SearchViewModel vm, string value)
        {
            vm.IDHeader = value;
        }
    }

    internal static class ReviewEntryListHolder
    {
        public static List<ReviewModels.ReviewItem> ReviewEntries;
    }

    internal static class ReviewFilterHolder
    {
        public static SearchViewModel Filter;
    }

    internal static class RomeoBeacon
    {
        public static int Call(ObservableCollection<ReviewModels.PageButton> list)
        {
            return list.Count;
        }
    }

    internal static class RomeoToken
    {
        public static bool Invoke(SearchViewModel vm)
        {
            return vm.CheckedAll;
        }
    }

    internal static class SelfHolder01
    {
        public static string Call(ReviewModels.ReviewItem item)
        {
            return item.reviewDateMonth;
        }
    }

    internal static class SelfHolder02
    {
        public static void Call(ReviewModels.PageButton style, string value)
        {
            style.Width = value;
        }
    }

    internal static class SelfHolder03
    {
        public static void Call(StreamWriter writer)
        {
            writer.Close();
        }
    }

    internal static class SelfHolder12
    {
        public static void Invoke(AnalysisViewModel owner, ResultBuilder value)
        {
            owner.graphMethod = value;
        }
    }

    internal static class SelfHolder24
    {
        public static Encoding Invoke()
        {
            return Encoding.UTF8;
        }
    }

    internal static class SelfHolder27
    {
        public static int Invoke(ref KeyValuePair<string, int> pair)
        {
            return pair.Value;
        }
    }

    internal static class SelfHolder28
    {
        public static List<string> Call(ReviewModels.CountRow header)
        {
            return header.Mon;
        }
    }

    internal static class SelfHolder30
    {
        public static void Call(ReviewModels.UrlEntry option, string value)
        {
            option.URL = value;
        }
    }

    internal static class SelfHolder32
    {
        public static double Call(Window window)
        {
            return window.ActualWidth;
        }
    }

    internal static class SelfHolder40
    {
        public static object Invoke(string value)
        {
            return ColorConverter.ConvertFromString(value);
        }
    }

    internal static class SentinelAlpha
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.ExeBColor = value;
        }
    }

    internal static class SentinelBeta
    {
        public static void Invoke(SearchViewModel vm, string value)
        {
            vm.ProHeader = value;
        }
    }

    internal static class SentinelIota
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.ExeTabGradient1 = value;
        }
    }

    internal static class SentinelXi
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.Span1 = value;
        }
    }

    internal static class SierraAnchor
    {
        public static List<ReviewModels.ReviewItem> Invoke()
        {
            return SearchViewModel.TempStore;
        }
    }

    internal static class SingletonHolder010
    {
        public static void Call(List<ReviewModels.ReviewItem> list, ReviewModels.ReviewItem item)
        {
            list.Add(item);
        }
    }

    internal static class SingletonHolder018
    {
        public static string Invoke(string path1, string path2)
        {
            return Path.Combine(path1, path2);
        }
    }

    internal static class SingletonHolder037
    {
        public static void Call(FileStream stream)
        {
            stream.Close();
        }
    }

    internal static class SingletonHolder039
    {
        public static void Call(ReviewModels.UrlEntry option, string value)
        {
            option.Visible1 = value;
        }
    }

    internal static class SingletonHolder053
    {
        public static bool Call(ReviewModels.UrlEntry option)
        {
            return option.IsChecked;
        }
    }

    internal static class SingletonHolder056
    {
        public static void Invoke(AnalysisViewModel owner, string value)
        {
            owner.SDate = value;
        }
    }

    internal static class SingletonHolder059
    {
        public static string Invoke(AnalysisViewModel owner)
        {
            return owner.SURL;
        }
    }

    internal static class SingletonHolder076
    {
        public static void Call(ReviewModels.PageButton style, string value)
        {
            style.Path = value;
        }
    }

    internal static class SingletonHolder085
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.AnaBColor = value;
        }
    }

    internal static class SingletonHolder087
    {
        public static string Call(ReviewModels.ReviewItem item)
        {
            return item.reviewDate;
        }
    }

    internal static class SingletonHolder090
    {
        public static void Call(StreamWriter writer, string text)
        {
            writer.WriteLine(text);
        }
    }

    internal static class SingletonHolder097
    {
        public static string Call(ReviewModels.UrlEntry option)
        {
            return option.URL;
        }
    }

    internal static class SingletonHolder101
    {
        public static void Invoke(AnalysisViewModel owner, string value)
        {
            owner.SURL = value;
        }
    }

    internal static class SingletonHolder102
    {
        public static void Call(Dictionary<string, List<ReviewModels.ReviewItem>> map, string key, List<ReviewModels.ReviewItem> value)
        {
            map.Add(key, value);
        }
    }

    internal static class SingletonHolder113
    {
        public static void Call(Thread thread)
        {
            thread.Abort();
        }
    }

    internal static class SingletonHolder119
    {
        public static void Call(Microsoft.Win32.RegistryKey key, string name, object value)
        {
            key.SetValue(name, value);
        }
    }

    internal static class SingletonHolder125
    {
        public static string Invoke(UserSettings settings)
        {
            return settings.ReadAlarmDate;
        }
    }

    internal static class SingletonHolder133
    {
        public static string Call(object value)
        {
            return value.ToString();
        }
    }

    internal static class SingletonHolder134
    {
        public static Dictionary<string, int> Invoke()
        {
            return new Dictionary<string, int>();
        }
    }

    internal static class SingletonHolder141
    {
        public static void Invoke(System.Action<object> action, object parameter)
        {
            action(parameter);
        }
    }

    internal static class SingletonHolder142
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.LoginVisible1 = value;
        }
    }

    internal static class StaticHolder003
    {
        public static string Call(ReviewModels.ReviewItem item)
        {
            return item.StarScore;
        }
    }

    internal static class StaticHolder012
    {
        public static void Invoke(SearchViewModel vm, string value)
        {
            vm.StarHeader = value;
        }
    }

    internal static class StaticHolder024
    {
        public static void Call(ReviewModels.PageButton style, string value)
        {
            style.Visible2 = value;
        }
    }

    internal static class StaticHolder025
    {
        public static void Invoke(System.EventHandler handler)
        {
            System.Windows.Input.CommandManager.RequerySuggested -= handler;
        }
    }

    internal static class StaticHolder032
    {
        public static DateTime Invoke(ref DateTime value, int months)
        {
            return value.AddMonths(months);
        }
    }

    internal static class StaticHolder039
    {
        public static bool Invoke(UserSettings settings)
        {
            return settings.LoginIDSaveFlag;
        }
    }

    internal static class StaticHolder040
    {
        public static IEnumerator<string> Call(IEnumerable<string> source)
        {
            return source.GetEnumerator();
        }
    }

    internal static class StaticHolder046
    {
        public static void Call(ReviewModels.PageButton style, string value)
        {
            style.Name = value;
        }
    }

    internal static class StaticHolder047
    {
        public static string Invoke(string format, object arg0, object arg1)
        {
            return string.Format(format, arg0, arg1);
        }
    }

    internal static class StaticHolder048
    {
        public static void Call(List<string> list)
        {
            list.Clear();
        }
    }

    internal static class StaticHolder054
    {
        public static string Call(ReviewModels.ReviewItem item)
        {
            return item.reviewContent;
        }
    }

    internal static class StaticHolder056
    {
        public static void Call(ObservableCollection<ReviewModels.PageButton> list, int index)
        {
            list.RemoveAt(index);
        }
    }

    internal static class StaticHolder066
    {
        public static string Invoke(ref int value)
        {
            return value.ToString();
        }
    }

    internal static class StaticHolder073
    {
        public static List<string> Invoke()
        {
            return new List<string>();
        }
    }

    internal static class StaticHolder091
    {
        public static MessageBoxResult Invoke(string text)
        {
            return MessageBox.Show(text);
        }
    }

    internal static class StaticHolder094
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.AnaImgSource = value;
        }
    }

    internal static class StaticHolder099
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.MyPageColor = value;
        }
    }

    internal static class StaticHolder101
    {
        public static Microsoft.Win32.RegistryKey Call(Microsoft.Win32.RegistryKey root, string subKey)
        {
            return root.CreateSubKey(subKey);
        }
    }

    internal static class StaticHolder115
    {
        public static string Call(ReviewModels.PageButton style)
        {
            return style.Name;
        }
    }

    internal static class StaticHolder127
    {
        public static void Call(ReviewModels.PageButton style, string value)
        {
            style.Width1 = value;
        }
    }

    internal static class StaticHolder132
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.LoginColor = value;
        }
    }

    internal static class StaticHolder140
    {
        public static string Invoke(string a, string b, string c)
        {
            return string.Concat(a, b, c);
        }
    }

    internal static class StringEnumerableHolder
    {
        public static readonly IEnumerable<string> Lines = Enumerable.Empty<string>();
    }

    internal static class StringHolder
    {
        public static readonly string Text = string.Empty;
    }

    internal static class TangoAnchor
    {
        public static string Invoke(string a, string b)
        {
            return string.Concat(a, b);
        }
    }

    internal static class TangoSlot
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.FromWidth = value;
        }
    }

    internal static class UniformSlot
    {
        public static string Invoke(UserSettings settings)
        {
            return settings.LoginPassword;
        }
    }

    internal static class UniformTag
    {
        public static string Invoke(MainWindowViewModel vm)
        {
            return vm.Hide;
        }
    }

    internal static class VictorTag
    {
        public static void Call(List<ObservableCollection<ReviewModels.ReviewItem>> list, ObservableCollection<ReviewModels.ReviewItem> item)
        {
            list.Add(item);
        }
    }

    internal static class ViewDefaults
    {
        public static ResultBuilder Instance;
    }

    internal static class WhiskeySlot
    {
        public static void Call(Dictionary<string, int> map, string key, int value)
        {
            map.Add(key, value);
        }
    }

    internal static class WindowHolder
    {
        public static readonly Window Window = null;
    }

    internal static class XrayAnchor
    {
        public static void Invoke(MainWindowViewModel vm, string value)
        {
            vm.ExeTabGradient = value;
        }
    }

    internal static class YankeeSlot
    {
        public static double Call(LiveCharts.ChartPoint point)
        {
            return point.Y;
        }
    }

    internal static class CharArrayCreator
    {
        public static char[] CreateArray(int length)
        {
            return new char[length];
        }
    }

    internal static class StringArrayLength
    {
        public static int GetLength(string[] array)
        {
            return array.Length;
        }
    }
}
