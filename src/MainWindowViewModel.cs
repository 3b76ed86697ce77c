using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;

using Newtonsoft.Json;

using Application = System.Windows.Application;
using Point = System.Windows.Point;
using MouseButtons = System.Windows.Forms.MouseButtons;
using Bitmap = System.Drawing.Bitmap;
using System.Windows.Input;
using System.Timers;

using HtmlAgilityPack;

using Hardcodet.Wpf.TaskbarNotification;

namespace App
{
    public sealed partial class MainWindowViewModel : NotifyPropertyChangedBase
    {
        private ICommand _changePageCommand;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TaskbarIcon _notifyIcon;
        private INamed _currentPageViewModel;
        private List<INamed> _pageViewModels;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SearchViewModel _onlineMainViewModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AnalysisViewModel _onlineDataAnaViewModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MyPageViewModel _onlineDefaultViewModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LoginViewModel _onlineLoginViewModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NoticePageViewModel _noticeViewModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PasswordSearchViewModel _pwdSearchViewModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SignUpViewModel _registerViewModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TermsViewModel _register1ViewModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NamedItem _loadingViewModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SignUpCompleteViewModel _signOKViewModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PaymentViewModel _paymentViewModel;
        /// <summary>
        /// Pages are added in the order of the VisibleIDX branches; the program starts on the
        /// login page the way LogOut leads there.
        /// </summary>
        public MainWindowViewModel()
        {
            onlineMainViewModel = new SearchViewModel(this);
            OnlineDataAnaViewModel = new AnalysisViewModel(this);
            OnlineDefaultViewModel = new MyPageViewModel(this);
            OnlineLoginViewModel = new LoginViewModel(this);
            Register1ViewModel = new TermsViewModel(this);
            PwdSearchViewModel = new PasswordSearchViewModel(this);
            NoticeViewModel = new NoticePageViewModel(this);
            LoadingViewModel = new NamedItem();
            RegisterViewModel = new SignUpViewModel(this);
            SignOKViewModel = new SignUpCompleteViewModel(this);
            PaymentViewModel = new PaymentViewModel(this);
            PageViewModels.Add(onlineMainViewModel);
            PageViewModels.Add(OnlineDataAnaViewModel);
            PageViewModels.Add(OnlineDefaultViewModel);
            PageViewModels.Add(OnlineLoginViewModel);
            PageViewModels.Add(Register1ViewModel);
            PageViewModels.Add(PwdSearchViewModel);
            PageViewModels.Add(NoticeViewModel);
            PageViewModels.Add(LoadingViewModel);
            PageViewModels.Add(RegisterViewModel);
            PageViewModels.Add(SignOKViewModel);
            PageViewModels.Add(PaymentViewModel);
            // The side panel starts shown, as ToggleSidebar's show branch leaves it.
            Holder121.Invoke(this, ResourceStrings.ReadString(6423));
            ExecuteLogOut(null);
        }

        public TaskbarIcon notifyIcon
        {
            get
            {
                return _notifyIcon;
            }

            set
            {
                _notifyIcon = value;
            }
        }
        public SearchViewModel onlineMainViewModel
        {
            get
            {
                return _onlineMainViewModel;
            }

            set
            {
                _onlineMainViewModel = value;
            }
        }

        public AnalysisViewModel OnlineDataAnaViewModel
        {
            get
            {
                return _onlineDataAnaViewModel;
            }

            set
            {
                _onlineDataAnaViewModel = value;
            }
        }
        public MyPageViewModel OnlineDefaultViewModel
        {
            get
            {
                return _onlineDefaultViewModel;
            }

            set
            {
                _onlineDefaultViewModel = value;
            }
        }
        public LoginViewModel OnlineLoginViewModel
        {
            get
            {
                return _onlineLoginViewModel;
            }

            set
            {
                _onlineLoginViewModel = value;
            }
        }
        public NoticePageViewModel NoticeViewModel
        {
            get
            {
                return _noticeViewModel;
            }

            set
            {
                _noticeViewModel = value;
            }
        }
        public PasswordSearchViewModel PwdSearchViewModel
        {
            get
            {
                return _pwdSearchViewModel;
            }

            set
            {
                _pwdSearchViewModel = value;
            }
        }
        public SignUpViewModel RegisterViewModel
        {
            get
            {
                return _registerViewModel;
            }

            set
            {
                _registerViewModel = value;
            }
        }
        public TermsViewModel Register1ViewModel
        {
            get
            {
                return _register1ViewModel;
            }

            set
            {
                _register1ViewModel = value;
            }
        }
        public NamedItem LoadingViewModel
        {
            get
            {
                return _loadingViewModel;
            }

            set
            {
                _loadingViewModel = value;
            }
        }
        public SignUpCompleteViewModel SignOKViewModel
        {
            get
            {
                return _signOKViewModel;
            }

            set
            {
                _signOKViewModel = value;
            }
        }
        public PaymentViewModel PaymentViewModel
        {
            get
            {
                return _paymentViewModel;
            }

            set
            {
                _paymentViewModel = value;
            }
        }
        private string _wCheckedAll;
        public string WCheckedAll
        {
            get
            {
                return _wCheckedAll;
            }

            set
            {
                _wCheckedAll = value;
                OnPropertyChanged("W" + "Che" + "ckedAll");
            }
        }
        private string _dDay;
        public string DDay
        {
            get
            {
                return _dDay;
            }

            set
            {
                _dDay = value;
                OnPropertyChanged("D" + "Day");
            }
        }
        #region // WebCommand
        private ICommand _gotoHPCommand;
        public ICommand GotoHPCommand
        {
            get
            {
                if (_gotoHPCommand == null)
                {
                    _gotoHPCommand = new RelayCommand(
                       param => Process.Start(ResourceStrings.ReadString(15054)));
                }
                return _gotoHPCommand;
            }
        }
        private ICommand _gotoKakaoCommand;
        public ICommand GotoKakaoCommand
        {
            get
            {
                if (_gotoKakaoCommand == null)
                {
                    _gotoKakaoCommand = new RelayCommand(
                       param => Process.Start(Holder004.Call(AppState.serviceLinks)));
                }
                return _gotoKakaoCommand;
            }
        }


        #endregion

        private string _notice;
        public string Notice
        {
            get
            {
                return _notice;
            }

            set
            {
                _notice = value;
                OnPropertyChanged("Not" + "ice");
            }
        }

        #region // Properties

        public ICommand ChangePageCommand
        {
            get
            {
                if (_changePageCommand == null)
                {
                    _changePageCommand = new RelayCommand(new Action<object>(ExecuteChangePage), new Predicate<object>(CanChangePage));
                    ;
                }

                return _changePageCommand;
            }
        }
        #endregion

        ICommand _dataExcCommand;
        public ICommand DataExcCommand
        {
            get
            {
                if (_dataExcCommand == null)
                {
                    _dataExcCommand = new RelayCommand(new Action<object>(ExecuteDataExc));
                    ;
                }

                return _dataExcCommand;
            }
        }
        ICommand _dataAnaCommand;
        public ICommand DataAnaCommand
        {
            get
            {
                if (_dataAnaCommand == null)
                {
                    _dataAnaCommand = new RelayCommand(new Action<object>(ExecuteDataAna));
                    ;
                }

                return _dataAnaCommand;
            }
        }

        ICommand _myPageCommand;
        public ICommand MyPageCommand
        {
            get
            {
                if (_myPageCommand == null)
                {
                    _myPageCommand = new RelayCommand(new Action<object>(ExecuteMyPage));
                    ;
                }

                return _myPageCommand;
            }
        }
        ICommand _noticeCommand;
        public ICommand NoticeCommand
        {
            get
            {
                if (_noticeCommand == null)
                {
                    _noticeCommand = new RelayCommand(new Action<object>(ExecuteNotice));
                    ;
                }

                return _noticeCommand;
            }
        }

        ICommand _windowCloseCommand;
        public ICommand WindowCloseCommand
        {
            get
            {
                if (_windowCloseCommand == null)
                {
                    _windowCloseCommand = new RelayCommand(
                       param => AppState.CloseWindow(InstanceHolder011.Invoke()));
                }

                return _windowCloseCommand;
            }
        }
        ICommand _windowMinimizeCommand;
        public ICommand WindowMinimizeCommand
        {
            get
            {
                if (_windowMinimizeCommand == null)
                {
                    _windowMinimizeCommand = new RelayCommand(
                       param => AppState.MinimizeWindow(InstanceHolder011.Invoke()));
                }

                return _windowMinimizeCommand;
            }
        }

        ICommand _windowRestoreCommand;
        public ICommand WindowRestoreCommand
        {
            get
            {
                if (_windowRestoreCommand == null)
                {
                    _windowRestoreCommand = new RelayCommand(new Action<object>(ExecuteWindowRestore));
                    ;
                }

                return _windowRestoreCommand;
            }
        }
        ICommand _changeSizeCommand;
        public ICommand ChangeSizeCommand
        {
            get
            {
                if (_changeSizeCommand == null)
                {
                    _changeSizeCommand = new RelayCommand(new Action<object>(ExecuteChangeSize));
                    ;
                }

                return _changeSizeCommand;
            }
        }
        ICommand _hideCommand;
        public ICommand HideCommand
        {
            get
            {
                if (_hideCommand == null)
                {
                    _hideCommand = new RelayCommand(new Action<object>(ExecuteHide));
                    ;
                }

                return _hideCommand;
            }
        }

        #region // Functions     

        private string _userId;
        // USER ID
        public string UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
                OnPropertyChanged("User" + "Id");
            }
        }
        private string _winState;
        // WINDOW STATE
        public string WinState
        {
            get
            {
                return _winState;
            }
            set
            {
                _winState = value;
                RaisePropertyChanged("Win" + "State");
            }
        }
        private string _exeTabGradient;
        public string ExeTabGradient
        {
            get
            {
                return _exeTabGradient;
            }
            set
            {
                _exeTabGradient = value;
                OnPropertyChanged("Exe" + "Tab" + "Gra" + "dient");
            }
        }
        private string _exeTabGradient1;
        public string ExeTabGradient1
        {
            get
            {
                return _exeTabGradient1;
            }
            set
            {
                _exeTabGradient1 = value;
                OnPropertyChanged("Exe" + "Tab" + "Gra" + "dient" + "1");
            }
        }
        private string _anaTabGradient;
        public string AnaTabGradient
        {
            get
            {
                return _anaTabGradient;
            }
            set
            {
                _anaTabGradient = value;
                OnPropertyChanged("Ana" + "Tab" + "Gra" + "dient");
            }
        }
        private string _anaTabGradient1;
        public string AnaTabGradient1
        {
            get
            {
                return _anaTabGradient1;
            }
            set
            {
                _anaTabGradient1 = value;
                OnPropertyChanged("Ana" + "Tab" + "Gra" + "dient" + "1");
            }
        }
        private string _anaFontColor;
        public string AnaFontColor
        {
            get
            {
                return _anaFontColor;
            }
            set
            {
                _anaFontColor = value;
                OnPropertyChanged("Ana" + "Fon" + "t" + "Col" + "or");
            }
        }
        private string _exeFontColor;
        public string ExeFontColor
        {
            get
            {
                return _exeFontColor;
            }
            set
            {
                _exeFontColor = value;
                OnPropertyChanged("Exe" + "Fon" + "t" + "Col" + "or");
            }
        }
        private string _anaImgSource;
        public string AnaImgSource
        {
            get
            {
                return _anaImgSource;
            }
            set
            {
                _anaImgSource = value;
                OnPropertyChanged("Ana" + "I" + "mgS" + "ou" + "rce");
            }
        }
        private string _dataImgSource;
        public string DataImgSource
        {
            get
            {
                return _dataImgSource;
            }
            set
            {
                _dataImgSource = value;
                OnPropertyChanged("Dat" + "a" + "I" + "mgS" + "ou" + "rce");
            }
        }
        private string _exeBColor;
        public string ExeBColor
        {
            get
            {
                return _exeBColor;
            }
            set
            {
                _exeBColor = value;
                OnPropertyChanged("Exe" + "B" + "Col" + "or");
            }
        }
        private string _anaBColor;
        public string AnaBColor
        {
            get
            {
                return _anaBColor;
            }
            set
            {
                _anaBColor = value;
                OnPropertyChanged("Ana" + "B" + "Col" + "or");
            }
        }
        private string _myPageColor;
        public string MyPageColor
        {
            get
            {
                return _myPageColor;
            }
            set
            {
                _myPageColor = value;
                OnPropertyChanged("My" + "Pag" + "e" + "Col" + "or");
            }
        }
        private string _loginColor;
        public string LoginColor
        {
            get
            {
                return _loginColor;
            }
            set
            {
                _loginColor = value;
                OnPropertyChanged("Log" + "in" + "Col" + "or");
            }
        }
        private string _logOutColor;
        public string LogOutColor
        {
            get
            {
                return _logOutColor;
            }
            set
            {
                _logOutColor = value;
                OnPropertyChanged("Log" + "Out" + "Col" + "or");
            }
        }
        private string _hide;
        public string Hide
        {
            get
            {
                return _hide;
            }
            set
            {
                _hide = value;
                OnPropertyChanged("Hi" + "de");
            }
        }
        private string _loginVisible1;
        public string LoginVisible1
        {
            get
            {
                return _loginVisible1;
            }
            set
            {
                _loginVisible1 = value;
                OnPropertyChanged("Log" + "in" + "Vis" + "ible" + "1");
            }
        }

        private string _loginVisible;
        public string LoginVisible
        {
            get
            {
                return _loginVisible;
            }
            set
            {
                _loginVisible = value;
                OnPropertyChanged("Log" + "in" + "Vis" + "ible");
            }
        }
        private string _idx;
        public string IDX
        {
            get
            {
                return _idx;
            }
            set
            {
                _idx = value;
                OnPropertyChanged("ID" + "X");
            }
        }
        private string _idx1;
        public string IDX1
        {
            get
            {
                return _idx1;
            }
            set
            {
                _idx1 = value;
                OnPropertyChanged("ID" + "X" + "1");
            }
        }
        private string _span;
        public string Span
        {
            get
            {
                return _span;
            }
            set
            {
                _span = value;
                OnPropertyChanged("S" + "pa" + "n");
            }
        }
        private string _span1;
        public string Span1
        {
            get
            {
                return _span1;
            }
            set
            {
                _span1 = value;
                OnPropertyChanged("S" + "pa" + "n" + "1");
            }
        }
        private string _fromWidth;
        public string FromWidth
        {
            get
            {
                return _fromWidth;
            }
            set
            {
                _fromWidth = value;
                OnPropertyChanged("F" + "ro" + "m" + "Width");
            }
        }

        private string _toWidth;
        public string ToWidth
        {
            get
            {
                return _toWidth;
            }
            set
            {
                _toWidth = value;
                OnPropertyChanged("To" + "Width");
            }
        }
        private string _loginState;
        public string LoginState
        {
            get
            {
                return _loginState;
            }
            set
            {
                _loginState = value;
                OnPropertyChanged("Log" + "in" + "State");
            }
        }

        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                OnPropertyChanged("Tit" + "le");
            }
        }

        private string _margin;
        public string margin
        {
            get
            {
                return _margin;
            }
            set
            {
                _margin = value;
                OnPropertyChanged("marg" + "in");
            }
        }


        private void ChangeSize()
        {
            if ((((int)InstanceHolder011.Invoke().WindowState == EmbeddedResourceReader.ReadInt32(1012)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(1016))
                InstanceHolder126.Invoke(this, ResourceStrings.ReadString(6420));
            onlineMainViewModel.ApplyColumnWidths(InstanceHolder011.Invoke());
            OnlineDataAnaViewModel.ScaleColumns();
        }
        public void ToggleSidebar()
        {
            double width;
            if (InstanceHolder48.Invoke(UniformTag.Invoke(this), ResourceStrings.ReadString(6423)))
            {
                Holder121.Invoke(this, ResourceStrings.ReadString(6438));
                InstanceHolder82.Invoke(this, ResourceStrings.ReadString(6420));
                Holder049.Invoke(this, ResourceStrings.ReadString(6451));
                InstanceHolder093.Invoke(this, ResourceStrings.ReadString(6454));
                SentinelXi.Invoke(this, ResourceStrings.ReadString(6451));
                width = SelfHolder32.Call(InstanceHolder011.Invoke());
                InstanceHolder1442.Invoke(this, width.ToString());
                width = SelfHolder32.Call(InstanceHolder011.Invoke()) - EmbeddedResourceReader.ReadDouble(1020);
                TangoSlot.Invoke(this, width.ToString());
            }
            else
            {
                Holder121.Invoke(this, ResourceStrings.ReadString(6423));
                InstanceHolder82.Invoke(this, ResourceStrings.ReadString(6451));
                Holder049.Invoke(this, ResourceStrings.ReadString(6420));
                InstanceHolder093.Invoke(this, ResourceStrings.ReadString(6451));
                SentinelXi.Invoke(this, ResourceStrings.ReadString(6454));
                width = SelfHolder32.Call(InstanceHolder011.Invoke()) - EmbeddedResourceReader.ReadDouble(1028);
                InstanceHolder1442.Invoke(this, width.ToString());
                width = SelfHolder32.Call(InstanceHolder011.Invoke());
                TangoSlot.Invoke(this, width.ToString());
            }
        }
        public void ToggleMaximize()
        {
            if ((int)InstanceHolder011.Invoke().WindowState == EmbeddedResourceReader.ReadInt32(1036))
            {
                InstanceHolder011.Invoke().WindowState = (System.Windows.WindowState)EmbeddedResourceReader.ReadInt32(1040);
                InstanceHolder126.Invoke(this, ResourceStrings.ReadString(6457));
                InstanceHolder026.Invoke(this, ResourceStrings.ReadString(6460));
            }
            else
            {
                InstanceHolder011.Invoke().WindowState = (System.Windows.WindowState)EmbeddedResourceReader.ReadInt32(1044);
                InstanceHolder126.Invoke(this, ResourceStrings.ReadString(6420));
                InstanceHolder026.Invoke(this, ResourceStrings.ReadString(6467));
            }
            ChangeSize();
        }

        public List<INamed> PageViewModels
        {
            get
            {
                if (_pageViewModels == null)
                    _pageViewModels = new List<INamed>();
                return _pageViewModels;
            }
        }

        public INamed CurrentPageViewModel
        {
            get
            {
                return _currentPageViewModel;
            }
            set
            {
                if (((_currentPageViewModel == value) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(1048))
                {
                    _currentPageViewModel = value;
                    RaisePropertyChanged("Cur" + "ren" + "tP" + "age" + "Vie" + "wMod" + "el");
                }
            }
        }
        public void AddPageViewModel(INamed page)
        {
            if ((PageViewModels.Contains(page) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(1052))
                PageViewModels.Add(page);
            CurrentPageViewModel = PageViewModels.FirstOrDefault(item => item == page);
        }
        private int _visibleIdx;
        public int VisibleIDX
        {
            get
            {
                return _visibleIdx;
            }
            set
            {
                _visibleIdx = value;
                if (_visibleIdx == EmbeddedResourceReader.ReadInt32(1056))
                {
                    if (AppState.IsBusy(EmbeddedResourceReader.ReadInt32(1060)))
                        return;
                    AlphaBeacon.Invoke(this, ResourceStrings.ReadString(6521));
                    StaticHolder099.Invoke(this, ResourceStrings.ReadString(6534));
                    MikeBeacon.Invoke(this, ResourceStrings.ReadString(6534));
                    StaticHolder132.Invoke(this, ResourceStrings.ReadString(6534));
                    XrayAnchor.Invoke(this, ResourceStrings.ReadString(6555));
                    SentinelIota.Invoke(this, ResourceStrings.ReadString(6570));
                    NovemberToken.Invoke(this, ResourceStrings.ReadString(6534));
                    InstanceHolder1392.Invoke(this, ResourceStrings.ReadString(6534));
                    SingletonHolder085.Invoke(this, ResourceStrings.ReadString(6585));
                    SentinelAlpha.Invoke(this, ResourceStrings.ReadString(6608));
                    InstanceHolder121.Invoke(this, ResourceStrings.ReadString(6623));
                    InstanceHolder031.Invoke(this, ResourceStrings.ReadString(6634));
                    StaticHolder094.Invoke(this, ResourceStrings.ReadString(6649));
                    InstanceHolder055.Invoke(this, ResourceStrings.ReadString(6712));
                    SingletonHolder142.Invoke(this, ResourceStrings.ReadString(6423));
                    HotelAnchor.Invoke(this, ResourceStrings.ReadString(6438));
                    CurrentPageViewModel = PageViewModels[EmbeddedResourceReader.ReadInt32(1064)];
                    onlineMainViewModel.EnsureStores();

                }
                else if (_visibleIdx == EmbeddedResourceReader.ReadInt32(1068))
                {
                    if (AppState.IsBusy(EmbeddedResourceReader.ReadInt32(1072)))
                        return;
                    AlphaBeacon.Invoke(this, ResourceStrings.ReadString(6771));
                    StaticHolder099.Invoke(this, ResourceStrings.ReadString(6534));
                    MikeBeacon.Invoke(this, ResourceStrings.ReadString(6534));
                    StaticHolder132.Invoke(this, ResourceStrings.ReadString(6534));
                    InstanceHolder1392.Invoke(this, ResourceStrings.ReadString(6555));
                    NovemberToken.Invoke(this, ResourceStrings.ReadString(6570));
                    SentinelIota.Invoke(this, ResourceStrings.ReadString(6534));
                    XrayAnchor.Invoke(this, ResourceStrings.ReadString(6534));
                    SentinelAlpha.Invoke(this, ResourceStrings.ReadString(6585));
                    SingletonHolder085.Invoke(this, ResourceStrings.ReadString(6608));
                    InstanceHolder031.Invoke(this, ResourceStrings.ReadString(6623));
                    InstanceHolder121.Invoke(this, ResourceStrings.ReadString(6634));
                    StaticHolder094.Invoke(this, ResourceStrings.ReadString(6784));
                    InstanceHolder055.Invoke(this, ResourceStrings.ReadString(6845));
                    SingletonHolder142.Invoke(this, ResourceStrings.ReadString(6423));
                    HotelAnchor.Invoke(this, ResourceStrings.ReadString(6438));
                    CurrentPageViewModel = PageViewModels[EmbeddedResourceReader.ReadInt32(1076)];
                    OnlineDataAnaViewModel.LoadData();
                }
                else if (_visibleIdx == EmbeddedResourceReader.ReadInt32(1080))
                {
                    if (AppState.IsBusy(EmbeddedResourceReader.ReadInt32(1084)))
                        return;
                    Holder014.Invoke(this, ResourceStrings.ReadString(6906));
                    StaticHolder099.Invoke(this, ResourceStrings.ReadString(6570));
                    MikeBeacon.Invoke(this, ResourceStrings.ReadString(6534));
                    StaticHolder132.Invoke(this, ResourceStrings.ReadString(6534));
                    NovemberToken.Invoke(this, ResourceStrings.ReadString(6534));
                    InstanceHolder1392.Invoke(this, ResourceStrings.ReadString(6534));
                    SentinelIota.Invoke(this, ResourceStrings.ReadString(6534));
                    XrayAnchor.Invoke(this, ResourceStrings.ReadString(6534));
                    SentinelAlpha.Invoke(this, ResourceStrings.ReadString(6585));
                    SingletonHolder085.Invoke(this, ResourceStrings.ReadString(6585));
                    InstanceHolder031.Invoke(this, ResourceStrings.ReadString(6634));
                    InstanceHolder121.Invoke(this, ResourceStrings.ReadString(6634));
                    StaticHolder094.Invoke(this, ResourceStrings.ReadString(6649));
                    InstanceHolder055.Invoke(this, ResourceStrings.ReadString(6845));
                    SingletonHolder142.Invoke(this, ResourceStrings.ReadString(6423));
                    HotelAnchor.Invoke(this, ResourceStrings.ReadString(6438));
                    AppState.isAutoStart = EmbeddedResourceReader.ReadInt32(1088) != 0;
                    CurrentPageViewModel = PageViewModels[EmbeddedResourceReader.ReadInt32(1092)];
                    InstanceHolder1062.Invoke(this).Refresh();
                }
                else if (_visibleIdx == EmbeddedResourceReader.ReadInt32(1096))
                {
                    if (AppState.IsBusy(EmbeddedResourceReader.ReadInt32(1100)))
                        return;
                    if (AppState.isAutoStart)
                    {
                        AppState.ShowMessage("", ResourceStrings.ReadString(6917), null, null);
                        if ((AppState.isDialogConfirmed ? 1 : 0) == EmbeddedResourceReader.ReadInt32(1104))
                            return;
                        AppState.isSilentMode = EmbeddedResourceReader.ReadInt32(1108) != 0;
                    }

                    onlineMainViewModel.ClearData();
                    OnlineDataAnaViewModel.ClearData();

                    AlphaBeacon.Invoke(this, ResourceStrings.ReadString(6940));
                    Holder014.Invoke(this, ResourceStrings.ReadString(6947));
                    StaticHolder099.Invoke(this, ResourceStrings.ReadString(6534));
                    MikeBeacon.Invoke(this, ResourceStrings.ReadString(6534));
                    StaticHolder132.Invoke(this, ResourceStrings.ReadString(6570));
                    NovemberToken.Invoke(this, ResourceStrings.ReadString(6534));
                    InstanceHolder1392.Invoke(this, ResourceStrings.ReadString(6534));
                    SentinelIota.Invoke(this, ResourceStrings.ReadString(6534));
                    XrayAnchor.Invoke(this, ResourceStrings.ReadString(6534));
                    SentinelAlpha.Invoke(this, ResourceStrings.ReadString(6585));
                    SingletonHolder085.Invoke(this, ResourceStrings.ReadString(6585));
                    InstanceHolder031.Invoke(this, ResourceStrings.ReadString(6634));
                    InstanceHolder121.Invoke(this, ResourceStrings.ReadString(6634));
                    StaticHolder094.Invoke(this, ResourceStrings.ReadString(6649));
                    InstanceHolder055.Invoke(this, ResourceStrings.ReadString(6845));
                    HotelAnchor.Invoke(this, ResourceStrings.ReadString(6423));
                    SingletonHolder142.Invoke(this, ResourceStrings.ReadString(6438));
                    AppState.isAutoStart = EmbeddedResourceReader.ReadInt32(1112) != 0;
                    CurrentPageViewModel = PageViewModels[EmbeddedResourceReader.ReadInt32(1116)];
                    InstanceHolder50.Invoke(this).Refresh();

                }
                else if (_visibleIdx == EmbeddedResourceReader.ReadInt32(1120))
                {
                    if (AppState.IsBusy(EmbeddedResourceReader.ReadInt32(1124)))
                        return;
                    StaticHolder099.Invoke(this, ResourceStrings.ReadString(6534));
                    MikeBeacon.Invoke(this, ResourceStrings.ReadString(6570));
                    StaticHolder132.Invoke(this, ResourceStrings.ReadString(6534));
                    AlphaBeacon.Invoke(this, ResourceStrings.ReadString(6956));
                    NovemberToken.Invoke(this, ResourceStrings.ReadString(6534));
                    InstanceHolder1392.Invoke(this, ResourceStrings.ReadString(6534));
                    SentinelIota.Invoke(this, ResourceStrings.ReadString(6534));
                    XrayAnchor.Invoke(this, ResourceStrings.ReadString(6534));
                    SentinelAlpha.Invoke(this, ResourceStrings.ReadString(6585));
                    SingletonHolder085.Invoke(this, ResourceStrings.ReadString(6585));
                    InstanceHolder031.Invoke(this, ResourceStrings.ReadString(6634));
                    InstanceHolder121.Invoke(this, ResourceStrings.ReadString(6634));
                    StaticHolder094.Invoke(this, ResourceStrings.ReadString(6649));
                    InstanceHolder055.Invoke(this, ResourceStrings.ReadString(6845));
                    CurrentPageViewModel = PageViewModels[EmbeddedResourceReader.ReadInt32(1128)];
                    InstanceHolder07.Invoke(this).ResetState();
                    InstanceHolder50.Invoke(this).Refresh();
                }
                else if (_visibleIdx == EmbeddedResourceReader.ReadInt32(1132))
                {
                    if (AppState.IsBusy(EmbeddedResourceReader.ReadInt32(1136)))
                        return;
                    StaticHolder099.Invoke(this, ResourceStrings.ReadString(6534));
                    MikeBeacon.Invoke(this, ResourceStrings.ReadString(6534));
                    StaticHolder132.Invoke(this, ResourceStrings.ReadString(6534));
                    AlphaBeacon.Invoke(this, ResourceStrings.ReadString(6965));
                    NovemberToken.Invoke(this, ResourceStrings.ReadString(6534));
                    InstanceHolder1392.Invoke(this, ResourceStrings.ReadString(6534));
                    SentinelIota.Invoke(this, ResourceStrings.ReadString(6534));
                    XrayAnchor.Invoke(this, ResourceStrings.ReadString(6534));
                    SentinelAlpha.Invoke(this, ResourceStrings.ReadString(6585));
                    SingletonHolder085.Invoke(this, ResourceStrings.ReadString(6585));
                    InstanceHolder031.Invoke(this, ResourceStrings.ReadString(6634));
                    InstanceHolder121.Invoke(this, ResourceStrings.ReadString(6634));
                    StaticHolder094.Invoke(this, ResourceStrings.ReadString(6649));
                    InstanceHolder055.Invoke(this, ResourceStrings.ReadString(6845));
                    CurrentPageViewModel = PageViewModels[EmbeddedResourceReader.ReadInt32(1140)];
                }
                else if (_visibleIdx == EmbeddedResourceReader.ReadInt32(1144))
                {
                    if (AppState.IsBusy(EmbeddedResourceReader.ReadInt32(1148)))
                        return;
                    StaticHolder099.Invoke(this, ResourceStrings.ReadString(6534));
                    MikeBeacon.Invoke(this, ResourceStrings.ReadString(6534));
                    StaticHolder132.Invoke(this, ResourceStrings.ReadString(6534));
                    AlphaBeacon.Invoke(this, ResourceStrings.ReadString(6986));
                    NovemberToken.Invoke(this, ResourceStrings.ReadString(6534));
                    InstanceHolder1392.Invoke(this, ResourceStrings.ReadString(6534));
                    SentinelIota.Invoke(this, ResourceStrings.ReadString(6534));
                    XrayAnchor.Invoke(this, ResourceStrings.ReadString(6534));
                    SentinelAlpha.Invoke(this, ResourceStrings.ReadString(6585));
                    SingletonHolder085.Invoke(this, ResourceStrings.ReadString(6585));
                    InstanceHolder031.Invoke(this, ResourceStrings.ReadString(6634));
                    InstanceHolder121.Invoke(this, ResourceStrings.ReadString(6634));
                    StaticHolder094.Invoke(this, ResourceStrings.ReadString(6649));
                    InstanceHolder055.Invoke(this, ResourceStrings.ReadString(6845));
                    CurrentPageViewModel = PageViewModels[EmbeddedResourceReader.ReadInt32(1152)];
                }
                else if (_visibleIdx == EmbeddedResourceReader.ReadInt32(1156))
                {
                    CurrentPageViewModel = PageViewModels[EmbeddedResourceReader.ReadInt32(1160)];
                }
                else if (_visibleIdx == EmbeddedResourceReader.ReadInt32(1164))
                {
                    CurrentPageViewModel = PageViewModels[EmbeddedResourceReader.ReadInt32(1168)];
                    Holder143.Invoke(this).ResetState();
                }
                else if (_visibleIdx == EmbeddedResourceReader.ReadInt32(1172))
                {
                    AlphaBeacon.Invoke(this, ResourceStrings.ReadString(6986));
                    CurrentPageViewModel = PageViewModels[EmbeddedResourceReader.ReadInt32(1176)];
                }
                else if (_visibleIdx == EmbeddedResourceReader.ReadInt32(1180))
                {
                    AlphaBeacon.Invoke(this, ResourceStrings.ReadString(6986));
                    CurrentPageViewModel = PageViewModels[EmbeddedResourceReader.ReadInt32(1184)];
                }
                RaisePropertyChanged("Vis" + "ibl" + "e" + "IDX");
            }
        }

        #endregion
        #region // Command Functions

        private bool CanChangePage(object d)
        {
            return d is INamed;
        }

        private void ExecuteChangePage(object d)
        {
            AddPageViewModel((INamed)d);
        }

        private void ExecuteDataExc(object d)
        {
            VisibleIDX = EmbeddedResourceReader.ReadInt32(1188);
        }

        private void ExecuteDataAna(object d)
        {
            VisibleIDX = EmbeddedResourceReader.ReadInt32(1192);
        }

        private void ExecuteMyPage(object d)
        {
            VisibleIDX = EmbeddedResourceReader.ReadInt32(1196);
        }

        private void ExecuteNotice(object d)
        {
            VisibleIDX = EmbeddedResourceReader.ReadInt32(1200);
        }

        private void ExecuteWindowRestore(object d)
        {
            ToggleMaximize();
        }

        private void ExecuteChangeSize(object d)
        {
            ChangeSize();
        }

        private void ExecuteHide(object d)
        {
            ToggleSidebar();
        }
        #endregion

        public ICommand LogOutCommand
        {
            get
            {
                if (_logOutCommand == null)
                {
                    _logOutCommand
                          = new RelayCommand(new Action<object>(ExecuteLogOut));
                }

                return _logOutCommand;
            }
        }
        ICommand _logOutCommand;
        private void ExecuteLogOut(object d)
        {
            VisibleIDX = EmbeddedResourceReader.ReadInt32(1204);
        }

    }
}
