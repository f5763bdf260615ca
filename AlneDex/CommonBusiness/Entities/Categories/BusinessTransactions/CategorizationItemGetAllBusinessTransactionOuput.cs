// Stand-in for the product's own code: the output of the CategorizationItemGetAll business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class CategorizationItemGetAllBusinessTransactionOuput : BusinessTransactionOutput
    {
        public CustomList<CategorizationItem> QueryResult { get; set; }
    }
}
