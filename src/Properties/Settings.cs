/*
 * Provides a shared default settings instance whose Name gives the window title.
 */
namespace File_Sync.Properties
{
    internal class Settings
    {
        public static Settings Default = new Settings();
        public string Name = "File Sync";
    }
}
