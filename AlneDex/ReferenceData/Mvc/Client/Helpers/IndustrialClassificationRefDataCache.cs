// Product stand-in: the web application's cache of the industrial classification reference
// data. The reference data service's stand-in keeps no industrial classifications, so it holds
// no entries and the screens show their empty state; the queries are the cache's own.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    public class IndustrialClassificationRefDataCache
    {
        private readonly List<IndustrialClassificationRefDataModel> entries = new List<IndustrialClassificationRefDataModel>();

        public static IndustrialClassificationRefDataCache Instance { get; } = new IndustrialClassificationRefDataCache();

        public IEnumerable<IndustrialClassificationRefDataModel> GetRoots()
        {
            return entries.Where(e => !e.ParentCode.HasValue);
        }

        public IEnumerable<IndustrialClassificationRefDataModel> GetChildrenByParent(string parentCode)
        {
            return entries.Where(e => e.ParentCode.Value == parentCode);
        }

        // Entries whose code or text contains the search text, without their ancestors.
        public List<IndustrialClassificationRefDataModel> SearchTreeNodesWithoutAncestors(string searchText)
        {
            return entries.Where(e => Matches(e.Code.Value, searchText) || (e.Description.Value != null && e.Description.Value.Any(d => Matches(d.Value, searchText)))).ToList();
        }

        private static bool Matches(string text, string searchText)
        {
            return text != null && searchText != null && text.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
