using System.Collections.Generic;
using System.Xml.Serialization;

namespace MelvaDor.PARDesktop.Configuration
{
    /// <summary>
    /// Interface for the MelvaDorConfig class.
    /// </summary>
    public interface IMelvaDorConfig
    {
        #region Properties

        /// <summary>
        /// Indicates the list of application settings.
        /// </summary>
        [XmlArrayItem("ApplicationSetting")]
        List<ApplicationSetting> ApplicationSettings
        {
            // Stored in XML as a list of ApplicationSetting elements. Names are looked up by the
            // manager, so duplicates make the lookup result depend on its search order.
            get;
            set;
        }

        /// <summary>
        /// Indicates the list of MRU files.
        /// </summary>
        [XmlArrayItem("MRUFile")]
        List<string> MRUList
        {
            // Each file name is written as an MRUFile element.
            get;
            set;
        }
        #endregion Properties
    }
}
