// Stand-in for the product's own generated code (not in the first commit): the model of the DeliveryPanel screen, one node for each
// member of the business-line Tendering service's InitDeliveryPanelModel response (its generated controller fills them one by one),
// built as the part's other generated models are.
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Marked serializable, so .NET runtime serialization of this model carries its private fields:
    /// the two nullable fields below, and the hidden backing fields of the node properties.
    /// </summary>
    [Serializable]
    public class DeliveryPanelModel : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was given. The InitAction getter replaces null with Index on
        /// its first read and stores it. The setter takes only a non-null value, so once read or
        /// set, this field is never null again.
        /// </summary>
        private DeliveryPanelInitActionEnum? _initAction;
        /// <summary>
        /// Null means no perspective was given. Unlike the init action, CurrentPerspective reports
        /// Default for null without writing it back, so this field stays null until the setter is
        /// called.
        /// </summary>
        private DeliveryPanelPerspectiveEnum? _enumCurrentPerspective;

        /// <summary>
        /// Either argument may be null. Both are stored as given, and a default is applied only
        /// when the matching property is read. Every node property is assigned a fresh node here,
        /// so none is null once construction ends, unless a derived class replaces one through its
        /// protected setter.
        /// </summary>
        public DeliveryPanelModel(DeliveryPanelInitActionEnum? initAction, DeliveryPanelPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The identifier's name is a string literal that matches the class name, so renaming
            // the class leaves the name unchanged. Owner points back at this instance.
            NodeId = new NodeIdentifier
            {
                Name = "DeliveryPanelModel",
                Owner = this
            };

            // Each node is created with no arguments and passed straight to AddChildNode, one pair
            // per property, in the same order as the property declarations below. A node assigned
            // later through a protected setter is not passed to AddChildNode by this class.
            ValidVersion2Submit = new Int32ValueNode();
            AddChildNode(ValidVersion2Submit);
            OpportunityDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(OpportunityDossierUniqueIdentifier);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(BuyerDossierUniqueIdentifier);
            ContractNoticeUniqueIdentifier = new StringValueNode();
            AddChildNode(ContractNoticeUniqueIdentifier);
            TermsAndConditionsModalTitle = new StringValueNode();
            AddChildNode(TermsAndConditionsModalTitle);
            // ProposalsList is a collection node of proposal delivery models rather than a single
            // value. It is built and registered the same way as the scalar nodes around it.
            ProposalsList = new ProposalDeliveryModelValueNodeCollectionValueNode();
            AddChildNode(ProposalsList);
            TotalProposalsReadyToSubmit = new Int32ValueNode();
            AddChildNode(TotalProposalsReadyToSubmit);
            TotalProposalsInEdition = new Int32ValueNode();
            AddChildNode(TotalProposalsInEdition);
            AllowVariantProposals = new BooleanValueNode();
            AddChildNode(AllowVariantProposals);
            CurrencyCode = new StringValueNode();
            AddChildNode(CurrencyCode);
            DisclaimerAgreement = new BooleanValueNode();
            AddChildNode(DisclaimerAgreement);
            LegalDisclaimerText = new StringValueNode();
            AddChildNode(LegalDisclaimerText);
            FenlalioDisclaimerText = new StringValueNode();
            AddChildNode(FenlalioDisclaimerText);
            ReplyingAuthorityCompanyCode = new StringValueNode();
            AddChildNode(ReplyingAuthorityCompanyCode);
            ContractNoticeCanSubmit = new BooleanValueNode();
            AddChildNode(ContractNoticeCanSubmit);
            HasAmendments = new BooleanValueNode();
            AddChildNode(HasAmendments);
            CanSubmit = new BooleanValueNode();
            AddChildNode(CanSubmit);
            HasExecutionTime = new BooleanValueNode();
            AddChildNode(HasExecutionTime);
            // ProposalType uses its own node type rather than one of the primitive Int, String or
            // Boolean nodes used by its neighbours.
            ProposalType = new ProposalTypeValueNode();
            AddChildNode(ProposalType);
            CatalogUniqueName = new StringValueNode();
            AddChildNode(CatalogUniqueName);
            TSAProvider = new StringValueNode();
            AddChildNode(TSAProvider);
            TSAProviderName = new StringValueNode();
            AddChildNode(TSAProviderName);
            TimestampBalance = new Int32ValueNode();
            AddChildNode(TimestampBalance);
            TimestampsToUse = new Int32ValueNode();
            AddChildNode(TimestampsToUse);
            CheckTimestampBalance = new BooleanValueNode();
            AddChildNode(CheckTimestampBalance);
            ExternalProposalUniqueIdentifier = new StringValueNode();
            AddChildNode(ExternalProposalUniqueIdentifier);
            // MissingDocuments holds a collection of key/value pair models, not a list of strings
            // or document nodes.
            MissingDocuments = new KeyValuePairModelValueNodeCollectionValueNode();
            AddChildNode(MissingDocuments);
            CanSubmitExternalProposal = new BooleanValueNode();
            AddChildNode(CanSubmitExternalProposal);
            ToSubmit = new Int32ValueNode();
            AddChildNode(ToSubmit);
            IsExternalProposal = new BooleanValueNode();
            AddChildNode(IsExternalProposal);
            LimitRepliesToSmallCompanies = new BooleanValueNode();
            AddChildNode(LimitRepliesToSmallCompanies);
            IsSmallCompany = new BooleanValueNode();
            AddChildNode(IsSmallCompany);
            // TotalDecimalPlaces is the only 16-bit integer node in this model. Its neighbours use
            // 32-bit or 64-bit integer nodes.
            TotalDecimalPlaces = new Int16ValueNode();
            AddChildNode(TotalDecimalPlaces);
            // SubmitAvailableActions and SubmitDisplayedActions share one collection node type but
            // are two separate nodes. Filling one does not fill the other.
            SubmitAvailableActions = new SelectOptionModelModelValueNodeCollectionValueNode();
            AddChildNode(SubmitAvailableActions);
            SubmitDisplayedActions = new SelectOptionModelModelValueNodeCollectionValueNode();
            AddChildNode(SubmitDisplayedActions);
            // SelectedAction and SelectedActionChanged are independent Int32 nodes. Nothing in
            // this class copies or compares one against the other.
            SelectedAction = new Int32ValueNode();
            AddChildNode(SelectedAction);
            SelectedActionChanged = new Int32ValueNode();
            AddChildNode(SelectedActionChanged);
            // RepeaterItemId is the only 64-bit integer node in this model.
            RepeaterItemId = new Int64ValueNode();
            AddChildNode(RepeaterItemId);
            Market = new StringValueNode();
            AddChildNode(Market);
            TimeZoneCode = new StringValueNode();
            AddChildNode(TimeZoneCode);
            DisplayVariantProposals = new BooleanValueNode();
            AddChildNode(DisplayVariantProposals);
            EncryptionComplete = new BooleanValueNode();
            AddChildNode(EncryptionComplete);
            IsCompanyOrCompanyGroupApproved = new BooleanValueNode();
            AddChildNode(IsCompanyOrCompanyGroupApproved);
            LotsRepliedAreLimitedToSmallCompanies = new BooleanValueNode();
            AddChildNode(LotsRepliedAreLimitedToSmallCompanies);
        }

        /// <summary>
        /// Reading InitAction has a side effect. Example: for new DeliveryPanelModel(null, null),
        /// the first read stores Index in _initAction and returns it, so from then on the stored
        /// Index also travels with serialization.
        /// </summary>
        public DeliveryPanelInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = DeliveryPanelInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Reading CurrentPerspective has no side effect. For the same new DeliveryPanelModel(null,
        /// null), it returns Default every time while _enumCurrentPerspective stays null, until the
        /// setter stores a value.
        /// </summary>
        public DeliveryPanelPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    // Default is the only member of DeliveryPanelPerspectiveEnum and therefore
                    // also its zero value.
                    return DeliveryPanelPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// The node properties are virtual with protected setters. Only this class and derived
        /// classes can swap a node, and derived classes may also override the getters. Without a
        /// swap, each property returns the node built in the constructor.
        /// </summary>
        public virtual Int32ValueNode ValidVersion2Submit { get; protected set; }
        public virtual StringValueNode OpportunityDossierUniqueIdentifier { get; protected set; }
        public virtual StringValueNode BuyerDossierUniqueIdentifier { get; protected set; }
        public virtual StringValueNode ContractNoticeUniqueIdentifier { get; protected set; }
        public virtual StringValueNode TermsAndConditionsModalTitle { get; protected set; }
        public virtual ProposalDeliveryModelValueNodeCollectionValueNode ProposalsList { get; protected set; }
        /// <summary>
        /// TotalProposalsReadyToSubmit and TotalProposalsInEdition are stored values. This class
        /// does not count them from ProposalsList or keep them in step with ToSubmit.
        /// </summary>
        public virtual Int32ValueNode TotalProposalsReadyToSubmit { get; protected set; }
        public virtual Int32ValueNode TotalProposalsInEdition { get; protected set; }
        public virtual BooleanValueNode AllowVariantProposals { get; protected set; }
        public virtual StringValueNode CurrencyCode { get; protected set; }
        public virtual BooleanValueNode DisclaimerAgreement { get; protected set; }
        public virtual StringValueNode LegalDisclaimerText { get; protected set; }
        public virtual StringValueNode FenlalioDisclaimerText { get; protected set; }
        public virtual StringValueNode ReplyingAuthorityCompanyCode { get; protected set; }
        public virtual BooleanValueNode ContractNoticeCanSubmit { get; protected set; }
        public virtual BooleanValueNode HasAmendments { get; protected set; }
        public virtual BooleanValueNode CanSubmit { get; protected set; }
        public virtual BooleanValueNode HasExecutionTime { get; protected set; }
        public virtual ProposalTypeValueNode ProposalType { get; protected set; }
        public virtual StringValueNode CatalogUniqueName { get; protected set; }
        /// <summary>
        /// TSAProvider and TSAProviderName are two independent string nodes. This class does not
        /// derive either one from the other.
        /// </summary>
        public virtual StringValueNode TSAProvider { get; protected set; }
        public virtual StringValueNode TSAProviderName { get; protected set; }
        /// <summary>
        /// TimestampBalance, TimestampsToUse and CheckTimestampBalance are separate nodes. No
        /// comparison between the balance and the amount to use happens in this model.
        /// </summary>
        public virtual Int32ValueNode TimestampBalance { get; protected set; }
        public virtual Int32ValueNode TimestampsToUse { get; protected set; }
        public virtual BooleanValueNode CheckTimestampBalance { get; protected set; }
        public virtual StringValueNode ExternalProposalUniqueIdentifier { get; protected set; }
        public virtual KeyValuePairModelValueNodeCollectionValueNode MissingDocuments { get; protected set; }
        public virtual BooleanValueNode CanSubmitExternalProposal { get; protected set; }
        /// <summary>
        /// ToSubmit is an Int32 node distinct from the two proposal totals and from
        /// ValidVersion2Submit. Each is written and read on its own.
        /// </summary>
        public virtual Int32ValueNode ToSubmit { get; protected set; }
        public virtual BooleanValueNode IsExternalProposal { get; protected set; }
        public virtual BooleanValueNode LimitRepliesToSmallCompanies { get; protected set; }
        public virtual BooleanValueNode IsSmallCompany { get; protected set; }
        public virtual Int16ValueNode TotalDecimalPlaces { get; protected set; }
        public virtual SelectOptionModelModelValueNodeCollectionValueNode SubmitAvailableActions { get; protected set; }
        public virtual SelectOptionModelModelValueNodeCollectionValueNode SubmitDisplayedActions { get; protected set; }
        public virtual Int32ValueNode SelectedAction { get; protected set; }
        public virtual Int32ValueNode SelectedActionChanged { get; protected set; }
        public virtual Int64ValueNode RepeaterItemId { get; protected set; }
        public virtual StringValueNode Market { get; protected set; }
        public virtual StringValueNode TimeZoneCode { get; protected set; }
        public virtual BooleanValueNode DisplayVariantProposals { get; protected set; }
        public virtual BooleanValueNode EncryptionComplete { get; protected set; }
        public virtual BooleanValueNode IsCompanyOrCompanyGroupApproved { get; protected set; }
        public virtual BooleanValueNode LotsRepliedAreLimitedToSmallCompanies { get; protected set; }
    }
}
