// Stand-in for the product's own code: the input of the InitCategorizationEditModel business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class InitCategorizationEditModelBusinessTransactionInput
    {
        public string CategorizationSystemUniqueName { get; set; }

        public long? CategorizationId { get; set; }

        public int? CategorizationCatalogVersion { get; set; }

        public string ControllerInitActionName { get; set; }
    }
}
