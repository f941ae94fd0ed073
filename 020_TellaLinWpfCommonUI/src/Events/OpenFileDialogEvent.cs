/*
 * Holds file-dialog inputs (name, default extension and filter) and writable outputs (FileName,
 * Result and FilterIndex). When constructed, it also derives FilterList, a flat list of extensions
 * taken from the filter.
 */
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class OpenFileDialogEvent
    {
        public OpenFileDialogEvent(string fileName, string defaultExt, string filter)
        {
            FileName = fileName;
            DefaultExt = defaultExt;
            Filter = filter;

            FilterList = new List<string>();

            // From each group that Split(2) yields, only the last piece is used, split on ';' with
            // asterisks trimmed at both ends, so "*.csv;*.txt" adds ".csv" and ".txt". A null
            // filter throws here.
            foreach (var parts in filter.Split('|').Split(2))
            {
                foreach (var extension in parts.Last().Split(';'))
                {
                    FilterList.Add(extension.Trim('*'));
                }
            }
        }

        public string FileName { get; set; }

        public string DefaultExt { get; private set; }

        public string Filter { get; private set; }

        public bool? Result { get; set; }
        
        public int FilterIndex { get; set; }

        public List<string> FilterList { get; }
    }
}
