// Stand-in for the product's own code: a node of the model tree holding a RequiredOtherDocumentModel (its members read on the node too).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Like the attestation node, this wraps a RequiredOtherDocumentModel, and each getter hands
    /// back the model's own child node. Writes through them land in the wrapped model.
    /// </summary>
    [Serializable]
    public class RequiredOtherDocumentModelValueNode : MVCModelValueNodeBase<RequiredOtherDocumentModel>
    {
        public RequiredOtherDocumentModelValueNode()
        {
        }

        /// <summary>
        /// This model becomes the Value the getters read; each getter reads Value anew on every
        /// call.
        /// </summary>
        public RequiredOtherDocumentModelValueNode(RequiredOtherDocumentModel value)
            : base(value)
        {
        }

        /// <summary>
        /// Id, AddedOnAmendment, RemovedOnAmendment and AdministrativeDocumentTemplateId have no
        /// getter on this node; reach them through Value.
        /// </summary>
        public Int64ValueNode RequestAttestationId
        {
            get { return Value.RequestAttestationId; }
        }

        public StringValueNode Description
        {
            get { return Value.Description; }
        }

        public BooleanValueNode DeliveredOnAward
        {
            get { return Value.DeliveredOnAward; }
        }

        public BooleanValueNode SubmissionAlsoInPaper
        {
            get { return Value.SubmissionAlsoInPaper; }
        }

        public StringValueNode AdditionalInformation
        {
            get { return Value.AdditionalInformation; }
        }

        public Int32ValueNode OrderNumber
        {
            get { return Value.OrderNumber; }
        }

        /// <summary>
        /// Of the amendment flags, only AmendmentChange is forwarded.
        /// </summary>
        public BooleanValueNode AmendmentChange
        {
            get { return Value.AmendmentChange; }
        }
    }
}
