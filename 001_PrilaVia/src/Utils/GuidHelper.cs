/*
 * Converts between Guids and strings, accepting either 32 hex digits in raw byte order or any text
 * Guid.TryParse understands. Empty input and failed parses yield Guid.Empty. The raw form writes
 * byte i of ToByteArray as hex digits 2i and 2i+1, so ConvertGuidToRawString and the raw parser
 * round-trip.
 */
using System;
using System.Text;

namespace PrilaVia.Utils
{
    public static class GuidHelper
    {
        private static Guid ConvertRawToGuid(string raw)
        {
            if (string.IsNullOrEmpty(raw))
            {
                return Guid.Empty;
            }

            if (raw.Length != 32)
            {
                throw new ArgumentOutOfRangeException("raw", raw.Length, "raw text has to be of length 32");
            }

            var guidBytes = new byte[16];

            for (int i = 0; i < 16; i++)
            {
                // byte.Parse throws on non-hex characters; ConvertStringToGuid catches that and
                // returns Guid.Empty.
                guidBytes[i] = byte.Parse(raw.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
            }

            return new Guid(guidBytes);
        }

        public static Guid ConvertStringToGuid(string guidString)
        {
            Guid guid = Guid.Empty;

            if (String.IsNullOrEmpty(guidString))
            {
                return Guid.Empty;
            }

            // A 32-character string is read in raw byte order first. Guid.TryParse would read the
            // same text differently, because Guid stores its first three fields little-endian in
            // the byte array.
            if (guidString.Length == 32)
            {
                try
                {
                    guid = ConvertRawToGuid(guidString);
                }
                catch (Exception)
                {
                    return Guid.Empty;
                }
            }

            // Reached for every other length, and for a raw string that decoded to all zero bytes.
            if (Guid.Empty.Equals(guid))
            {
                Guid.TryParse(guidString, out guid);
            }

            return guid;
        }

        public static string ConvertGuidToRawString(Guid guid)
        {
            byte[] bytes = guid.ToByteArray();
            var stringBuilder = new StringBuilder(32);
            for (int i = 0; i < bytes.Length; i++)
            {
                stringBuilder.Append(bytes[i].ToString("X2"));
            }
            return stringBuilder.ToString();
        }
    }
}
