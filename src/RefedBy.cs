using System;
using System.Collections.Generic;
using System.IO;

namespace make
{
    // an include file, and the map of include files to the transactions that use them
    public class RefedBy
    {
        // relative to varFolder, e.g. sys/common.var
        public string Path { get; set; }
        public DateTime LastModifiedTime { get; set; }
        public string HashValue { get; set; }

        // key: full path of every file under each folder
        public static void collectIncludeFiles(Dictionary<string, RefedBy> map, string[] folders)
        {
            foreach (var folder in folders)
            {
                DirectoryInfo dir = new DirectoryInfo(folder);
                foreach (FileInfo file in dir.GetFiles("*", SearchOption.AllDirectories))
                {
                    var refedBy = new RefedBy();
                    refedBy.Path = System.IO.Path.Combine(dir.Name, file.FullName.Substring(dir.FullName.Length + 1));
                    refedBy.LastModifiedTime = file.LastWriteTime;
                    refedBy.HashValue = MyUtil.getSha1(file.FullName);
                    map[file.FullName] = refedBy;
                }
            }
        }

        // key: include path as RefedBy.Path, value: txcodes whose xref names it
        public static Dictionary<string, List<string>> collectRefJson(string xrefFolder, string varFolder)
        {
            var map = new Dictionary<string, List<string>>();
            if (!Directory.Exists(xrefFolder))
                return map;
            foreach (var file in Directory.GetFiles(xrefFolder, "*.json", SearchOption.AllDirectories))
            {
                string txcode = System.IO.Path.GetFileNameWithoutExtension(file);
                foreach (var refJson in RefJson.fromFile(file, varFolder, true))
                {
                    if (!map.ContainsKey(refJson.Path))
                        map[refJson.Path] = new List<string>();
                    map[refJson.Path].Add(txcode);
                }
            }
            return map;
        }
    }
}
