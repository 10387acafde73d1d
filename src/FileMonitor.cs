/*
 * Each addFolder call adds one recursive FileSystemWatcher. Its create, change and delete events
 * pass the change type name and the path to Notifier. Renames pass the old and new paths.
 */
using System.Collections.Generic;
using System.IO;

namespace make
{
    // watches folders (with subfolders) and reports each change to Notifier
    public class FileMonitor
    {
        List<FileSystemWatcher> watchers = new List<FileSystemWatcher>();

        public IChangeNotify Notifier { get; set; }

        public void addFolder(string folder)
        {
            var watcher = new FileSystemWatcher(folder);
            watcher.IncludeSubdirectories = true;
            watcher.Created += watcher_Changed;
            watcher.Changed += watcher_Changed;
            watcher.Deleted += watcher_Changed;
            watcher.Renamed += watcher_Renamed;
            // Notifier must already be set, since events can arrive on worker threads from here
            // on.
            watcher.EnableRaisingEvents = true;
            watchers.Add(watcher);
        }

        void watcher_Changed(object sender, FileSystemEventArgs e)
        {
            Notifier.notify(e.ChangeType.ToString(), e.FullPath, null);
        }

        void watcher_Renamed(object sender, RenamedEventArgs e)
        {
            Notifier.notify("Renamed", e.OldFullPath, e.FullPath);
        }
    }
}
