/*
 * Reads a whole file as ASCII lines, optionally dropping empty or whitespace-only ones.
 */
using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static string[] ReadAsciiFile(string FileName, bool SkipBlankLines)
        {
            // Encoding.ASCII decodes any byte above 127 as '?'.
            string[] Lines = File.ReadAllLines(FileName, Encoding.ASCII);
            return SkipBlankLines ? Lines.Where(Line => !string.IsNullOrWhiteSpace(Line)).ToArray() : Lines;
        }
    }
}
