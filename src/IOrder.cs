/*
 * Declares the order contract: identity and reference, customer and delivery details, money
 * totals, weight, shipping ids and cost, invoice and delivery dates, tracking, status, and notes.
 */
using System;
using ErrorLogging;

namespace PrilaRix
{
    public interface IOrder  
    {
        /// <summary>
        /// Nullable; ToDLogOrder copies it unchanged, null included.
        /// </summary>
        long? id { get; set; }
        string Reference { get; set; }
        long? CustomerId { get; set; }
        string Customer { get; set; }
        string Customer_Company { get; set; }
        string Customer_Email { get; set; }
        string Customer_Phone { get; set; }
        string Country { get; set; }
        string CountryIsoCode { get; set; }
        string DeliveryAddress { get; set; }
        string DeliveryZipCode { get; set; }
        string DeliveryCity { get; set; }
        Decimal TotalDiscount { get; set; }
        Decimal TotalDiscountPercent { get; set; }
        Decimal TotalPaid { get; set; }
        /// <summary>
        /// Get-only: callers can read but not assign it.
        /// </summary>
        Decimal TotalPaidNoShipping { get; }
        Decimal TotalPaid_NoTax { get; set; }
        Decimal TotalCost { get; set; }
        Decimal TotalShipping { get; set; }
        Decimal OrderWeight { get; set; }
        long? shippingID { get; set; }
        long? shippingReferenceID { get; set; }
        Decimal TotalShippingCost { get; set; }
        /// <summary>
        /// ToDLogOrder formats this into the log record's Date string.
        /// </summary>
        DateTime Invoice_Date { get; set; }
        DateTime DeliveryDate { get; set; }
        string TrackingNo { get; set; }
        long orderStatusID { get; set; }
        string orderStatus { get; set; }
        /// <summary>
        /// Get-only like TotalPaidNoShipping.
        /// </summary>
        string OrderType { get; }
        string ServicePoint { get; set; }
        string VcData { get; set; }
        string Note { get; set; }
        IOrder CreateNew();
    }    
}
