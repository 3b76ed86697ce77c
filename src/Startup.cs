using System;
using System.Configuration;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Hardcodet.Wpf.TaskbarNotification;

namespace App
{
    internal static class Startup
    {
        [STAThread]
        public static void Main()
        {
            if (AppState.IsAlreadyRunning())
                return;
            AppState.LoadSettings();
            AppState.HomePageUrl = ConfigurationManager.AppSettings["HomePageUrl"] ?? string.Empty;
            AppState.serviceLinks.KakaoUrl = ConfigurationManager.AppSettings["KakaoUrl"];

            // WindowCloseCommand only hides the main window: the tray icon brings it back, and
            // its menu ends the program.
            Application application = new Application();
            MainWindow window = new MainWindow();
            MainWindowViewModel viewModel = new MainWindowViewModel();
            window.DataContext = viewModel;
            AppState._MainWindow = window;

            MenuItem exit = new MenuItem { Header = "\uc885\ub8cc" };
            exit.Click += (sender, e) => application.Shutdown();
            viewModel.notifyIcon = new TaskbarIcon
            {
                ToolTipText = window.Title,
                Icon = System.Drawing.Icon.ExtractAssociatedIcon(Assembly.GetEntryAssembly().Location),
                ContextMenu = new ContextMenu()
            };
            viewModel.notifyIcon.ContextMenu.Items.Add(exit);
            viewModel.notifyIcon.TrayMouseDoubleClick += (sender, e) =>
            {
                window.Show();
                window.Activate();
            };
            application.Exit += (sender, e) => viewModel.notifyIcon.Dispose();
            application.Run(window);
        }
    }
}
