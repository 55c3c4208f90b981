/*
 * Extension methods: two Clone overloads that copy an object or a list, and converters that map
 * employee, order and order-item contracts onto new ErrorLogging log records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace PrilaRix.IExtensions
{

    public static class GlobalIExtensions
    {

        /// <summary>
        /// Returns a deep copy of source, made by a JSON round trip of its public members.
        /// </summary>
        public static T Clone<T>(this T source)
        {
            // A null source round-trips to default(T); members the serializer skips or cannot set
            // are lost.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }

        /// <summary>
        /// Reached only when the argument's static type is IList&lt;T&gt;; a List&lt;T&gt; variable
        /// binds to the JSON overload.
        /// </summary>
        public static IList<T> Clone<T>(this IList<T> listToClone) where T : ICloneable
        {
            // Builds an empty list of the same runtime type, which needs a public parameterless
            // constructor.
            IList<T> newList = (IList<T>)Activator.CreateInstance(listToClone.GetType());

            foreach (T item in listToClone)
            {
                newList.Add((T)item.Clone());
            }
            return newList;
        }


        //Models Extensions
        #region Employee
        public static ErrorLogging.DLogUser ToDLogUser(this IEmployee e)
        {
            return new ErrorLogging.DLogUser { Email = e.Email, UserProfile = e.UserProfile, Name = e.FirstName + " " + e.LastName };
        }
        #endregion

        #region Order
        public static ErrorLogging.DLogOrder ToDLogOrder(this IOrder o)
        {
            // Dates use invariant culture, 24-hour and zero-padded, so 2:05 pm prints as 14:05:00.
            return new ErrorLogging.DLogOrder { id = o.id, Reference = o.Reference, Date = o.Invoice_Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) };
        }
        #endregion

        #region OrderItem
        public static ErrorLogging.DLogOrderItem ToDLogOrderItem(this IOrderItem o)
        {
            return new ErrorLogging.DLogOrderItem
            {
                id = o.id,
                Reference = o.Reference,
                EanCode = o.EanCode,
                Name = o.Description,
                Quantity = o.Quantity
            };
        }
        #endregion
    }
}
