/*
 * Copies a collection of objects to the clipboard as tab-separated text, semicolon-separated CSV
 * and an HTML table, and parses semicolon-delimited text back into objects. An enum identifies the
 * columns. Subclasses supply the header text of each column, the cell values of one object and the
 * construction of one object from a row. This base class does the joining, quoting and table
 * markup. On import, the first line must be a header whose fields match column header texts
 * regardless of case. The resulting column order is passed with every data row to ImportFromLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using TellaLin.Enums.Core;
using TellaLin.Enums.Settings;
using TellaLin.ClientInterfaces.ImportService;
using TellaLin.Wpf.Common.UI.Clipboard;
using TellaLin.Wpf.Common.UI.Exceptions;
using TellaLin.Wpf.Common.UI.Utils;

namespace TellaLin.Wpf.Common.UI.Service
{
    public abstract class BaseExportImportService<TEnum, TObject> : ClientServiceBase
    {
        /// <summary>
        /// Returns one cell per entry of teColumns, in that order. Null cells are allowed:
        /// ExportToText writes them as empty and ExportToHtml as a non-breaking space.
        /// </summary>
        public abstract List<string> ExportToLine(IEnumerable<TEnum> teColumns, TObject te, ViewingSystem viewingSystem);
        public abstract TObject ImportFromLine(IEnumerable<TEnum> headerColumns, IEnumerable<string> valueColumns);
        /// <summary>
        /// ParseHeader treats a return value of "???" as "this column has no header" and leaves
        /// that enum value out of the lookup.
        /// </summary>
        protected abstract string GetHeaderValue(TEnum columnEnum);

        protected List<string> ExportHeaderToLine( IEnumerable<TEnum> teColumns )
        {
            var line = new List<string>();
            foreach (var item in teColumns)
            {
                line.Add( GetHeaderValue(item) );
            }
            return line;
        }

        /// <summary>
        /// Joins header cells with ";" when asCSV is set, otherwise with a tab. Header cells are
        /// not wrapped in quotes the way data cells are. For example, headers A and B give "A;B" or
        /// "A\tB".
        /// </summary>
        protected string ExportHeaderToText( IEnumerable<TEnum> teColumns, bool asCSV )
        {
            var line = ExportHeaderToLine(teColumns);
            var builder = new StringBuilder();
            bool first = true;
            foreach (var item in line)
            {
                if (!first)
                {
                    builder.Append( asCSV ? ";" : "\t" );
                }
                builder.Append( item );
                first = false;
            }
            return builder.ToString();
        }

        protected string ExportHeaderToHtml( IEnumerable<TEnum> teColumns )
        {
            var line = ExportHeaderToLine(teColumns);
            var builder = new StringBuilder();
            builder.Append( "<tr>" );
            foreach (var item in line)
            {
                builder.Append( "<th>" );
                builder.Append( item );
                builder.Append( "</th>" );
            }
            builder.Append( "</tr>" );
            return builder.ToString();
        }

        /// <summary>
        /// Cells "x", null and "a\rb" give "\"x\";\"\";\"a b\"" with asCSV, or "x\t\ta b" without
        /// it.
        /// </summary>
        protected string ExportToText(IEnumerable<TEnum> teColumns, TObject te, ViewingSystem viewingSystem, bool asCSV)
        {
            var line = ExportToLine(teColumns, te, viewingSystem);
            var builder = new StringBuilder();
            for (int index = 0; index < line.Count; index++)
            {
                // the prefix
                if (index > 0)
                {
                    builder.Append( asCSV ? ";" : "\t" );
                } 
                // the content
                var item = (line[index] != null)? line[index].Replace('\r', ' ') : string.Empty;
                if (asCSV)
                {
                    builder.Append( "\"" );
                    builder.Append( item );
                    builder.Append( "\"" );
                }
                else
                {
                    builder.Append( item );
                }
            }
            return builder.ToString();
        }

        protected string ExportToHtml(IEnumerable<TEnum> teColumns, TObject te, ViewingSystem viewingSystem)
        {
            var line = ExportToLine(teColumns, te, viewingSystem);
            var builder = new StringBuilder();
            builder.Append( "<tr>" );
            foreach (var item in line)
            {
                // Null cells become &nbsp; so that an empty cell still renders. Carriage returns
                // become <br>.
                string value = (item != null)? item.Replace("\r", "<br>") : "&nbsp;";
                builder.Append( "<td>" );
                builder.Append( value );
                builder.Append( "</td>" );
            }
            builder.Append( "</tr>" );
            return builder.ToString();
        }

        /// <summary>
        /// Builds one data object holding the command and a list of the objects, each keyed by its
        /// type, plus three text renderings. Each rendering has a header line followed by one line
        /// per object in the order of lte.
        /// </summary>
        public virtual IDataObject CreateClipboardData(IEnumerable<TEnum> teColumns, IEnumerable<TObject> lte, ViewingSystem viewingSystem, ClipboardCommand command)
        {
            var result = new ClipboardWrapper<TObject>();

            result.SetData( typeof(ClipboardCommand), command );
            // The new list is a snapshot of lte taken now; lte is enumerated again below for the
            // text forms.
            result.SetData( typeof(TObject), new List<TObject>( lte ) );

            var commaSeparatedData = new StringBuilder();
            var tabbedData = new StringBuilder();
            var htmlData = new StringBuilder();
            // The HTML form is a bare table fragment, with the header row and data rows between
            // the TABLE tags.
            htmlData.Append( "<TABLE>" );

            commaSeparatedData.AppendLine(ExportHeaderToText(teColumns, true));
            tabbedData.AppendLine(ExportHeaderToText(teColumns, false));
            htmlData.AppendLine(ExportHeaderToHtml(teColumns));
            foreach (var item in lte)
            {
                commaSeparatedData.AppendLine(ExportToText(teColumns, item, viewingSystem, true));
                tabbedData.AppendLine(ExportToText(teColumns, item, viewingSystem, false));
                htmlData.AppendLine(ExportToHtml(teColumns, item, viewingSystem));
            }

            htmlData.Append( "</TABLE>" );

            // Plain text gets the tab-separated form, so columns survive pasting into a grid.
            result.SetData( DataFormats.Text, tabbedData.ToString() );
            result.SetData( DataFormats.CommaSeparatedValue, commaSeparatedData.ToString() );
            result.SetData( DataFormats.Html, htmlData.ToString() );

            return result;
        }

        /// <summary>
        /// Each match is one field plus what follows it. The field is either an empty field next to
        /// a ";" or a line edge, an unquoted run without ; " or line breaks, or a quoted field that
        /// may contain "". It is followed by a ";" or a row break. Match.Value includes that
        /// separator and any quotes, which is why callers trim with delimiters.
        /// </summary>
        readonly Regex csvImport = new Regex("((?<=^|;)(?<field>)(?=;|$)|(?<field>[^\";\\r\\n]+)|\"(?<field>([^\"]|\"\")*)\")(;|(?<rowbreak>\\r\\n|\\n|$))", RegexOptions.Compiled);
        /// <summary>
        /// Characters trimmed from both ends of each matched field: the trailing separator and
        /// enclosing quotes.
        /// </summary>
        readonly char[] delimiters = {';', '"'};

        /// <summary>
        /// Upper-case spellings of boolean cell values, exposed to subclasses; no code in this
        /// class reads them.
        /// </summary>
        protected readonly string[] TrueStrings = new[] { "YES", "JA", "TRUE", "X" };
        protected readonly string[] FalseStrings = new[] { "NO", "NEIN", "FALSE", "-" };

        /// <summary>
        /// First maps the upper-cased header text of every enum value to that value. Two values
        /// whose header texts differ only in case make Dictionary.Add throw. Then each header
        /// field, trimmed and upper-cased, is looked up. For example, "Name;\"date\"" yields the
        /// columns whose headers are Name and Date. An unknown field throws HeaderNotValidException
        /// carrying the field text.
        /// </summary>
        protected internal virtual IEnumerable<TEnum> ParseHeader( string header )
        {
            var values = new Dictionary<string, TEnum>();
            foreach (var value in Enum.GetValues(typeof(TEnum)))
            {
                var te = (TEnum)value;
                var headerValue = GetHeaderValue(te);
                if (!headerValue.Equals( "???" ))
                {
                    values.Add( headerValue.ToUpperInvariant(), te );
                }
            }

            var columns = new List<TEnum>();
            var matches = csvImport.Matches( header );
            for (var i = 0; i < matches.Count; i++)
            {
                var currentValue = matches[i].Value.Trim( delimiters );
                TEnum value;
                if (values.TryGetValue( currentValue.ToUpperInvariant(), out value ))
                {
                    columns.Add( value );
                }
                else
                {
                    throw new HeaderNotValidException(currentValue);
                }
            }
            return columns;
        }

        /// <summary>
        /// Requires a non-null sequence with a header line and at least one data line. The sequence
        /// is enumerated several times (Count, First, Skip), so it must be re-enumerable.
        /// </summary>
        public virtual List<TObject> ImportData(IEnumerable<string> lines)
        {
            #region Argument Checks

            if (lines == null)
            {
                throw new ArgumentNullException( nameof( lines ) );
            }
            if (lines.Count() <= 1)
            {
                throw new NoImportDataFoundException();
            }

            #endregion
            var headerColumns = ParseHeader(lines.First());

            // The list constructor converts every row immediately, so an exception from
            // ImportFromLine surfaces here. The cell count of a row is not compared with the
            // header; ImportFromLine receives whatever the regex matched.
            return new List<TObject>( lines.Skip(1).Select(line => {
                                                                      var matches = csvImport.Matches( line );
                                                                      return ImportFromLine( headerColumns, matches.Cast<Match>().Select( m => m.Value.Trim( delimiters ) ).ToList() );
                                                                   }));
        }
    }
}
