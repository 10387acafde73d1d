using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace make
{
    // one include of a transaction, read from its xref file (dev\xref\ref\<cat>\<TXCODE>.json)
    public class RefJson
    {
        // include name as written after VAROPEN
        public string Key { get; set; }
        // relative to varFolder
        public string Path { get; set; }
        public DateTime LastModified { get; set; }
        // SHA1 of the include when the transaction was compiled
        public string Hash { get; set; }

        // trim: drop the brackets around the written name, e.g. "(include/help.var)"
        public static List<RefJson> fromFile(string file, string varFolder, bool trim)
        {
            var list = new List<RefJson>();
            JObject obj = JObject.Parse(File.ReadAllText(file));
            foreach (var prop in obj.Properties())
            {
                var refJson = new RefJson();
                refJson.Key = prop.Name;
                refJson.Path = trim ? prop.Name.TrimStart('(').TrimEnd(')') : prop.Name;
                refJson.Hash = (string)prop.Value;
                string fullPath = MyUtil.MyCombine(varFolder, refJson.Path);
                if (File.Exists(fullPath))
                    refJson.LastModified = File.GetLastWriteTime(fullPath);
                list.Add(refJson);
            }
            return list;
        }
    }
}
