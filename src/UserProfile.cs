/*
 * Reads the setting anew on each access; a missing key yields null.
 */
using System.Configuration;

namespace make
{
    public static class UserProfile
    {
        // appSettings "Editor" in make.exe.config
        public static string Editor
        {
            get { return ConfigurationManager.AppSettings["Editor"]; }
        }
    }
}
