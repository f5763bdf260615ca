/*
 * Serves as the abstract, serializable edit model for an e-auction request, built as a tree of
 * value nodes rooted at this instance. The constructor stores the raw init action and perspective,
 * names the root node, creates one value node per property and registers each with AddChildNode,
 * then assigns a validator. IsDirty folds the base flag together with the IsDirty of every node
 * the constructor creates, so a change anywhere in the tree marks the whole model dirty.
 * InitAction and CurrentPerspective fall back to fixed defaults when no value was supplied.
 * StepManager stands apart: it is not created, registered or dirty-tracked here and must be set
 * from outside.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions.Types;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.CommonLibrary.MetaModels.DataMemberUtils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Activation;
using Fenlalio.CommonLibrary.MvcLib.Models.Routing;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Extensions.ViewModels;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated
    {
      using AlneDex.Mvc.Marketplace.Eauctions.Models;
      using Fenlalio.ReferenceData.Mvc.Core.Models;
      using AlneDex.Mvc.Marketplace.DataSheet.Models;
      using Fenlalio.CommonLibrary.MvcBase.Common.Models;
      using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
      using AlneDex.Mvc.Marketplace.Tendering.Models;
      using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
      using AlneDex.Mvc.Marketplace.References.Models;
      using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

      /// <summary>
      /// The class is marked for runtime serialization, so the node types held in its fields must
      /// also be serializable for a serializer that honours this attribute to process the whole
      /// tree; being abstract, only a subclass can be instantiated.
      /// </summary>
      [Serializable]
      public abstract class EAuctionRequestEditModelGenerated : MVCInstanceModelBase    
      {
        
        /// <summary>
        /// A null here means no init action was chosen; the constructor copies its argument
        /// straight in, so passing null leaves the choice to the getter below.
        /// </summary>
        private EAuctionRequestEditInitActionEnum? _initAction;
        /// <summary>
        /// The getter resolves null to Update and writes that default back into the field, so after
        /// the first read HasValue is true and later reads return the same stored value. Example:
        /// constructed with null, the first read stores and returns Update, and the value changes
        /// only if the setter is called.
        /// </summary>
        public EAuctionRequestEditInitActionEnum InitAction { get { if (!_initAction.HasValue) _initAction = EAuctionRequestEditInitActionEnum.Update; return _initAction.Value; } set { _initAction = value; } }
        
        /// <summary>
        /// Unlike the init action, a null perspective is never replaced in the field; the getter
        /// alone supplies the default.
        /// </summary>
        private EAuctionRequestEditPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Reading this while the field is null returns Default but leaves the field null, so every
        /// read keeps falling back until a value is assigned through the setter or the constructor.
        /// </summary>
        public EAuctionRequestEditPerspectiveEnum CurrentPerspective
        {
          get
          {
            if (_enumCurrentPerspective == null)
              return EAuctionRequestEditPerspectiveEnum.Default;
            return _enumCurrentPerspective.Value;
          }
          set { _enumCurrentPerspective = value; }
        }

        private List<string> availableScreenCodes;

        /// <summary>
        /// Each node property from here on follows one pattern: a private backing field, which
        /// IsDirty reads directly, and a virtual property with a protected setter, so only this
        /// class and its subclasses can swap the node. The setter only assigns the field and does
        /// not call AddChildNode, so a node assigned after construction is not registered as a
        /// child by this code, while IsDirty still checks it.
        /// </summary>
        private EAuctionRequestTypeValueNodeCollection _auctionTypeMethod;
        /// <summary>
        /// In IsDirty this collection is cast to
        /// NodeBase&lt;NodeBase&lt;EAuctionRequestTypeValueNode&gt;&gt;, the same shape used for
        /// the other enum-choice collections.
        /// </summary>
        public virtual EAuctionRequestTypeValueNodeCollection AuctionTypeMethod { get { return _auctionTypeMethod; } protected set { _auctionTypeMethod = value; } }
        
        private EAuctionRequestEvaluationRuleValueNodeCollection _auctionEvaluationRules;
        public virtual EAuctionRequestEvaluationRuleValueNodeCollection AuctionEvaluationRules { get { return _auctionEvaluationRules; } protected set { _auctionEvaluationRules = value; } }
        
        private EAuctionRequestVersionValueNodeCollection _auctionVersionMethod;
        public virtual EAuctionRequestVersionValueNodeCollection AuctionVersionMethod { get { return _auctionVersionMethod; } protected set { _auctionVersionMethod = value; } }
        
        private EAuctionRequestBestBidValueNodeCollection _auctionBestBidMethod;
        public virtual EAuctionRequestBestBidValueNodeCollection AuctionBestBidMethod { get { return _auctionBestBidMethod; } protected set { _auctionBestBidMethod = value; } }
        
        private EAuctionQuestionnairePricesSourceValueNodeCollection _questionnaireSourceType;
        public virtual EAuctionQuestionnairePricesSourceValueNodeCollection QuestionnaireSourceType { get { return _questionnaireSourceType; } protected set { _questionnaireSourceType = value; } }
        
        /// <summary>
        /// Single model nodes such as this one are checked in IsDirty through a cast to
        /// NodeBase&lt;INode&gt;.
        /// </summary>
        private ProcedureRequestModelValueNode _currentRequest;
        public virtual ProcedureRequestModelValueNode CurrentRequest { get { return _currentRequest; } protected set { _currentRequest = value; } }
        
        private EAuctionRequestModelValueNode _currentEAuctionRequest;
        public virtual EAuctionRequestModelValueNode CurrentEAuctionRequest { get { return _currentEAuctionRequest; } protected set { _currentEAuctionRequest = value; } }
        
        private StepMetaDataModelValueNode _currentStep;
        public virtual StepMetaDataModelValueNode CurrentStep { get { return _currentStep; } protected set { _currentStep = value; } }
        
        private UserRefModelValueNode _currentUser;
        public virtual UserRefModelValueNode CurrentUser { get { return _currentUser; } protected set { _currentUser = value; } }
        
        /// <summary>
        /// Collection nodes like this one are checked in IsDirty as
        /// NodeBase&lt;NodeBase&lt;PartyModelValueNode&gt;&gt;, naming the element node type.
        /// </summary>
        private PartyModelValueNodeCollectionValueNode _pPIParties;
        public virtual PartyModelValueNodeCollectionValueNode PPIParties { get { return _pPIParties; } protected set { _pPIParties = value; } }
        
        private CurrencyRefDataModelValueNode _currentEAuctionCurrency;
        public virtual CurrencyRefDataModelValueNode CurrentEAuctionCurrency { get { return _currentEAuctionCurrency; } protected set { _currentEAuctionCurrency = value; } }
        
        private StringValueNode _buyerCompanyCode;
        public virtual StringValueNode BuyerCompanyCode { get { return _buyerCompanyCode; } protected set { _buyerCompanyCode = value; } }
        
        private StringValueNode _procedureLanguageCode;
        public virtual StringValueNode ProcedureLanguageCode { get { return _procedureLanguageCode; } protected set { _procedureLanguageCode = value; } }
        
        private StringValueNode _pPIDescription;
        public virtual StringValueNode PPIDescription { get { return _pPIDescription; } protected set { _pPIDescription = value; } }
        
        private BooleanValueNode _questionnaireActive;
        public virtual BooleanValueNode QuestionnaireActive { get { return _questionnaireActive; } protected set { _questionnaireActive = value; } }
        
        private EAuctionRequestDataModelValueNode _currentDataSheet;
        public virtual EAuctionRequestDataModelValueNode CurrentDataSheet { get { return _currentDataSheet; } protected set { _currentDataSheet = value; } }
        
        private DataSheetTypeValueNode _dataSheetType;
        public virtual DataSheetTypeValueNode DataSheetType { get { return _dataSheetType; } protected set { _dataSheetType = value; } }
        
        private BusinessItemOutlineContainerModelValueNode _currentRequestDivision;
        public virtual BusinessItemOutlineContainerModelValueNode CurrentRequestDivision { get { return _currentRequestDivision; } protected set { _currentRequestDivision = value; } }
        
        private StringValueNode _currentDivisionIdentifier;
        public virtual StringValueNode CurrentDivisionIdentifier { get { return _currentDivisionIdentifier; } protected set { _currentDivisionIdentifier = value; } }
        
        private KeyValuePairModelValueNodeCollectionValueNode _requestDivisions;
        public virtual KeyValuePairModelValueNodeCollectionValueNode RequestDivisions { get { return _requestDivisions; } protected set { _requestDivisions = value; } }
        
        /// <summary>
        /// A plain string collection, checked in IsDirty as
        /// NodeBase&lt;NodeBase&lt;StringValueNode&gt;&gt;.
        /// </summary>
        private StringValueNodeCollection _lotsSelectedIdentifier;
        public virtual StringValueNodeCollection LotsSelectedIdentifier { get { return _lotsSelectedIdentifier; } protected set { _lotsSelectedIdentifier = value; } }
        
        private BooleanValueNode _lotsSelectedIdentifierEnabled;
        public virtual BooleanValueNode LotsSelectedIdentifierEnabled { get { return _lotsSelectedIdentifierEnabled; } protected set { _lotsSelectedIdentifierEnabled = value; } }
        
        private BooleanValueNode _lotsEnabled;
        public virtual BooleanValueNode LotsEnabled { get { return _lotsEnabled; } protected set { _lotsEnabled = value; } }
        
        private BooleanValueNode _useDataSheetSummary;
        public virtual BooleanValueNode UseDataSheetSummary { get { return _useDataSheetSummary; } protected set { _useDataSheetSummary = value; } }
        
        private BooleanValueNode _dataSheetSummaryDisplayed;
        public virtual BooleanValueNode DataSheetSummaryDisplayed { get { return _dataSheetSummaryDisplayed; } protected set { _dataSheetSummaryDisplayed = value; } }
        
        private DataSheetDivisionInformationModelValueNodeCollectionValueNode _divisionInformations;
        public virtual DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations { get { return _divisionInformations; } protected set { _divisionInformations = value; } }
        
        private BooleanValueNode _isScopeUserDefined;
        public virtual BooleanValueNode IsScopeUserDefined { get { return _isScopeUserDefined; } protected set { _isScopeUserDefined = value; } }
        
        private StringValueNode _taskApprovalModelKey;
        public virtual StringValueNode TaskApprovalModelKey { get { return _taskApprovalModelKey; } protected set { _taskApprovalModelKey = value; } }
        
        /// <summary>
        /// Typed nodes such as Int32ValueNode, Int64ValueNode and Int16ValueNode are treated like
        /// the string and boolean nodes: registered as children and tracked through
        /// NodeBase&lt;INode&gt;.
        /// </summary>
        private Int32ValueNode _numberInvitedCompanies;
        public virtual Int32ValueNode NumberInvitedCompanies { get { return _numberInvitedCompanies; } protected set { _numberInvitedCompanies = value; } }
        
        private ParticipantSelectedModelValueNodeCollectionValueNode _participantsList;
        public virtual ParticipantSelectedModelValueNodeCollectionValueNode ParticipantsList { get { return _participantsList; } protected set { _participantsList = value; } }
        
        private BooleanValueNode _isPublishVisible;
        public virtual BooleanValueNode IsPublishVisible { get { return _isPublishVisible; } protected set { _isPublishVisible = value; } }
        
        private BooleanValueNode _taskOwnersValidation;
        public virtual BooleanValueNode TaskOwnersValidation { get { return _taskOwnersValidation; } protected set { _taskOwnersValidation = value; } }
        
        private StringValueNode _approvalWorkflowUniqueIdentifier;
        public virtual StringValueNode ApprovalWorkflowUniqueIdentifier { get { return _approvalWorkflowUniqueIdentifier; } protected set { _approvalWorkflowUniqueIdentifier = value; } }
        
        private StringValueNode _procedureHookName;
        public virtual StringValueNode ProcedureHookName { get { return _procedureHookName; } protected set { _procedureHookName = value; } }
        
        private StringValueNode _documentType;
        public virtual StringValueNode DocumentType { get { return _documentType; } protected set { _documentType = value; } }
        
        private Int64ValueNode _pPIId;
        public virtual Int64ValueNode PPIId { get { return _pPIId; } protected set { _pPIId = value; } }
        
        private ProcedureTeamModelValueNode _team;
        public virtual ProcedureTeamModelValueNode Team { get { return _team; } protected set { _team = value; } }
        
        private StringValueNode _eauctionRequestTaskAlertsCallbackAction;
        public virtual StringValueNode EauctionRequestTaskAlertsCallbackAction { get { return _eauctionRequestTaskAlertsCallbackAction; } protected set { _eauctionRequestTaskAlertsCallbackAction = value; } }
        
        private BuyerDossierModelValueNode _currentBuyerDossier;
        public virtual BuyerDossierModelValueNode CurrentBuyerDossier { get { return _currentBuyerDossier; } protected set { _currentBuyerDossier = value; } }
        
        private LotModelValueNodeCollectionValueNode _lots;
        public virtual LotModelValueNodeCollectionValueNode Lots { get { return _lots; } protected set { _lots = value; } }
        
        private StringValueNode _businessCardName;
        public virtual StringValueNode BusinessCardName { get { return _businessCardName; } protected set { _businessCardName = value; } }
        
        private Int16ValueNode _intermediumDecimalPlaces;
        public virtual Int16ValueNode IntermediumDecimalPlaces { get { return _intermediumDecimalPlaces; } protected set { _intermediumDecimalPlaces = value; } }
        
        private Int16ValueNode _totalsDecimalPlaces;
        public virtual Int16ValueNode TotalsDecimalPlaces { get { return _totalsDecimalPlaces; } protected set { _totalsDecimalPlaces = value; } }
        
        private BooleanValueNode _hasAccessToViewAuction;
        public virtual BooleanValueNode HasAccessToViewAuction { get { return _hasAccessToViewAuction; } protected set { _hasAccessToViewAuction = value; } }
        
        private BooleanValueNode _hasAccessToWriteAuction;
        public virtual BooleanValueNode HasAccessToWriteAuction { get { return _hasAccessToWriteAuction; } protected set { _hasAccessToWriteAuction = value; } }
        
        private BooleanValueNode _allowManualInvitation;
        public virtual BooleanValueNode AllowManualInvitation { get { return _allowManualInvitation; } protected set { _allowManualInvitation = value; } }
        
        private BooleanValueNode _isAwarded;
        public virtual BooleanValueNode IsAwarded { get { return _isAwarded; } protected set { _isAwarded = value; } }
        
        private BooleanValueNode _showFlatTreeHeaderOptionForAuctions;
        public virtual BooleanValueNode ShowFlatTreeHeaderOptionForAuctions { get { return _showFlatTreeHeaderOptionForAuctions; } protected set { _showFlatTreeHeaderOptionForAuctions = value; } }
        
        /// <summary>
        /// Another enum-choice collection, created and registered in the constructor like the
        /// others; IsDirty checks it as
        /// NodeBase&lt;NodeBase&lt;EAuctionRequestMinimumBidTypeValueNode&gt;&gt;.
        /// </summary>
        private EAuctionRequestMinimumBidTypeValueNodeCollection _minimumBidType;
        public virtual EAuctionRequestMinimumBidTypeValueNodeCollection MinimumBidType { get { return _minimumBidType; } protected set { _minimumBidType = value; } }
        
        private StringValueNode _minimumBidPerPercentageScreenConfigName;
        public virtual StringValueNode MinimumBidPerPercentageScreenConfigName { get { return _minimumBidPerPercentageScreenConfigName; } protected set { _minimumBidPerPercentageScreenConfigName = value; } }
        
        private StringValueNode _minimumBidPerValueScreenConfigName;
        public virtual StringValueNode MinimumBidPerValueScreenConfigName { get { return _minimumBidPerValueScreenConfigName; } protected set { _minimumBidPerValueScreenConfigName = value; } }
        
        private StringValueNode _categorizationSystemUniqueName;
        public virtual StringValueNode CategorizationSystemUniqueName { get { return _categorizationSystemUniqueName; } protected set { _categorizationSystemUniqueName = value; } }
        
        /// <summary>
        /// StepManager is the only node-like member with a public setter. The constructor never
        /// creates it, never adds it as a child, and IsDirty does not read it, so it is null until
        /// assigned from outside and changes to it never make the model dirty.
        /// </summary>
        private MVCStepManager _stepManager;
        public virtual MVCStepManager StepManager { get { return _stepManager; } set { _stepManager = value; } }
        
        private StringValueNode _incQuestionnaireModelKey;
        public virtual StringValueNode IncQuestionnaireModelKey { get { return _incQuestionnaireModelKey; } protected set { _incQuestionnaireModelKey = value; } }
        
        private StringValueNode _eauctionRequestEditTreeViewModelKey;
        public virtual StringValueNode EauctionRequestEditTreeViewModelKey { get { return _eauctionRequestEditTreeViewModelKey; } protected set { _eauctionRequestEditTreeViewModelKey = value; } }

        /// <summary>
        /// Adding a node field means adding it in three places: the field and property, a
        /// create-and-AddChildNode pair in the constructor, and a term here; without the term here,
        /// edits to that node go unnoticed by anything that relies on this flag.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
            // The expression ORs base.IsDirty with the IsDirty of each of the 54 nodes the
            // constructor creates, short-circuiting at the first true term. Example: if only the
            // Lots node is dirty, every earlier term is evaluated and returns false, the Lots term
            // returns true, and the remaining terms are skipped. Each field is cast to its
            // NodeBase form so IsDirty is read through that base type. The fields are read
            // directly, not through the virtual getters, so overrides of those getters do not
            // affect this result, and a field set to null by a subclass makes the member access
            // throw NullReferenceException.
            return base.IsDirty || ((NodeBase<NodeBase<EAuctionRequestTypeValueNode>>)_auctionTypeMethod).IsDirty || ((NodeBase<NodeBase<EAuctionRequestEvaluationRuleValueNode>>)_auctionEvaluationRules).IsDirty || ((NodeBase<NodeBase<EAuctionRequestVersionValueNode>>)_auctionVersionMethod).IsDirty || ((NodeBase<NodeBase<EAuctionRequestBestBidValueNode>>)_auctionBestBidMethod).IsDirty || ((NodeBase<NodeBase<EAuctionQuestionnairePricesSourceValueNode>>)_questionnaireSourceType).IsDirty || ((NodeBase<INode>)_currentRequest).IsDirty || ((NodeBase<INode>)_currentEAuctionRequest).IsDirty || ((NodeBase<INode>)_currentStep).IsDirty || ((NodeBase<INode>)_currentUser).IsDirty || ((NodeBase<NodeBase<PartyModelValueNode>>)_pPIParties).IsDirty || ((NodeBase<INode>)_currentEAuctionCurrency).IsDirty || ((NodeBase<INode>)_buyerCompanyCode).IsDirty || ((NodeBase<INode>)_procedureLanguageCode).IsDirty || ((NodeBase<INode>)_pPIDescription).IsDirty || ((NodeBase<INode>)_questionnaireActive).IsDirty || ((NodeBase<INode>)_currentDataSheet).IsDirty || ((NodeBase<INode>)_dataSheetType).IsDirty || ((NodeBase<INode>)_currentRequestDivision).IsDirty || ((NodeBase<INode>)_currentDivisionIdentifier).IsDirty || ((NodeBase<NodeBase<KeyValuePairModelValueNode>>)_requestDivisions).IsDirty || ((NodeBase<NodeBase<StringValueNode>>)_lotsSelectedIdentifier).IsDirty || ((NodeBase<INode>)_lotsSelectedIdentifierEnabled).IsDirty || ((NodeBase<INode>)_lotsEnabled).IsDirty || ((NodeBase<INode>)_useDataSheetSummary).IsDirty || ((NodeBase<INode>)_dataSheetSummaryDisplayed).IsDirty || ((NodeBase<NodeBase<DataSheetDivisionInformationModelValueNode>>)_divisionInformations).IsDirty || ((NodeBase<INode>)_isScopeUserDefined).IsDirty || ((NodeBase<INode>)_taskApprovalModelKey).IsDirty || ((NodeBase<INode>)_numberInvitedCompanies).IsDirty || ((NodeBase<NodeBase<ParticipantSelectedModelValueNode>>)_participantsList).IsDirty || ((NodeBase<INode>)_isPublishVisible).IsDirty || ((NodeBase<INode>)_taskOwnersValidation).IsDirty || ((NodeBase<INode>)_approvalWorkflowUniqueIdentifier).IsDirty || ((NodeBase<INode>)_procedureHookName).IsDirty || ((NodeBase<INode>)_documentType).IsDirty || ((NodeBase<INode>)_pPIId).IsDirty || ((NodeBase<INode>)_team).IsDirty || ((NodeBase<INode>)_eauctionRequestTaskAlertsCallbackAction).IsDirty || ((NodeBase<INode>)_currentBuyerDossier).IsDirty || ((NodeBase<NodeBase<LotModelValueNode>>)_lots).IsDirty || ((NodeBase<INode>)_businessCardName).IsDirty || ((NodeBase<INode>)_intermediumDecimalPlaces).IsDirty || ((NodeBase<INode>)_totalsDecimalPlaces).IsDirty || ((NodeBase<INode>)_hasAccessToViewAuction).IsDirty || ((NodeBase<INode>)_hasAccessToWriteAuction).IsDirty || ((NodeBase<INode>)_allowManualInvitation).IsDirty || ((NodeBase<INode>)_isAwarded).IsDirty || ((NodeBase<INode>)_showFlatTreeHeaderOptionForAuctions).IsDirty || ((NodeBase<NodeBase<EAuctionRequestMinimumBidTypeValueNode>>)_minimumBidType).IsDirty || ((NodeBase<INode>)_minimumBidPerPercentageScreenConfigName).IsDirty || ((NodeBase<INode>)_minimumBidPerValueScreenConfigName).IsDirty || ((NodeBase<INode>)_categorizationSystemUniqueName).IsDirty || ((NodeBase<INode>)_incQuestionnaireModelKey).IsDirty || ((NodeBase<INode>)_eauctionRequestEditTreeViewModelKey).IsDirty;
            }
        }

        
        /// <summary>
        /// Both arguments are nullable: null means use the getter's default rather than an explicit
        /// choice. The node properties are virtual, and C# dispatches virtual calls made in a base
        /// constructor to subclass overrides before the subclass constructor body has run, so
        /// overrides must not depend on state set in that body.
        /// </summary>
        public EAuctionRequestEditModelGenerated(EAuctionRequestEditInitActionEnum? initAction, EAuctionRequestEditPerspectiveEnum? initPerspective)
        {
          // The arguments are stored as given; defaults are applied only when InitAction or
          // CurrentPerspective is read.
          _initAction = initAction;
          _enumCurrentPerspective = initPerspective;
          // The root identifier has a fixed name and points back to this instance through Owner,
          // and it is set before any child is attached.
          base.NodeId = new NodeIdentifier() { Name = "EAuctionRequestEditModel", Owner = this};

          // Each pair below first assigns a new node through the property setter, then reads it
          // back through the getter to register it, so a subclass override of either accessor
          // takes part in what gets registered. AddChildNode is called in the order written here.
          AuctionTypeMethod = new EAuctionRequestTypeValueNodeCollection();
          this.AddChildNode(AuctionTypeMethod);
          AuctionEvaluationRules = new EAuctionRequestEvaluationRuleValueNodeCollection();
          this.AddChildNode(AuctionEvaluationRules);
          AuctionVersionMethod = new EAuctionRequestVersionValueNodeCollection();
          this.AddChildNode(AuctionVersionMethod);
          AuctionBestBidMethod = new EAuctionRequestBestBidValueNodeCollection();
          this.AddChildNode(AuctionBestBidMethod);
          QuestionnaireSourceType = new EAuctionQuestionnairePricesSourceValueNodeCollection();
          this.AddChildNode(QuestionnaireSourceType);
          // From here single model nodes are registered alongside the collections; both kinds go
          // through the same AddChildNode call.
          CurrentRequest = new ProcedureRequestModelValueNode();
          this.AddChildNode(CurrentRequest);
          CurrentEAuctionRequest = new EAuctionRequestModelValueNode();
          this.AddChildNode(CurrentEAuctionRequest);
          CurrentStep = new StepMetaDataModelValueNode();
          this.AddChildNode(CurrentStep);
          CurrentUser = new UserRefModelValueNode();
          this.AddChildNode(CurrentUser);
          // This nested collection node starts empty as far as this constructor is concerned; no
          // elements are added here.
          PPIParties = new PartyModelValueNodeCollectionValueNode();
          this.AddChildNode(PPIParties);
          CurrentEAuctionCurrency = new CurrencyRefDataModelValueNode();
          this.AddChildNode(CurrentEAuctionCurrency);
          // Each string, boolean and numeric node gets its own new instance, so no two properties
          // share a node even when their types match.
          BuyerCompanyCode = new StringValueNode();
          this.AddChildNode(BuyerCompanyCode);
          ProcedureLanguageCode = new StringValueNode();
          this.AddChildNode(ProcedureLanguageCode);
          PPIDescription = new StringValueNode();
          this.AddChildNode(PPIDescription);
          QuestionnaireActive = new BooleanValueNode();
          this.AddChildNode(QuestionnaireActive);
          CurrentDataSheet = new EAuctionRequestDataModelValueNode();
          this.AddChildNode(CurrentDataSheet);
          DataSheetType = new DataSheetTypeValueNode();
          this.AddChildNode(DataSheetType);
          CurrentRequestDivision = new BusinessItemOutlineContainerModelValueNode();
          this.AddChildNode(CurrentRequestDivision);
          CurrentDivisionIdentifier = new StringValueNode();
          this.AddChildNode(CurrentDivisionIdentifier);
          RequestDivisions = new KeyValuePairModelValueNodeCollectionValueNode();
          this.AddChildNode(RequestDivisions);
          // The string collection is registered as a single child node, like the other collection
          // types.
          LotsSelectedIdentifier = new StringValueNodeCollection();
          this.AddChildNode(LotsSelectedIdentifier);
          LotsSelectedIdentifierEnabled = new BooleanValueNode();
          this.AddChildNode(LotsSelectedIdentifierEnabled);
          LotsEnabled = new BooleanValueNode();
          this.AddChildNode(LotsEnabled);
          UseDataSheetSummary = new BooleanValueNode();
          this.AddChildNode(UseDataSheetSummary);
          DataSheetSummaryDisplayed = new BooleanValueNode();
          this.AddChildNode(DataSheetSummaryDisplayed);
          DivisionInformations = new DataSheetDivisionInformationModelValueNodeCollectionValueNode();
          this.AddChildNode(DivisionInformations);
          IsScopeUserDefined = new BooleanValueNode();
          this.AddChildNode(IsScopeUserDefined);
          TaskApprovalModelKey = new StringValueNode();
          this.AddChildNode(TaskApprovalModelKey);
          // NumberInvitedCompanies starts as whatever a new Int32ValueNode holds; this constructor
          // assigns it no value.
          NumberInvitedCompanies = new Int32ValueNode();
          this.AddChildNode(NumberInvitedCompanies);
          ParticipantsList = new ParticipantSelectedModelValueNodeCollectionValueNode();
          this.AddChildNode(ParticipantsList);
          IsPublishVisible = new BooleanValueNode();
          this.AddChildNode(IsPublishVisible);
          TaskOwnersValidation = new BooleanValueNode();
          this.AddChildNode(TaskOwnersValidation);
          ApprovalWorkflowUniqueIdentifier = new StringValueNode();
          this.AddChildNode(ApprovalWorkflowUniqueIdentifier);
          ProcedureHookName = new StringValueNode();
          this.AddChildNode(ProcedureHookName);
          DocumentType = new StringValueNode();
          this.AddChildNode(DocumentType);
          // PPIId uses a 64-bit node, unlike NumberInvitedCompanies above, which uses a 32-bit
          // one.
          PPIId = new Int64ValueNode();
          this.AddChildNode(PPIId);
          Team = new ProcedureTeamModelValueNode();
          this.AddChildNode(Team);
          EauctionRequestTaskAlertsCallbackAction = new StringValueNode();
          this.AddChildNode(EauctionRequestTaskAlertsCallbackAction);
          CurrentBuyerDossier = new BuyerDossierModelValueNode();
          this.AddChildNode(CurrentBuyerDossier);
          // Lots is registered well after LotsSelectedIdentifier and LotsEnabled, following the
          // order in which the fields are declared.
          Lots = new LotModelValueNodeCollectionValueNode();
          this.AddChildNode(Lots);
          BusinessCardName = new StringValueNode();
          this.AddChildNode(BusinessCardName);
          // Both decimal-place settings use Int16 nodes and receive no value from this
          // constructor.
          IntermediumDecimalPlaces = new Int16ValueNode();
          this.AddChildNode(IntermediumDecimalPlaces);
          TotalsDecimalPlaces = new Int16ValueNode();
          this.AddChildNode(TotalsDecimalPlaces);
          HasAccessToViewAuction = new BooleanValueNode();
          this.AddChildNode(HasAccessToViewAuction);
          HasAccessToWriteAuction = new BooleanValueNode();
          this.AddChildNode(HasAccessToWriteAuction);
          AllowManualInvitation = new BooleanValueNode();
          this.AddChildNode(AllowManualInvitation);
          IsAwarded = new BooleanValueNode();
          this.AddChildNode(IsAwarded);
          ShowFlatTreeHeaderOptionForAuctions = new BooleanValueNode();
          this.AddChildNode(ShowFlatTreeHeaderOptionForAuctions);
          // The minimum-bid choice collection is registered next, and the two screen config name
          // strings follow it.
          MinimumBidType = new EAuctionRequestMinimumBidTypeValueNodeCollection();
          this.AddChildNode(MinimumBidType);
          MinimumBidPerPercentageScreenConfigName = new StringValueNode();
          this.AddChildNode(MinimumBidPerPercentageScreenConfigName);
          MinimumBidPerValueScreenConfigName = new StringValueNode();
          this.AddChildNode(MinimumBidPerValueScreenConfigName);
          CategorizationSystemUniqueName = new StringValueNode();
          this.AddChildNode(CategorizationSystemUniqueName);
          IncQuestionnaireModelKey = new StringValueNode();
          this.AddChildNode(IncQuestionnaireModelKey);
          // This is the last node registered; after this line every node that IsDirty reads is
          // non-null, because each one was assigned just before.
          EauctionRequestEditTreeViewModelKey = new StringValueNode();
          this.AddChildNode(EauctionRequestEditTreeViewModelKey);
          // The validator is assigned only after every child node exists, so nothing in this
          // constructor runs it against a half-built tree; it is a new instance owned by this
          // model.
          Validator = new EAuctionRequestEditModelValidator();
        }
      
    }
}
