using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace make
{
    public static class MyUtil
    {
        // Path.Combine, b is written with "\\" in the code
        public static string MyCombine(string a, string b)
        {
            return Path.Combine(a, b.Replace('\\', Path.DirectorySeparatorChar));
        }

        // SHA1 of the file content, 40 lowercase hex digits
        public static string getSha1(string file)
        {
            using (var sha1 = SHA1.Create())
            {
                byte[] hash = sha1.ComputeHash(File.ReadAllBytes(file));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
