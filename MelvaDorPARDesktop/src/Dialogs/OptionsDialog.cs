/*
 * Edits three folder settings in a modal dialog. The constructor copies them from the shared
 * config manager into the text boxes, and OK validates both tabs before writing them back and
 * saving.
 */
using System;
using System.Windows.Forms;
using MelvaDor.PARDesktop.Configuration;
using MelvaDor.PARDesktop.Dialogs.Validation.Options;
using MelvaDor.PARDesktop.Logging;

namespace MelvaDor.PARDesktop.Dialogs
{
    /// <summary>
    /// The File Locations and Logging tabs: the folders are saved to the settings only when both
    /// tabs are valid.
    /// </summary>
    public partial class OptionsDialog : Form
    {
        private readonly ILogger _logger;
        private readonly IMelvaDorConfigManager _configManager;

        public OptionsDialog(ILogger logger, IMelvaDorConfigManager configManager)
        {
            _logger = logger;
            _configManager = configManager;
            // InitializeComponent must run before the text boxes are filled, since it creates
            // them.
            InitializeComponent();
            ReportsFolderTextBox.Text = _configManager.GetSettingValue("ReportsFolder");
            ReviewMaterFolderTextBox.Text = _configManager.GetSettingValue("ReviewMasterFolder");
            LogFolderTextBox.Text = _configManager.GetSettingValue("LogFolder");
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // && short-circuits, so the Logging tab is validated only when File Locations passed.
            // On any failure DialogResult stays unset and the dialog stays open, because the OK
            // button has no DialogResult of its own.
            if (new OptionsTabValidator(this, _logger, new FileLocationsTabValidator(fileLocationsTabControlPanel)).ValidateTab()
                && new OptionsTabValidator(this, _logger, new LoggingTabValidator(loggingTabControlPanel)).ValidateTab())
            {
                _configManager.SetSettingValue("ReportsFolder", ReportsFolderTextBox.Text);
                _configManager.SetSettingValue("ReviewMasterFolder", ReviewMaterFolderTextBox.Text);
                _configManager.SetSettingValue("LogFolder", LogFolderTextBox.Text);
                _configManager.Save();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
