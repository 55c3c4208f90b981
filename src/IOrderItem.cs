/*
 * Declares an order line contract: ids linking order, category, product and combination, item
 * codes, quantity, paid, price, discount and cost amounts, stock locations, a serialized form, and
 * contact details.
 */
using System;

namespace PrilaRix
{
    public interface IOrderItem
    {
        long? id { get; set; }
        long? OrderID { get; set; }
        long? CategoryID { get; set; }
        long? ProductID { get; set; }
        long? CombinationID { get; set; }
        /// <summary>
        /// ToDLogOrderItem copies Description into the log record's Name.
        /// </summary>
        string Description { get; set; }
        string EanCode { get; set; }
        string AdditionalEAN { get; set; }
        string Reference { get; set; }
        /// <summary>
        /// Decimal, so fractional quantities are representable; ToDLogOrderItem copies it.
        /// </summary>
        Decimal Quantity { get; set; }
        Decimal TotalPaid { get; set; }
        Decimal TotalPaid_NoTAX { get; set; }
        Decimal UnitPrice { get; set; }
        Decimal LineDiscount { get; set; }
        Decimal LineCost { get; set; }

        string StockLocation { get; set; }
        string StockLocation_Alternative { get; set; }
        string SerializedObject { get; set; }
        string OrdersId { get; set; }
        DateTime OrderDate { get; set; }
        long ContactID { get; set; }

        string ContactEmail { get; set; }
        string ContactName { get; set; }
        IOrderItem CreateNew();

    }
}
