// Product stand-in: the web application's cache of the category reference data (catalogue
// codes by category type and catalogue version). The reference data service's stand-in keeps no
// categories, so it holds no entries and the screens show their empty state.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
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

        // The entry of the code in the category type, with no version named: its latest catalogue version.
        public CategoryRefDataModel Get(string code, string categoryTypeCode)
        {
            return GetCurrentCatalogVersion(code, categoryTypeCode);
        }

        // The entry of the code in the latest catalogue version of the category type.
        public CategoryRefDataModel GetCurrentCatalogVersion(string code, string categoryTypeCode)
        {
            return entries.Where(e => e.Code.Value == code && e.CategoryTypeCode.Value == categoryTypeCode).OrderByDescending(e => e.Version.Value).FirstOrDefault();
        }

        // The entries of the category type and version that have no parent (the top of its tree).
        public IEnumerable<CategoryRefDataModel> GetRootsByCategoryTypeOwner(string categoryTypeCode, string version)
        {
            return Of(categoryTypeCode, version).Where(e => string.IsNullOrEmpty(e.ParentCode.Value));
        }

        public IEnumerable<CategoryRefDataModel> GetChildrenByParentCategory(string parentCode, string categoryTypeCode, string version)
        {
            return Of(categoryTypeCode, version).Where(e => e.ParentCode.Value == parentCode);
        }

        // The same with no version named: the children in the latest catalogue version of the category type that holds the parent
        // (the planned acquisitions search widens a category to them).
        public IEnumerable<CategoryRefDataModel> GetChildrenByParentCategory(string parentCode, string categoryTypeCode)
        {
            CategoryRefDataModel parent = GetCurrentCatalogVersion(parentCode, categoryTypeCode);
            return parent == null ? Enumerable.Empty<CategoryRefDataModel>() : GetChildrenByParentCategory(parentCode, categoryTypeCode, parent.Version.Value);
        }

        // The level of the code's entry in its tree, in the latest catalogue version of the category type: 1 at the top, 0 for a
        // code it does not hold.
        public int GetNodeLevelByCode(string code, string categoryTypeCode)
        {
            CategoryRefDataModel entry = GetCurrentCatalogVersion(code, categoryTypeCode);
            if (entry == null)
                return 0;
            int level = 1;
            for (CategoryRefDataModel e = entry; !string.IsNullOrEmpty(e.ParentCode.Value) && level <= entries.Count; level++)
            {
                e = Get(e.ParentCode.Value, entry.Version.Value, categoryTypeCode);
                if (e == null)
                    break;
            }
            return level;
        }

        // The entries that match the search text and may be chosen under the rule, with their
        // ancestors (so the tree can open down to them).
        public List<CategoryRefDataModel> SearchTreeNodes(string searchText, string categoryTypeCode, CategorizationRulesDataContract rule, string version)
        {
            var result = new List<CategoryRefDataModel>();
            foreach (CategoryRefDataModel found in Search(searchText, categoryTypeCode, version, rule))
            {
                for (CategoryRefDataModel e = found; e != null && !result.Contains(e); e = Get(e.ParentCode.Value, version, categoryTypeCode))
                    result.Add(e);
            }
            return result;
        }

        // The same search with no version named: in the latest catalogue version of the category type (the budget group
        // dialog's CALVALIO search).
        public List<CategoryRefDataModel> SearchTreeNodes(string searchText, string categoryTypeCode, CategorizationRulesDataContract rule)
        {
            string current = entries.Where(e => e.CategoryTypeCode.Value == categoryTypeCode).Select(e => e.Version.Value).OrderByDescending(v => v).FirstOrDefault();
            return SearchTreeNodes(searchText, categoryTypeCode, rule, current);
        }

        // The entries that match the search text and may be chosen under the rule, at most
        // maxElems of them, each code once when distinctCode.
        public List<CategoryRefDataModel> SearchTreeNodesWithoutAncestors(string searchText, string categoryTypeCode, string version, CategorizationRulesDataContract rule, int maxElems, bool distinctCode)
        {
            IEnumerable<CategoryRefDataModel> found = Search(searchText, categoryTypeCode, version, rule);
            if (distinctCode)
                found = found.GroupBy(e => e.Code.Value).Select(g => g.First());
            return found.Take(maxElems).ToList();
        }

        // The entries that match the search text and may be chosen under the rule, in the latest catalogue version of the
        // category type.
        public List<CategoryRefDataModel> SearchTreeNodesCurrentCatalogVersion(string searchText, string categoryTypeCode, CategorizationRulesDataContract rule)
        {
            string version = entries.Where(e => e.CategoryTypeCode.Value == categoryTypeCode).Max(e => e.Version.Value);
            return Search(searchText, categoryTypeCode, version, rule).ToList();
        }

        // The entries of the current version that match the search text and may be chosen under the rule.
        public List<CategoryRefDataModel> SearchTreeNodesWithoutAncestors(string searchText, string categoryTypeCode, CategorizationRulesDataContract rule)
        {
            string current = entries.Where(e => e.CategoryTypeCode.Value == categoryTypeCode).Select(e => e.Version.Value).OrderByDescending(v => v).FirstOrDefault();
            return SearchTreeNodesWithoutAncestors(searchText, categoryTypeCode, current, rule, int.MaxValue, false);
        }

        // The entries of the latest catalogue version of the category type that match the search text and may be chosen under
        // the rule, at most maxElems of them, each code once when distinctCode.
        public List<CategoryRefDataModel> SearchTreeNodesWithoutAncestorsCurrentCatalogVersion(string searchText, string categoryTypeCode, CategorizationRulesDataContract rule, int maxElems, bool distinctCode)
        {
            string current = entries.Where(e => e.CategoryTypeCode.Value == categoryTypeCode).Select(e => e.Version.Value).OrderByDescending(v => v).FirstOrDefault();
            return SearchTreeNodesWithoutAncestors(searchText, categoryTypeCode, current, rule, maxElems, distinctCode);
        }

        private IEnumerable<CategoryRefDataModel> Of(string categoryTypeCode, string version)
        {
            return entries.Where(e => e.CategoryTypeCode.Value == categoryTypeCode && e.Version.Value == version);
        }

        private IEnumerable<CategoryRefDataModel> Search(string searchText, string categoryTypeCode, string version, CategorizationRulesDataContract rule)
        {
            return Of(categoryTypeCode, version).Where(e =>
                (Contains(e.Code.Value, searchText) || (e.Description.Value != null && e.Description.Value.Any(d => Contains(d.Value, searchText))))
                && !(rule == CategorizationRulesDataContract.Interest && e.NotSelectableForInterests.Value == true)
                && !(rule == CategorizationRulesDataContract.MainCategory && e.NotSelectableForMainCategory.Value == true));
        }

        private static bool Contains(string text, string searchText)
        {
            return text != null && text.IndexOf(searchText ?? string.Empty, System.StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
