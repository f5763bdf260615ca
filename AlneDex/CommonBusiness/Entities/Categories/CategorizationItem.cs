// Stand-in for the product's own code: a category chosen in a categorization (a reference data
// category: type, code, version, norm), with its own sub-items; stored by CategorizationItemRepository.
namespace AlneDex.CommonBusiness.Entities.Categories
{
    using System;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class CategorizationItem : BaseEntity, ICategorization
    {
        private static readonly CategorizationItemRepository repository = new CategorizationItemRepository();

        public static CategorizationItemRepository Repository
        {
            get { return repository; }
        }

        public string Identifier { get; set; }

        public string CategoryTypeRefDataCode { get; set; }

        public string CategoryRefDataCode { get; set; }

        public string CategoryRefDataVersion { get; set; }

        public string CategoryRefDataNorm { get; set; }

        public string CategoryRefDataDescription { get; set; }

        public CategorizationItemTypeEnum Type { get; set; }

        /// <summary>The main category of its categorization.</summary>
        public bool IsMain { get; set; }

        public string ItemLabel { get; set; }

        /// <summary>The sub-items, stored with the item.</summary>
        public EntityList<CategorizationItem> Items { get; set; }

        /// <summary>The sub-items of the tree view by kind; not stored.</summary>
        public EntityList<CategorizationItem> SimpleNodes { get; set; }

        public EntityList<CategorizationItem> MultipleNodes { get; set; }

        public EntityList<CategorizationItem> ComplexNodes { get; set; }

        public bool IsSelected { get; set; }

        /// <summary>The item this one is a sub-item of, if any.</summary>
        public long? CategorizationItemItemsId { get; set; }

        /// <summary>The categorization this item belongs to (top-level items).</summary>
        public long? CategorizationItemsId { get; set; }
    }
}
