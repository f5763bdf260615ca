// Stand-in for the product's own code: the output of the CUDCategorizationItem business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class CUDCategorizationItemBusinessTransactionOuput : BusinessTransactionOutput
    {
        public CustomList<CategorizationItem> CreatedEntities { get; set; }

        public CustomList<CategorizationItem> UpdatedEntities { get; set; }
    }
}
