// Stand-in for the product's own code: a categorization (the categories chosen in a categorization
// system, e.g. for a company or a procedure), stored with its items in PostgreSQL (CategorizationRepository).
namespace AlneDex.CommonBusiness.Entities.Categories
{
    using System;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class Categorization : BaseEntity, ICategorization
    {
        private static readonly CategorizationRepository repository = new CategorizationRepository();

        public static CategorizationRepository Repository
        {
            get { return repository; }
        }

        /// <summary>The categorization system (meta model) the categories come from.</summary>
        public string MetaModelUniqueName { get; set; }

        /// <summary>The version of the system's catalog the categories were chosen in.</summary>
        public int? CatalogVersion { get; set; }

        /// <summary>The chosen categories, stored with the categorization.</summary>
        public EntityList<CategorizationItem> Items { get; set; }

        /// <summary>The items of the tree view by kind; not stored.</summary>
        public EntityList<CategorizationItem> SimpleNodes { get; set; }

        public EntityList<CategorizationItem> MultipleNodes { get; set; }

        public EntityList<CategorizationItem> ComplexNodes { get; set; }

        public bool IsSelected { get; set; }
    }
}
