using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace ZalleDor
{
    public static class StringFunctions
    {
        /// <summary>
        /// The line's comma-separated fields; a quoted field keeps its commas and loses its quotes.
        /// </summary>
        public static string[] ParseCommaDelimitedData(string line)
        {
            using (TextFieldParser parser = new TextFieldParser(new StringReader(line)))
            {
                parser.SetDelimiters(",");
                return parser.ReadFields();
            }
        }
    }
}
