/*
 * Tests Sync in a fresh temporary client folder: a file whose content differs starts unsynced, one
 * copy overwrites the server version, and the list then hides it until synced entries are shown.
 */
using System.IO;
using File_Sync;
using Xunit;

public class MainTests
{
    [Fact]
    public void SyncCopiesUnSyncedFiles()
    {
        Program.ClientPath = Path.GetTempPath() + Path.GetRandomFileName();
        // The nested Server folder is not a file, so Directory.GetFiles never lists it as a client
        // file.
        Program.ServerPath = Directory.CreateDirectory(Program.ClientPath + "/Server").FullName;
        File.WriteAllText(Program.ClientPath + "/A", "New");
        File.WriteAllText(Program.ServerPath + "/A", "Old");
        Program.ShowSynced = false;
        Program.ShowUnSynced = true;
        var Window = new Main();
        Assert.Single(Window.Files.Items, "UnSynced: A");
        Assert.Equal(1, Window.Sync(true));
        Assert.Equal("New", File.ReadAllText(Program.ServerPath + "/A"));
        Assert.Empty(Window.Files.Items);
        Program.ShowSynced = true;
        Window.Sync(false);
        Assert.Single(Window.Files.Items, "Synced: A");
    }
}
