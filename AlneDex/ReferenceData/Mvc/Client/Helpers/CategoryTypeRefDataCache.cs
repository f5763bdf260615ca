// Product stand-in: the web application's cache of the category types (the norms of category
// codes). The reference data service's stand-in keeps no category types, so it holds no entries.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    public class CategoryTypeRefDataCache
    {
        private readonly List<CategoryTypeRefDataModel> entries = new List<CategoryTypeRefDataModel>();

        public static CategoryTypeRefDataCache Instance { get; } = new CategoryTypeRefDataCache();

        public CategoryTypeRefDataModel Get(string code)
        {
            return entries.FirstOrDefault(e => e.Code.Value == code);
        }
    }
}
