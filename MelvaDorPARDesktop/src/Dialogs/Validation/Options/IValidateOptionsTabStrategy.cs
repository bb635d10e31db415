namespace MelvaDor.PARDesktop.Dialogs.Validation.Options
{
    /// <summary>
    /// Returns a string instead of a bool. The meaning of an empty or null result is set by the
    /// callers.
    /// </summary>
    public interface IValidateOptionsTabStrategy
    {
        /// <summary>
        /// Is Validate Tab valid? 
        /// </summary>
        string ValidateTab();
    }
}
