// Stand-in for PanGu.Framework.Stream (not served by any registry).
using System.IO;
using System.Text;

namespace PanGu.Framework
{
    public static class Stream
    {
        /// <summary>
        /// A stream holding the text in the given encoding, positioned at its start.
        /// </summary>
        public static System.IO.Stream WriteStringToStream(string text, Encoding encoding)
        {
            return new MemoryStream(encoding.GetBytes(text));
        }
    }
}
