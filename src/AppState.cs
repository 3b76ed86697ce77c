/*
 * Holds the application's shared static state (windows, settings, worker thread slots, chart data
 * and review collections) and the helpers that act on it: window closing and toggling, a
 * single-instance check, error logging, a hardware identifier, and DES text and file encryption.
 * LoadSettings fills configDocument from registry values and must run before DecryptText, because
 * it sets the key and IV on the shared desProvider that DecryptText uses. EncryptText and
 * EncryptFile build their own provider from CryptoKey instead. Failures are mostly caught and
 * either written by WriteErrorLog or shown to the user, and the method then returns an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows;
using LiveCharts;

namespace App
{
    public sealed partial class AppState
    {
        /// <summary>
        /// Used as both the DES key and the IV, so it must be exactly 8 bytes; DES rejects keys of
        /// any other length.
        /// </summary>
        public static byte[] CryptoKey;

        /// <summary>
        /// Maps a string key to a list of review items.
        /// </summary>
        public static Dictionary<string, List<ReviewModels.ReviewItem>>
            storeMap;

        public static UserSettings configDocument;

        public static readonly string registryKeyPath;

        public static readonly string settingsFileName;

        public static bool isAutoStart;

        public static bool isSilentMode;

        public static string userName;

        public static string password;

        public static string proxyAddress;

        public static string proxyPort;

        public static bool isProxyEnabled;

        /// <summary>
        /// The thread slots start as null in the static constructor.
        /// </summary>
        public static Thread crawlThread;

        public static Thread monitorThread;

        public static Thread saveThread;

        public static Thread refreshThread;

        public static Thread notifyThread;

        public static bool isDialogConfirmed;

        public static DESCryptoServiceProvider desProvider;

        public static ServiceLinks serviceLinks;

        public static AppLogger logger;

        /// <summary>
        /// Runs once, before the first use of any member; StartupPath is taken from the working
        /// directory at that moment, not from the executable's folder.
        /// </summary>
        static AppState()
        {
            StartupPath = Directory.GetCurrentDirectory();
            TempPath = "/TempFile";
            CryptoKey = Encoding.Default.GetBytes("YOUR_KEY");
            HomePageUrl = string.Empty;
            seriesCollection = new SeriesCollection();
            StroeList = new List<ReviewModels.ReviewItem>();
            URLLIST = new List<string>();
            ProductList = new Dictionary<string, int>();
            storeMap =
                new Dictionary<string, List<ReviewModels.ReviewItem>>();
            configDocument = new UserSettings();
            registryKeyPath = "SOFTWARE\\astroreview\\";
            settingsFileName = "SOFTWARE";
            isAutoStart = false;
            isSilentMode = false;
            userName = "";
            password = "";
            proxyAddress = "";
            proxyPort = "";
            isProxyEnabled = false;
            crawlThread = null;
            monitorThread = null;
            saveThread = null;
            refreshThread = null;
            notifyThread = null;
            isDialogConfirmed = false;
            desProvider = new DESCryptoServiceProvider();
            serviceLinks = new ServiceLinks();
            logger = new AppLogger();
        }

        public static Window _MainWindow { get; set; }

        public static Window _SubWindow { get; set; }

        public static Window _ExtendWindow { get; set; }

        public static string StartupPath { get; set; }

        public static string TempPath { get; set; }

        public static string HomePageUrl { get; set; }

        public static SeriesCollection seriesCollection { get; set; }

        public static List<ReviewModels.ReviewItem> StroeList { get; set; }

        public static List<string> URLLIST { get; set; }

        public static Dictionary<string, int> ProductList { get; set; }

        public static void SetDialogResult(string flag)
        {
            // Any flag other than these two leaves isDialogConfirmed unchanged.
            if (flag == "under55") isDialogConfirmed = true;
            if (flag == "over55") isDialogConfirmed = false;
        }

        /// <summary>
        /// The main window is only hidden, never closed. Sub and extend windows are closed on their
        /// own dispatcher thread, so this can be called from a worker thread, and then the matching
        /// reference is cleared.
        /// </summary>
        public static void CloseWindow(Window window)
        {
            if (window != null && window != _MainWindow)
            {
                if (window == _SubWindow)
                    _SubWindow.Dispatcher.Invoke(new Action(() => window.Close()));
                if (window == _ExtendWindow)
                    _ExtendWindow.Dispatcher.Invoke(new Action(() => window.Close()));
            }

            if (window == _MainWindow)
            {
                _MainWindow.Hide();
                Console.WriteLine(string.Format("MainWindow WindowState = {0}", _MainWindow.WindowState));
            }

            if (window == _SubWindow) _SubWindow = null;
            if (window == _ExtendWindow) _ExtendWindow = null;
        }

        public static void ToggleWindowState(Window window)
        {
            if (_MainWindow.WindowState == WindowState.Maximized)
                _MainWindow.WindowState = WindowState.Normal;
            else
                _MainWindow.WindowState = WindowState.Maximized;
        }

        /// <summary>
        /// GetProcessesByName also returns the current process, so a count above 1 means another
        /// instance with the same process name is running.
        /// </summary>
        public static bool IsAlreadyRunning()
        {
            try
            {
                var processes = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
                if (processes.Length > 1)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                WriteErrorLog(ex.ToString());
                // A failed lookup is logged and treated as "not running", so startup continues.
                return false;
            }
        }

        public static void MinimizeWindow(Window window)
        {
            window.WindowState = WindowState.Minimized;
        }


        /// <summary>
        /// Each call writes a new file named StartupPath + "\Error" + a timestamp with digits from
        /// year down to millisecond + ".txt". Every exception is swallowed, so logging can never
        /// throw into the caller.
        /// </summary>
        public static void WriteErrorLog(string message)
        {
            try
            {
                Console.WriteLine("[ERROR]------" + message);
                string logDirectory = StartupPath;
                string logPrefix = "\\Error";
                DateTime now = DateTime.Now;
                File.WriteAllBytes(string.Concat(logDirectory, logPrefix, now.ToString("yyyyMMddHHmmssfff"), ".txt"),
                    Encoding.UTF8.GetBytes(message));
            }
            catch
            {
            }
        }


        public static string GetCpuId()
        {
            // Queries the first processor by the fixed DeviceID 'CPU0'. If the WMI lookup fails,
            // the exception propagates to the caller, which is GetHardwareId here.
            var managementObject = new ManagementObject("Win32_Processor.DeviceID='CPU0'");
            managementObject.Get();
            return Convert.ToString(managementObject["UniqueID"]);
        }

        public static string GetHardwareId()
        {
            try
            {
                // If either part throws here, the whole identifier becomes an empty string instead
                // of a partial value.
                return GetCpuId() + GetVolumeSerial();
            }
            catch (Exception ex)
            {
                WriteErrorLog(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Runs "cmd /c vol" with a hidden window and returns all of its output, not only the
        /// serial number. Hyphens and CRLF line breaks are stripped, so the volume label line and
        /// the serial line are joined into one string.
        /// </summary>
        public static string GetVolumeSerial()
        {
            try
            {
                var process = new Process();
                var startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.FileName = "cmd";
                startInfo.Arguments = "/c vol";
                startInfo.UseShellExecute = false;
                process.StartInfo = startInfo;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.CreateNoWindow = true;
                process.Start();
                // The output is read only after the process exits.
                process.WaitForExit();
                var output = process.StandardOutput.ReadToEnd().Trim().Replace("-", "").Trim().Replace("\r\n", "").Trim();
                process.Close();
                return output;
            }
            catch (Exception ex)
            {
                WriteErrorLog(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads each value from the user registry key under registryKeyPath, passing a default
        /// with each read. bool.Parse throws on any text other than "True" or "False"
        /// (case-insensitive), and any exception skips all later steps, only logging the error.
        /// </summary>
        public static void LoadSettings()
        {
            try
            {
                configDocument.AutoStart =
                    bool.Parse(RegistryHelper.ReadUserValue(registryKeyPath, "StartUP", true).ToString());
                configDocument.CheckVersion =
                    bool.Parse(RegistryHelper.ReadUserValue(registryKeyPath, "Version", true).ToString());
                configDocument.IsNew =
                    bool.Parse(RegistryHelper.ReadUserValue(registryKeyPath, "NEW", true).ToString());
                configDocument.Temp =
                    (string)RegistryHelper.ReadUserValue(registryKeyPath, "Temp", Guid.NewGuid().ToString());
                var settings = configDocument;
                var directory = registryKeyPath;
                var valueName = "CR";
                var now = DateTime.Now;
                // The default for "CR" is the current year as four digits, produced by the "yyyy"
                // format.
                settings.CreatedYear = RegistryHelper.ReadUserValue(directory, valueName,
                    now.ToString("yyyy")).ToString();
                configDocument.AutoStart =
                    bool.Parse(RegistryHelper.ReadUserValue(registryKeyPath, "StartUP", true).ToString());
                // The key and IV must be set before the DecryptText call below, which builds its
                // decryptor from desProvider's current Key and IV.
                desProvider.Key = CryptoKey;
                desProvider.IV = CryptoKey;
                configDocument.UserId = (string)RegistryHelper.ReadUserValue(registryKeyPath, "Dirvers", "");
                configDocument.UserPassword = DecryptText((string)RegistryHelper.ReadUserValue(registryKeyPath, "Dirvers", ""));
                // Directory.CreateDirectory does nothing if the folder already exists, but it
                // throws on a null or empty path.
                Directory.CreateDirectory(configDocument.SavePath);
            }
            catch (Exception ex)
            {
                WriteErrorLog(ex.ToString());
            }
        }

        /// <summary>
        /// Encrypts the UTF-8 bytes with DES, using CryptoKey as both key and IV, and returns
        /// Base64. Text must not be null. Empty input returns "" without encrypting, and so does
        /// any failure, after a message is shown.
        /// </summary>
        public static string EncryptText(string text)
        {
            if (text.Length < 1) return "";
            try
            {
                var provider = new DESCryptoServiceProvider();
                var memoryStream = new MemoryStream();
                var cryptoStream = new CryptoStream(
                    memoryStream, provider.CreateEncryptor(CryptoKey, CryptoKey),
                    CryptoStreamMode.Write);
                var bytes = Encoding.UTF8.GetBytes(text);
                cryptoStream.Write(bytes, 0, bytes.Length);
                // FlushFinalBlock writes the padded last block. Without it, the ciphertext would
                // be cut short and could not be decrypted.
                cryptoStream.FlushFinalBlock();
                cryptoStream.Close();
                return Convert.ToBase64String(memoryStream.ToArray());
            }
            catch (Exception ex)
            {
                ShowMessage("", "\uc554\ud638\ud654\uc2e4\ud328!", ex.ToString(), null);
                return "";
            }
        }

        /// <summary>
        /// Reverses EncryptText: it decodes the Base64 and decrypts with desProvider, then removes
        /// any CRLF pairs from the result. Invalid Base64 or a wrong key falls into the catch and
        /// returns "".
        /// </summary>
        public static string DecryptText(string text)
        {
            if (text.Length < 1) return "";
            try
            {
                var memoryStream = new MemoryStream();
                var cryptoStream = new CryptoStream(memoryStream,
                    desProvider.CreateDecryptor(), CryptoStreamMode.Write);
                var bytes = Convert.FromBase64String(text);
                cryptoStream.Write(bytes, 0, bytes.Length);
                cryptoStream.FlushFinalBlock();
                cryptoStream.Close();
                return Encoding.UTF8.GetString(memoryStream.ToArray()).Replace("\r\n", "");
            }
            catch (Exception ex)
            {
                ShowMessage("", "\uc554\ud638\ud654\uc2e4\ud328!", ex.ToString(), null);
                return "";
            }
        }


        /// <summary>
        /// Copies the source file one byte at a time through a DES encrypting stream into
        /// targetPath, which is created or overwritten. Closing cryptoStream flushes the final
        /// padded block before the target file is closed.
        /// </summary>
        private void EncryptFile(string sourcePath, string targetPath)
        {
            try
            {
                var outputPath = targetPath;
                var targetStream = new FileStream(outputPath, FileMode.Create);
                var provider = new DESCryptoServiceProvider();
                var cryptoStream = new CryptoStream(
                    targetStream, provider.CreateEncryptor(CryptoKey, CryptoKey),
                    CryptoStreamMode.Write);
                var sourceStream = new FileStream(sourcePath, FileMode.Open);
                var value = 0;
                while ((value = sourceStream.ReadByte()) != -1) cryptoStream.WriteByte((byte)value);
                sourceStream.Close();
                cryptoStream.Close();
                targetStream.Close();
            }
            catch
            {
                MessageBox.Show("\ud30c\uc77c\uc788\uc74c", "\ud655\uc778");
            }
        }
    }
}
