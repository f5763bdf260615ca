// Product stand-in: the configuration of a categorization system: its items, and the empty
// categorization (and items) it describes.
namespace AlneDex.CategorizationSystem.MetaModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    public class CategorizationSystemConfig
    {
        public string UniqueName { get; set; }

        public CategorizationLabel Label { get; set; }

        public List<CategorizationItem> Items { get; set; } = new List<CategorizationItem>();

        // The item of the given identifier, at any depth.
        public CategorizationItem GetItemByIdentifier(string identifier)
        {
            // Flatten visits parents before their children, so if two items share an identifier
            // the outermost, earliest one is returned; the comparison is ordinal and
            // case-sensitive, and null is returned when nothing matches.
            return Flatten(Items).FirstOrDefault(i => i.UniqueIdentifier == identifier);
        }

        // A new categorization of this system: one new item for each configured item.
        public CategorizationDataContract CreateInstance()
        {
            // Every configured item goes in as a new entity of a create/update/delete list, so the
            // whole tree is created fresh; empty Items gives an empty, non-null list.
            return new CategorizationDataContract { MetaModelUniqueName = UniqueName, Items = NewItems(Items) };
        }

        // A new item of the given configured item (with new items for its own items).
        public CategorizationItemDataContract CreateCategorizationItemInstance(CategorizationItem item)
        {
            // Only a complex item is typed Complex; anything else, including any other subclass,
            // is typed Simple, and the reference data code stays null for complex items.
            var complex = item as CategorizationComplexItem;
            return new CategorizationItemDataContract
            {
                Identifier = item.UniqueIdentifier,
                Type = complex != null ? CategorizationItemTypeDataContract.Complex : CategorizationItemTypeDataContract.Simple,
                CategoryTypeRefDataCode = (item as CategorizationSimpleItem)?.CategoryTypeRefDataCode,
                Items = complex != null ? NewItems(complex.Items) : null
            };
        }

        private static CategorizationItemCUDListDataContract NewItems(IEnumerable<CategorizationItem> items)
        {
            // NewEntities is set before the loop, so a complex item with no children still gets an
            // empty list rather than null.
            var list = new CategorizationItemCUDListDataContract { NewEntities = new CustomListDataContract<CategorizationItemCreateDataContract>() };
            foreach (CategorizationItem item in items)
            {
                var complex = item as CategorizationComplexItem;
                list.NewEntities.Add(new CategorizationItemCreateDataContract
                {
                    InternalUID = Guid.NewGuid(),
                    Identifier = item.UniqueIdentifier,
                    Type = complex != null ? CategorizationItemTypeDataContract.Complex : CategorizationItemTypeDataContract.Simple,
                    CategoryTypeRefDataCode = (item as CategorizationSimpleItem)?.CategoryTypeRefDataCode,
                    Items = complex != null ? NewItems(complex.Items) : null
                });
            }
            return list;
        }

        private static IEnumerable<CategorizationItem> Flatten(IEnumerable<CategorizationItem> items)
        {
            foreach (CategorizationItem item in items)
            {
                // Pre-order: the item is yielded before the items nested in it, and iteration is
                // lazy, so FirstOrDefault stops walking once it finds a match.
                yield return item;
                var complex = item as CategorizationComplexItem;
                if (complex != null)
                    foreach (CategorizationItem child in Flatten(complex.Items))
                        yield return child;
            }
        }
    }
}
