/*
 * Checks the folder paths typed on the File Locations tab of the options dialog, as a strategy
 * that OptionsTabValidator runs. The reports folder is checked first, and the second folder only
 * if the first passed, so at most one message comes back. An empty string means both paths passed.
 */
using MelvaDor.PARDesktop.Extensions;

namespace MelvaDor.PARDesktop.Dialogs.Validation.Options
{
    public class FileLocationsTabValidator : IValidateOptionsTabStrategy
    {
        private readonly DevComponents.DotNetBar.TabControlPanel _tabControlPanel;
        private string _tabName = "File Locations";
        
        public FileLocationsTabValidator(DevComponents.DotNetBar.TabControlPanel tabControlPanel)
        {
            _tabControlPanel = tabControlPanel;
        }

        public string TabName
        {
            get { return _tabName; }
        }

        public string ValidateTab()
        {
            string messageBuffer = _tabControlPanel.ValidateDirectoryControlText("ReportsFolderTextBox",
                                                                                 "The specified path for the reports folder is invalid.\nPlease enter a valid path.");
            if (string.IsNullOrEmpty(messageBuffer))
            {
                // The control is looked up by an exact, case-sensitive Name match, so this string
                // must equal the designer name or the check is silently skipped.
                messageBuffer = _tabControlPanel.ValidateDirectoryControlText("ReviewMaterFolderTextBox",
                                                                              "The specified path for the ReviewMaster folder is invalid.\nPlease enter a valid path.");
            }
            return messageBuffer;
        }

    }
}
