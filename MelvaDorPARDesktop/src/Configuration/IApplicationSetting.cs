namespace MelvaDor.PARDesktop.Configuration
{
    /// <summary>
    /// Interface for application setting for the ARViewer application.
    /// </summary>
    public interface IApplicationSetting
    {
        #region Properties

        /// <summary>
        /// The application setting name.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// The application setting value.
        /// </summary>
        string Value { get; set; }

        /// <summary>
        /// Is this a user editable value.
        /// </summary>
        bool UserEditable { get; set; }

        #endregion Properties
    }
}
