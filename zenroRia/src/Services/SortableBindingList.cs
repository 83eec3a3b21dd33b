/*
 * Lets a bound grid sort rows by one property: ApplySortCore orders the wrapped list with
 * PropertyComparer and records the property and direction that the Core overrides report back.
 */
using System.ComponentModel;

namespace zenroRia.Services
{
    /// <summary>
    /// A binding list over a List&lt;T&gt; that a grid sorts by clicking a column header.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private PropertyDescriptor _sortProperty;
        private ListSortDirection _sortDirection;

        /// <summary>
        /// BindingList wraps the given list without copying it, so sorting reorders the caller's
        /// list in place.
        /// </summary>
        public SortableBindingList(IList<T> list) : base(list) { }

        protected override bool SupportsSortingCore => true;
        protected override bool IsSortedCore => _isSorted;
        protected override PropertyDescriptor SortPropertyCore => _sortProperty;
        protected override ListSortDirection SortDirectionCore => _sortDirection;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // Only a List<T> is sorted; for any other IList the order and sort state stay
            // unchanged, yet the Reset below still fires.
            if (Items is List<T> items)
            {
                items.Sort(new PropertyComparer<T>(prop, direction));
                _sortProperty = prop;
                _sortDirection = direction;
                _isSorted = true;
            }
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            // Clears the flags only; the items keep their last sorted order.
            _isSorted = false;
            _sortProperty = null;
        }
    }
}
