/*
 * Reads a CSV file line by line and splits each line into fields with a regular expression chosen
 * by delimiter, returning one string array per line. Quoted fields lose their surrounding quotes
 * and have doubled quotes collapsed to one. Each ReadLine result is matched on its own, so a
 * quoted field that spans several lines ends up split across separate rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace PrilaVia.Utils
{
    /// <summary>
    /// Reads a given Csv-File
    /// </summary>
    public static class CsvImporter
    {
        #region regex

        /// <summary>
        /// Each match is one field followed by a semicolon or the end of the line. The field is
        /// either empty between delimiters, an unquoted run without quotes, semicolons or line
        /// breaks, or a quoted run in which "" stands for a quote. The value is captured in the
        /// group named field.
        /// </summary>
        private static readonly Regex csvSemicolonRegex =
            new Regex(
                "((?<=^|;)(?<field>)(?=;|$)|(?<field>[^\";\\r\\n]+)|\"(?<field>([^\"]|\"\")*)\")(;|(?<rowbreak>\\r\\n|\\n|$))",
                RegexOptions.Compiled
            );

        /// <summary>
        /// Same pattern as above with comma as the delimiter.
        /// </summary>
        private static readonly Regex csvCommaRegex =
            new Regex(
                "((?<=^|,)(?<field>)(?=,|$)|(?<field>[^\",\\r\\n]+)|\"(?<field>([^\"]|\"\")*)\")(,|(?<rowbreak>\\r\\n|\\n|$))",
                RegexOptions.Compiled
            );

        #endregion

        #region delimiters

        public enum Delimiters
        {
            Semicolon,
            Comma
        }

        #endregion

        /// <summary>
        /// Imports the Csv-File
        /// </summary>
        /// <param name="filePath">The filepath to import</param>
        /// <param name="delimiters">The field delimiter</param>
        /// <exception cref="FileNotFoundException">The import path does not exists</exception>
        /// <exception cref="ArgumentOutOfRangeException">Invalid delimiter. Supported are semicolon and comma. Default is semicolon</exception>
        /// <returns>The csv-file splittet in a list of an array of its fields</returns>
        public static List<String[]> ImportCsvFile(string filePath, Delimiters delimiters = Delimiters.Semicolon)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException(filePath + " does not exists", filePath);
            }

            Regex regex;
            switch (delimiters)
            {
                case Delimiters.Semicolon:
                    regex = csvSemicolonRegex;
                    break;

                case Delimiters.Comma:
                    regex = csvCommaRegex;
                    break;

                default:
                    // Reached only for values outside the two declared members, such as an integer
                    // cast to Delimiters.
                    throw new ArgumentOutOfRangeException("delimiters", delimiters, null);
            }

            var returnList = new List<String[]>();

            using (var sr = new StreamReader(filePath))
            {
                while (!sr.EndOfStream)
                {
                    var line = sr.ReadLine();
                    if (line == null)
                    {
                        continue;
                    }

                    // Example with semicolons: x;;y gives "x", then an empty match between the two
                    // semicolons, then "y", so three fields with the middle one empty.
                    var correctFields = regex.Matches(line)
                        .Cast<Match>()
                        .Select(m => m.Groups["field"].Value.Replace("\"\"", "\""))
                        .ToArray();

                    returnList.Add(correctFields);
                }
            }

            return returnList;
        }
    }
}
