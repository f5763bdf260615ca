// Stand-in for the product's own code: a node of the model tree holding a AssociatedBuyerDossierPAAReasonModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AssociatedBuyerDossierPAAReasonModelValueNode : MVCModelValueNodeBase<AssociatedBuyerDossierPAAReasonModel>
    {
        public AssociatedBuyerDossierPAAReasonModelValueNode()
        {
        }

        public AssociatedBuyerDossierPAAReasonModelValueNode(AssociatedBuyerDossierPAAReasonModel value)
            : base(value)
        {
        }
    }
}
