/*
 * Reads the client and server paths and the synced/unsynced display flags from the settings store
 * into static fields, then runs the Main form. It also offers a message-box helper and an MD5 file
 * hash for the rest of the program. The fields are filled in Main before the form starts.
 */
using System;
using System.IO;
using System.Windows.Forms;
using File_Sync.Properties;
using System.Security.Cryptography;

namespace File_Sync
{
    /// <summary>
    /// Main Program
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Inside this class the name System refers to this field, not the namespace.
        /// </summary>
        public static FileSystem System;    // System Settings
        public static string ClientPath, ServerPath;
        public static bool ShowSynced, ShowUnSynced;
        /// <summary>
        /// Application Entry Point
        /// </summary>
        [STAThread]
        static void Main()
        {
            System = new FileSystem();  // System Settings
            ClientPath = System.Settings["Client_Path"];
            ServerPath = System.Settings["Server_Path"];
            // Convert.ToBoolean accepts only "True" or "False" (any case) and throws
            // FormatException on other text.
            ShowSynced = Convert.ToBoolean(System.Settings["Show_Synced"]);
            ShowUnSynced = Convert.ToBoolean(System.Settings["Show_UnSynced"]);
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);   // Renders higher resolution GDI Fonts
            Application.Run(new Main());
        }

        /// <summary>
        /// Create a Message Box
        /// </summary>
        public static void Message(string Message, params object[] Arguments)
        {
            // Message is the format string, so Message("Synced {0} files", 3) shows "Synced 3
            // files".
            string Text = String.Format(Message, Arguments);
            MessageBox.Show(Text, Settings.Default.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static string MD5Hash(string FilePath)
        {
            using (var md5 = MD5.Create())
            {
                using (var Stream = File.OpenRead(FilePath))
                {
                    // BitConverter gives "A1-B2-…"; removing the dashes leaves 32 uppercase hex
                    // characters for the 16-byte digest.
                    return BitConverter.ToString(md5.ComputeHash(Stream)).Replace("-", "");
                }
            }
        }
    }
}
