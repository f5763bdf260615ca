// Stand-in for the maker's framework: a value node holding a fixed view of the buyer's dossier workspace.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class BuyerDossierWorkspaceFixedViewsValueNode : EnumValueNodeBase<BuyerDossierWorkspaceFixedViewsDataContract>
    {
        public BuyerDossierWorkspaceFixedViewsValueNode()
        {
        }

        public BuyerDossierWorkspaceFixedViewsValueNode(BuyerDossierWorkspaceFixedViewsDataContract? value)
            : base(value)
        {
        }
    }
}
