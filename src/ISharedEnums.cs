/*
 * Declares message and import type enums, defaulting to Error and Product.
 */
namespace PrilaRix
{
    public enum MessageType
    {
        Error,
        Success,
        Warning
    }
    public enum ImportType
    {
        Product,
        Manufacture,
        Categories,
        Customer
    }
}
