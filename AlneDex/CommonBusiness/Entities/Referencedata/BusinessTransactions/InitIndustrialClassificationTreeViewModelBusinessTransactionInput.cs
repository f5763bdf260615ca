// Stand-in for the product's own code: the input of the InitIndustrialClassificationTreeViewModel business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    public class InitIndustrialClassificationTreeViewModelBusinessTransactionInput
    {
        public string ControllerInitActionName { get; set; }
    }
}
