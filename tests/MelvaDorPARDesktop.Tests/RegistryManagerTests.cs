/*
 * Exercises writing, reading, counting and deleting values under a fresh subkey of
 * HKEY_CURRENT_USER, then removing the whole subkey.
 */
using System;
using MelvaDor.PARDesktop.Logging;
using MelvaDor.PARDesktop.Utilities;
using Microsoft.Win32;
using Xunit;

namespace MelvaDor.PARDesktop.Tests
{
    public class RegistryManagerTests
    {
        [Fact]
        public void WritesReadsCountsAndDeletesValuesUnderTheSubkey()
        {
            // A new GUID in the subkey path keeps separate runs from seeing each other's values.
            var registry = new RegistryManager(@"Software\MelvaDorPARDesktopTests\" + Guid.NewGuid().ToString("N"), Registry.CurrentUser, new Logger());

            Assert.True(registry.Write("UpdateDate", "2026-12-01"));
            Assert.Equal("2026-12-01", registry.Read("UpdateDate"));
            Assert.Equal(1, registry.ValueCount());

            Assert.True(registry.DeleteKey("UpdateDate"));
            Assert.False(registry.DeleteKey("UpdateDate"));
            Assert.Equal(0, registry.ValueCount());

            Assert.True(registry.Write("UpdateUrl", "http://localhost/"));
            Assert.True(registry.DeleteSubKeyTree());
            Assert.Equal(0, registry.ValueCount());
            // Once the subkey is gone, ValueCount gives 0 and Read gives an empty string, not
            // null.
            Assert.Equal(string.Empty, registry.Read("UpdateUrl"));
        }
    }
}
