// Stand-in for the product's own code: the input of the GetCurrentCategorizationCatalog business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class GetCurrentCategorizationCatalogBusinessTransactionInput
    {
        public string MetaModelUniqueName { get; set; }

        public bool? GetAuditFields { get; set; }
    }
}
