/*
 * Declares a tag with id, name, language id, CreateNew and saveTag.
 */
namespace PrilaRix
{
    public interface ITag
    {
        long Id { get; set; }
        string Name { get; set; }
        int IdLang { get; set; }
        ITag CreateNew();

        void saveTag();
    }
}
