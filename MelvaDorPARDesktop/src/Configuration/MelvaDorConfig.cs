using System.Collections.Generic;
using System.Xml.Serialization;

namespace MelvaDor.PARDesktop.Configuration
{
    /// <summary>
    /// The reader's settings and recent files: the root element of the config xml.
    /// </summary>
    public class MelvaDorConfig : IMelvaDorConfig
    {
        #region Properties

        /// <summary>
        /// Indicates the list of application settings.
        /// </summary>
        [XmlArrayItem("ApplicationSetting")]
        public List<ApplicationSetting> ApplicationSettings { get; set; } = new List<ApplicationSetting>();

        /// <summary>
        /// Indicates the list of MRU files, the most recent first.
        /// </summary>
        [XmlArrayItem("MRUFile")]
        public List<string> MRUList { get; set; } = new List<string>();

        #endregion Properties
    }
}
