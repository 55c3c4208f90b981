/*
 * Declares the product contract covering identity and combination ids, catalogue texts and SEO
 * metadata, stock and reorder figures, prices, weight, supplier data, flags, categories, links and
 * a serialized form, plus the P_C enum.
 */
using System.Collections.Generic;

namespace PrilaRix
{
    /// <summary>
    /// Product is 0, so an unset P_C value reads as Product.
    /// </summary>
    public enum P_C
    {
        Product,
        Combination,

    }

    public interface IProduct
    {
        long id { get; set; }

        long IdProductAttribute { get; set; }

        string Reference { get; set; }
        long CombinationID { get; set; }
        string Manufacture { get; set; }
        long CategoryID { get; set; }
        string CategoryName { get; set; }
        string Name { get; set; }
        string CombinationName { get; set; }
        string Ean13 { get; set; }
        string Short_desc { get; set; }
        string Long_desc { get; set; }
        string Meta_title { get; set; }
        string Meta_description { get; set; }
        /// <summary>
        /// An int here, while IOrderItem and IStockItem use decimal quantities.
        /// </summary>
        int Quantity { get; set; }
        long IdStockAvailable { get; set; }
        bool MegaRabbat { get; set; }
        string SupplierLink { get; set; }
        string Stock_location { get; set; }
        string Stock_location_Alternative { get; set; }
        int Minimum_Quantity_Red { get; set; }
        /// <summary>
        /// Get-only, unlike Minimum_Quantity_Red, so it cannot be assigned through this interface.
        /// </summary>
        int Minimum_Quantity_Yellow { get;  }
        string seo_short { get; set; }
        decimal Price { get; set; }
        decimal Cost_Price { get; set; }
        decimal Weight { get; set; }
        bool Active { get; set; }
        bool update { get; set; }
        int On_the_Way { get; set; }
        int ToOrder { get; set; }
        string AdditionalEAN { get; set; }
        bool OutOfSupplierStock { get; set; }
        string Comment { get; set; }

        string PicturesID { get; set; }
        /// <summary>
        /// Holds category ids beside the single CategoryID.
        /// </summary>
        List<long> categories { get; set; }
        Dictionary<int, string> Links { get; set; }
        string SerializedObject { get; set; }
        IProduct CreateNew();
    }
}
