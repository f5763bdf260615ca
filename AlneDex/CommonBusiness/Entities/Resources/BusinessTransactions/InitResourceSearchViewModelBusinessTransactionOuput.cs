// Stand-in for the product's own code: the output of the InitResourceSearchViewModel business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Resources.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class InitResourceSearchViewModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        public EntityList<Resource> Resources { get; set; }

        public EntityList<Resource> AllResources { get; set; }

        public string SelectedResourceCode { get; set; }

        public CustomList<string> SelectedResourceCodes { get; set; }

        public int? StartIndex { get; set; }

        public int? EndIndex { get; set; }

        public int? PageNumber { get; set; }
    }
}
