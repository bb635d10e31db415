/*
 * Checks whether a configured update date has passed and, if it has, asks the user to download
 * updates. Check first calls HasUpdatePeriodExpired, which reads the UpdateDate setting from the
 * config manager. Only when that date lies in the past does Check show a Yes/No question. On Yes,
 * AskToUpdate hands the UpdateUrl setting to Process.Start.
 */
using MelvaDor.PARDesktop.Configuration;
using MelvaDor.PARDesktop.Utilities;
using MelvaDor.PARDesktop.Logging;
using MelvaDor.PARDesktop.MessageHandling;
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using SysProcess = System.Diagnostics.Process;

namespace MelvaDor.PARDesktop
{
    public class UpdateChecker
    {
        private const string UpdateDateRegistry = @"Software\ACI\Appraisal.com";
        private const string UpdateDateRegKeyName = "UpdateDate";
        private const string UpdateDateConfigKeyName = "UpdateDate";
        private const string UpdateUrlConfigKeyName = "UpdateUrl";

        private readonly ILogger _logger;
        private readonly IMelvaDorConfigManager _configManager;
        private readonly IWin32Window _parentWindow;
        private RegistryManager _registryManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpdateChecker(ILogger logger, IMelvaDorConfigManager configManager, IWin32Window parentWindow)
        {
            _logger = logger;
            _configManager = configManager;
            _parentWindow = parentWindow;
            _registryManager = new RegistryManager(UpdateDateRegistry, Registry.CurrentUser, _logger);
        }

        /// <summary>
        /// Check to see if the update period has expired and if so
        /// handle the update processing.
        /// </summary>
        /// <returns></returns>
        public bool Check()
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());

            // Because && short-circuits, the question is shown only after the date has expired,
            // and true means the download URL was launched.
            return HasUpdatePeriodExpired() && AskToUpdate();
        }

        private bool AskToUpdate()
        {
            if (DialogResult.Yes == DisplayMessage.DisplayQuestion(_parentWindow, "Important updates to Appraisal.com Reader are required.\nClick Yes below to download the updates.", _logger))
            {
                string downloadUrl = _configManager.GetSettingValue(UpdateUrlConfigKeyName);
                // A Yes answer with a missing or empty UpdateUrl setting still returns false and
                // launches nothing.
                if (!String.IsNullOrEmpty(downloadUrl))
                {
                    SysProcess.Start(downloadUrl);
                    return true;
                }
            }
            return false;
        }

        public bool HasUpdatePeriodExpired()
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());

            string updateDateString = _configManager.GetSettingValue(UpdateDateConfigKeyName);

            // A missing date never triggers the update prompt.
            if (String.IsNullOrEmpty(updateDateString))
            {
                return false;
            }
            DateTime updateDate;
            // TryParse reads the string with the current culture's date format, so a stored date
            // in another format falls through to false.
            if (!DateTime.TryParse(updateDateString, out updateDate))
            {
                return false;
            }
            // CompareTo is negative when updateDate is earlier than now. A date-only value for
            // today parses as midnight, which is already before Now, so it returns true, while any
            // future date returns false.
            return (0 > updateDate.CompareTo(DateTime.Now));
        }
    }
}
