/*
 * Stores one grid column's layout as JSON under short keys, keeps visibility as text and compares
 * columns by layout values.
 */
using PrilaVia.Utils;
using Newtonsoft.Json;
using System;

namespace TellaLin.Wpf.Common.UI.Entities
{
    public class PersistedColumn
    {
        [JsonProperty(PropertyName = "grp")]
        public string Group { get; set; }

        [JsonProperty(PropertyName = "nom")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "idx")]
        public int Index { get; set; }

        [JsonProperty(PropertyName = "pos")]
        public int Position { get; set; }

        [JsonProperty(PropertyName = "wit")]
        public int Width { get; set; }

        [JsonProperty(PropertyName = "vis")]
        public string Visibility { get; set; }

        [JsonProperty(PropertyName = "typ")]
        public string UnitType { get; set; }

        /// <summary>
        /// Reads true only for the exact text "Visible"; any other stored text reads false, and
        /// setting false writes "Collapsed". It is left out of JSON because Visibility already
        /// holds the state.
        /// </summary>
        [JsonIgnore]
        public bool IsVisible
        {
            get => Visibility == "Visible";
            set => Visibility = value ? "Visible" : "Collapsed";
        }

        /// <summary>
        /// Compares index, position, width, unit type and visibility; Group and Name are ignored,
        /// and an argument that is not a column falls back to reference equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is PersistedColumn col)
            {
                return this.Index == col.Index &&
                    this.Position == col.Position &&
                    this.Width == col.Width &&
                    this.UnitType == col.UnitType &&
                    this.Visibility == col.Visibility;
            }
            else
            {
                return base.Equals(obj);
            }
        }
    }
}
