using System;
using System.IO;
using System.Windows.Forms;
using MelvaDor.PARDesktop.Configuration;
using MelvaDor.PARDesktop.Logging;

namespace MelvaDor.PARDesktop
{
    internal static class Program
    {
        /// <summary>
        /// Loads the settings beside the exe, sets up the log from them and runs the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            var configManager = new MelvaDorConfigManager(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MelvaDorConfig.xml"));
            ILogger logger = LoggerManager.ConfigureLogger(null, configManager.GetSettingValue("LogFolder"), "MelvaDorPARDesktop",
                                                           configManager.GetBoolSettingValue("LogActivity"), configManager.GetBoolSettingValue("LogFiles"));
            Application.Run(new MainForm(logger, configManager));
        }
    }
}
