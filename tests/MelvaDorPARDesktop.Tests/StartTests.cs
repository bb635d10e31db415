/*
 * Drives the options dialog and the main window with a configuration held in a temp file. OK with
 * existing folders stores the three folder settings in the file, and the main window lists the
 * saved recent files.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvaDor.PARDesktop.Configuration;
using MelvaDor.PARDesktop.Dialogs;
using MelvaDor.PARDesktop.Logging;
using Xunit;

namespace MelvaDor.PARDesktop.Tests
{
    public class StartTests
    {
        [Fact]
        public void OkWithExistingFoldersSetsAndSavesTheThreeSettings()
        {
            string configPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            string folder = Path.GetTempPath();
            var dialog = new OptionsDialog(new Logger(), new MelvaDorConfigManager(configPath));
            // Controls.Find searches nested controls, and Single fails the test unless exactly one
            // control has that name; the temp folder is used because it always exists.
            foreach (string textBox in new[] { "ReportsFolderTextBox", "ReviewMaterFolderTextBox", "LogFolderTextBox" })
            {
                dialog.Controls.Find(textBox, true).Single().Text = folder;
            }

            Control okButton = dialog.Controls.Find("okButton", true).Single();
            // Raising OnClick by reflection simulates a click on OK without showing the dialog.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okButton, new object[] { EventArgs.Empty });

            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            // A new manager on the same path sees the values, which shows that OK saved them to
            // the file.
            var saved = new MelvaDorConfigManager(configPath);
            Assert.Equal(folder, saved.GetSettingValue("ReportsFolder"));
            Assert.Equal(folder, saved.GetSettingValue("ReviewMasterFolder"));
            Assert.Equal(folder, saved.GetSettingValue("LogFolder"));
        }

        [Fact]
        public void TheMainWindowShowsTheSavedRecentFiles()
        {
            string configPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            var configManager = new MelvaDorConfigManager(configPath);
            configManager.AddMRUFile("/reports/Smith.zap");
            configManager.AddMRUFile("/reports/Jones.zap");
            configManager.Save();

            var mainForm = new MainForm(new Logger(), new MelvaDorConfigManager(configPath));

            MRUListControl recentFiles = mainForm.Controls.OfType<MRUListControl>().Single();
            // The newest file comes first, so Jones.zap, added last, is shown above Smith.zap.
            Assert.Equal(new[] { "Jones.zap", "Smith.zap" }, recentFiles.Controls[0].Controls.Cast<Control>().Select(entry => entry.Text));
        }
    }
}
