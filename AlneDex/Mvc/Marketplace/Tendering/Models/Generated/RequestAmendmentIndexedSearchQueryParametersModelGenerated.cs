// Stand-in for the product's own generated code: the criteria of the request amendment search, with the members its callers read (part 024's request amendment management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Every criterion declared here is a value node that the constructor creates with new and then
    /// passes to AddChildNode, so none of the properties declared in this class is null when the
    /// constructor returns.
    /// </summary>
    [Serializable]
    public abstract class RequestAmendmentIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        protected RequestAmendmentIndexedSearchQueryParametersModelGenerated()
        {
            // AllWords2Search is neither declared nor created in this class: it comes from the
            // base class and is passed to AddChildNode as the base left it, before any criterion
            // declared here.
            AddChildNode(AllWords2Search);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            ProcedureRequestRef = new StringValueNode();
            AddChildNode(ProcedureRequestRef);
            RequestTitle = new StringValueNode();
            AddChildNode(RequestTitle);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            BaseState = new RequestAmendmentStateValueNode();
            AddChildNode(BaseState);
            OrderParam = new RequestAmendmentIndexedSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        /// <summary>
        /// The setters are auto-implemented and only store the node; they never call AddChildNode,
        /// so a node assigned after construction is not registered by this class.
        /// </summary>
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode ProcedureRequestRef { get; set; }

        public StringValueNode RequestTitle { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public RequestAmendmentStateValueNode BaseState { get; set; }

        public RequestAmendmentIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
