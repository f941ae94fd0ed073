/*
 * Keeps one shared check-box visibility in step with the list's entries. Every insert, replace,
 * remove and clear goes through the overridden hooks. These attach or detach the entry, which sets
 * its List back-reference and its CheckedChanged subscription, and then recompute whether any
 * entry is checked. An entry's IsChecked setter triggers the same recomputation through that
 * subscription. When the result flips, each entry re-raises its own visibility properties, which
 * read this list, and then CheckVisibilityChanged fires.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;

namespace TellaLin.Wpf.Common.UI.CheckedList
{
    /// <summary>
    /// A list of checkable entries. CheckVisibility is Visible while any entry is checked, and
    /// TipVisibility is then Collapsed; CheckVisibilityChanged reports each change of it.
    /// </summary>
    public class CheckableList<T, TEntity> : ObservableCollection<T>, ICheckableList where T : CheckableListItem<TEntity>
    {
        private Visibility checkVisibility = Visibility.Collapsed;

        public CheckableList()
        {
        }

        /// <summary>
        /// The base constructor fills the collection without going through InsertItem, so the
        /// initial entries must be attached and the visibility computed here.
        /// </summary>
        public CheckableList(IEnumerable<T> items) : base(items)
        {
            foreach (var item in this)
            {
                Attach(item);
            }
            UpdateCheckVisibility();
        }

        public event Action<Visibility> CheckVisibilityChanged;

        public Visibility CheckVisibility => checkVisibility;

        public Visibility TipVisibility => checkVisibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

        /// <summary>
        /// Tells bindings that the entries have changed in place.
        /// </summary>
        public void NotifyCollectionChanged()
        {
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Attach(item);
            UpdateCheckVisibility();
        }

        protected override void SetItem(int index, T item)
        {
            // The replaced entry is detached first so it no longer points at this list or triggers
            // updates in it.
            Detach(this[index]);
            base.SetItem(index, item);
            Attach(item);
            UpdateCheckVisibility();
        }

        protected override void RemoveItem(int index)
        {
            Detach(this[index]);
            base.RemoveItem(index);
            UpdateCheckVisibility();
        }

        protected override void ClearItems()
        {
            // Entries are detached before base.ClearItems because afterwards they can no longer be
            // enumerated.
            foreach (var item in this)
            {
                Detach(item);
            }
            base.ClearItems();
            UpdateCheckVisibility();
        }

        private void Attach(T item)
        {
            item.List = this;
            item.CheckedChanged += OnItemCheckedChanged;
        }

        private void Detach(T item)
        {
            item.List = null;
            item.CheckedChanged -= OnItemCheckedChanged;
        }

        private void OnItemCheckedChanged(object sender, EventArgs e)
        {
            UpdateCheckVisibility();
        }

        private void UpdateCheckVisibility()
        {
            // Example: with three entries and one checked, the result is Visible; unchecking that
            // one gives Collapsed.
            var newVisibility = this.Any(item => item.IsChecked) ? Visibility.Visible : Visibility.Collapsed;
            // Entries and subscribers hear only of a real flip, not of every check change.
            if (newVisibility == checkVisibility)
            {
                return;
            }
            // The field must change before the entries are notified, because their visibility
            // getters read it through List.
            checkVisibility = newVisibility;
            foreach (var item in this)
            {
                item.NotifyVisibilityChanged();
            }
            CheckVisibilityChanged?.Invoke(checkVisibility);
        }
    }
}
