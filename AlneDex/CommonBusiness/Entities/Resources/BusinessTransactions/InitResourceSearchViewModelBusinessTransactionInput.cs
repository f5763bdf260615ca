// Stand-in for the product's own code: the input of the InitResourceSearchViewModel business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Resources.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class InitResourceSearchViewModelBusinessTransactionInput
    {
        public string ControllerInitActionName { get; set; }
    }
}
