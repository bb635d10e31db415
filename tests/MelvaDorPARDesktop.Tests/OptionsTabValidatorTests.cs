/*
 * Checks that the tab validators find their text boxes by name in a tab panel and report the first
 * folder that does not exist, or nothing when all exist.
 */
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MelvaDor.PARDesktop.Dialogs.Validation.Options;
using MelvaDor.PARDesktop.Logging;
using Xunit;

namespace MelvaDor.PARDesktop.Tests
{
    public class OptionsTabValidatorTests
    {
        private static TabControlPanel Panel(params Control[] controls)
        {
            var panel = new TabControlPanel();
            panel.Controls.AddRange(controls);
            return panel;
        }

        [Fact]
        public void FileLocationsTabValidatorChecksTheReportsFolderFirst()
        {
            var reportsFolder = new TextBox { Name = "ReportsFolderTextBox", Text = "/no/such/reports" };
            var reviewMasterFolder = new TextBox { Name = "ReviewMaterFolderTextBox", Text = "/no/such/reviewmaster" };
            var validator = new FileLocationsTabValidator(Panel(reportsFolder, reviewMasterFolder));

            // Messages come one at a time: the ReviewMaster folder is reported only once the
            // reports folder exists, and an empty string means the tab is valid.
            Assert.Contains("reports folder", validator.ValidateTab());
            reportsFolder.Text = Path.GetTempPath();
            Assert.Contains("ReviewMaster folder", validator.ValidateTab());
            reviewMasterFolder.Text = Path.GetTempPath();
            Assert.Equal(string.Empty, validator.ValidateTab());
        }

        [Fact]
        public void LoggingTabValidatorChecksTheLogFolderAndSkipsAnAbsentControl()
        {
            var logFolder = new TextBox { Name = "LogFolderTextBox", Text = "/no/such/logs" };
            Assert.Contains("log folder", new LoggingTabValidator(Panel(logFolder)).ValidateTab());

            // With no LogFolderTextBox in the panel the check is skipped rather than failed, and
            // OptionsTabValidator turns the empty message into true.
            var absent = new LoggingTabValidator(Panel());
            Assert.Equal(string.Empty, absent.ValidateTab());
            Assert.True(new OptionsTabValidator(null, new Logger(), absent).ValidateTab());
        }
    }
}
