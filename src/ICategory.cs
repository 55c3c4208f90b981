/*
 * Declares the contract for a category record: identity, parent link, texts, page metadata,
 * position, flags, and a CreateNew method returning another ICategory.
 */
namespace PrilaRix
{
    public interface ICategory
    {
        long Id { get; set; }
        long parentID { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string ShortDescription { get; set; }
        string MetaTitle { get; set; }
        string MetaDescription { get; set; }
        string PageURL { get; set; }
        int Position { get; set; }
        bool Active { get; set; }
        bool Update { get; set; }
        ICategory CreateNew();
    }
}
