/*
 * Declares a stock line contract with product and attribute ids, EAN and description, initial,
 * final, physical and reserved quantities, prices, supplier and location data, and links.
 */
using System.Collections.Generic;

namespace PrilaRix
{
    public interface IStockItem
    {
        long id { get; set; }
        long ProductId { get; set; }
        long ProductAttributeId { get; set; }
        string EanCode { get; set; }
        string Description { get; set; }
        decimal InitialQuantity { get; set; }
        decimal FinalQuantity { get; set; }
        /// <summary>
        /// Get-only, so it cannot be assigned through this interface.
        /// </summary>
        decimal PhysicalQuantity { get; }
        decimal ReservedQuantity { get; set; }
        bool ProductActive { get; set; }
        decimal Cost_Price { get; set; }
        decimal Price { get; set; }
        int On_the_Way { get; set; }
        string Comment { get; set; }
        string SupplierLink { get; set; }
        string Stock_location { get; set; }
        string Stock_location_Alternative { get; set; }
        int MinimumQuantityRed { get; set; }
        /// <summary>
        /// Spelled Refrence here, not Reference as in other contracts.
        /// </summary>
        string Refrence { get; set; }
        string SerializedObject { get; set; }
        Dictionary<int, string> Links { get; set; }
        IStockItem CreateNew();
    }
}
