/*
 * Defines an abstract, serializable edit model that keeps its state as many value nodes hung under
 * one root node. The constructor records the optional init action and perspective and gives the
 * root its identity. It then creates one node per property, attaches each as a child, and finally
 * installs a validator. The properties expose these nodes with protected setters, so outside code
 * can change a node's contents but only a subclass can replace a node. IsDirty reports a change
 * when the base model or any single node is dirty, and InitAction and CurrentPerspective fall back
 * to Index and Default when no value was supplied.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using AlneDex.Mvc.Community.Interests.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using AlneDex.Mvc.Community.Common.Models;

    /// <summary>
    /// Because the class is marked serializable, runtime serialization has to handle every field
    /// type declared below, including each node type and the two nullable enums. The class is
    /// abstract, so only a derived type is ever instantiated or serialized.
    /// </summary>
    [Serializable]
    public abstract class InvitationConfigurationEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was supplied. The InitAction getter replaces null with Index
        /// on its first read and stores it, so this field stays null only until then.
        /// </summary>
        private InvitationConfigurationEditInitActionEnum? _initAction;
        /// <summary>
        /// This field and every node field after it, through the last include-key collection, is
        /// created in the constructor and attached there as a child of this model. IsDirty reads
        /// each of these fields directly, not through its property.
        /// </summary>
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _legalFrameworkCountryCode;
        private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode _currentRequest;
        private AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode _currentAmendment;
        private AlneDex.Mvc.Marketplace.Tendering.Models.InvitationConfigModelValueNode _currentRequestInvitations;
        private AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNodeCollectionValueNode _invitedParties;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierBusinessCardName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customSupplierBusinessCardName;
        private Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardTypeValueNode _supplierBusinessCardType;
        private Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardLocationValueNode _supplierBusinessCardLocation;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _canShowEvaluationColumn;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureProfileName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _market;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _basePrice;
        private AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode _originatorParty;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _invitedPartiesIdsToRemove;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _removeSuppliersFromList;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _selectedCompaniesToInvite;
        private AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode _companiesToInviteSearchCriteria;
        private AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode _companiesToInviteSearchResult;
        private AlneDex.Mvc.Community.Interests.Models.InterestGetByFiltersQueryResultSetModelValueNodeCollectionValueNode _companiesToInviteByCategorySearchResult;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companiesToInviteStartIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companiesToInviteEndIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companiesToInvitePageNumber;
        private AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode _currentInvitedParty;
        private Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode _companySearchCategory;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categorizationSystemUniqueName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerDossierMainCategoryTypeCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerDossierMainCategoryCode;
        private AlneDex.Mvc.Community.Common.Models.ContactModelValueNodeCollectionValueNode _notificationSenderEmails;
        private AlneDex.Mvc.Marketplace.Tendering.Models.InvitationScopeTypeValueNodeCollection _invitationScopes;
        private AlneDex.Mvc.Marketplace.Tendering.Models.NotificationSenderTypeValueNodeCollection _notificationSenderTypes;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _catalogChanged;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierFilterText;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _manualSuppliersInvitation;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryRootCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _suppliersBusinessCardIncludeModelKey;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _suppliersEvalIncludeModelKey;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _supplierContactsIncludeModelKey;
        /// <summary>
        /// Although this starts as null, the constructor always overwrites it with initPerspective.
        /// Unlike _initAction, its getter never fills it in, so it stays null until a caller
        /// assigns a perspective.
        /// </summary>
        private InvitationConfigurationEditPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// For example, a model built with initAction null returns Index on the first read and
        /// stores it, and later reads return that stored Index. Any assignment replaces the value
        /// without a check.
        /// </summary>
        public InvitationConfigurationEditInitActionEnum InitAction
        {
            get
            {
                // Reading this property writes the default back to the field, so the first read
                // changes the object from having no action to holding Index. This field is not
                // part of the IsDirty chain, so that change does not feed the model's dirty state.
                if (!_initAction.HasValue) _initAction = InvitationConfigurationEditInitActionEnum.Index;
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// Each read returns Default for a null field but does not store it. For example, a model
        /// built with initPerspective null reports Default, and after a perspective is assigned it
        /// reports that value instead.
        /// </summary>
        public InvitationConfigurationEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (_enumCurrentPerspective == null) return InvitationConfigurationEditPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value;}
        }

        /// <summary>
        /// Every node property is virtual with a protected setter. IsDirty reads the backing field,
        /// not this property, so an override whose getter returns a different node is not the one
        /// IsDirty checks.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep
        {
            get { return _currentStep; }
            // No code in this class passes a node assigned here after construction to
            // AddChildNode, so only the constructor attaches nodes to the tree. IsDirty, however,
            // reads whatever node the field holds at that moment, including a replacement.
            protected set { _currentStep = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LegalFrameworkCountryCode
        {
            get { return _legalFrameworkCountryCode; }
            protected set { _legalFrameworkCountryCode = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode CurrentRequest
        {
            get { return _currentRequest; }
            protected set { _currentRequest = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode CurrentAmendment
        {
            get { return _currentAmendment; }
            protected set { _currentAmendment = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.InvitationConfigModelValueNode CurrentRequestInvitations
        {
            get { return _currentRequestInvitations; }
            protected set { _currentRequestInvitations = value; }
        }

        /// <summary>
        /// This property holds a collection node. Like every other node here, it is a freshly
        /// constructed instance after the constructor runs, never null.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNodeCollectionValueNode InvitedParties
        {
            get { return _invitedParties; }
            protected set { _invitedParties = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierBusinessCardName
        {
            get { return _supplierBusinessCardName; }
            protected set { _supplierBusinessCardName = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomSupplierBusinessCardName
        {
            get { return _customSupplierBusinessCardName; }
            protected set { _customSupplierBusinessCardName = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardTypeValueNode SupplierBusinessCardType
        {
            get { return _supplierBusinessCardType; }
            protected set { _supplierBusinessCardType = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardLocationValueNode SupplierBusinessCardLocation
        {
            get { return _supplierBusinessCardLocation; }
            protected set { _supplierBusinessCardLocation = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CanShowEvaluationColumn
        {
            get { return _canShowEvaluationColumn; }
            protected set { _canShowEvaluationColumn = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI
        {
            get { return _pPI; }
            protected set { _pPI = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureProfileName
        {
            get { return _procedureProfileName; }
            protected set { _procedureProfileName = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Market
        {
            get { return _market; }
            protected set { _market = value; }
        }

        /// <summary>
        /// The node holds a decimal, and nothing in this class limits its range or sign.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode BasePrice
        {
            get { return _basePrice; }
            protected set { _basePrice = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode OriginatorParty
        {
            get { return _originatorParty; }
            protected set { _originatorParty = value; }
        }

        /// <summary>
        /// This Int64 collection node is separate from InvitedParties. Nothing in this class
        /// removes entries from InvitedParties using these ids.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection InvitedPartiesIdsToRemove
        {
            get { return _invitedPartiesIdsToRemove; }
            protected set { _invitedPartiesIdsToRemove = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RemoveSuppliersFromList
        {
            get { return _removeSuppliersFromList; }
            protected set { _removeSuppliersFromList = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SelectedCompaniesToInvite
        {
            get { return _selectedCompaniesToInvite; }
            protected set { _selectedCompaniesToInvite = value; }
        }

        /// <summary>
        /// The search criteria, the search results and the category search results are three
        /// separate nodes. Nothing in this class fills either result set from the criteria.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode CompaniesToInviteSearchCriteria
        {
            get { return _companiesToInviteSearchCriteria; }
            protected set { _companiesToInviteSearchCriteria = value; }
        }

        public virtual AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode CompaniesToInviteSearchResult
        {
            get { return _companiesToInviteSearchResult; }
            protected set { _companiesToInviteSearchResult = value; }
        }

        public virtual AlneDex.Mvc.Community.Interests.Models.InterestGetByFiltersQueryResultSetModelValueNodeCollectionValueNode CompaniesToInviteByCategorySearchResult
        {
            get { return _companiesToInviteByCategorySearchResult; }
            protected set { _companiesToInviteByCategorySearchResult = value; }
        }

        /// <summary>
        /// The start index, end index and page number are three independent Int32 nodes. Nothing
        /// here keeps them consistent with each other or with the size of the search results.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompaniesToInviteStartIndex
        {
            get { return _companiesToInviteStartIndex; }
            protected set { _companiesToInviteStartIndex = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompaniesToInviteEndIndex
        {
            get { return _companiesToInviteEndIndex; }
            protected set { _companiesToInviteEndIndex = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompaniesToInvitePageNumber
        {
            get { return _companiesToInvitePageNumber; }
            protected set { _companiesToInvitePageNumber = value; }
        }

        /// <summary>
        /// This single party node is separate from the InvitedParties collection, and this class
        /// does not keep it in step with any entry there.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode CurrentInvitedParty
        {
            get { return _currentInvitedParty; }
            protected set { _currentInvitedParty = value; }
        }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode CompanySearchCategory
        {
            get { return _companySearchCategory; }
            protected set { _companySearchCategory = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationSystemUniqueName
        {
            get { return _categorizationSystemUniqueName; }
            protected set { _categorizationSystemUniqueName = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerDossierMainCategoryTypeCode
        {
            get { return _buyerDossierMainCategoryTypeCode; }
            protected set { _buyerDossierMainCategoryTypeCode = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerDossierMainCategoryCode
        {
            get { return _buyerDossierMainCategoryCode; }
            protected set { _buyerDossierMainCategoryCode = value; }
        }

        /// <summary>
        /// The contact collection and the NotificationSenderTypes collection are separate nodes.
        /// This class does not tie their counts or their order together.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Common.Models.ContactModelValueNodeCollectionValueNode NotificationSenderEmails
        {
            get { return _notificationSenderEmails; }
            protected set { _notificationSenderEmails = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.InvitationScopeTypeValueNodeCollection InvitationScopes
        {
            get { return _invitationScopes; }
            protected set { _invitationScopes = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.NotificationSenderTypeValueNodeCollection NotificationSenderTypes
        {
            get { return _notificationSenderTypes; }
            protected set { _notificationSenderTypes = value; }
        }

        /// <summary>
        /// IsDirty checks whether this boolean node is dirty, not whether its value is true.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CatalogChanged
        {
            get { return _catalogChanged; }
            protected set { _catalogChanged = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierFilterText
        {
            get { return _supplierFilterText; }
            protected set { _supplierFilterText = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ManualSuppliersInvitation
        {
            get { return _manualSuppliersInvitation; }
            protected set { _manualSuppliersInvitation = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryRootCode
        {
            get { return _countryRootCode; }
            protected set { _countryRootCode = value; }
        }

        /// <summary>
        /// These are three separate string collections. Each is its own child node, and IsDirty
        /// checks each one on its own.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SuppliersBusinessCardIncludeModelKey
        {
            get { return _suppliersBusinessCardIncludeModelKey; }
            protected set { _suppliersBusinessCardIncludeModelKey = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SuppliersEvalIncludeModelKey
        {
            get { return _suppliersEvalIncludeModelKey; }
            protected set { _suppliersEvalIncludeModelKey = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SupplierContactsIncludeModelKey
        {
            get { return _supplierContactsIncludeModelKey; }
            protected set { _supplierContactsIncludeModelKey = value; }
        }

        /// <summary>
        /// Every field in the chain must be non-null when this is read. The constructor guarantees
        /// that, but a subclass that assigns null through a protected setter makes this getter
        /// throw NullReferenceException once evaluation reaches that field. A node left out of the
        /// chain never affects the result, so a new node must appear here as well as in the fields
        /// and the constructor.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || operators stop at the first true operand. For example, if only _basePrice
                // is dirty, the chain evaluates base.IsDirty and then every field through _market,
                // returns true at _basePrice, and never reads the fields after it.
                return base.IsDirty
                    || _currentStep.IsDirty
                    || _legalFrameworkCountryCode.IsDirty
                    || _currentRequest.IsDirty
                    || _currentAmendment.IsDirty
                    || _currentRequestInvitations.IsDirty
                    || _invitedParties.IsDirty
                    || _supplierBusinessCardName.IsDirty
                    || _customSupplierBusinessCardName.IsDirty
                    || _supplierBusinessCardType.IsDirty
                    || _supplierBusinessCardLocation.IsDirty
                    || _canShowEvaluationColumn.IsDirty
                    || _pPI.IsDirty
                    || _procedureProfileName.IsDirty
                    || _market.IsDirty
                    || _basePrice.IsDirty
                    || _originatorParty.IsDirty
                    || _invitedPartiesIdsToRemove.IsDirty
                    || _removeSuppliersFromList.IsDirty
                    || _selectedCompaniesToInvite.IsDirty
                    || _companiesToInviteSearchCriteria.IsDirty
                    || _companiesToInviteSearchResult.IsDirty
                    || _companiesToInviteByCategorySearchResult.IsDirty
                    || _companiesToInviteStartIndex.IsDirty
                    || _companiesToInviteEndIndex.IsDirty
                    || _companiesToInvitePageNumber.IsDirty
                    || _currentInvitedParty.IsDirty
                    || _companySearchCategory.IsDirty
                    || _categorizationSystemUniqueName.IsDirty
                    || _buyerDossierMainCategoryTypeCode.IsDirty
                    || _buyerDossierMainCategoryCode.IsDirty
                    || _notificationSenderEmails.IsDirty
                    || _invitationScopes.IsDirty
                    || _notificationSenderTypes.IsDirty
                    || _catalogChanged.IsDirty
                    || _supplierFilterText.IsDirty
                    || _manualSuppliersInvitation.IsDirty
                    || _countryRootCode.IsDirty
                    || _suppliersBusinessCardIncludeModelKey.IsDirty
                    || _suppliersEvalIncludeModelKey.IsDirty
                    || _supplierContactsIncludeModelKey.IsDirty;
            }
        }

        /// <summary>
        /// Both arguments may be null: a null initAction makes InitAction report Index, and a null
        /// initPerspective makes CurrentPerspective report Default. The steps run in a fixed order:
        /// init state, then node identity, then child nodes, then the validator.
        /// </summary>
        public InvitationConfigurationEditModelGenerated(InvitationConfigurationEditInitActionEnum? initAction, InvitationConfigurationEditPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The root identity gets a name and an Owner that points back at this instance. It is
            // assigned before any child is added, so it is already in place each time AddChildNode
            // runs.
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "InvitationConfigurationEditModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;
            // Each node is first stored through its property setter and then attached by reading
            // its getter. Because the properties are virtual, a subclass override of either
            // accessor runs here, inside the base constructor and before the subclass constructor
            // body, so such an override cannot rely on the subclass's own fields being set.
            CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            LegalFrameworkCountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(LegalFrameworkCountryCode);
            CurrentRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode();
            this.AddChildNode(CurrentRequest);
            CurrentAmendment = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode();
            this.AddChildNode(CurrentAmendment);
            CurrentRequestInvitations = new AlneDex.Mvc.Marketplace.Tendering.Models.InvitationConfigModelValueNode();
            this.AddChildNode(CurrentRequestInvitations);
            // Children are attached in the same order as the fields are declared and as IsDirty
            // checks them. Keeping these three lists in step makes a node missing from any one of
            // them easy to spot.
            InvitedParties = new AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNodeCollectionValueNode();
            this.AddChildNode(InvitedParties);
            SupplierBusinessCardName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SupplierBusinessCardName);
            CustomSupplierBusinessCardName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CustomSupplierBusinessCardName);
            SupplierBusinessCardType = new Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardTypeValueNode();
            this.AddChildNode(SupplierBusinessCardType);
            SupplierBusinessCardLocation = new Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardLocationValueNode();
            this.AddChildNode(SupplierBusinessCardLocation);
            CanShowEvaluationColumn = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(CanShowEvaluationColumn);
            PPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(PPI);
            ProcedureProfileName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcedureProfileName);
            Market = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Market);
            BasePrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(BasePrice);
            OriginatorParty = new AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode();
            this.AddChildNode(OriginatorParty);
            // Collection nodes are constructed here in the same way as single-value nodes, so none
            // of the collection properties is null once the constructor returns.
            InvitedPartiesIdsToRemove = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(InvitedPartiesIdsToRemove);
            RemoveSuppliersFromList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(RemoveSuppliersFromList);
            SelectedCompaniesToInvite = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(SelectedCompaniesToInvite);
            CompaniesToInviteSearchCriteria = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode();
            this.AddChildNode(CompaniesToInviteSearchCriteria);
            CompaniesToInviteSearchResult = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(CompaniesToInviteSearchResult);
            CompaniesToInviteByCategorySearchResult = new AlneDex.Mvc.Community.Interests.Models.InterestGetByFiltersQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(CompaniesToInviteByCategorySearchResult);
            CompaniesToInviteStartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(CompaniesToInviteStartIndex);
            CompaniesToInviteEndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(CompaniesToInviteEndIndex);
            CompaniesToInvitePageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(CompaniesToInvitePageNumber);
            CurrentInvitedParty = new AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode();
            this.AddChildNode(CurrentInvitedParty);
            CompanySearchCategory = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
            this.AddChildNode(CompanySearchCategory);
            CategorizationSystemUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CategorizationSystemUniqueName);
            BuyerDossierMainCategoryTypeCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BuyerDossierMainCategoryTypeCode);
            BuyerDossierMainCategoryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BuyerDossierMainCategoryCode);
            NotificationSenderEmails = new AlneDex.Mvc.Community.Common.Models.ContactModelValueNodeCollectionValueNode();
            this.AddChildNode(NotificationSenderEmails);
            // Both typed collections are created and attached here, so each has a non-null node
            // that IsDirty can read.
            InvitationScopes = new AlneDex.Mvc.Marketplace.Tendering.Models.InvitationScopeTypeValueNodeCollection();
            this.AddChildNode(InvitationScopes);
            NotificationSenderTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.NotificationSenderTypeValueNodeCollection();
            this.AddChildNode(NotificationSenderTypes);
            CatalogChanged = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(CatalogChanged);
            SupplierFilterText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SupplierFilterText);
            ManualSuppliersInvitation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ManualSuppliersInvitation);
            CountryRootCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CountryRootCode);
            // The three include-key collections are the last children attached. A new node belongs
            // in three places: a field with its property, a creation and AddChildNode pair in this
            // constructor, and a term in IsDirty.
            SuppliersBusinessCardIncludeModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(SuppliersBusinessCardIncludeModelKey);
            SuppliersEvalIncludeModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(SuppliersEvalIncludeModelKey);
            SupplierContactsIncludeModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(SupplierContactsIncludeModelKey);
            // The validator is installed last, after every child node exists. Each model instance
            // gets its own new validator object.
            this.Validator = new InvitationConfigurationEditModelValidator();
        }
    }
}
