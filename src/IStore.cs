/*
 * Declares a store with name, url, languages keyed by int, and assigned employee ids.
 */
using System.Collections.Generic;

namespace PrilaRix
{
    public interface IStore
    {
        long Id { get; set; }
        string Name { get; set; }
        string Url { get; set; }
        Dictionary<int, string> Languages { get; set; }
        List<long> IdEmployee { get; set; }
        IStore CreateNew();
    }
}
