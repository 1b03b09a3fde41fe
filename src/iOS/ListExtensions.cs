/*
 * Moves lists between managed collections and NSArray, converting one element at a time through
 * ToNSObject on the way out and ToObject on the way back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Foundation;

namespace EvvoRix.iOS
{
    /// <summary>
    /// <see cref="IList"/> helper methods
    /// </summary>
    internal static class ListExtensions
    {
        /// <summary>
        /// Converts a <see cref="IList"/> into a <see cref="NSArray"/>
        /// </summary>
        /// <param name="this"></param>
        public static NSArray ToNSArray(this IList @this)
        {
            // A mutable array is filled and returned as an NSArray, and an empty list gives an
            // empty array.
            NSMutableArray mutableArray = new NSMutableArray();

            foreach (object item in @this)
                mutableArray.Add(item.ToNSObject());

            return mutableArray;
        }

        /// <summary>
        /// Converts a <see cref="NSArray"/> into a <see cref="IList"/> with a specific <paramref name="targetType"/>
        /// </summary>
        /// <param name="this"></param>
        /// <param name="targetType"><see cref="Type"/> of list items</param>
        public static IList ToList(this NSArray @this, Type targetType)
        {
            // Builds a List of targetType through reflection, so the returned IList is strongly
            // typed and throws ArgumentException for any converted item that cannot be assigned to
            // targetType.
            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(targetType))!;

            for (nuint index = 0; index < @this.Count; index++)
            {
                NSObject? obj = @this.GetItem<NSObject>(index);

                // Items read as null are skipped, so the list can be shorter than the array: three
                // items with one null give two entries.
                if (obj != null)
                    list.Add(obj.ToObject(targetType));
            }

            return list;
        }
    }
}
