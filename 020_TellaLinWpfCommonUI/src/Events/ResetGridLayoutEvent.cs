/*
 * Carries one name string, fixed at construction by a getter-only property.
 */
namespace TellaLin.Wpf.Common.UI.Events
{
    public class ResetGridLayoutEvent
    {
        public ResetGridLayoutEvent(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
