using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using MelvaDor.PARDesktop.Utilities;

namespace MelvaDor.PARDesktop.Configuration
{
    /// <summary>
    /// Keeps the reader's settings and recent files in the config xml file given to it.
    /// </summary>
    public class MelvaDorConfigManager : IMelvaDorConfigManager
    {
        #region members
        private readonly string _configFilePath;
        private readonly MelvaDorConfig _config;
        #endregion members

        #region constructors

        /// <summary>
        /// Loads the file; a missing file, or one whose root is not MelvaDorConfig, gives an empty
        /// config.
        /// </summary>
        public MelvaDorConfigManager(string configFilePath)
        {
            _configFilePath = configFilePath;
            _config = (File.Exists(configFilePath) ? SerializationHelper<MelvaDorConfig>.Deserialize(File.ReadAllText(configFilePath)) : null)
                      ?? new MelvaDorConfig();
        }
        #endregion constructors

        #region Properties

        public bool IsDirty { get; set; }
        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Writes the config xml file; returns false, and stays dirty, when it cannot be written.
        /// </summary>
        public bool Save()
        {
            try
            {
                File.WriteAllText(_configFilePath, SerializationHelper<MelvaDorConfig>.Serialize(_config));
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return false;
            }
            IsDirty = false;
            return true;
        }

        /// <summary>
        /// Returns null when there is no setting of that name.
        /// </summary>
        public string GetSettingValue(string settingName)
        {
            IApplicationSetting setting = GetSetting(settingName);
            return setting == null ? null : setting.Value;
        }

        /// <summary>
        /// Returns 0 when the setting is missing or not a number.
        /// </summary>
        public int GetIntSettingValue(string settingName)
        {
            int value;
            return int.TryParse(GetSettingValue(settingName), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public IApplicationSetting GetSetting(string settingName)
        {
            int index = GetSettingIndex(settingName);
            return index < 0 ? null : _config.ApplicationSettings[index];
        }

        /// <summary>
        /// The index of the first setting of that name, or -1.
        /// </summary>
        public int GetSettingIndex(string settingName)
        {
            return _config.ApplicationSettings.FindIndex(setting => setting.Name == settingName);
        }

        /// <summary>
        /// Returns false when the setting is missing or not a bool.
        /// </summary>
        public bool GetBoolSettingValue(string settingName)
        {
            bool value;
            return bool.TryParse(GetSettingValue(settingName), out value) && value;
        }

        public IList<string> GetMRUList()
        {
            return _config.MRUList;
        }

        /// <summary>
        /// Puts the file first; an earlier entry of the same path is removed.
        /// </summary>
        public void AddMRUFile(string fileName)
        {
            _config.MRUList.RemoveAll(mruFile => mruFile == fileName);
            _config.MRUList.Insert(0, fileName);
            IsDirty = true;
        }

        public bool RemoveMRUFile(string fileName)
        {
            bool removed = _config.MRUList.RemoveAll(mruFile => mruFile == fileName) > 0;
            IsDirty |= removed;
            return removed;
        }

        /// <summary>
        /// Adds the setting when there is none of that name.
        /// </summary>
        public void SetSettingValue(string settingName, string settingValue)
        {
            IApplicationSetting setting = GetSetting(settingName);
            if (setting == null)
            {
                _config.ApplicationSettings.Add(new ApplicationSetting { Name = settingName, Value = settingValue });
            }
            else
            {
                setting.Value = settingValue;
            }
            IsDirty = true;
        }

        public void SetBoolSettingValue(string settingName, bool settingValue)
        {
            SetSettingValue(settingName, settingValue.ToString());
        }

        public void SetIntSettingValue(string settingName, int settingValue)
        {
            SetSettingValue(settingName, settingValue.ToString(CultureInfo.InvariantCulture));
        }
        #endregion Public Methods
    }
}
