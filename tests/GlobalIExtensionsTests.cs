/*
 * Tests GlobalIExtensions' Clone helpers and its conversions of IEmployee, IOrder and IOrderItem
 * into error-log records. The clone tests use Item, whose only Clone is an explicit ICloneable
 * implementation, so the extension helpers have to reach it through that interface. The conversion
 * tests build inputs with Moq's Mock.Of and check each mapped field.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Moq;
using PrilaRix;
using PrilaRix.IExtensions;
using Xunit;

namespace Shared.Tests
{
    /// <summary>
    /// The Clone helpers and the error-log conversions of GlobalIExtensions.
    /// </summary>
    public class GlobalIExtensionsTests
    {
        /// <summary>
        /// A small record that clones itself through ICloneable only.
        /// </summary>
        public class Item : ICloneable
        {
            public string Name { get; set; }

            /// <summary>
            /// Because this implementation is explicit, Item has no public Clone, so source.Clone()
            /// below binds to the extension method and returns Item without a cast.
            /// </summary>
            object ICloneable.Clone()
            {
                return new Item { Name = Name };
            }
        }

        [Fact]
        public void CloneCopiesObjectAndConcreteList()
        {
            Item source = new Item { Name = "Lamp" };
            List<Item> list = new List<Item> { source };

            Item copy = source.Clone();
            // The extension keeps the concrete List<Item> type, and the assertion below shows its
            // element is a new object, not the source.
            List<Item> listCopy = list.Clone();

            Assert.NotSame(source, copy);
            Assert.Equal("Lamp", copy.Name);
            Assert.Equal("Lamp", Assert.Single(listCopy).Name);
            Assert.NotSame(source, listCopy[0]);
        }

        [Fact]
        public void CloneOfListHoldsEachItemsOwnClone()
        {
            IList<Item> list = new List<Item> { new Item { Name = "Lamp" }, new Item { Name = "Desk" } };

            // Called through IList<Item>. The test checks that the result is still a concrete
            // List<Item>, that order is kept, and that every element is a distinct clone.
            IList<Item> copy = list.Clone();

            Assert.IsType<List<Item>>(copy);
            Assert.Equal(new[] { "Lamp", "Desk" }, new[] { copy[0].Name, copy[1].Name });
            Assert.NotSame(list[0], copy[0]);
            Assert.NotSame(list[1], copy[1]);
        }

        [Fact]
        public void ToDLogUserJoinsFirstAndLastName()
        {
            // Mock.Of makes each property compared with == in the lambda return that value.
            IEmployee e = Mock.Of<IEmployee>(x => x.FirstName == "Ann" && x.LastName == "Lee" && x.Email == "ann@shop.example" && x.UserProfile == "Stock");

            ErrorLogging.DLogUser user = e.ToDLogUser();

            Assert.Equal("Ann Lee", user.Name);
            Assert.Equal("ann@shop.example", user.Email);
            Assert.Equal("Stock", user.UserProfile);
        }

        [Fact]
        public void ToDLogOrderDateIgnoresCurrentCulture()
        {
            IOrder o = Mock.Of<IOrder>(x => x.id == 7 && x.Reference == "R-7" && x.Invoice_Date == new DateTime(2020, 3, 5, 14, 7, 9));
            // Saves the thread's culture so finally can restore it. Without the restore, later
            // tests on this thread would run under da-DK.
            CultureInfo before = CultureInfo.CurrentCulture;
            // With a non-English culture in place, a date formatted through the current culture
            // instead of a fixed pattern would fail the assertion below.
            CultureInfo.CurrentCulture = new CultureInfo("da-DK");
            try
            {
                ErrorLogging.DLogOrder order = o.ToDLogOrder();

                Assert.Equal(7, order.id);
                Assert.Equal("R-7", order.Reference);
                // The pattern is yyyy-MM-dd HH:mm:ss with a 24-hour clock, so 14:07:09 stays 14
                // rather than 2 PM.
                Assert.Equal("2020-03-05 14:07:09", order.Date);
            }
            finally
            {
                CultureInfo.CurrentCulture = before;
            }
        }

        [Fact]
        public void ToDLogOrderItemLogsDescriptionAsName()
        {
            // The quantity is the decimal 2.5m, so the test covers fractional quantities passing
            // through unchanged.
            IOrderItem i = Mock.Of<IOrderItem>(x => x.id == 3 && x.Reference == "R-7" && x.EanCode == "5701234567890" && x.Description == "Desk lamp" && x.Quantity == 2.5m);

            ErrorLogging.DLogOrderItem item = i.ToDLogOrderItem();

            Assert.Equal(3, item.id);
            Assert.Equal("R-7", item.Reference);
            Assert.Equal("5701234567890", item.EanCode);
            // The order item's Description, not a Name property, becomes the log record's Name.
            Assert.Equal("Desk lamp", item.Name);
            Assert.Equal(2.5m, item.Quantity);
        }
    }
}
