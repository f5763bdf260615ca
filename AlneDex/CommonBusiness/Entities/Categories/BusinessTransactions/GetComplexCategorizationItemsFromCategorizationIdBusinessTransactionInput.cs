// Stand-in for the product's own code: the input of the GetComplexCategorizationItemsFromCategorizationId business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class GetComplexCategorizationItemsFromCategorizationIdBusinessTransactionInput
    {
        public long CategoryId { get; set; }

        public long? StartIdx { get; set; }

        public long? EndIdx { get; set; }
    }
}
