using System;
using System.Windows.Input;

namespace App
{
    /// <summary>My page: the signed-in user and what the program holds for them.</summary>
    public sealed class MyPageViewModel : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public MyPageViewModel(MainWindowViewModel d)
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
    public sealed class LoginViewModel : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public LoginViewModel(MainWindowViewModel d)
        {
            mainViewModel = d;
        }

        public string Name { get => "\ub85c\uadf8\uc778"; }

        public string LoginId { get; private set; }

        private ICommand _RegisterCommand;
        private ICommand _PwdSearchCommand;

        /// <summary>To the terms page that leads to the sign-up form.</summary>
        public ICommand RegisterCommand
        {
            get
            {
                if (_RegisterCommand == null)
                {
                    _RegisterCommand = new RelayCommand(new Action<object>(OnRegister));
                }
                return _RegisterCommand;
            }
        }

        public ICommand PwdSearchCommand
        {
            get
            {
                if (_PwdSearchCommand == null)
                {
                    _PwdSearchCommand = new RelayCommand(new Action<object>(OnPwdSearch));
                }
                return _PwdSearchCommand;
            }
        }

        private void OnRegister(object d)
        {
            InstanceHolder140.Invoke(mainViewModel, EmbeddedResourceReader.ReadInt32(1120));
        }

        private void OnPwdSearch(object d)
        {
            InstanceHolder140.Invoke(mainViewModel, EmbeddedResourceReader.ReadInt32(1132));
        }

        /// <summary>Shows the saved login ID again, when the user chose to keep it.</summary>
        public void Refresh()
        {
            LoginId = AppState.configDocument.LoginIDSaveFlag ? AppState.configDocument.LoginID : string.Empty;
            OnPropertyChanged(nameof(LoginId));
        }
    }

    /// <summary>The terms page that leads to the sign-up form.</summary>
    public sealed class TermsViewModel : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public TermsViewModel(MainWindowViewModel d)
        {
            mainViewModel = d;
        }

        public string Name { get => "\uc57d\uad00\ub3d9\uc758"; }

        private ICommand _AgreeCommand;

        /// <summary>To the sign-up form.</summary>
        public ICommand AgreeCommand
        {
            get
            {
                if (_AgreeCommand == null)
                {
                    _AgreeCommand = new RelayCommand(new Action<object>(OnAgree));
                }
                return _AgreeCommand;
            }
        }

        private void OnAgree(object d)
        {
            InstanceHolder140.Invoke(mainViewModel, EmbeddedResourceReader.ReadInt32(1164));
        }

        /// <summary>Starts the sign-up form that follows this page afresh.</summary>
        public void ResetState()
        {
            mainViewModel.RegisterViewModel.ResetState();
        }
    }

    /// <summary>The page shown once an account is made.</summary>
    public sealed class SignUpCompleteViewModel : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public SignUpCompleteViewModel(MainWindowViewModel d)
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

    public sealed class PaymentViewModel : NotifyPropertyChangedBase, INamed
    {
        private readonly MainWindowViewModel mainViewModel;

        public PaymentViewModel(MainWindowViewModel d)
        {
            mainViewModel = d;
        }

        public string Name { get => "\uacb0\uc81c"; }
    }
}
