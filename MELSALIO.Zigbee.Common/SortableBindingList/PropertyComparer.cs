/*
 * Orders items of type T by one property read through a PropertyDescriptor. The constructor
 * fetches Comparer<PropertyType>.Default by reflection once and keeps it as a non-generic
 * IComparer. Compare reads the property from both items and multiplies the comparer's result by +1
 * or -1 to apply the sort direction.
 */
using System;
using MELSALIO.Zigbee.Common.SortableBindingList;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;

namespace MELSALIO.Zigbee.Common.SortableBindingList
{
    public class PropertyComparer<T>
        : IComparer<T>
    {
        #region 构造函数
        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            propertyDescriptor = property;
            Type comparerForPropertyType = typeof(Comparer<>).MakeGenericType(property.PropertyType);
            // Reflection is needed because the property type is only known at run time; for
            // example, an int property yields Comparer<int>.Default.
            comparer = (IComparer)comparerForPropertyType.InvokeMember("Default",
               System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public,
               null, null, null);
            SetListSortDirection(direction);
        }
        #endregion



        #region 函数
        public int Compare(T x, T y)
        {
            // Example: ascending sets reverse to 1, so a result of -1 (x before y) stays -1, while
            // descending turns it into 1 and puts y first.
            return reverse * comparer.Compare(propertyDescriptor.GetValue(x), propertyDescriptor.GetValue(y));
        }

        //设置排序描述类和方向
        public void SetPropertyAndDirection(PropertyDescriptor descriptor, ListSortDirection direction)
        {
            SetPropertyDescriptor(descriptor);
            SetListSortDirection(direction);
        }

        //设置排序方向
        private void SetListSortDirection(ListSortDirection direction)
        {
            reverse = direction == ListSortDirection.Ascending ? 1 : -1;
        }

        //设置排序描述类
        private void SetPropertyDescriptor(PropertyDescriptor descriptor)
        {
            propertyDescriptor = descriptor;
        }
        #endregion

        #region Var

        private PropertyDescriptor propertyDescriptor;
        private readonly IComparer comparer;
        private int reverse;
        #endregion
    }
}
