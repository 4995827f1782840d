/*
 * Thin wrappers over Directory.Exists and File.Exists, so callers check paths through one static
 * class.
 */
using System.IO;

namespace ZalleDor
{
    public static class ApplicationPath
    {
        public static bool DirectoryExists(string DirectoryName)
        {
            return Directory.Exists(DirectoryName);
        }

        public static bool FileExists(string FileName)
        {
            return File.Exists(FileName);
        }
    }
}
