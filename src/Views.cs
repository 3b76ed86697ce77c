/*
 * Code-behind for the main window and its views, where each constructor builds the control tree
 * declared in that view's markup. The main window forwards every size change to its view model's
 * ChangeSizeCommand and lets its header drag the window. The sign-up view copies each password
 * box's text into its view model's fields, since those values reach the view model only through
 * these handlers. The other views keep no logic beyond construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace App
{
    public sealed partial class MainWindow : Window
    {
        public MainWindow()
        {
            // This must run before any element declared in the markup is used.
            this.InitializeComponent();
            // The DataContext must already be a MainWindowViewModel when the first resize fires,
            // or the cast throws, and the command receives no parameter.
            SizeChanged += (sender, e) => ((MainWindowViewModel)DataContext).ChangeSizeCommand.Execute(null);
        }

        // The window has no frame, so its header moves it.
        private void Header_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove works only while the left button is held, which this event guarantees.
            DragMove();
        }
    }

    public sealed partial class SplashView : UserControl
    {
        public SplashView()
        {
            this.InitializeComponent();
        }
    }

    public sealed partial class LoginView : UserControl
    {
        public LoginView()
        {
            this.InitializeComponent();
        }
    }

    public sealed partial class DateEntryView : UserControl
    {
        public DateEntryView()
        {
            this.InitializeComponent();
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }
    }

    public sealed partial class AboutView : UserControl
    {
        public AboutView()
        {
            this.InitializeComponent();
        }
    }

    public sealed partial class HelpView : UserControl
    {
        public HelpView()
        {
            this.InitializeComponent();
        }
    }

    public sealed partial class SettingsView2 : UserControl
    {
        public SettingsView2()
        {
            this.InitializeComponent();
        }
    }

    public sealed partial class ToolbarView : UserControl
    {
        public ToolbarView()
        {
            this.InitializeComponent();
        }
    }

    public sealed partial class ReportView : UserControl
    {
        public ReportView()
        {
            this.InitializeComponent();
        }
    }

    public sealed partial class SearchView : UserControl
    {
        public SearchView()
        {
            this.InitializeComponent();
        }
    }

    public sealed partial class AnalysisView : UserControl
    {
        public AnalysisView()
        {
            this.InitializeComponent();
        }
    }

    public sealed partial class SignUpView : UserControl
    {
        public SignUpView()
        {
            this.InitializeComponent();
        }

        // A PasswordBox's Password can't be bound, so each change is handed to the view model here.
        private void UserPwd_PasswordChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            ((SignUpViewModel)DataContext).userPwd = ((PasswordBox)sender).Password;
        }

        /// <summary>
        /// The confirmation box is handed over the same way but written to its own field.
        /// </summary>
        private void UserPwdConfirm_PasswordChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            ((SignUpViewModel)DataContext).userPwdConfirm = ((PasswordBox)sender).Password;
        }
    }
}
