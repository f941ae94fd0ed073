namespace TellaLin.Web.Infrastructure
{
    using System.Collections.Generic;

    /// <summary>
    /// Data container for the data table client component
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public struct DataTableInit<T>
    {
        /// <summary>
        /// The field name aaData is the property name the data table client expects; renaming it
        /// breaks the client.
        /// </summary>
        public List<T> aaData;

        public DataTableInit(List<T> data)
        {
            this.aaData = data;
        }
    }
}
