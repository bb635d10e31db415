/*
 * Checks that the recent-files control lists file names from a list of paths and reports the full
 * path of a clicked entry.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvaDor.PARDesktop.Dialogs;
using Xunit;

namespace MelvaDor.PARDesktop.Tests
{
    public class MRUListControlTests
    {
        private static string[] EntryTexts(MRUListControl control)
        {
            // The entries are the child controls of the control's first child, read in order.
            return control.Controls[0].Controls.Cast<Control>().Select(entry => entry.Text).ToArray();
        }

        [Fact]
        public void AddButtonsShowsOneEntryPerDistinctPathAndKeepsThemOnNull()
        {
            var control = new MRUListControl();
            // Duplicates are judged by full path, so both Smith.zap entries stay; the empty and
            // null paths are skipped.
            control.AddButtons(new[] { "/reports/Smith.zap", "", "/old/Smith.zap", "/reports/Smith.zap", null, "/reports/Jones.zap" });
            Assert.Equal(new[] { "Smith.zap", "Smith.zap", "Jones.zap" }, EntryTexts(control));

            // Null leaves the shown entries as they are, while a new list replaces them.
            control.AddButtons(null);
            Assert.Equal(3, EntryTexts(control).Length);

            control.AddButtons(new[] { "/reports/Jones.zap" });
            Assert.Equal(new[] { "Jones.zap" }, EntryTexts(control));
        }

        [Fact]
        public void AClickOnAnEntrySetsSelectedFilePathAndRaisesLeftMouseClick()
        {
            var control = new MRUListControl();
            control.AddButtons(new[] { "/reports/Smith.zap", "/reports/Jones.zap" });
            object clicked = null;
            control.LeftMouseClick += (sender, e) => clicked = sender;

            Control entry = control.Controls[0].Controls[1];
            // Control.OnClick is protected, so reflection raises the click without a window or a
            // mouse.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(entry, new object[] { EventArgs.Empty });

            Assert.Same(control, clicked);
            Assert.Equal("/reports/Jones.zap", control.SelectedFilePath);
        }
    }
}
