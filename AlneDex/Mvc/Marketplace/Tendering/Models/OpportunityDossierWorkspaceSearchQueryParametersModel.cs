// Stand-in for the product's own code: the parameters of the opportunity dossier workspace search, as the workspace's model keeps them for the next pages (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Holds each filter, order and paging field of the workspace search as its own value node.
    /// Each node is registered as a child, so the tree carries it with the model.
    /// </summary>
    [Serializable]
    public class OpportunityDossierWorkspaceSearchQueryParametersModel : MVCEntityModelBase
    {
        /// <summary>
        /// Every property gets a fresh node before AddChildNode registers it, so none is null right
        /// after construction. The setters are plain auto-properties and call no AddChildNode: a
        /// node assigned later replaces the property but is not added as a child by this class.
        /// </summary>
        public OpportunityDossierWorkspaceSearchQueryParametersModel()
        {
            DueDateForReceivingReplies = new DateTimeValueNode();
            AddChildNode(DueDateForReceivingReplies);
            // ReplyDeadlineFrom and ReplyDeadlineTo are two independent date nodes; this class
            // sets no rule between them, nor between CreateDateFrom and CreateDateTo below.
            ReplyDeadlineFrom = new DateTimeValueNode();
            AddChildNode(ReplyDeadlineFrom);
            ReplyDeadlineTo = new DateTimeValueNode();
            AddChildNode(ReplyDeadlineTo);
            // Dossier state filter, typed by the Tendering contract enum; it is distinct from
            // FilteringState further down.
            State = new OpportunityDossierStateValueNode();
            AddChildNode(State);
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            FolderViewValue = new StringValueNode();
            AddChildNode(FolderViewValue);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            Description = new StringValueNode();
            AddChildNode(Description);
            Name = new StringValueNode();
            AddChildNode(Name);
            AllWords2Search = new StringValueNode();
            AddChildNode(AllWords2Search);
            // Unlike the other enum nodes here, the order node's enum comes from the References
            // contracts namespace.
            OrderParam = new OpportunityDossierWorkspaceSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            ProcedureProfileType = new StringValueNode();
            AddChildNode(ProcedureProfileType);
            // StartIdx and EndIdx are separate Int32 nodes; nothing in this class relates one to
            // the other, so any bound between them is up to their users.
            StartIdx = new Int32ValueNode();
            AddChildNode(StartIdx);
            BuyerCompanyName = new StringValueNode();
            AddChildNode(BuyerCompanyName);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            EndIdx = new Int32ValueNode();
            AddChildNode(EndIdx);
            // Filtering choice of the workspace itself, typed by its own enum rather than the
            // dossier state.
            FilteringState = new OpportunityDossierWorkspaceFilteringDataContractValueNode();
            AddChildNode(FilteringState);
            Location = new StringValueNode();
            AddChildNode(Location);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            // ViewedByUserCodes and RepliedByUserCodes hold lists of user codes, not single
            // strings, so each can carry several users at once.
            ViewedByUserCodes = new StringValueNodeCollection();
            AddChildNode(ViewedByUserCodes);
            RepliedByUserCodes = new StringValueNodeCollection();
            AddChildNode(RepliedByUserCodes);
        }

        public DateTimeValueNode DueDateForReceivingReplies { get; set; }
        public DateTimeValueNode ReplyDeadlineFrom { get; set; }
        public DateTimeValueNode ReplyDeadlineTo { get; set; }
        public OpportunityDossierStateValueNode State { get; set; }
        public StringValueNode UserCode { get; set; }
        public StringValueNode FolderViewValue { get; set; }
        public DateTimeValueNode CreateDateFrom { get; set; }
        public DateTimeValueNode CreateDateTo { get; set; }
        public StringValueNode Description { get; set; }
        public StringValueNode Name { get; set; }
        public StringValueNode AllWords2Search { get; set; }
        public OpportunityDossierWorkspaceSearchOrderParamDataContractValueNode OrderParam { get; set; }
        public StringValueNode ProcedureProfileType { get; set; }
        public Int32ValueNode StartIdx { get; set; }
        public StringValueNode BuyerCompanyName { get; set; }
        public StringValueNode CompanyCode { get; set; }
        public Int32ValueNode EndIdx { get; set; }
        public OpportunityDossierWorkspaceFilteringDataContractValueNode FilteringState { get; set; }
        public StringValueNode Location { get; set; }
        public StringValueNode Reference { get; set; }
        public StringValueNodeCollection ViewedByUserCodes { get; set; }
        public StringValueNodeCollection RepliedByUserCodes { get; set; }
    }
}
