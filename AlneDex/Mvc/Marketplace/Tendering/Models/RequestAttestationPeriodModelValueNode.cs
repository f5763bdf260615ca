// Stand-in for the product's own code: a node of the model tree holding a RequestAttestationPeriodModel (its members read on the node too).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RequestAttestationPeriodModelValueNode : MVCModelValueNodeBase<RequestAttestationPeriodModel>
    {
        public RequestAttestationPeriodModelValueNode()
        {
        }

        public RequestAttestationPeriodModelValueNode(RequestAttestationPeriodModel value)
            : base(value)
        {
        }

        public Int32ValueNode Year
        {
            get { return Value.Year; }
        }

        public AlneDex.Mvc.Marketplace.Common.Models.YearFractionsLovValueNode YearFraction
        {
            get { return Value.YearFraction; }
        }
    }
}
