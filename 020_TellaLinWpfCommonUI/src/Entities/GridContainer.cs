/*
 * Holds a grid's saved layout, namely table name, column states and sort property, serialized to
 * JSON under short keys that saved data depends on.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TellaLin.Wpf.Common.UI.Entities
{
    public class GridContainer
    {
        [JsonProperty(PropertyName = "tab")]
        public string Table { get; set; }

        [JsonProperty(PropertyName = "cols")]
        public List<PersistedColumn> Columns { get; set; }

        /// <summary>
        /// current grid order by property
        /// </summary>
        [JsonProperty(PropertyName = "ord")]
        public int OrderBy { get; set; }
    }
}
