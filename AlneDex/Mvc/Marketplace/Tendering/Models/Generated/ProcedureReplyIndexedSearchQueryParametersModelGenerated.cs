// Stand-in for the product's own generated code: the criteria of the procedure reply search, with the members its callers read (part 024's procedure reply management bulk action).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// AllWords2Search is not declared in this class, so the criteria take it from their base chain
    /// under MVCManSearchQueryParametersModelBase.
    /// </summary>
    [Serializable]
    public abstract class ProcedureReplyIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// AllWords2Search is registered first but not created here. The base constructor runs
        /// before this body, so the inherited member must already hold its node when AddChildNode
        /// receives it. Each remaining criterion is created and then added, in the order listed.
        /// </summary>
        protected ProcedureReplyIndexedSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            ReplyReference = new StringValueNode();
            AddChildNode(ReplyReference);
            Name = new StringValueNode();
            AddChildNode(Name);
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            // From/To pairs bound the creation date, the reply submission deadline and the
            // submission date. Each bound is a separate node, registered right after the one
            // before it.
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            RequestName = new StringValueNode();
            AddChildNode(RequestName);
            OpportunityType = new StringValueNode();
            AddChildNode(OpportunityType);
            ReplySubmissionDeadlineFrom = new DateTimeValueNode();
            AddChildNode(ReplySubmissionDeadlineFrom);
            ReplySubmissionDeadlineTo = new DateTimeValueNode();
            AddChildNode(ReplySubmissionDeadlineTo);
            ReplyType = new ReplyTypeValueNode();
            AddChildNode(ReplyType);
            BuyerCompany = new StringValueNode();
            AddChildNode(BuyerCompany);
            SubmissionDateFrom = new DateTimeValueNode();
            AddChildNode(SubmissionDateFrom);
            SubmissionDateTo = new DateTimeValueNode();
            AddChildNode(SubmissionDateTo);
            BaseState = new ReplyStateValueNode();
            AddChildNode(BaseState);
            // The ordering and indexing nodes are registered last. OrderParam holds the order
            // parameter's data contract, and StartIdx and EndIdx hold 64-bit start and end
            // indices.
            OrderParam = new ProcedureReplyIndexedSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        /// <summary>
        /// The setters are public, but a node assigned through one is not passed to AddChildNode
        /// here, so only the node created in the constructor is added as a child.
        /// </summary>
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode ReplyReference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode RequestUniqueIdentifier { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public StringValueNode RequestName { get; set; }

        public StringValueNode OpportunityType { get; set; }

        public DateTimeValueNode ReplySubmissionDeadlineFrom { get; set; }

        public DateTimeValueNode ReplySubmissionDeadlineTo { get; set; }

        public ReplyTypeValueNode ReplyType { get; set; }

        public StringValueNode BuyerCompany { get; set; }

        public DateTimeValueNode SubmissionDateFrom { get; set; }

        public DateTimeValueNode SubmissionDateTo { get; set; }

        public ReplyStateValueNode BaseState { get; set; }

        public ProcedureReplyIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
