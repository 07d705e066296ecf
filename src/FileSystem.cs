/*
 * Exposes the application's appSettings configuration section as a shared name-value collection.
 */
using System.Collections.Specialized;
using System.Configuration;

namespace File_Sync
{
    /// <summary>
    /// System Settings
    /// </summary>
    internal class FileSystem
    {
        public NameValueCollection Settings = ConfigurationManager.AppSettings;
    }
}
