using System.Windows;

namespace TellaLin.Wpf.Common.UI.CheckedList
{
    /// <summary>
    /// Defines a type that represents a checkable list.
    /// </summary>
    public interface ICheckableList
    {
        /// <summary>
        /// Gets the visibility of the tip control
        /// </summary>
        Visibility TipVisibility { get; }

        /// <summary>
        /// Gets the visibility of the checkable control
        /// </summary>
        Visibility CheckVisibility { get; }
    }
}
