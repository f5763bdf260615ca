// Stand-in for the product's own code: the output of the InitLocationTreeViewModel business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    public class InitLocationTreeViewModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        public string LocationNameToDisplay { get; set; }

        public string LocationRefDataCodeListToDisplay { get; set; }

        public CustomList<string> SelectedLocations { get; set; }

        public string ExtraCallBackArgument { get; set; }

        public string HasMultiSelection { get; set; }

        public bool? ChildrenAutoSelection { get; set; }

        public int? SelectionLevel { get; set; }

        public bool? CanSelectParentLevels { get; set; }

        public string RootCode { get; set; }
    }
}
