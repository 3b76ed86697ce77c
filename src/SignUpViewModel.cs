/*
 * Holds the state of a sign-up form and exposes it to a UI through change-notified string
 * properties and commands. Each command forwards to one private step. The ID and email checks ask
 * AccountClient and remember the value that passed. The phone request stores the code
 * AccountClient returns, and the confirm step compares the user's entry with that stored code.
 * ValidateInput then requires the remembered ID and email to still equal the current ones, and
 * TrySignUp runs ValidateInput before it calls AccountClient.SignUp.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Input;

namespace App
{
    /// <summary>
    /// 회원가입 처리 클래스입니다
    /// </summary>
    public sealed class SignUpViewModel : NotifyPropertyChangedBase, INamed
    {
        /// <summary>
        /// Passed to Holder044 and InstanceHolder140 after a successful sign-up, and to
        /// InstanceHolder140 on cancel.
        /// </summary>
        public MainWindowViewModel mainViewModel;
        private string _userId = "";
        private string _userPwd = "";
        private string _userPwdConfirm = "";
        private string _userName = "";
        private string _userEmail = "";
        private string _userPhoneNum = "";
        private string _userPhoneNumConfirm = "";
        private ICommand _CancelCommand;
        private ICommand _SignOkCommand;
        private ICommand _IdAlreadyCheckCommand;
        private ICommand _EmailAlreadyCheckCommand;
        private ICommand _CheckPhoneCommand;
        private ICommand _CheckPhoneConfirmCommand;
        /// <summary>
        /// Starts from a value in the resource table; afterwards only CheckIdDuplicate and
        /// ResetState assign it.
        /// </summary>
        private bool isIdChecked = EmbeddedResourceReader.ReadInt32(4012) != 0;

        /// <summary>
        /// 핸드폰번호 인증확인 성공여부
        /// </summary>
        private bool isPhoneVerified = EmbeddedResourceReader.ReadInt32(4016) != 0;
        /// <summary>
        /// ID that last passed CheckIdDuplicate; ValidateInput compares it with userId, so editing
        /// the ID after checking it makes validation fail until it is checked again.
        /// </summary>
        private string checkedUserId = "";

        /// <summary>
        /// Email that last passed CheckEmailDuplicate, used by ValidateInput the same way as
        /// checkedUserId.
        /// </summary>
        private string checkedUserEmail = string.Empty;

        /// <summary>
        /// Code returned by AccountClient.RequestPhoneAuth; ConfirmPhoneAuth compares it with
        /// userPhoneNumConfirm. Setting userPhoneNum or calling ResetState clears it.
        /// </summary>
        private string phoneAuthCode = string.Empty;


        /// <summary>
        /// Only stores the reference; it is used later, when navigating after sign-up or cancel.
        /// </summary>
        public SignUpViewModel(MainWindowViewModel mainWindowViewModel)
        {
            mainViewModel = mainWindowViewModel;
        }

        /// <summary>
        /// Display name for INamed, read from ResourceStrings.
        /// </summary>
        public string Name { get { return ResourceStrings.ReadString(15113); } }

        /// <summary>
        /// Each setter stores the value and then raises OnPropertyChanged with a name read from
        /// ResourceStrings; there is no equality check, so assigning the same text still raises the
        /// event.
        /// </summary>
        public string userId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
                OnPropertyChanged(ResourceStrings.ReadString(15369));
            }
        }

        public string userPwd
        {
            get
            {
                return _userPwd;
            }
            set
            {
                _userPwd = value;
                OnPropertyChanged(ResourceStrings.ReadString(15382));
            }
        }
        public string userPwdConfirm
        {
            get
            {
                return _userPwdConfirm;
            }
            set
            {
                _userPwdConfirm = value;
                OnPropertyChanged(ResourceStrings.ReadString(15397));
            }
        }
        public string userName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
                OnPropertyChanged(ResourceStrings.ReadString(15024));
            }
        }
        public string userEmail
        {
            get
            {
                return _userEmail;
            }
            set
            {
                _userEmail = value;
                OnPropertyChanged(ResourceStrings.ReadString(15005));
            }
        }
        public string userPhoneNum
        {
            get
            {
                return _userPhoneNum;
            }
            set
            {
                _userPhoneNum = value;
                // Any assignment, even of the same number, discards the earlier code and resets
                // the verification flag, so a code requested for one number cannot confirm
                // another.
                isPhoneVerified = (EmbeddedResourceReader.ReadInt32(3804) != 0);
                phoneAuthCode = string.Empty;
                OnPropertyChanged(ResourceStrings.ReadString(15426));
            }
        }
        public string userPhoneNumConfirm
        {
            get
            {
                return _userPhoneNumConfirm;
            }
            set
            {
                _userPhoneNumConfirm = value;
                OnPropertyChanged(ResourceStrings.ReadString(15451));
            }
        }
        /// <summary>
        /// Each command is created once, on first read, and the same instance is returned
        /// afterwards; every handler ignores its parameter.
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                if (_CancelCommand == null)
                {
                    _CancelCommand = new RelayCommand(new Action<object>(OnCancel));
                }
                return _CancelCommand;
            }
        }
        public ICommand SignOkCommand
        {
            get
            {
                if (_SignOkCommand == null)
                {
                    _SignOkCommand = new RelayCommand(new Action<object>(OnSignOk));
                }
                return _SignOkCommand;
            }
        }
        public ICommand IdAlreadyCheckCommand
        {
            get
            {
                if (_IdAlreadyCheckCommand == null)
                {
                    _IdAlreadyCheckCommand = new RelayCommand(new Action<object>(OnIdAlreadyCheck));
                }
                return _IdAlreadyCheckCommand;
            }
        }
        public ICommand EmailAlreadyCheckCommand
        {
            get
            {
                if (_EmailAlreadyCheckCommand == null)
                {
                    _EmailAlreadyCheckCommand = new RelayCommand(new Action<object>(OnEmailAlreadyCheck));
                }
                return _EmailAlreadyCheckCommand;
            }
        }
        public ICommand CheckPhoneCommand
        {
            get
            {
                if (_CheckPhoneCommand == null)
                {
                    _CheckPhoneCommand = new RelayCommand(new Action<object>(OnCheckPhone));
                }
                return _CheckPhoneCommand;
            }
        }
        public ICommand CheckPhoneConfirmCommand
        {
            get
            {
                if (_CheckPhoneConfirmCommand == null)
                {
                    _CheckPhoneConfirmCommand = new RelayCommand(new Action<object>(OnCheckPhoneConfirm));
                }
                return _CheckPhoneConfirmCommand;
            }
        }

        //회원가입 초기화
        public void ResetState()
        {
            // The chained assignment goes through the public setters, so every field raises a
            // notification and the userPhoneNum setter also clears phoneAuthCode.
            userId = (userPwd = (userPwdConfirm = (userName = (userEmail = (userPhoneNum = (userPhoneNumConfirm = string.Empty))))));
            checkedUserEmail = string.Empty;
            // Both flags read resource key 3804, so isIdChecked and isPhoneVerified end up with
            // the same value.
            bool flag = EmbeddedResourceReader.ReadInt32(3804) != 0;
            isPhoneVerified = (EmbeddedResourceReader.ReadInt32(3804) != 0);
            isIdChecked = flag;
            // Clearing checkedUserId and phoneAuthCode means a new ID check and a new phone code
            // are needed before validation can pass.
            checkedUserId = (phoneAuthCode = string.Empty);
        }


        /// <summary>
        /// 회원가입 검증 / 회원가입 요청
        /// </summary>
        public void TrySignUp()
        {
            // ValidateInput shows its own message on failure; its result as 0 or 1 is compared
            // with a resource value, and on equality nothing is sent.
            if ((ValidateInput() ? 1 : 0) == EmbeddedResourceReader.ReadInt32(3808))
            {
                return;
            }
            // Both password fields go to the server, along with name, phone number and email.
            bool flag = AccountClient.SignUp(userId, userPwd, userPwdConfirm, userName, userPhoneNum, userEmail);
            // Navigation and saving the name happen only when SignUp returns true; on false this
            // method does nothing more.
            if (flag)
            {
                Holder044.Invoke(mainViewModel).SaveUserName(userName);
                InstanceHolder140.Invoke(mainViewModel, EmbeddedResourceReader.ReadInt32(3812));
            }
        }

        /// <summary>
        /// 회원가입에서 전화번호 인증요청
        /// </summary>
        private void RequestPhoneAuth()
        {
            // Without a number no request is sent and a message is shown instead.
            if (string.IsNullOrEmpty(userPhoneNum))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15490), null, null, EmbeddedResourceReader.ReadInt32(3816));
                return;
            }
            // The number and a resource string go to Holder012; when its result (as 0 or 1) equals
            // a resource value, a message is shown and no request is sent.
            bool flag = Holder012.Invoke(userPhoneNum, ResourceStrings.ReadString(15517));
            if ((flag ? 1 : 0) == EmbeddedResourceReader.ReadInt32(3820))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15530), null, null, EmbeddedResourceReader.ReadInt32(3824));
                return;
            }
            // Length check as a nested conditional: if the length equals the value at 3828, the
            // test is the value at 3840; otherwise it is whether (length equals the value at 3832,
            // as 0 or 1) equals the value at 3836. A nonzero test shows a message and stops.
            if ((userPhoneNum.Length == EmbeddedResourceReader.ReadInt32(3828) ? EmbeddedResourceReader.ReadInt32(3840) : ((userPhoneNum.Length == EmbeddedResourceReader.ReadInt32(3832) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(3836) ? 1 : 0)) != 0)
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15553), null, null, EmbeddedResourceReader.ReadInt32(3844));
                return;
            }
            // The returned text is stored only when its IsNullOrEmpty result (as 0 or 1) equals a
            // resource value; otherwise phoneAuthCode keeps whatever it held.
            string text = AccountClient.RequestPhoneAuth(userPhoneNum);
            if ((string.IsNullOrEmpty(text) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(3848))
            {
                phoneAuthCode = text;
            }
        }

        /// <summary>
        ///  회원가입에서 전화번호 인증번호 확인
        /// </summary>
        private void ConfirmPhoneAuth()
        {
            // An empty code means no code was stored, or the phone number changed after the
            // request.
            if (string.IsNullOrEmpty(phoneAuthCode))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15588), null, null, EmbeddedResourceReader.ReadInt32(3852));
                return;
            }
            if (string.IsNullOrEmpty(userPhoneNumConfirm))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15629), null, null, EmbeddedResourceReader.ReadInt32(3856));
                return;
            }
            // Ordinal comparison: the typed code must match exactly, including case and
            // whitespace. On a mismatch only a message is shown and isPhoneVerified is left as it
            // was.
            if (phoneAuthCode == userPhoneNumConfirm)
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15656), null, null, EmbeddedResourceReader.ReadInt32(3860));
                isPhoneVerified = (EmbeddedResourceReader.ReadInt32(3864) != 0);
                return;
            }
            AppState.ShowMessage("", ResourceStrings.ReadString(15679), null, null, EmbeddedResourceReader.ReadInt32(3868));
        }

        /// <summary>
        ///  회원가입에서 ID중복체크
        /// </summary>
        private void CheckIdDuplicate()
        {
            if (string.IsNullOrEmpty(userId))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(9458), null, null, EmbeddedResourceReader.ReadInt32(3872));
                return;
            }
            // The response passes through OscarBeacon and SingletonHolder133, and the result is
            // compared with a resource string. On a mismatch checkedUserId is cleared, so a failed
            // recheck also cancels an earlier pass.
            CheckResponse response = AccountClient.CheckIdDuplicate(userId);
            if (SingletonHolder133.Call(OscarBeacon.Invoke(response)) == ResourceStrings.ReadString(15726))
            {
                checkedUserId = userId;
                isIdChecked = (EmbeddedResourceReader.ReadInt32(3876) != 0);
                return;
            }
            checkedUserId = string.Empty;
            isIdChecked = (EmbeddedResourceReader.ReadInt32(3880) != 0);
        }

        /// <summary>
        ///  회원가입에서 이메일 중복확인.
        /// </summary>
        private void CheckEmailDuplicate()
        {
            if (string.IsNullOrEmpty(userEmail))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(9458), null, null, EmbeddedResourceReader.ReadInt32(3884));
                return;
            }
            // Same flow as the ID check. checkedUserEmail is set only on a match and cleared
            // otherwise.
            CheckResponse response = AccountClient.CheckEmailDuplicate(userEmail);
            if (SingletonHolder133.Call(OscarBeacon.Invoke(response)) == ResourceStrings.ReadString(15726))
            {
                checkedUserEmail = userEmail;
                return;
            }
            checkedUserEmail = string.Empty;
        }

        /// <summary>
        /// 회원가입 사용자가 입력한 정보를 검증
        /// </summary>
        public bool ValidateInput()
        {
            // Checks run in a fixed order, and the first failure shows one message and returns, so
            // the user sees one problem at a time: required fields, then the ID and email check,
            // password match, email format, and phone verification.
            if (string.IsNullOrEmpty(userId))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(9458), null, null, EmbeddedResourceReader.ReadInt32(3888));
                return EmbeddedResourceReader.ReadInt32(3892) != 0;
            }
            if (string.IsNullOrEmpty(userEmail))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15735), null, null, EmbeddedResourceReader.ReadInt32(3896));
                return EmbeddedResourceReader.ReadInt32(3900) != 0;
            }
            if (string.IsNullOrEmpty(userPwd))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(9483), null, null, EmbeddedResourceReader.ReadInt32(3904));
                return EmbeddedResourceReader.ReadInt32(3908) != 0;
            }
            if (string.IsNullOrEmpty(userName))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15760), null, null, EmbeddedResourceReader.ReadInt32(3912));
                return EmbeddedResourceReader.ReadInt32(3916) != 0;
            }
            if (string.IsNullOrEmpty(userPhoneNum))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15490), null, null, EmbeddedResourceReader.ReadInt32(3920));
                return EmbeddedResourceReader.ReadInt32(3924) != 0;
            }
            // For example, after checking "abc" the user types "abcd": checkedUserId "abc" differs
            // from userId "abcd", so validation stops here.
            if (checkedUserId != userId)
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15783), null, null, EmbeddedResourceReader.ReadInt32(3928));
                return EmbeddedResourceReader.ReadInt32(3932) != 0;
            }
            if (checkedUserEmail != userEmail)
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15826), null, null, EmbeddedResourceReader.ReadInt32(3936));
                return EmbeddedResourceReader.ReadInt32(3940) != 0;
            }
            // Ordinal comparison, so the two entries must be identical, case included.
            if (userPwd != userPwdConfirm)
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15869), null, null, EmbeddedResourceReader.ReadInt32(3944));
                return EmbeddedResourceReader.ReadInt32(3948) != 0;
            }
            if (string.IsNullOrEmpty(userEmail))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(15735), null, null, EmbeddedResourceReader.ReadInt32(3952));
                return EmbeddedResourceReader.ReadInt32(3956) != 0;
            }
            // A new Regex is built on each call from a pattern stored in ResourceStrings.
            Regex regex = new Regex(ResourceStrings.ReadString(15902));
            Match match = regex.Match(userEmail);
            // The separator array's size, index and character all come from the resource table;
            // the email is split on it, and the number of pieces feeds the format test below.
            char[] separators = CharArrayCreator.CreateArray(EmbeddedResourceReader.ReadInt32(3960));
            separators[EmbeddedResourceReader.ReadInt32(3964)] = (char)EmbeddedResourceReader.ReadInt32(3968);
            string[] array = userEmail.Split(separators);
            // If the regex did not match, the test takes the value at 3976; otherwise it is
            // whether the piece count exceeds the value at 3972. A nonzero test rejects the email.
            if ((!match.Success ? EmbeddedResourceReader.ReadInt32(3976) : (StringArrayLength.GetLength(array) > EmbeddedResourceReader.ReadInt32(3972) ? 1 : 0)) != 0)
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(16218), null, null, EmbeddedResourceReader.ReadInt32(3980));
                return EmbeddedResourceReader.ReadInt32(3984) != 0;
            }
            // Phone verification is the last check, so it is reported only after every other field
            // passes.
            if ((isPhoneVerified ? 1 : 0) == EmbeddedResourceReader.ReadInt32(3988))
            {
                AppState.ShowMessage("", ResourceStrings.ReadString(16253), null, null, EmbeddedResourceReader.ReadInt32(3992));
                return EmbeddedResourceReader.ReadInt32(3996) != 0;
            }
            return EmbeddedResourceReader.ReadInt32(4000) != 0;
        }




        /// <summary>
        /// 회원가입에서 뒤로가기 버튼(취소) 
        /// 로그인 화면으로 돌아가기
        /// </summary>
        public void Cancel()
        {
            // AppState.isDialogConfirmed is read right after ShowConfirm returns, so this depends
            // on the dialog having set that flag by then.
            AppState.ShowConfirm("", ResourceStrings.ReadString(16282), null, WindowHolder.Window);
            if ((AppState.isDialogConfirmed ? 1 : 0) == EmbeddedResourceReader.ReadInt32(4004))
            {
                return;
            }
            // Navigates through InstanceHolder140 with a different resource key than the one
            // TrySignUp uses after success.
            InstanceHolder140.Invoke(mainViewModel, EmbeddedResourceReader.ReadInt32(4008));
        }
        private void OnCancel(object d)
        {
            Cancel();
        }
        private void OnSignOk(object d)
        {
            TrySignUp();
        }
        private void OnIdAlreadyCheck(object d)
        {
            CheckIdDuplicate();
        }
        private void OnEmailAlreadyCheck(object d)
        {
            CheckEmailDuplicate();
        }
        private void OnCheckPhone(object d)
        {
            RequestPhoneAuth();
        }
        private void OnCheckPhoneConfirm(object d)
        {
            ConfirmPhoneAuth();
        }
    }
}
