/*
 * Declares a supplier with an int id, name and default shipping cost.
 */
namespace PrilaRix
{
    public interface ISupplier
    {
        int id { get; set; }
        string Name { get; set; }
        decimal DefaultShippingCost { get; set; }
        ISupplier CreateNew();
    }
}
