/*
 * Declares decimal amounts per delivery type and a PackingType enum naming those types.
 */
namespace PrilaRix
{
    public interface IPakking
    {
        decimal FlexDelivery { get; set; }
        decimal HomeDelivery { get; set; }
        decimal PakkeShopDelivery { get; set; }
        decimal BusinessDelivery { get; set; }
        decimal OutsideDkDelivery { get; set; }
        decimal Unkown { get; set; }
        IPakking CreateNew();
    }
    public enum PackingType
    {
        /// <summary>
        /// Numbering starts at 1, so Unknown is 4, OutsideDkDelivery is 6, and 0 is no member.
        /// </summary>
        HomeDelivery =1,
        FlexDelivery,
        PakkeShopDelivery,
        Unknown,
        BusinessDelivery,
        OutsideDkDelivery,
    }
}
