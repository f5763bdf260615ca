// Stand-in for the product's own code: the parameters of the buyer dossier workspace search, as the workspace's model keeps them for the next pages (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerDossierWorkspaceSearchQueryParametersModel : MVCEntityModelBase
    {
        /// <summary>
        /// The constructor creates a fresh node for each of the 22 properties and passes it to
        /// AddChildNode immediately. As a result, every property is non-null and already registered
        /// with the base model once construction ends.
        /// </summary>
        public BuyerDossierWorkspaceSearchQueryParametersModel()
        {
            // A new property needs both steps, creating the node and passing it to AddChildNode. A
            // node that is created but never passed stays outside the children this model
            // registers.
            LoggedCompanyCode = new StringValueNode();
            AddChildNode(LoggedCompanyCode);
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            UserCodeFilter = new StringValueNode();
            AddChildNode(UserCodeFilter);
            LoggedCompanyCodeFilter = new StringValueNode();
            AddChildNode(LoggedCompanyCodeFilter);
            // BaseState uses the dossier state enum node rather than a string, so it holds a
            // nullable BuyerDossierStateDataContract value.
            BaseState = new BuyerDossierStateValueNode();
            AddChildNode(BaseState);
            BusinessOperationId = new Int64ValueNode();
            AddChildNode(BusinessOperationId);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            // The created-by and published-by filters are string collections, so several user
            // codes can be given at once, unlike the single-valued UserCode node.
            CreatedByUserCodes = new StringValueNodeCollection();
            AddChildNode(CreatedByUserCodes);
            Description = new StringValueNode();
            AddChildNode(Description);
            Name = new StringValueNode();
            AddChildNode(Name);
            ProcedureProfileType = new StringValueNode();
            AddChildNode(ProcedureProfileType);
            PublishedByUserCodes = new StringValueNodeCollection();
            AddChildNode(PublishedByUserCodes);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            // Each range is held as two separate nodes: reply counts in two Int32 nodes, creation
            // dates in two DateTime nodes, and the page window in two Int64 index nodes. Because
            // every bound is its own node, one side can be set without the other.
            TotalRepliesFrom = new Int32ValueNode();
            AddChildNode(TotalRepliesFrom);
            TotalRepliesTo = new Int32ValueNode();
            AddChildNode(TotalRepliesTo);
            AllWords2Search = new StringValueNode();
            AddChildNode(AllWords2Search);
            // OrderParam holds a BuyerDossierWorkspaceSearchOrderParamDataContract value through
            // its own enum node type.
            OrderParam = new BuyerDossierWorkspaceSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            ForDelete = new BooleanValueNode();
            AddChildNode(ForDelete);
            OnlyShowReplyDeadlineInFuture = new BooleanValueNode();
            AddChildNode(OnlyShowReplyDeadlineInFuture);
            // StartIdx and EndIdx are Int64 nodes, wider than the Int32 nodes used for the
            // reply-count bounds.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        /// <summary>
        /// The setters are public, so code can swap in another node after construction. Only the
        /// instances made in the constructor were passed to AddChildNode.
        /// </summary>
        public StringValueNode LoggedCompanyCode { get; set; }
        public StringValueNode UserCode { get; set; }
        public StringValueNode UserCodeFilter { get; set; }
        public StringValueNode LoggedCompanyCodeFilter { get; set; }
        public BuyerDossierStateValueNode BaseState { get; set; }
        public Int64ValueNode BusinessOperationId { get; set; }
        public DateTimeValueNode CreateDateFrom { get; set; }
        public DateTimeValueNode CreateDateTo { get; set; }
        public StringValueNodeCollection CreatedByUserCodes { get; set; }
        public StringValueNode Description { get; set; }
        public StringValueNode Name { get; set; }
        public StringValueNode ProcedureProfileType { get; set; }
        public StringValueNodeCollection PublishedByUserCodes { get; set; }
        public StringValueNode Reference { get; set; }
        public Int32ValueNode TotalRepliesFrom { get; set; }
        public Int32ValueNode TotalRepliesTo { get; set; }
        public StringValueNode AllWords2Search { get; set; }
        public BuyerDossierWorkspaceSearchOrderParamDataContractValueNode OrderParam { get; set; }
        public BooleanValueNode ForDelete { get; set; }
        public BooleanValueNode OnlyShowReplyDeadlineInFuture { get; set; }
        public Int64ValueNode StartIdx { get; set; }
        public Int64ValueNode EndIdx { get; set; }
    }
}
