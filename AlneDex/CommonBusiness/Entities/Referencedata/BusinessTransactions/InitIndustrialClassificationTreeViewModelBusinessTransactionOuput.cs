// Stand-in for the product's own code: the output of the InitIndustrialClassificationTreeViewModel business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    public class InitIndustrialClassificationTreeViewModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        public string IndustrialClassificationRefDataCodeListToDisplay { get; set; }

        public string IndustrialClassificationNameToDisplay { get; set; }

        public CustomList<string> SelectedIndustrialClassifications { get; set; }

        public string ExtraCallBackArgument { get; set; }

        public string HasMultiSelection { get; set; }

        public bool? ChildrenAutoSelection { get; set; }

        public string SelectedCodes { get; set; }

        public CustomList<string> PreviouslySelectedCodesList { get; set; }
    }
}
