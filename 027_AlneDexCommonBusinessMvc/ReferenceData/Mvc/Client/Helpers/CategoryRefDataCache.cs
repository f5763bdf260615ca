// Product stand-in: the web application's cache of the category reference data (catalogue
// codes by category type and catalogue version). The reference data service that fills it is
// not rebuilt, so it holds no entries and the screens show their empty state.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    public class CategoryRefDataCache
    {
        private readonly List<CategoryRefDataModel> entries = new List<CategoryRefDataModel>();

        public static CategoryRefDataCache Instance { get; } = new CategoryRefDataCache();

        // The entry of the code in the given catalogue version of the category type.
        public CategoryRefDataModel Get(string code, string version, string categoryTypeCode)
        {
            return entries.FirstOrDefault(e => e.Code.Value == code && e.Version.Value == version && e.CategoryTypeCode.Value == categoryTypeCode);
        }
    }
}
