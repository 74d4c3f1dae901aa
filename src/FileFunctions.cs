using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        /// <summary>
        /// The file's lines, read as ASCII; blank lines are dropped when skipBlankLines is set.
        /// </summary>
        public static string[] ReadAsciiFile(string path, bool skipBlankLines)
        {
            string[] lines = File.ReadAllLines(path, Encoding.ASCII);

            if (skipBlankLines)
            {
                return lines.Where(line => !string.IsNullOrWhiteSpace(line)).ToArray();
            }

            return lines;
        }
    }
}
