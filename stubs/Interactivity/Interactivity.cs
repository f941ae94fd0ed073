// Stand-in for System.Windows.Interactivity (Blend SDK; not served here): Behavior<T> with the
// members 020's behaviors use (Attach/Detach hook a behavior to an element), and the
// GetSelfAndAncestors helper 020's PersistedDataGrid calls.

namespace System.Windows.Interactivity
{
    /// <summary>
    /// A piece of logic attached to one element: OnAttached runs when it is attached, OnDetaching
    /// when it is removed.
    /// </summary>
    public abstract class Behavior<T> : DependencyObject where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        public void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = (T)associatedObject;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }
    }
}

namespace System.Windows.Interactivity
{
    using System.Collections.Generic;
    using System.Windows.Media;

    public static class DependencyObjectHelper
    {
        /// <summary>
        /// The object itself, then its visual parents (logical parents where it has no visual
        /// one) up to the root.
        /// </summary>
        public static IEnumerable<DependencyObject> GetSelfAndAncestors(this DependencyObject dependencyObject)
        {
            while (dependencyObject != null)
            {
                yield return dependencyObject;
                dependencyObject = (dependencyObject is Visual ? VisualTreeHelper.GetParent(dependencyObject) : null)
                                   ?? LogicalTreeHelper.GetParent(dependencyObject);
            }
        }
    }
}
