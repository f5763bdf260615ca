// Stand-in for the product's own code: a version of a categorization system's catalog (table categorization_catalog).
namespace AlneDex.CommonBusiness.Entities.Categories
{
    using System;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class CategorizationCatalog : BaseEntity
    {
        private static readonly CategorizationCatalogRepository repository = new CategorizationCatalogRepository();

        public static CategorizationCatalogRepository Repository
        {
            get { return repository; }
        }

        public string MetaModelUniqueName { get; set; }

        public int? CatalogVersion { get; set; }

        /// <summary>The version in use for its system.</summary>
        public bool? Active { get; set; }
    }
}
