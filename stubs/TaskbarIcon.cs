// Plain stand-in for Hardcodet.NotifyIcon.Wpf's tray icon, which no registry here serves. It keeps
// the members the program uses and puts no icon in the tray.
using System;
using System.Windows;

namespace Hardcodet.Wpf.TaskbarNotification
{
    public class TaskbarIcon : FrameworkElement, IDisposable
    {
        public string ToolTipText { get; set; }

        public System.Drawing.Icon Icon { get; set; }

        /// <summary>Raised when the user double-clicks the icon in the tray.</summary>
        public event RoutedEventHandler TrayMouseDoubleClick;

        public void Dispose()
        {
            TrayMouseDoubleClick = null;
        }
    }
}
