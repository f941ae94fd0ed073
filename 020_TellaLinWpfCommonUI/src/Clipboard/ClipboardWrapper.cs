/*
 * Every IDataObject member forwards unchanged to one private DataObject. The wrapper can therefore
 * stand wherever a data object is expected, such as the clipboard, while being a type of its own
 * that carries the TObject parameter.
 */
using System;
using System.Windows;

namespace TellaLin.Wpf.Common.UI.Clipboard
{
    /// <summary>
    /// Clipboard data for a list of TObject records: a data object (DataObject itself is sealed)
    /// holding the records and their text forms.
    /// </summary>
    public class ClipboardWrapper<TObject> : IDataObject
    {
        /// <summary>
        /// Holds everything stored through any SetData overload; it is created with the wrapper and
        /// never replaced, so all reads and writes see the same formats.
        /// </summary>
        private readonly DataObject data = new DataObject();

        public object GetData(string format) => data.GetData(format);

        public object GetData(Type format) => data.GetData(format);

        public object GetData(string format, bool autoConvert) => data.GetData(format, autoConvert);

        public bool GetDataPresent(string format) => data.GetDataPresent(format);

        public bool GetDataPresent(Type format) => data.GetDataPresent(format);

        public bool GetDataPresent(string format, bool autoConvert) => data.GetDataPresent(format, autoConvert);

        public string[] GetFormats() => data.GetFormats();

        public string[] GetFormats(bool autoConvert) => data.GetFormats(autoConvert);

        public void SetData(object value) => data.SetData(value);

        public void SetData(string format, object value) => data.SetData(format, value);

        public void SetData(Type format, object value) => data.SetData(format, value);

        public void SetData(string format, object value, bool autoConvert) => data.SetData(format, value, autoConvert);
    }
}
