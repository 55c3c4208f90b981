/*
 * Declares settings that hold packing amounts through an IPakking, plus CreateNew.
 */
namespace PrilaRix
{
    public interface ISettings
    {
        IPakking pakking { get; set; }
        ISettings CreateNew();
    }
}
