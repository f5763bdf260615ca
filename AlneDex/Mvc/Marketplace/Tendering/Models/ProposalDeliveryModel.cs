// Stand-in for the product's own code: a reply as the delivery panel (part 024) lists it, with the actions the supplier may take on it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProposalDeliveryModel : MVCEntityModelBase
    {
        /// <summary>
        /// Builds every member node up front and registers each with AddChildNode, so after
        /// construction all eighteen properties are non-null child nodes of the model. A new member
        /// needs both its creation and its AddChildNode call here, or it stays outside the model's
        /// child nodes.
        /// </summary>
        public ProposalDeliveryModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Name = new StringValueNode();
            AddChildNode(Name);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            ReplyType = new ReplyTypeValueNode();
            AddChildNode(ReplyType);
            TotalValue = new DecimalValueNode();
            AddChildNode(TotalValue);
            State = new StringValueNode();
            AddChildNode(State);
            // The state is held three ways: State as a plain string, BaseState as a
            // ReplyStateValueNode and StateLabel as a string. The constructor only creates these
            // nodes, so they agree only as far as whoever fills them keeps them in step.
            BaseState = new ReplyStateValueNode();
            AddChildNode(BaseState);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            SubmissionType = new SubmissionTypeValueNode();
            AddChildNode(SubmissionType);
            SubmissionDateTime = new DateTimeValueNode();
            AddChildNode(SubmissionDateTime);
            ContractNoticeVersion = new Int32ValueNode();
            AddChildNode(ContractNoticeVersion);
            ReplyVersion = new Int32ValueNode();
            AddChildNode(ReplyVersion);
            Lots = new LotModelValueNodeCollectionValueNode();
            AddChildNode(Lots);
            // ActionsEnabled, the list AvailableActions and the single SelectedAction are three
            // separate nodes. Nothing in this class ties the selection to the list or to the flag.
            ActionsEnabled = new BooleanValueNode();
            AddChildNode(ActionsEnabled);
            AvailableActions = new DeliveryActionsValueNodeCollection();
            AddChildNode(AvailableActions);
            SelectedAction = new DeliveryActionsValueNode();
            AddChildNode(SelectedAction);
            HasUnappliedAmendments = new BooleanValueNode();
            AddChildNode(HasUnappliedAmendments);
        }

        /// <summary>
        /// The setters only store the reference: a node assigned after construction is not passed
        /// to AddChildNode here, so the registered child stays the node the constructor made.
        /// </summary>
        public Int64ValueNode Id { get; set; }
        public StringValueNode Name { get; set; }
        public StringValueNode Reference { get; set; }
        public StringValueNode UniqueIdentifier { get; set; }
        public ReplyTypeValueNode ReplyType { get; set; }
        public DecimalValueNode TotalValue { get; set; }
        public StringValueNode State { get; set; }
        public ReplyStateValueNode BaseState { get; set; }
        public StringValueNode StateLabel { get; set; }
        public SubmissionTypeValueNode SubmissionType { get; set; }
        public DateTimeValueNode SubmissionDateTime { get; set; }
        public Int32ValueNode ContractNoticeVersion { get; set; }
        public Int32ValueNode ReplyVersion { get; set; }
        public LotModelValueNodeCollectionValueNode Lots { get; set; }
        public BooleanValueNode ActionsEnabled { get; set; }
        public DeliveryActionsValueNodeCollection AvailableActions { get; set; }
        public DeliveryActionsValueNode SelectedAction { get; set; }
        public BooleanValueNode HasUnappliedAmendments { get; set; }
    }
}
