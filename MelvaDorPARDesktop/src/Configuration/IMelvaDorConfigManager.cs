using System.Collections.Generic;

namespace MelvaDor.PARDesktop.Configuration
{
    /// <summary>
    /// Interface for the configuration manager class.
    /// </summary>
    public interface IMelvaDorConfigManager
    {
        #region Properties

        /// <summary>
        /// Indicates the whether configuration settings have changed.
        /// </summary>
        bool IsDirty { get; set; }
        #endregion Properties

        
        #region Public Methods

        /// <summary>
        /// Marks the reader config xml as modified.
        /// </summary>
        bool Save();

        /// <summary>
        /// Get value for the setting name.
        /// </summary>
        /// <param name="settingName">ApplicationSetting entry name for which to retrieve setting values.</param>
        /// <returns>Returns the setting value for the specified setting name.</returns>
        string GetSettingValue(string settingName);

        /// <summary>
        /// Returns the setting as an int. Behavior for missing or non-numeric values is left to the
        /// implementation.
        /// </summary>
        int GetIntSettingValue(string settingName);

        /// <summary>
        /// Get the ApplicationSetting for the setting name.
        /// </summary>
        /// <param name="settingName">ApplicationSetting entry name for which to retrieve setting values.</param>
        /// <returns>Returns the ApplicationSetting for the specified setting name.</returns>
        IApplicationSetting GetSetting(string settingName);

        /// <summary>
        /// Get the ApplicationSetting index for the setting name.
        /// </summary>
        /// <param name="settingName">ApplicationSetting entry name for which to retrieve setting values.</param>
        /// <returns>Returns the ApplicationSetting index for the specified setting name.</returns>
        int GetSettingIndex(string settingName);

        /// <summary>
        /// Get bool value for the setting name.
        /// </summary>
        /// <param name="settingName">ApplicationSetting entry name for which to retrieve bool setting values.</param>
        /// <returns>Returns the bool setting value for the specified setting name.</returns>
        bool GetBoolSettingValue(string settingName);

        /// <summary>
        /// Get the list of MRU file names.
        /// </summary>
        /// <returns>Returns the list of MRU file names.</returns>
        IList<string> GetMRUList();

        /// <summary>
        /// Add the specified file name to the MRU file list.
        /// </summary>
        /// <param name="fileName">File name to add to the MRU list.</param>
        void AddMRUFile(string fileName);

        /// <summary>
        /// Remove the specified file name from the MRU file list.
        /// </summary>
        /// <param name="fileName">File name to remove from the MRU list.</param>
        /// <returns>True if a match was found and removed; otherwise False.</returns>
        bool RemoveMRUFile(string fileName);

        /// <summary>
        /// Set the setting value for the specified setting name.
        /// </summary>
        /// <param name="settingName">ApplicationSetting entry name for which to set value.</param>
        /// <param name="settingValue">The value to assign to the ApplicationSetting.</param>
        void SetSettingValue(string settingName, string settingValue);

        /// <summary>
        /// Set the setting value for the specified setting name.
        /// </summary>
        /// <param name="settingName">ApplicationSetting entry name for which to set value.</param>
        /// <param name="settingValue">The value to assign to the ApplicationSetting.</param>
        void SetBoolSettingValue(string settingName, bool settingValue);

        /// <summary>
        /// Stores an int setting. Whether the change is saved right away or waits for Save is left
        /// to the implementation.
        /// </summary>
        void SetIntSettingValue(string settingName, int settingValue);
        #endregion Public Methods
    }
}
