// Stand-in for the product's own code: the input of the InitLocationTreeViewModel business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    public class InitLocationTreeViewModelBusinessTransactionInput
    {
        public string ControllerInitActionName { get; set; }
    }
}
