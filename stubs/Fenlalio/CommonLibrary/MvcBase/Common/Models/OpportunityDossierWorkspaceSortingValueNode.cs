// Stand-in for the maker's framework: a value node holding an order of the opportunity dossier workspace.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class OpportunityDossierWorkspaceSortingValueNode : EnumValueNodeBase<OpportunityDossierWorkspaceSortingDataContract>
    {
        public OpportunityDossierWorkspaceSortingValueNode()
        {
        }

        public OpportunityDossierWorkspaceSortingValueNode(OpportunityDossierWorkspaceSortingDataContract? value)
            : base(value)
        {
        }
    }
}
