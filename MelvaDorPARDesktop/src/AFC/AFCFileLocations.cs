using System;

namespace MelvaDor.PARDesktop.AFC
{
    /// <summary>
    /// Specifies a set of file locations in which to search for a file and to return the
    /// colleciton of files found, as a string array.
    /// </summary>
    [Flags]
    public enum AFCFileLocations
    {
        /// <summary>
        /// Indicates no files are locations
        /// </summary>
        None = 0,
        /// <summary>
        /// Indicates all file locations on the current computer system.
        /// </summary>
        Local = 0x0001,
        /// <summary>
        /// Indicates all file locations on the one or more remote computer systems.
        /// </summary>
        Online = 0x0002
    }
}
