// Plain stand-in for Hardcodet.NotifyIcon.Wpf's tray icon, which no registry here serves. It keeps
// the members the program uses and hands the icon on to Windows Forms' NotifyIcon: shown in the tray
// once it has an image, a double-click raises TrayMouseDoubleClick, a right click opens ContextMenu.
using System;
using System.Windows;

namespace Hardcodet.Wpf.TaskbarNotification
{
    public class TaskbarIcon : FrameworkElement, IDisposable
    {
        private readonly System.Windows.Forms.NotifyIcon notifyIcon = new System.Windows.Forms.NotifyIcon();

        public TaskbarIcon()
        {
            notifyIcon.DoubleClick += (sender, e) => TrayMouseDoubleClick?.Invoke(this, new RoutedEventArgs());
            notifyIcon.MouseUp += (sender, e) =>
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right && ContextMenu != null)
                    ContextMenu.IsOpen = true;
            };
        }

        public string ToolTipText
        {
            get { return notifyIcon.Text; }
            set { notifyIcon.Text = value; }
        }

        public System.Drawing.Icon Icon
        {
            get { return notifyIcon.Icon; }
            set
            {
                notifyIcon.Icon = value;
                notifyIcon.Visible = value != null;
            }
        }

        /// <summary>Raised when the user double-clicks the icon in the tray.</summary>
        public event RoutedEventHandler TrayMouseDoubleClick;

        /// <summary>Takes the icon out of the tray.</summary>
        public void Dispose()
        {
            TrayMouseDoubleClick = null;
            notifyIcon.Dispose();
        }
    }
}
