/*
 * Lists each file in Program.ClientPath as synced or unsynced, comparing it by MD5 hash with the
 * same-named file in Program.ServerPath. The constructor fills the list without copying. The
 * button copies unsynced files and reports the count through Program.Message.
 */
using System.IO;
using System.Windows.Forms;

namespace File_Sync
{
    /// <summary>
    /// Main Window
    /// </summary>
    public class Main : Form
    {
        public ListBox Files = new ListBox { Dock = DockStyle.Fill };

        public Main()
        {
            Text = Properties.Settings.Default.Name;
            var SyncButton = new Button { Text = "Sync", Dock = DockStyle.Bottom };
            SyncButton.Click += (Sender, Args) => Program.Message("{0} Files Synced", Sync(true));
            Controls.Add(Files);
            Controls.Add(SyncButton);
            Sync(false);
        }

        /// <summary>
        /// Copy UnSynced Files if Copy, list the Files; returns the Count copied
        /// </summary>
        public int Sync(bool Copy)
        {
            int Count = 0;
            Files.Items.Clear();
            foreach (string ClientFile in Directory.GetFiles(Program.ClientPath))
            {
                string Name = Path.GetFileName(ClientFile), ServerFile = Path.Combine(Program.ServerPath, Name);
                // Short-circuiting skips hashing when the server file is missing, and a missing
                // file counts as unsynced.
                bool Synced = File.Exists(ServerFile) && Program.MD5Hash(ServerFile) == Program.MD5Hash(ClientFile);
                if (Copy && !Synced)
                {
                    // Overwriting replaces an outdated server copy that has the same name.
                    File.Copy(ClientFile, ServerFile, true);
                    Synced = true;
                    Count++;
                }
                // Program.ShowSynced and Program.ShowUnSynced filter which entries the list shows.
                if (Synced ? Program.ShowSynced : Program.ShowUnSynced)
                    Files.Items.Add((Synced ? "Synced: " : "UnSynced: ") + Name);
            }
            return Count;
        }
    }
}
