/*
 * Reads, writes, deletes and counts entries beneath one fixed subkey path under a caller-supplied
 * root key. Each method opens its own handle to the subkey and disposes it when the method
 * returns, so no handle is kept between calls. Value names are upper-cased in Read, Write and
 * DeleteKey, so all three address the same value whatever case the caller passes. Exceptions
 * inside the try blocks are logged and turned into a neutral result (empty string, false or zero)
 * instead of reaching the caller.
 */
using System;
using Microsoft.Win32;
using MelvaDor.PARDesktop.Logging;
using System.Reflection;

namespace MelvaDor.PARDesktop.Utilities
{
    public class RegistryManager
    {
        #region members
        private readonly string _subKey;
        private readonly RegistryKey _registryKey;
        private readonly ILogger _logger;
        #endregion members

        #region constructors
        public RegistryManager(string subKey, RegistryKey registryKey, ILogger logger)
        {
            // Both checks throw ArgumentNullException, including for an empty subKey. The logger
            // is stored unchecked, yet every public method logs through it.
            if (String.IsNullOrEmpty(subKey))
            {
                throw new ArgumentNullException("subKey", "subKey is null or emtpy!");
            }

            if (registryKey == null)
            {
                throw new ArgumentNullException("registryKey", "registryKey is null or emtpy!");
            }

            _subKey = subKey;
            _registryKey = registryKey;
            _logger = logger;
        }
        #endregion constructors

        /// <summary>
        /// Read the specified key
        /// </summary>
        public string Read(string keyName)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());
            
            using RegistryKey subKey = _registryKey.OpenSubKey(_subKey);
            // There are three outcomes. A missing subkey returns this empty string. A missing
            // value makes GetValue return null, which is returned. A non-string value such as a
            // DWORD makes the cast throw, which is logged and leaves the empty string.
            string keyValue = String.Empty;

            if (subKey == null)
            {
                return keyValue;
            }

            // Only the lookup is guarded, so an exception from opening the subkey above reaches
            // the caller.
            try
            {
                // Read the specified key value          
                keyValue = (string)subKey.GetValue(keyName.ToUpper());
            }
            catch(Exception ex)
            {
                _logger.Error(String.Format("An exception occurred while reading the registry key {0}", keyName), ex);
            }
            
            return keyValue;
        }

        /// <summary>
        /// Write the specified key and value.
        /// </summary>
        public bool Write(string keyName, object value)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());
            
            bool success = false;
            // CreateSubKey opens the subkey for writing and creates it when absent. SetValue picks
            // the value kind from the runtime type of value: an int becomes a DWORD and a string
            // becomes a string value.
            try
            {
                // Create subkey
                using RegistryKey subKey = _registryKey.CreateSubKey(_subKey);
                if (subKey != null)
                {
                    // Save the value
                    subKey.SetValue(keyName.ToUpper(), value);
                    success = true;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(String.Format("An exception occurred while writing {0} the registry key {1}", value, keyName), ex);
            }

            return success;
        }

        /// <summary>
        /// Delete the specified key.
        /// </summary>
        public bool DeleteKey(string keyName)
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());
            
            bool success = false;
            // CreateSubKey rather than OpenSubKey is used, so DeleteKey also creates the subkey
            // when it is absent.
            try
            {
                // Create subkey
                using RegistryKey subKey = _registryKey.CreateSubKey(_subKey);
                
                // Remove the key.
                if (subKey != null)
                {
                    // DeleteValue throws when the named value does not exist, so deleting an
                    // absent value is logged and returns false.
                    subKey.DeleteValue(keyName.ToUpper());
                }
                // This line is also reached when subKey is null, which reports success without
                // deleting anything.
                success = true;
            }
            catch (Exception ex)
            {
                _logger.Error(String.Format("An exception occurred while deleting the registry key {0}", keyName), ex);
            }

            return success;
        }

        /// <summary>
        /// Delete the specified subkey tree.
        /// </summary>
        public bool DeleteSubKeyTree()
        {
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());
            
            bool success = false;
            try
            {
                // Remove the subkey.
                using RegistryKey subKey = _registryKey.OpenSubKey(_subKey);
                // Checking first avoids the exception DeleteSubKeyTree raises for a missing
                // subkey, so an absent subkey counts as success.
                if (subKey != null)
                {
                    // Delete the subkey
                    _registryKey.DeleteSubKeyTree(_subKey);
                }
                success = true;
            }
            catch (Exception ex)
            {
                _logger.Error(String.Format("An exception occurred while deleting the subkey {0}", _subKey), ex);
            }

            return success;
        }

        /// <summary>
        /// Gets the subkey count.
        /// </summary>
        public int SubKeyCount()
        {
            // Zero is returned for a missing subkey, for a logged failure and for a subkey with no
            // children alike.
            int subKeyCount = 0;
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());

            try
            {
                // Get the subkey
                using RegistryKey subKey = _registryKey.OpenSubKey(_subKey);
                if (subKey != null)
                {
                    subKeyCount = subKey.SubKeyCount;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(String.Format("An exception occurred while getting subkey count the {0}", _subKey), ex);
            }

            return subKeyCount;
        }

        /// <summary>
        /// Gets the value count.
        /// </summary>
        public int ValueCount()
        {
            // As in SubKeyCount, zero covers a missing subkey, a logged failure and a subkey with
            // no values.
            int valueCount = 0;
            _logger.InfoFormat("Method {0}", System.Reflection.MethodBase.GetCurrentMethod());

            try
            {
                // Get the subkey
                using RegistryKey subKey = _registryKey.OpenSubKey(_subKey);
                if (subKey != null)
                {
                    valueCount = subKey.ValueCount;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(String.Format("An exception occurred while getting the value count the subkey {0}", _subKey), ex);
            }

            return valueCount;
        }
    }
}
