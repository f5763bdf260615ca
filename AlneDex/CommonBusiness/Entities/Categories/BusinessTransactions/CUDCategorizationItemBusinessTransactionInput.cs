// Stand-in for the product's own code: the input of the CUDCategorizationItem business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class CUDCategorizationItemBusinessTransactionInput
    {
        public CustomList<CategorizationItem> EntitiesToCreate { get; set; }

        public CustomList<CategorizationItem> EntitiesToUpdate { get; set; }

        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
