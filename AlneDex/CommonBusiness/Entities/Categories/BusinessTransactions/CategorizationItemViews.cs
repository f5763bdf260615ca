// Stand-in for the product's own code: the short views of a categorization's items that the item list transactions return.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;

    internal static class CategorizationItemViews
    {
        /// <summary>The items of a categorization, each before its sub-items; an unknown categorization is refused.</summary>
        public static List<CategorizationItem> Load(long categorizationId)
        {
            Categorization categorization = Categorization.Repository.GetById(categorizationId);
            if (categorization == null)
                throw new KeyNotFoundException("Categorization " + categorizationId + " does not exist.");
            var all = new List<CategorizationItem>();
            Flatten(categorization.Items, all);
            return all;
        }

        /// <summary>The items of the kind (any kind when null), from start to end (0-based, inclusive) when given.</summary>
        public static CustomList<CategorizationItemSimpleView> Of(List<CategorizationItem> items, CategorizationItemTypeEnum? type, long? start, long? end)
        {
            List<CategorizationItem> chosen = items.Where(i => !type.HasValue || i.Type == type.Value).ToList();
            int first = (int)(start ?? 0);
            int last = end.HasValue ? (int)System.Math.Min(end.Value, chosen.Count - 1) : chosen.Count - 1;
            var views = new CustomList<CategorizationItemSimpleView>();
            for (int i = first; i <= last; i++)
                views.Add(new CategorizationItemSimpleView
                {
                    Id = chosen[i].Id,
                    Identifier = chosen[i].Identifier,
                    CategoryTypeRefDataCode = chosen[i].CategoryTypeRefDataCode,
                    CategoryRefDataCode = chosen[i].CategoryRefDataCode,
                    CategoryRefDataVersion = chosen[i].CategoryRefDataVersion,
                    CategoryRefDataNorm = chosen[i].CategoryRefDataNorm,
                    Type = chosen[i].Type,
                    IsMain = chosen[i].IsMain,
                    ItemLabel = chosen[i].ItemLabel,
                });
            views.HasMoreEntities = last < chosen.Count - 1;
            return views;
        }

        private static void Flatten(IEnumerable<CategorizationItem> items, List<CategorizationItem> all)
        {
            if (items == null)
                return;
            foreach (CategorizationItem item in items)
            {
                all.Add(item);
                Flatten(item.Items, all);
            }
        }
    }
}
