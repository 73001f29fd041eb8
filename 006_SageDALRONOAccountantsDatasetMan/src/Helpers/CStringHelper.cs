using System;
using System.Text;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    /// <summary>
    /// Converts between .NET strings and the fixed-size, null-terminated text buffers of the data
    /// files. Each byte is one character (Latin-1), so any string round-trips.
    /// </summary>
    public static class CStringHelper
    {
        private static readonly Encoding SingleByte = Encoding.GetEncoding("ISO-8859-1");

        /// <summary>
        /// With stopAtFirstTerminatorFound the text ends at the first null byte; otherwise the
        /// whole buffer is read and only trailing nulls are dropped. A null buffer gives "".
        /// </summary>
        public static string ConvertASCIIZToString(byte[] bytes, bool stopAtFirstTerminatorFound)
        {
            if (bytes == null)
            {
                return string.Empty;
            }
            int length = stopAtFirstTerminatorFound ? Array.IndexOf(bytes, (byte)0) : -1;
            return SingleByte.GetString(bytes, 0, length < 0 ? bytes.Length : length).TrimEnd('\0');
        }

        /// <summary>
        /// A buffer of exactly size bytes: the text cut to size - 1 characters, then nulls.
        /// </summary>
        public static byte[] ConvertStringToASCIIBytes(string value, int size)
        {
            var bytes = new byte[size];
            if (!string.IsNullOrEmpty(value))
            {
                byte[] text = SingleByte.GetBytes(value);
                Array.Copy(text, bytes, Math.Min(text.Length, size - 1));
            }
            return bytes;
        }
    }
}
