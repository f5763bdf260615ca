// Stand-in for the product's own code: a node of the model tree holding a CommercialAgreementModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CommercialAgreementModelValueNode : MVCModelValueNodeBase<CommercialAgreementModel>
    {
        public CommercialAgreementModelValueNode()
        {
        }

        public CommercialAgreementModelValueNode(CommercialAgreementModel value)
            : base(value)
        {
        }
    }
}
