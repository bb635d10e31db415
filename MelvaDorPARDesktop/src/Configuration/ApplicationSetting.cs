namespace MelvaDor.PARDesktop.Configuration
{
    /// <summary>
    /// An application setting, stored as an ApplicationSetting element of the config xml.
    /// </summary>
    public class ApplicationSetting : IApplicationSetting
    {
        #region Properties

        /// <summary>
        /// The application setting name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The application setting value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Is this a user editable value.
        /// </summary>
        public bool UserEditable { get; set; }

        #endregion Properties
    }
}
