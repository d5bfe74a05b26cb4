using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ReaLTaiizor.Controls;
using Utility;

namespace ProTrackAssistant.Utils
{
    public static class ProtrackUtils
    {
        static readonly string AppPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// The firmware service's base URL: setting FirmwareServiceUrl of config/appSettings.xml
        /// beside the program.
        /// </summary>
        public static string GetServiceUrl()
        {
            ExeConfigurationFileMap cMap = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppPath, "config", "appSettings.xml") };
            return ConfigurationManager.OpenMappedExeConfiguration(cMap, ConfigurationUserLevel.None).AppSettings.Settings["FirmwareServiceUrl"].Value;
        }

        /// <summary>Whether the firmware service answers.</summary>
        public static Task<bool> CheckInternet()
        {
            return Task.Run(() => new RestSupp.RESTManager(GetServiceUrl()).IsBaseUrlAvailable());
        }

        /// <summary>The folder the firmware images are downloaded to, beside the program.</summary>
        public static string GetFirmwaresDownloadPath()
        {
            return Directory.CreateDirectory(Path.Combine(AppPath, "firmwares")).FullName;
        }

        /// <summary>Downloads url to path, showing the percentage done on bar.</summary>
        public static async Task DlFilewithProgress(string url, string path, ForeverProgressBar bar, CancellationToken token)
        {
            using (WebClient cClient = new WebClient())
            using (token.Register(cClient.CancelAsync))
            {
                cClient.DownloadProgressChanged += (s, e) => bar.Value = e.ProgressPercentage;
                await cClient.DownloadFileTaskAsync(new Uri(url), path);
            }
        }

        public static bool ExistsFirmware(string fileName)
        {
            return File.Exists(Path.Combine(GetFirmwaresDownloadPath(), fileName));
        }
    }
}
