// Stand-in for the maker's framework: a value node holding an order of the buyer's dossier workspace.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class BuyerDossierWorkspaceSortingValueNode : EnumValueNodeBase<BuyerDossierWorkspaceSortingDataContract>
    {
        public BuyerDossierWorkspaceSortingValueNode()
        {
        }

        public BuyerDossierWorkspaceSortingValueNode(BuyerDossierWorkspaceSortingDataContract? value)
            : base(value)
        {
        }
    }
}
