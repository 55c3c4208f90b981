/*
 * Declares a product's tags both as a Tags string and as a list of ITag.
 */
using System.Collections.Generic;

namespace PrilaRix
{
    public interface IProductTags
    {
        long IdProduct { get; set; }
        string Name { get; set; }
        string Tags { get; set; }
        List<ITag> TagsList { get; set; }
        IProductTags CreateNew();
    }
}
