/*
 * Runs one tab strategy and turns its text result into a pass or fail answer. When the strategy
 * returns text, that text is shown as a warning over the parent window through DisplayMessage,
 * which also receives the logger. The dialog can then keep the user on the failing tab.
 */
using System.Windows.Forms;
using MelvaDor.PARDesktop.Logging;
using MelvaDor.PARDesktop.MessageHandling;

namespace MelvaDor.PARDesktop.Dialogs.Validation.Options
{
    public class OptionsTabValidator
    {
        private readonly IWin32Window _parentWindow;
        private readonly ILogger _logger;
        private readonly IValidateOptionsTabStrategy _strategy;

        public OptionsTabValidator(IWin32Window parentWindow, ILogger logger, IValidateOptionsTabStrategy strategy)
        {
            _parentWindow = parentWindow;
            _logger = logger;
            _strategy = strategy;
        }

        public bool ValidateTab()
        {
            bool isValid = true;
            string messageBuffer = _strategy.ValidateTab();
            // Null and empty are treated alike, so a strategy may return either one for success.
            if(!string.IsNullOrEmpty(messageBuffer))
            {
                DisplayMessage.DisplayWarning(_parentWindow, messageBuffer, _logger);
                isValid = false;
            }
            return isValid;
        }
    }
}
