/*
 * Sorts objects of type T by the value of one property, read at run time through a
 * PropertyDescriptor. The constructor uses reflection to fetch the default Comparer<> for that
 * property's type and stores the sort direction as a sign that multiplies every result.
 * SetPropertyAndDirection lets the same instance be reused for another sort.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using zenroRia.Models;
using Microsoft.Win32;

namespace zenroRia.Services
{
    public class PropertyComparer<T> : IComparer<T>
    {
        /// <summary>
        /// Non-generic so it accepts the boxed object values that PropertyDescriptor.GetValue
        /// returns.
        /// </summary>
        private readonly IComparer comparer;
        private PropertyDescriptor propertyDescriptor;
        /// <summary>
        /// Holds 1 or -1: a raw result of -1 (x before y) becomes 1 under descending order, so the
        /// order flips.
        /// </summary>
        private int reverse;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="property">Property to sort by. Should always be the same property.</param>
        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            propertyDescriptor = property;
            // For an int property this builds Comparer<int>, and InvokeMember then reads its
            // static Default property.
            var comparerForPropertyType = typeof(Comparer<>).MakeGenericType(property.PropertyType);
            comparer = (IComparer)comparerForPropertyType.InvokeMember(
                    "Default",
                    System.Reflection.BindingFlags.Static |
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.GetProperty,
                    null, null, null);
            SetListSortDirection(direction);
        }
        #region IComparer<T>

        /// <summary>
        /// Compare method.
        /// </summary>
        public int Compare(T x, T y)
        {
            // Get property values
            var xValue = propertyDescriptor.GetValue(x);
            // Both values arrive boxed; the non-generic Compare puts null before any non-null
            // value.
            var yValue = propertyDescriptor.GetValue(y);

            // Determine sort order
            return reverse * comparer.Compare(xValue, yValue);
        }
        #endregion

        #region Methods

        private void SetPropertyDescriptor(PropertyDescriptor descriptor)
        {
            propertyDescriptor = descriptor;
        }

        // Determine sort order
        private void SetListSortDirection(ListSortDirection direction)
        {
            reverse = direction == ListSortDirection.Ascending ? 1 : -1;
        }
        /// <summary>
        /// The comparer is not rebuilt here, so the new descriptor's property type must match the
        /// one given to the constructor.
        /// </summary>
        public void SetPropertyAndDirection(PropertyDescriptor descriptor, ListSortDirection direction)
        {
            SetPropertyDescriptor(descriptor);
            SetListSortDirection(direction);
        }
        #endregion
    }
}
