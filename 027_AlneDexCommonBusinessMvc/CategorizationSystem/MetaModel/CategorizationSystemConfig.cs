// Product stand-in: the configuration of a categorization system: its items, and the empty
// categorization (and items) it describes.
namespace AlneDex.CategorizationSystem.MetaModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;

    [Serializable]
    public class CategorizationSystemConfig
    {
        public string UniqueName { get; set; }

        public CategorizationLabel Label { get; set; }

        public List<CategorizationItem> Items { get; set; } = new List<CategorizationItem>();

        // The item of the given identifier, at any depth.
        public CategorizationItem GetItemByIdentifier(string identifier)
        {
            return Flatten(Items).FirstOrDefault(i => i.UniqueIdentifier == identifier);
        }

        private static IEnumerable<CategorizationItem> Flatten(IEnumerable<CategorizationItem> items)
        {
            foreach (CategorizationItem item in items)
            {
                yield return item;
                var complex = item as CategorizationComplexItem;
                if (complex != null)
                    foreach (CategorizationItem child in Flatten(complex.Items))
                        yield return child;
            }
        }
    }
}
