using System;
using System.Windows;

namespace App
{
    public sealed partial class AppState
    {
        /// <summary>
        /// One modal message box on the UI thread. Kind 0 asks OK/Cancel (the logout reads the
        /// answer from isDialogConfirmed); any other kind shows OK with a warning image.
        /// </summary>
        public static void ShowMessage(string title, string message, string detail, Window owner, int kind = 0)
        {
            if (kind == 0)
                ShowDialog(title, message, detail, owner, MessageBoxButton.OKCancel, MessageBoxImage.Information);
            else
                ShowDialog(title, message, detail, owner, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        public static void ShowQuestion(string title, string message, string detail, Window owner)
        {
            ShowDialog(title, message, detail, owner, MessageBoxButton.YesNo, MessageBoxImage.Question);
        }

        public static void ShowConfirm(string title, string message, string detail, Window owner)
        {
            ShowDialog(title, message, detail, owner, MessageBoxButton.OKCancel, MessageBoxImage.Question);
        }

        /// <summary>
        /// True, after a warning, while a crawl, refresh or save thread is still at work.
        /// </summary>
        public static bool IsBusy(int kind)
        {
            if (!IsAlive(crawlThread) && !IsAlive(saveThread) && !IsAlive(refreshThread))
                return false;
            ShowMessage("", "\uc791\uc5c5\uc774 \uc9c4\ud589 \uc911\uc785\ub2c8\ub2e4.", null, null, kind);
            return true;
        }

        private static bool IsAlive(System.Threading.Thread thread)
        {
            return thread != null && thread.IsAlive;
        }

        private static void ShowDialog(string title, string message, string detail, Window owner, MessageBoxButton buttons, MessageBoxImage image)
        {
            string text = detail == null ? message : message + Environment.NewLine + detail;
            Func<MessageBoxResult> show = () => owner == null
                ? MessageBox.Show(text, title, buttons, image)
                : MessageBox.Show(owner, text, title, buttons, image);
            MessageBoxResult result = Application.Current == null || Application.Current.Dispatcher.CheckAccess()
                ? show()
                : (MessageBoxResult)Application.Current.Dispatcher.Invoke(show);
            SetDialogResult(result == MessageBoxResult.OK || result == MessageBoxResult.Yes ? "under55" : "over55");
        }
    }

    public sealed class ServiceLinks
    {
        /// <summary>
        /// The maker's chat channel that GotoKakaoCommand opens; a setting of App.config.
        /// </summary>
        public string KakaoUrl;
    }

    public sealed class AppLogger
    {
    }
}
