/*
 * Checks the configuration manager in five ways: a round trip through its XML file, its
 * recent-file list, its fallbacks for missing or unparsable values, a file with a foreign root,
 * and how the update checker reads UpdateDate.
 */
using System;
using System.IO;
using MelvaDor.PARDesktop.Configuration;
using MelvaDor.PARDesktop.Logging;
using Xunit;

namespace MelvaDor.PARDesktop.Tests
{
    public class MelvaDorConfigManagerTests
    {
        private static string NewConfigPath()
        {
            // The unique file name does not exist yet, so each manager starts from an empty
            // configuration.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
        }

        [Fact]
        public void SettingsAndRecentFilesSurviveSaveAndLoad()
        {
            string path = NewConfigPath();
            var manager = new MelvaDorConfigManager(path);
            manager.SetSettingValue("ReportsFolder", "/reports");
            manager.SetBoolSettingValue("LogActivity", true);
            manager.SetIntSettingValue("WindowWidth", 800);
            manager.AddMRUFile("/reports/Smith.zap");
            manager.AddMRUFile("/reports/Jones.zap");
            Assert.True(manager.IsDirty);

            // Save returns true and clears IsDirty; a new manager on the same path then reads back
            // every value.
            Assert.True(manager.Save());
            Assert.False(manager.IsDirty);

            var reloaded = new MelvaDorConfigManager(path);
            Assert.Equal("/reports", reloaded.GetSettingValue("ReportsFolder"));
            Assert.True(reloaded.GetBoolSettingValue("LogActivity"));
            Assert.Equal(800, reloaded.GetIntSettingValue("WindowWidth"));
            // The list is newest first: Jones.zap, added last, comes before Smith.zap.
            Assert.Equal(new[] { "/reports/Jones.zap", "/reports/Smith.zap" }, reloaded.GetMRUList());
        }

        [Fact]
        public void RecentFileRules()
        {
            var manager = new MelvaDorConfigManager(NewConfigPath());
            manager.AddMRUFile("/reports/Smith.zap");
            manager.AddMRUFile("/reports/Jones.zap");
            // Adding a path that is already in the list moves it to the front without making a
            // second copy.
            manager.AddMRUFile("/reports/Smith.zap");
            Assert.Equal(new[] { "/reports/Smith.zap", "/reports/Jones.zap" }, manager.GetMRUList());

            // RemoveMRUFile returns true only when the path was in the list.
            Assert.True(manager.RemoveMRUFile("/reports/Jones.zap"));
            Assert.False(manager.RemoveMRUFile("/reports/Jones.zap"));
            Assert.Equal(new[] { "/reports/Smith.zap" }, manager.GetMRUList());
        }

        [Fact]
        public void MissingAndUnparsableValues()
        {
            var manager = new MelvaDorConfigManager(NewConfigPath());
            manager.SetSettingValue("LogFiles", "often");
            // Setting the same name a second time leaves the setting at index 0.
            manager.SetSettingValue("LogFiles", "sometimes");

            Assert.Equal(0, manager.GetSettingIndex("LogFiles"));
            Assert.Equal(-1, manager.GetSettingIndex("Missing"));
            Assert.Null(manager.GetSetting("Missing"));
            Assert.Null(manager.GetSettingValue("Missing"));
            // A missing setting gives -1, null, false or 0, depending on the accessor; a value
            // that parses as neither bool nor int gives false and 0.
            Assert.False(manager.GetBoolSettingValue("Missing"));
            Assert.False(manager.GetBoolSettingValue("LogFiles"));
            Assert.Equal(0, manager.GetIntSettingValue("Missing"));
            Assert.Equal(0, manager.GetIntSettingValue("LogFiles"));
        }

        [Fact]
        public void AFileWithAnotherRootGivesAnEmptyConfig()
        {
            string path = NewConfigPath();
            // Any root other than the manager's own makes the file count as empty, even with an
            // ApplicationSettings element inside.
            File.WriteAllText(path, "<OtherConfig><ApplicationSettings /></OtherConfig>");

            var manager = new MelvaDorConfigManager(path);

            Assert.Equal(-1, manager.GetSettingIndex("ReportsFolder"));
            Assert.Empty(manager.GetMRUList());
        }

        [Theory]
        [InlineData("2000-01-01", true)]
        [InlineData("2999-01-01", false)]
        [InlineData("", false)]
        [InlineData("soon", false)]
        public void UpdatePeriodExpiresOnceUpdateDateHasPassed(string updateDate, bool expired)
        {
            var manager = new MelvaDorConfigManager(NewConfigPath());
            // Only a date that parses and lies in the past ends the update period; a future, empty
            // or unparsable date does not.
            manager.SetSettingValue("UpdateDate", updateDate);

            Assert.Equal(expired, new UpdateChecker(new Logger(), manager, null).HasUpdatePeriodExpired());
        }
    }
}
