/*
 * Declares a supplier purchase order with money totals, dates, invoice number and status, holding
 * a list of detail lines, each tied to a product with ordered, received and stock quantities.
 */
using System;
using System.Collections.Generic;

namespace PrilaRix
{
    /// <summary>
    /// Waiting is 0, so an unset status reads as Waiting.
    /// </summary>
    public enum PurchaseOrderStatus
    {
        Waiting,
        Received,
        Saved
    }
    public interface IPurchaseOrder
    {

        int Id { get; set; }
        string OrderId { get; set; }
        int SupplierID { get; set; }
        /// <summary>
        /// Get-only, while SupplierID is settable.
        /// </summary>
        ISupplier supplier {get; }
        DateTime OrderDate { get; set; }
        /// <summary>
        /// Nullable, unlike OrderDate.
        /// </summary>
        DateTime? RecievedDate { get; set; }
        decimal subtotal { get; set; }
        decimal freight { get; set; }
        decimal tax { get; set; }
        decimal Total { get; set; }
        string InvoiceNo { get; set; }

        PurchaseOrderStatus status { get; set; }
        List<IPurchaseOrder_Detail> purchaseOrder_Details { get; set; }
        IPurchaseOrder CreateNew();
    }

    public interface IPurchaseOrder_Detail
    {
        int Id { get; set; }
        int PO_ID { get; set; }
        IProduct Product { get; set; }
        int Quantity { get; set; }
        int QuantityRecieved { get; set; }
        int StockQuantity { get; set; }
        decimal CostPrice { get; set; }
        IPurchaseOrder_Detail CreateNew();
    }
}
