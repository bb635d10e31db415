/*
 * Checks the log folder path on the Logging tab, as a strategy for OptionsTabValidator.
 */
using MelvaDor.PARDesktop.Extensions;

namespace MelvaDor.PARDesktop.Dialogs.Validation.Options
{
    public class LoggingTabValidator : IValidateOptionsTabStrategy
    {
        private readonly DevComponents.DotNetBar.TabControlPanel _tabControlPanel;

        public LoggingTabValidator(DevComponents.DotNetBar.TabControlPanel tabControlPanel)
        {
            _tabControlPanel = tabControlPanel;
        }

        /// <summary>
        /// Returns the warning text when the text box exists and its text is not an existing
        /// directory, and an empty string otherwise.
        /// </summary>
        public string ValidateTab()
        {
            return _tabControlPanel.ValidateDirectoryControlText("LogFolderTextBox",
                                                                 "The specified path for the log folder is invalid.\nPlease enter a valid path.");
        }
    }
}
