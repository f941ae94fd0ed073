/*
 * Reads a whole file and splits it only at CRLF pairs, dropping empty lines; a bare LF inside a
 * line becomes a space, so "a\nb\r\nc" gives "a b" and "c".
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace PrilaVia.Utils
{
    public static class FileHelper
    {
        public static string[] ReadAllLinesUninterrupted(string fileName, Encoding encoding)
        {
            return File.ReadAllText(fileName, encoding)
                .Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(line => line.Replace('\n', ' '))
                .ToArray();
        }
    }
}
