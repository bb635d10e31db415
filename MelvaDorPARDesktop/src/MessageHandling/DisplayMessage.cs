using System.Windows.Forms;
using MelvaDor.PARDesktop.Logging;

namespace MelvaDor.PARDesktop.MessageHandling
{
    /// <summary>
    /// Shows a message box owned by the given window and writes the message to the log.
    /// </summary>
    public static class DisplayMessage
    {
        public static void DisplayWarning(IWin32Window owner, string message, ILogger logger)
        {
            logger.Warn(message);
            MessageBox.Show(owner, message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult DisplayQuestion(IWin32Window owner, string message, ILogger logger)
        {
            logger.Info(message);
            return MessageBox.Show(owner, message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
