// Stand-in for the product's own code: the cache of the support data items (units of measurement ...) by kind and code, which the
// contract execution plan edit reads to show a unit's symbol. No screen of this build fills it yet (the SupportData area is not
// in the build), so it holds what is put in it and an item it does not hold is none.
namespace AlneDex.Services.Community.Contracts.Caching
{
    using System.Collections.Concurrent;
    using AlneDex.Services.Community.Contracts.SupportData;

    public sealed class SupportDataItemElementCacheManager
    {
        private readonly ConcurrentDictionary<string, object> items = new ConcurrentDictionary<string, object>();

        public static SupportDataItemElementCacheManager Instance { get; } = new SupportDataItemElementCacheManager();

        // The item of the kind and code held, or none.
        public object Get(SupportDataTypeDataContract type, string code)
        {
            object item;
            return items.TryGetValue(type + "/" + code, out item) ? item : null;
        }
    }
}
