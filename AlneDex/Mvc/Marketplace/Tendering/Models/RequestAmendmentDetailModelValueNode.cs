// Stand-in for the product's own code: a node of the model tree holding a RequestAmendmentDetailModel (its members read on the node too).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RequestAmendmentDetailModelValueNode : MVCModelValueNodeBase<RequestAmendmentDetailModel>
    {
        public RequestAmendmentDetailModelValueNode()
        {
        }

        public RequestAmendmentDetailModelValueNode(RequestAmendmentDetailModel value)
            : base(value)
        {
        }

        public RequestAmendmentDetailChangeTypeValueNode ChangeType
        {
            get { return Value.ChangeType; }
        }

        public StringValueNode TargetAttestationDocument
        {
            get { return Value.TargetAttestationDocument; }
        }

        public StringValueNode NewValue
        {
            get { return Value.NewValue; }
        }

        public RequestAttestationModelValueNode NewAttestationDocument
        {
            get { return Value.NewAttestationDocument; }
        }
    }
}
