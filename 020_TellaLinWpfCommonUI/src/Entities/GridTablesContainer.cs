namespace TellaLin.Wpf.Common.UI.Entities
{
    #region Using Directives

    using System.Collections.Generic;

    using Newtonsoft.Json;

    #endregion

    /// <summary>
    /// Root object for grid layout settings; serialized under the JSON key "grids".
    /// </summary>
    public class GridTablesContainer
    {
        /// <summary>
        /// Gets/sets the list of grid containers
        /// </summary>
        [JsonProperty("grids")]
        public List<GridContainer> Grids { get; set; }
    }
}
