/*
 * Hosts the main window: a menu, a left-docked recent-files list and, after the first open, a
 * fill-docked ActiveX forms control. Reports chosen in the Open dialog or by a recent-file click
 * go through OpenReport. The path is moved to the front of the recent list, saved and redrawn only
 * when the control raises ReportOpened.
 */
using System;
using System.Windows.Forms;
using AxZaltaRio;
using MelvaDor.PARDesktop.AFC;
using MelvaDor.PARDesktop.Configuration;
using MelvaDor.PARDesktop.Dialogs;
using MelvaDor.PARDesktop.Extensions;
using MelvaDor.PARDesktop.Logging;
using MelvaDor.PARDesktop.MessageHandling;
using MelvaDor.PARDesktop.Utilities;

namespace MelvaDor.PARDesktop
{
    /// <summary>
    /// The reader's main window: the menu, the recent files and, once a report is opened, the forms
    /// control that shows it.
    /// </summary>
    public partial class MainForm : Form
    {
        private readonly ILogger _logger;
        private readonly IMelvaDorConfigManager _configManager;
        /// <summary>
        /// Stays null until the first report is opened; OpenReport tests it so the control is
        /// created once.
        /// </summary>
        private AxNORLETECFormsControl _formsControl;

        public MainForm(ILogger logger, IMelvaDorConfigManager configManager)
        {
            _logger = logger;
            _configManager = configManager;
            InitializeComponent();
            mruListControl.AddButtons(_configManager.GetMRUList());
        }

        /// <summary>
        /// Checks for updates when the window is first shown; closes it when the download link was
        /// opened.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (new UpdateChecker(_logger, _configManager, this).Check())
            {
                Close();
            }
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ReportsFolder is read on every open, so a folder saved by the Options dialog through
            // the shared config manager applies at once.
            using (var openFileDialog = new OpenFileDialog { InitialDirectory = _configManager.GetSettingValue("ReportsFolder") })
            {
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenReport(openFileDialog.FileName);
                }
            }
        }

        private void MruListControl_LeftMouseClick(object sender, EventArgs e)
        {
            OpenReport(mruListControl.SelectedFilePath);
        }

        /// <summary>
        /// The forms control is an ActiveX control, created with the first report rather than with
        /// the window.
        /// </summary>
        private void OpenReport(string reportFilePath)
        {
            if (_formsControl == null)
            {
                _formsControl = new AxNORLETECFormsControl { Dock = DockStyle.Fill };
                _formsControl.ReportOpened += FormsControl_ReportOpened;
                Controls.Add(_formsControl);
                // BringToFront puts the fill-docked control first in z-order, so WinForms docks it
                // last and it fills only the space left by the menu and the recent-files list.
                _formsControl.BringToFront();
            }
            // A failed result is shown as a warning, which DisplayWarning also logs; the recent
            // list is updated in FormsControl_ReportOpened, not here.
            var resultCode = (AFCResultCode)_formsControl.OpenReport((int)AFCFileLocations.Local, reportFilePath, 1, (int)AFCOptions.None);
            if (resultCode.Failed())
            {
                DisplayMessage.DisplayWarning(this, resultCode.GetDescription(), _logger);
            }
        }

        private void FormsControl_ReportOpened(object sender, _DACIFormsControlEvents_ReportOpenedEvent e)
        {
            // AddMRUFile drops any earlier copy of the path, so reopening a file moves it to the
            // top instead of adding a second entry.
            _configManager.AddMRUFile(e.newFilename);
            _configManager.Save();
            mruListControl.AddButtons(_configManager.GetMRUList());
        }

        private void SavePdfAttachmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var reportFileDialog = new OpenFileDialog { InitialDirectory = _configManager.GetSettingValue("ReportsFolder") })
            using (var pdfFileDialog = new SaveFileDialog { Filter = "PDF files (*.pdf)|*.pdf", DefaultExt = "pdf" })
            {
                // && short-circuits: cancelling the report dialog skips the PDF dialog, and the
                // warning appears only when both were confirmed and SaveAttachment returned false.
                if (reportFileDialog.ShowDialog(this) == DialogResult.OK && pdfFileDialog.ShowDialog(this) == DialogResult.OK
                    && !new ReportUtilities(_logger).SaveAttachment(reportFileDialog.FileName, pdfFileDialog.FileName))
                {
                    DisplayMessage.DisplayWarning(this, string.Format("No PDF attachment could be saved from {0}.", reportFileDialog.FileName), _logger);
                }
            }
        }

        private void OptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var optionsDialog = new OptionsDialog(_logger, _configManager))
            {
                optionsDialog.ShowDialog(this);
            }
        }
    }
}
