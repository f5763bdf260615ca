// Stand-in for the product's own code: the marketplace NegotiationInvitationConfigModel, the invitations of a negotiation request as part
// 024's negotiation request edit holds them (its scope, the replies and parties invited, their order and its type, the notification).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Holds a negotiation request's invitation settings as child nodes of the model tree: flags
    /// for ordering and e-mail notification, the scope and order type, the notification text, the
    /// invited parties' ids, the ordered parties and the selected replies. The constructor creates
    /// all nine nodes and attaches each with AddChildNode, so no property is null on a new
    /// instance.
    /// </summary>
    [Serializable]
    public class NegotiationInvitationConfigModel : MVCEntityModelBase
    {
        /// <summary>
        /// Each node is added as a child right after it is created; a node assigned to a property
        /// later is not added by this class.
        /// </summary>
        public NegotiationInvitationConfigModel()
        {
            DefineOrder = new BooleanValueNode();
            AddChildNode(DefineOrder);
            InvitationScope = new NegotiationInvitationScopeValueNode();
            AddChildNode(InvitationScope);
            OrderType = new NegotiationOrderTypeValueNode();
            AddChildNode(OrderType);
            NotificationByEmail = new BooleanValueNode();
            AddChildNode(NotificationByEmail);
            UseStandardNotification = new BooleanValueNode();
            AddChildNode(UseStandardNotification);
            NotificationMessage = new StringValueNode();
            AddChildNode(NotificationMessage);
            // The invited parties' ids and the selected replies are generic value nodes over a
            // NodeBase, not typed collection nodes like OrderedParties.
            InvitedPartiesIds = new ValueNodeBase<NodeBase<Int64ValueNode>, INode>();
            AddChildNode(InvitedPartiesIds);
            OrderedParties = new NegotiationOrderItemModelValueNodeCollectionValueNode();
            AddChildNode(OrderedParties);
            SelectedReplies = new ValueNodeBase<NodeBase<NegotiationInvitationScopeItemModelValueNode>, INode>();
            AddChildNode(SelectedReplies);
        }

        public BooleanValueNode DefineOrder { get; set; }

        public NegotiationInvitationScopeValueNode InvitationScope { get; set; }

        public NegotiationOrderTypeValueNode OrderType { get; set; }

        public BooleanValueNode NotificationByEmail { get; set; }

        public BooleanValueNode UseStandardNotification { get; set; }

        public StringValueNode NotificationMessage { get; set; }

        /// <summary>
        /// Wraps a node of Int64 values, one id per invited party.
        /// </summary>
        public ValueNodeBase<NodeBase<Int64ValueNode>, INode> InvitedPartiesIds { get; set; }

        public NegotiationOrderItemModelValueNodeCollectionValueNode OrderedParties { get; set; }

        public ValueNodeBase<NodeBase<NegotiationInvitationScopeItemModelValueNode>, INode> SelectedReplies { get; set; }
    }
}
