namespace TellaLin.Wpf.Common.UI.CheckedList
{
    /// <summary>
    /// Event that gets fired when the user checks/unchecks a value of a checkable list
    /// </summary>
    /// <typeparam name="T">The type of the list values</typeparam>
    public class CheckableListChangeEvent<T>
    {
    }
}
