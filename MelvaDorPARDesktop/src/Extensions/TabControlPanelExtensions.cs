/*
 * Helpers on a DotNetBar tab panel: one finds a child control by name, the other checks that the
 * control's text names an existing directory. The Options tab validators build their warning
 * messages on the second one.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MelvaDor.PARDesktop.Extensions
{
    public static class TabControlPanelExtensions
    {
        public static Control GetControl(this TabControlPanel tabControlPanel, string controlName)
        {
            // Only the panel's direct children are searched, not controls nested inside them. The
            // first exact Name match wins, and null comes back when nothing matches.
            return tabControlPanel.Controls.Cast<Control>().FirstOrDefault(control => control.Name == controlName);
        }

        public static string ValidateDirectoryControlText(this TabControlPanel tabControlPanel, string controlName,
                                                          string invalidTextMessage)
        {
            string messageBuffer = string.Empty;
            var control = tabControlPanel.GetControl(controlName);
            // A missing control passes rather than fails. Empty or malformed text makes
            // Directory.Exists false, so such text gets the message.
            if (control != null && !Directory.Exists(control.Text))
            {
                messageBuffer = invalidTextMessage;
            }
            return messageBuffer;
        }
    }
}
