/*
 * Checks the ActiveX wrapper of the forms control without a live component: a call made before the
 * component exists fails and names the member, and an event fed through the multicaster reaches
 * handlers on the wrapper.
 */
using System.Windows.Forms;
using AxZaltaRio;
using Xunit;

namespace MelvaDor.PARDesktop.Tests
{
    public class FormsControlTests
    {
        [Fact]
        public void AMemberCalledBeforeTheComponentIsAttachedThrowsNamingIt()
        {
            var control = new AxNORLETECFormsControl();

            // Nothing attaches the ActiveX component, so the call throws
            // AxHost.InvalidActiveXStateException, whose text carries the member's name.
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.OpenReport(1, "/reports/Smith.zap", 1, 0));
            Assert.Contains("OpenReport", error.ToString());
        }

        [Fact]
        public void ReportOpenedFromTheMulticasterReachesTheControlsHandlers()
        {
            var control = new AxNORLETECFormsControl();
            object opener = null;
            string openedFile = null;
            control.ReportOpened += (sender, e) =>
            {
                opener = sender;
                openedFile = e.newFilename;
            };

            new AxNORLETECFormsControlEventMulticaster(control).ReportOpened("/reports/Smith.zap");

            Assert.Same(control, opener);
            Assert.Equal("/reports/Smith.zap", openedFile);
        }
    }
}
