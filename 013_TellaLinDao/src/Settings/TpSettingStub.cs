namespace TellaLin.Dao.Settings
{
    using System;

    using PrilaVia.Utils;

    using TellaLin.Module.Infrastructure;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    /// <summary>
    /// This class holds a single settings Setting
    /// NOT inheriting from ObjectWithCollectionsStub to fix problems with grids and multithreading
    /// </summary>
    public class TpSettingStub : EntityStub, ITpSetting
    {
        /// <summary>
        /// Gets or sets the group key.
        /// </summary>
        /// <value>The group key.</value>
        #region properties
        public string GroupKey { get; set; }

        public Guid? UserId { get; set; }

        public string Parameter { get; set; }

        public string ParameterType { get; set; }

        public int SequenceNr { get; set; }

        public string StringValue { get; set; }

        /// <summary>
        /// Gets or sets the int value.
        /// </summary>
        /// <value>The int value.</value>
        public int? IntValue { get; set; }

        /// <summary>
        /// Gets or sets the date time value.
        /// </summary>
        /// <value>The date time value.</value>
        public DateTime? DateTimeValue { get; set; }

        /// <summary>
        /// Gets or sets the double value.
        /// </summary>
        /// <value>The double value.</value>
        public double? DoubleValue { get; set; }

        /// <summary>
        /// Gets or sets the time span value.
        /// </summary>
        /// <value>The time span value.</value>
        public TimeSpan? TimeSpanValue { get; set; }

        /// <summary>
        /// Gets or sets the boolean value.
        /// </summary>
        /// <value>The boolean value.</value>
        public Boolean? BooleanValue { get; set; }

        #endregion

        /// <summary>
        /// Gets a value indicating whether this instance is NULL.
        /// </summary>
        /// <value><c>true</c> if this instance is null; otherwise, <c>false</c>.</value>
        public bool IsNull
        {
            // Only the value slots count. An empty StringValue is treated like null, but a
            // BooleanValue of false, an IntValue of 0 or a TimeSpan.Zero is a value and makes
            // IsNull false.
            get
            {
                return string.IsNullOrEmpty(StringValue)
                    && IntValue == null
                    && DateTimeValue == null
                    && DoubleValue == null
                    && TimeSpanValue == null
                    && BooleanValue == null;
            }
        }

        /// <summary>
        /// Returns 0 when MemberCompare finds the members equal. Otherwise the order comes from
        /// hash codes, not from key or value fields, so two unequal settings with equal hash codes
        /// also give 0. An argument that is not an ITpSetting throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return
                ObjectHelper.MemberCompare(this, (ITpSetting)obj)
                    ? 0
                    : GetHashCode().CompareTo(obj.GetHashCode());
        }
    }
}
