// Stand-in for the product's own code: a node of the model tree holding a RequestAttestationModel (its members read on the node too).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// The node wraps a RequestAttestationModel so the tree can hold it as a child, and its getters
    /// forward to the model's own child nodes, not copies. Setting a returned node's Value
    /// therefore changes the wrapped model.
    /// </summary>
    [Serializable]
    public class RequestAttestationModelValueNode : MVCModelValueNodeBase<RequestAttestationModel>
    {
        public RequestAttestationModelValueNode()
        {
        }

        /// <summary>
        /// The model given here becomes the Value that every getter below reads.
        /// </summary>
        public RequestAttestationModelValueNode(RequestAttestationModel value)
            : base(value)
        {
        }

        /// <summary>
        /// Value is read again on each call. If one of the model's public setters replaces a node,
        /// the next read here returns the new one.
        /// </summary>
        public Int64ValueNode Id
        {
            get { return Value.Id; }
        }

        public StringValueNode Code
        {
            get { return Value.Code; }
        }

        public StringValueNode Name
        {
            get { return Value.Name; }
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

        public BooleanValueNode Selectable
        {
            get { return Value.Selectable; }
        }

        /// <summary>
        /// Periods comes back as the model's collection node itself, so periods added through it
        /// belong to the model.
        /// </summary>
        public RequestAttestationPeriodModelValueNodeCollectionValueNode Periods
        {
            get { return Value.Periods; }
        }

        public Int64ValueNode PortalId
        {
            get { return Value.PortalId; }
        }

        /// <summary>
        /// ParentAttestationId is the only model node with no getter here; read it through Value.
        /// </summary>
        public Int64ValueNode AdministrativeDocumentTemplateId
        {
            get { return Value.AdministrativeDocumentTemplateId; }
        }
    }
}
