/*
 * Stores a model's state as a flat set of typed value nodes covering a buyer dossier, its
 * requests, auction, messages, lists and action flags, plus two enum settings. Each value-node
 * property passes straight through to its own backing field, with a public virtual getter and a
 * protected setter. Any caller can read a node, but only this abstract class and its subclasses
 * can swap one out. The two enum properties sit on nullable fields: InitAction stores RepliesBlock
 * on its first read, while CurrentPerspective answers Default and stores nothing. Several
 * properties describe one thing in two forms, such as an identifier beside a full node or a count
 * beside a collection, and nothing here keeps them in step.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using System.Web.UI;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	// Complex types Imports
	using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Community.Interests.Models;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.Eauctions.Models;
	using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;

	
	
	public abstract partial class BuyerWorkAreaSpecificAreaGridsModelGenerated : MVCInstanceModelBase
	{

		#region Old Properties

		/// <summary>
		/// Backed by a nullable field so that "never assigned" can be told apart from every enum
		/// member; the getter resolves that case, and the public setter always stores a concrete
		/// value.
		/// </summary>
		public BuyerWorkAreaSpecificAreaGridsInitActionEnum InitAction
		{
		    get
		    {
		        // On a first read with nothing stored, the default is written into the field, not
		        // just returned. A fresh instance read once yields RepliesBlock and leaves
		        // _initAction holding RepliesBlock, so from then on HasValue is true even though
		        // no caller assigned it.
		        if (!_initAction.HasValue)
		        {
		            _initAction = BuyerWorkAreaSpecificAreaGridsInitActionEnum.RepliesBlock;
		        }
		        // Reading Value cannot throw here, because either the setter stored a value or the
		        // branch above just stored the default.
		        return _initAction.Value;
		    }

		    // Any assignment overwrites a default that an earlier read may have stored, so the
		    // last write wins whatever the read history.
		    set
		    {
		        // Assigning RepliesBlock explicitly gives the same observable result as the lazy
		        // default, since the getter cannot tell the two apart afterwards.
		        _initAction = value;
		    }
		}

		/// <summary>
		/// Uses the same nullable-backed shape as InitAction, but the unset case is answered
		/// without touching the field.
		/// </summary>
		public BuyerWorkAreaSpecificAreaGridsPerspectiveEnum CurrentPerspective
		{
		    get
		    {
		        // Because nothing is stored here, _enumCurrentPerspective stays null until a
		        // caller assigns it. Every read of a fresh instance returns Default, and HasValue
		        // stays false.
		        if (!_enumCurrentPerspective.HasValue)
		        {
		            return BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.Default;
		        }
		        // Reached only after an assignment; an explicitly assigned Default also comes back
		        // through this line and looks identical to the fallback.
		        return _enumCurrentPerspective.Value;
		    }

		    set
		    {
		        // The public setter lets any caller pick the perspective, and once it is assigned
		        // the getter never falls back again.
		        _enumCurrentPerspective = value;
		    }
		}
		#endregion
		

		// ---------------------------------------BuyerDossierModelKey --------------------------------------
		

		public virtual StringValueNode BuyerDossierModelKey
		{
		    // Every value-node getter from here on returns the stored node as is, with no lazy
		    // creation, fallback or copy. A node that was never assigned reads back as the field's
		    // initial value.
		    get
			{
				return _buyerDossierModelKey;
			}
			// The setter is protected, so outside callers can read the node but cannot replace it.
			// Because the property is virtual, a subclass may override it to supply the node some
			// other way than through the field.
			protected set
			{
				_buyerDossierModelKey = value;
			}
			
		}
		// ---------------------------------------IsContentZone --------------------------------------
		

		public virtual BooleanValueNode IsContentZone
		{
		    get
			{
				// Plain flag node; nothing in this class reads it or derives other values from it.
				return _isContentZone;
			}
			protected set
			{
				_isContentZone = value;
			}
			
		}
		// ---------------------------------------IsUTC --------------------------------------
		

		public virtual BooleanValueNode IsUTC
		{
		    get
			{
				// Held apart from TimeZoneCode further down; nothing here derives one from the
				// other, so each has to be set on its own.
				return _isUTC;
			}
			protected set
			{
				_isUTC = value;
			}
			
		}
		// ---------------------------------------NextOpeningDateTimeText --------------------------------------
		

		public virtual StringValueNode NextOpeningDateTimeText
		{
		    get
			{
				// Kept as a text node beside the DateTimeValueNode OpeningDateTime; assigning one
				// leaves the other unchanged.
				return _nextOpeningDateTimeText;
			}
			protected set
			{
				_nextOpeningDateTimeText = value;
			}
			
		}
		// ---------------------------------------DueDate --------------------------------------
		

		public virtual StringValueNode DueDate
		{
		    get
			{
				// A string node, unlike the DateTimeValueNode used for the other dates in this
				// class, so no date typing applies to it here.
				return _dueDate;
			}
			protected set
			{
				_dueDate = value;
			}
			
		}
		// ---------------------------------------OnNegotiationPhase --------------------------------------
		

		public virtual BooleanValueNode OnNegotiationPhase
		{
		    get
			{
				// Independent of AllowNegotiationRequests and the negotiation lists below; no
				// property here sets or checks it.
				return _onNegotiationPhase;
			}
			protected set
			{
				_onNegotiationPhase = value;
			}
			
		}
		// ---------------------------------------TotalsDecimalPlaces --------------------------------------
		

		public virtual Int16ValueNode TotalsDecimalPlaces
		{
		    get
			{
				// Stored as a 16-bit integer node. This class applies no range check, so any Int16
				// value, including a negative one, can be held.
				return _totalsDecimalPlaces;
			}
			protected set
			{
				_totalsDecimalPlaces = value;
			}
			
		}
		// ---------------------------------------CurrentDossierUniqueIdentifier --------------------------------------
		

		public virtual StringValueNode CurrentDossierUniqueIdentifier
		{
		    get
			{
				// An identifier string that sits beside the full CurrentDossier node; replacing
				// one does not update the other.
				return _currentDossierUniqueIdentifier;
			}
			protected set
			{
				_currentDossierUniqueIdentifier = value;
			}
			
		}
		// ---------------------------------------State --------------------------------------
		
		
		public virtual BuyerDossierStateValueNode State
		{
		    get
			{
				// Has the same node type as BuyerDossierState further down but its own field, so
				// the two can hold different states at the same time.
				return _state;
			}
			protected set
			{
				_state = value;
			}
			
		}
		// ---------------------------------------SelectedRequestRequestType --------------------------------------
		
		
		public virtual RequestTypeValueNode SelectedRequestRequestType
		{
		    get
			{
				// A typed node, whereas the RequestType property below is a plain string node; the
				// two are separate fields and are never reconciled here.
				return _selectedRequestRequestType;
			}
			protected set
			{
				_selectedRequestRequestType = value;
			}
			
		}
		// ---------------------------------------SelectedRequestUniqueIdentifier --------------------------------------
		

		public virtual StringValueNode SelectedRequestUniqueIdentifier
		{
		    get
			{
				// Pairs with the SelectedRequest node by meaning only; each has its own field and
				// setter.
				return _selectedRequestUniqueIdentifier;
			}
			protected set
			{
				_selectedRequestUniqueIdentifier = value;
			}
			
		}
		// ---------------------------------------CurrentPPIUniqueIdentifier --------------------------------------
		

		public virtual StringValueNode CurrentPPIUniqueIdentifier
		{
		    get
			{
				// Sits beside the full CurrentPPI node; assigning one leaves the other as it was.
				return _currentPPIUniqueIdentifier;
			}
			protected set
			{
				_currentPPIUniqueIdentifier = value;
			}
			
		}
		// ---------------------------------------DefineLots --------------------------------------
		

		public virtual BooleanValueNode DefineLots
		{
		    get
			{
				// Standalone flag node; no other property in this class consults it.
				return _defineLots;
			}
			protected set
			{
				_defineLots = value;
			}
			
		}
		// ---------------------------------------CanCreateMessage --------------------------------------
		

		public virtual BooleanValueNode CanCreateMessage
		{
		    get
			{
				// A separate field from IsCreateMessageActionAvailable further down, so the two
				// flags can disagree.
				return _canCreateMessage;
			}
			protected set
			{
				_canCreateMessage = value;
			}
			
		}
		// ---------------------------------------SelectedRequest --------------------------------------
		
		
		public virtual ProcedureRequestModelValueNode SelectedRequest
		{
		    get
			{
				// A full request node; its current step is held separately in
				// SelectedRequestCurrentStep, not read through this node.
				return _selectedRequest;
			}
			protected set
			{
				_selectedRequest = value;
			}
			
		}
		// ---------------------------------------SelectedRequestCurrentStep --------------------------------------
		
		
		public virtual StepMetaDataModelValueNode SelectedRequestCurrentStep
		{
		    get
			{
				// Shares its node type with CurrentStep further down but has its own field, so the
				// two steps can differ.
				return _selectedRequestCurrentStep;
			}
			protected set
			{
				_selectedRequestCurrentStep = value;
			}
			
		}
		// ---------------------------------------ProceduresRequests --------------------------------------
		
		
		public virtual ProcedureRequestModelValueNodeCollectionValueNode ProceduresRequests
		{
		    get
			{
				// A collection node of request models; NumberOfRequests is stored separately and
				// is not counted from it.
				return _proceduresRequests;
			}
			protected set
			{
				_proceduresRequests = value;
			}
			
		}
		// ---------------------------------------BuyerDossierId --------------------------------------
		

		public virtual Int64ValueNode BuyerDossierId
		{
		    get
			{
				// The 64-bit numeric id is kept apart from BuyerDossierUniqueIdentifier and
				// BuyerDossierModelKey, and none of the three is derived from another here.
				return _buyerDossierId;
			}
			protected set
			{
				_buyerDossierId = value;
			}
			
		}
		// ---------------------------------------BuyerDossierUniqueIdentifier --------------------------------------
		

		public virtual StringValueNode BuyerDossierUniqueIdentifier
		{
		    get
			{
				return _buyerDossierUniqueIdentifier;
			}
			protected set
			{
				_buyerDossierUniqueIdentifier = value;
			}
			
		}
		// ---------------------------------------NumberOfRequests --------------------------------------
		

		public virtual Int32ValueNode NumberOfRequests
		{
		    get
			{
				// A stored count, not one computed from ProceduresRequests, so it reports whatever
				// was last assigned even after the collection is replaced.
				return _numberOfRequests;
			}
			protected set
			{
				_numberOfRequests = value;
			}
			
		}
		// ---------------------------------------NumberOfRequestsConsulta --------------------------------------
		

		public virtual Int32ValueNode NumberOfRequestsConsulta
		{
		    get
			{
				// A second stored count with its own field, unrelated in code to NumberOfRequests.
				return _numberOfRequestsConsulta;
			}
			protected set
			{
				_numberOfRequestsConsulta = value;
			}
			
		}
		// ---------------------------------------NumberOfPhases --------------------------------------
		

		public virtual Int32ValueNode NumberOfPhases
		{
		    get
			{
				// Plain integer node; no check here ties it to any phase data elsewhere in the
				// model.
				return _numberOfPhases;
			}
			protected set
			{
				_numberOfPhases = value;
			}
			
		}
		// ---------------------------------------ProcedureCurrency --------------------------------------
		

		public virtual StringValueNode ProcedureCurrency
		{
		    get
			{
				// Currency kept as text; BasePrice below carries no currency of its own, so the
				// two have to be read together.
				return _procedureCurrency;
			}
			protected set
			{
				_procedureCurrency = value;
			}
			
		}
		// ---------------------------------------BuyerDossierStateLabel --------------------------------------
		

		public virtual StringValueNode BuyerDossierStateLabel
		{
		    get
			{
				// A text label held beside the typed BuyerDossierState node; changing the state
				// does not refresh this label.
				return _buyerDossierStateLabel;
			}
			protected set
			{
				_buyerDossierStateLabel = value;
			}
			
		}
		// ---------------------------------------BuyerDossierState --------------------------------------
		
		
		public virtual BuyerDossierStateValueNode BuyerDossierState
		{
		    get
			{
				// Same node type as State above, held in a distinct field.
				return _buyerDossierState;
			}
			protected set
			{
				_buyerDossierState = value;
			}
			
		}
		// ---------------------------------------RequestStateWithoutTranslation --------------------------------------
		

		public virtual StringValueNode RequestStateWithoutTranslation
		{
		    get
			{
				// Kept beside RequestState as a separate string node; neither is produced from the
				// other in this class.
				return _requestStateWithoutTranslation;
			}
			protected set
			{
				_requestStateWithoutTranslation = value;
			}
			
		}
		// ---------------------------------------RequestType --------------------------------------
		

		public virtual StringValueNode RequestType
		{
		    get
			{
				// A plain string, distinct from the typed SelectedRequestRequestType node above.
				return _requestType;
			}
			protected set
			{
				_requestType = value;
			}
			
		}
		// ---------------------------------------RequestState --------------------------------------
		

		public virtual StringValueNode RequestState
		{
		    get
			{
				return _requestState;
			}
			protected set
			{
				_requestState = value;
			}
			
		}
		// ---------------------------------------RequestReference --------------------------------------
		

		public virtual StringValueNode RequestReference
		{
		    get
			{
				return _requestReference;
			}
			protected set
			{
				_requestReference = value;
			}
			
		}
		// ---------------------------------------RequestName --------------------------------------
		

		public virtual StringValueNode RequestName
		{
		    get
			{
				return _requestName;
			}
			protected set
			{
				_requestName = value;
			}
			
		}
		// ---------------------------------------Description --------------------------------------
		

		public virtual StringValueNode Description
		{
		    get
			{
				return _description;
			}
			protected set
			{
				_description = value;
			}
			
		}
		// ---------------------------------------BasePrice --------------------------------------
		

		public virtual DecimalValueNode BasePrice
		{
		    get
			{
				// Decimal node; this class applies no rounding, even though TotalsDecimalPlaces is
				// stored alongside it.
				return _basePrice;
			}
			protected set
			{
				_basePrice = value;
			}
			
		}
		// ---------------------------------------TimeZoneCode --------------------------------------
		

		public virtual StringValueNode TimeZoneCode
		{
		    get
			{
				// Text code with no validation here; its relation to IsUTC is left to whoever
				// reads both.
				return _timeZoneCode;
			}
			protected set
			{
				_timeZoneCode = value;
			}
			
		}
		// ---------------------------------------IsStarred --------------------------------------
		

		public virtual BooleanValueNode IsStarred
		{
		    get
			{
				// Standalone flag node with its own field.
				return _isStarred;
			}
			protected set
			{
				_isStarred = value;
			}
			
		}
		// ---------------------------------------OpeningDateTime --------------------------------------
		

		public virtual DateTimeValueNode OpeningDateTime
		{
		    get
			{
				// The typed counterpart of NextOpeningDateTimeText; the two are stored
				// independently.
				return _openingDateTime;
			}
			protected set
			{
				_openingDateTime = value;
			}
			
		}
		// ---------------------------------------OnlinePublishingDate --------------------------------------
		

		public virtual DateTimeValueNode OnlinePublishingDate
		{
		    get
			{
				// Date node; no ordering against the other dates is enforced by this class.
				return _onlinePublishingDate;
			}
			protected set
			{
				_onlinePublishingDate = value;
			}
			
		}
		// ---------------------------------------DueDateForReceivingClarifications --------------------------------------
		

		public virtual DateTimeValueNode DueDateForReceivingClarifications
		{
		    get
			{
				// Same type as ClarificationsDueDate further down, but a separate field, so the
				// two dates can hold different values.
				return _dueDateForReceivingClarifications;
			}
			protected set
			{
				_dueDateForReceivingClarifications = value;
			}
			
		}
		// ---------------------------------------CategoryId --------------------------------------
		

		public virtual Int64ValueNode CategoryId
		{
		    get
			{
				// Numeric id kept apart from CategoryDescription and CompanySearchCategory; none
				// of them is looked up from the others here.
				return _categoryId;
			}
			protected set
			{
				_categoryId = value;
			}
			
		}
		// ---------------------------------------CategoryDescription --------------------------------------
		

		public virtual StringValueNode CategoryDescription
		{
		    get
			{
				return _categoryDescription;
			}
			protected set
			{
				_categoryDescription = value;
			}
			
		}
		// ---------------------------------------BuyerDossierObject --------------------------------------
		

		public virtual StringValueNode BuyerDossierObject
		{
		    get
			{
				// Text node with its own field; nothing in this class reads it.
				return _buyerDossierObject;
			}
			protected set
			{
				_buyerDossierObject = value;
			}
			
		}
		// ---------------------------------------ProcedureProfileName --------------------------------------
		

		public virtual StringValueNode ProcedureProfileName
		{
		    get
			{
				// Text node, independent of the CurrentPPI node above.
				return _procedureProfileName;
			}
			protected set
			{
				_procedureProfileName = value;
			}
			
		}
		// ---------------------------------------ProcedurePhase --------------------------------------
		

		public virtual StringValueNode ProcedurePhase
		{
		    get
			{
				return _procedurePhase;
			}
			protected set
			{
				_procedurePhase = value;
			}
			
		}
		// ---------------------------------------BusinessOperationName --------------------------------------
		

		public virtual StringValueNode BusinessOperationName
		{
		    get
			{
				// BusinessOperationName and BusinessOperationNameAlt are two independent fields;
				// neither falls back to the other when empty.
				return _businessOperationName;
			}
			protected set
			{
				_businessOperationName = value;
			}
			
		}
		// ---------------------------------------BusinessOperationNameAlt --------------------------------------
		

		public virtual StringValueNode BusinessOperationNameAlt
		{
		    get
			{
				return _businessOperationNameAlt;
			}
			protected set
			{
				_businessOperationNameAlt = value;
			}
			
		}
		// ---------------------------------------BusinessOperationCountry --------------------------------------
		

		public virtual StringValueNode BusinessOperationCountry
		{
		    get
			{
				// Plain text node; no format is enforced here.
				return _businessOperationCountry;
			}
			protected set
			{
				_businessOperationCountry = value;
			}
			
		}
		// ---------------------------------------HasAccessToManageTeam --------------------------------------
		

		public virtual BooleanValueNode HasAccessToManageTeam
		{
		    get
			{
				// One of three team-related flags, along with CanChangeTeam and
				// IsChangeProcedureTeamAvailable; each is set on its own and none is derived from
				// another.
				return _hasAccessToManageTeam;
			}
			protected set
			{
				_hasAccessToManageTeam = value;
			}
			
		}
		// ---------------------------------------CanChangeTeam --------------------------------------
		

		public virtual BooleanValueNode CanChangeTeam
		{
		    get
			{
				return _canChangeTeam;
			}
			protected set
			{
				_canChangeTeam = value;
			}
			
		}
		// ---------------------------------------ShowEAuctionWidget --------------------------------------
		

		public virtual BooleanValueNode ShowEAuctionWidget
		{
		    get
			{
				// Display flag; it is not computed from AuctionState or the auction dates.
				return _showEAuctionWidget;
			}
			protected set
			{
				_showEAuctionWidget = value;
			}
			
		}
		// ---------------------------------------AuctionState --------------------------------------
		
		
		public virtual AuctionStateValueNode AuctionState
		{
		    get
			{
				// A single state node, unrelated in code to the AuctionStates collection below.
				return _auctionState;
			}
			protected set
			{
				_auctionState = value;
			}
			
		}
		// ---------------------------------------AuctionStates --------------------------------------
		
		
		public virtual AuctionStateValueNodeCollection AuctionStates
		{
		    get
			{
				// Unlike most list properties here, this is a plain collection type, not a
				// collection wrapped in a value node, so a replacement must be of this exact type.
				return _auctionStates;
			}
			protected set
			{
				_auctionStates = value;
			}
			
		}
		// ---------------------------------------AuctionRoundNumber --------------------------------------
		

		public virtual Int64ValueNode AuctionRoundNumber
		{
		    get
			{
				// A 64-bit integer node; this class does not check it for a positive or increasing
				// value.
				return _auctionRoundNumber;
			}
			protected set
			{
				_auctionRoundNumber = value;
			}
			
		}
		// ---------------------------------------AuctionStartDate --------------------------------------
		

		public virtual DateTimeValueNode AuctionStartDate
		{
		    get
			{
				return _auctionStartDate;
			}
			protected set
			{
				_auctionStartDate = value;
			}
			
		}
		// ---------------------------------------AuctionExpectedEndDate --------------------------------------
		

		public virtual DateTimeValueNode AuctionExpectedEndDate
		{
		    get
			{
				// No check that this end date follows AuctionStartDate; any pair of values can be
				// stored.
				return _auctionExpectedEndDate;
			}
			protected set
			{
				_auctionExpectedEndDate = value;
			}
			
		}
		// ---------------------------------------AuctionCurrentRequestUniqueIdentifier --------------------------------------
		

		public virtual StringValueNode AuctionCurrentRequestUniqueIdentifier
		{
		    get
			{
				// A separate field from SelectedRequestUniqueIdentifier, so the auction's request
				// and the selected request can differ.
				return _auctionCurrentRequestUniqueIdentifier;
			}
			protected set
			{
				_auctionCurrentRequestUniqueIdentifier = value;
			}
			
		}
		// ---------------------------------------CategoryTypes --------------------------------------
		
		
		public virtual CategoryTypeRefDataModelValueNodeCollectionValueNode CategoryTypes
		{
		    get
			{
				// Collection of category-type nodes; CompanySearchCategoryTypeCode below is not
				// validated against it.
				return _categoryTypes;
			}
			protected set
			{
				_categoryTypes = value;
			}
			
		}
		// ---------------------------------------CompanySearchCategoryTypeCode --------------------------------------
		

		public virtual StringValueNode CompanySearchCategoryTypeCode
		{
		    get
			{
				return _companySearchCategoryTypeCode;
			}
			protected set
			{
				_companySearchCategoryTypeCode = value;
			}
			
		}
		// ---------------------------------------CompanySearchCategory --------------------------------------
		
		
		public virtual CategoryRefDataModelValueNode CompanySearchCategory
		{
		    get
			{
				// A full category node held beside the type code string; neither updates the
				// other.
				return _companySearchCategory;
			}
			protected set
			{
				_companySearchCategory = value;
			}
			
		}
		// ---------------------------------------GeneralMessages --------------------------------------
		
		
		public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode GeneralMessages
		{
		    get
			{
				// Shares its node type with Clarifications and ErrorsAndOmissions; the three lists
				// have separate fields and never share items through this class.
				return _generalMessages;
			}
			protected set
			{
				_generalMessages = value;
			}
			
		}
		// ---------------------------------------CompaniesInterestedMessageRecipients --------------------------------------
		
		
		public virtual CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode CompaniesInterestedMessageRecipients
		{
		    get
			{
				// Same type as CompaniesExternalProposal below, yet stored separately.
				return _companiesInterestedMessageRecipients;
			}
			protected set
			{
				_companiesInterestedMessageRecipients = value;
			}
			
		}
		// ---------------------------------------HasDocumentsToSend --------------------------------------
		

		public virtual BooleanValueNode HasDocumentsToSend
		{
		    get
			{
				return _hasDocumentsToSend;
			}
			protected set
			{
				_hasDocumentsToSend = value;
			}
			
		}
		// ---------------------------------------CompaniesExternalProposal --------------------------------------
		
		
		public virtual CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode CompaniesExternalProposal
		{
		    get
			{
				return _companiesExternalProposal;
			}
			protected set
			{
				_companiesExternalProposal = value;
			}
			
		}
		// ---------------------------------------SelectedCompanyExternalProposal --------------------------------------
		

		public virtual StringValueNodeCollection SelectedCompanyExternalProposal
		{
		    get
			{
				// Selection held as a string collection; nothing here checks its entries against
				// CompaniesExternalProposal.
				return _selectedCompanyExternalProposal;
			}
			protected set
			{
				_selectedCompanyExternalProposal = value;
			}
			
		}
		// ---------------------------------------CurrentStep --------------------------------------
		
		
		public virtual StepMetaDataModelValueNode CurrentStep
		{
		    get
			{
				// Same type as SelectedRequestCurrentStep, with an independent field.
				return _currentStep;
			}
			protected set
			{
				_currentStep = value;
			}
			
		}
		// ---------------------------------------CurrentDossier --------------------------------------
		
		
		public virtual BuyerDossierModelValueNode CurrentDossier
		{
		    get
			{
				// The full dossier node; CurrentDossierUniqueIdentifier is kept separately and is
				// not refreshed when this changes.
				return _currentDossier;
			}
			protected set
			{
				_currentDossier = value;
			}
			
		}
		// ---------------------------------------CurrentPPI --------------------------------------
		
		
		public virtual ProcedureProfileInstanceModelValueNode CurrentPPI
		{
		    get
			{
				// Full instance node paired by meaning with CurrentPPIUniqueIdentifier; each has
				// its own setter.
				return _currentPPI;
			}
			protected set
			{
				_currentPPI = value;
			}
			
		}
		// ---------------------------------------SelectedNegotiationsForDeletion --------------------------------------
		

		public virtual StringValueNodeCollection SelectedNegotiationsForDeletion
		{
		    get
			{
				// String collection of chosen entries; no check here ties its entries to the
				// negotiation lists.
				return _selectedNegotiationsForDeletion;
			}
			protected set
			{
				_selectedNegotiationsForDeletion = value;
			}
			
		}
		// ---------------------------------------NegotiationRequestListInDraftState --------------------------------------
		
		
		public virtual GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode NegotiationRequestListInDraftState
		{
		    get
			{
				// NegotiationRequestListInDraftState, NegotiationRequestList and NegotiationGrid
				// share one type but have three fields, so filling one leaves the others
				// untouched.
				return _negotiationRequestListInDraftState;
			}
			protected set
			{
				_negotiationRequestListInDraftState = value;
			}
			
		}
		// ---------------------------------------NegotiationRequestList --------------------------------------
		
		
		public virtual GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode NegotiationRequestList
		{
		    get
			{
				return _negotiationRequestList;
			}
			protected set
			{
				_negotiationRequestList = value;
			}
			
		}
		// ---------------------------------------NegotiationGrid --------------------------------------
		
		
		public virtual GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode NegotiationGrid
		{
		    get
			{
				return _negotiationGrid;
			}
			protected set
			{
				_negotiationGrid = value;
			}
			
		}
		// ---------------------------------------NegotiationWidgetSearchCriteria --------------------------------------
		

		public virtual StringValueNode NegotiationWidgetSearchCriteria
		{
		    get
			{
				// Stored as text only; no filtering of NegotiationGrid happens in this class.
				return _negotiationWidgetSearchCriteria;
			}
			protected set
			{
				_negotiationWidgetSearchCriteria = value;
			}
			
		}
		// ---------------------------------------TasksList --------------------------------------
		
		
		public virtual GetUserTaskByObjectKeyQueryResultSetModelValueNodeCollectionValueNode TasksList
		{
		    get
			{
				// Collection node with its own field; no count of it is kept here.
				return _tasksList;
			}
			protected set
			{
				_tasksList = value;
			}
			
		}
		// ---------------------------------------RelatedDossiersList --------------------------------------
		
		
		public virtual GetBuyerDossierChildrenQueryResultSetModelValueNodeCollectionValueNode RelatedDossiersList
		{
		    get
			{
				// Independent collection node; not derived from CurrentDossier.
				return _relatedDossiersList;
			}
			protected set
			{
				_relatedDossiersList = value;
			}
			
		}
		// ---------------------------------------ComparativeAnalysisList --------------------------------------
		
		
		public virtual GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode ComparativeAnalysisList
		{
		    get
			{
				// Collection node, set only by this class or a subclass.
				return _comparativeAnalysisList;
			}
			protected set
			{
				_comparativeAnalysisList = value;
			}
			
		}
		// ---------------------------------------AwardList --------------------------------------
		
		
		public virtual GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode AwardList
		{
		    get
			{
				// AwardList and AwardListGrid share a type but hold separate collections, so
				// assigning one does not populate the other.
				return _awardList;
			}
			protected set
			{
				_awardList = value;
			}
			
		}
		// ---------------------------------------AwardListGrid --------------------------------------
		
		
		public virtual GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode AwardListGrid
		{
		    get
			{
				return _awardListGrid;
			}
			protected set
			{
				_awardListGrid = value;
			}
			
		}
		// ---------------------------------------BuyerCatalogListGrid --------------------------------------
		
		
		public virtual BuyerCatalogByPPIQueryResultSetModelValueNodeCollectionValueNode BuyerCatalogListGrid
		{
		    get
			{
				return _buyerCatalogListGrid;
			}
			protected set
			{
				_buyerCatalogListGrid = value;
			}
			
		}
		// ---------------------------------------AwardListSearchCriteria --------------------------------------
		

		public virtual StringValueNode AwardListSearchCriteria
		{
		    get
			{
				// The criteria text is only stored; no award list is filtered by it here.
				return _awardListSearchCriteria;
			}
			protected set
			{
				_awardListSearchCriteria = value;
			}
			
		}
		// ---------------------------------------AmendmentsList --------------------------------------
		
		
		public virtual GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode AmendmentsList
		{
		    get
			{
				// AmendmentsList and AmendmentsListAll are separate fields of one type; neither is
				// computed as a subset of the other.
				return _amendmentsList;
			}
			protected set
			{
				_amendmentsList = value;
			}
			
		}
		// ---------------------------------------AmendmentsListAll --------------------------------------
		
		
		public virtual GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode AmendmentsListAll
		{
		    get
			{
				return _amendmentsListAll;
			}
			protected set
			{
				_amendmentsListAll = value;
			}
			
		}
		// ---------------------------------------EnvelopesList --------------------------------------
		
		
		public virtual InboxEnvelopeWidgetSearchQueryResultSetModelValueNodeCollectionValueNode EnvelopesList
		{
		    get
			{
				// Collection node with its own field and protected setter.
				return _envelopesList;
			}
			protected set
			{
				_envelopesList = value;
			}
			
		}
		// ---------------------------------------SelectedDocsIds --------------------------------------
		

		public virtual StringValueNodeCollection SelectedDocsIds
		{
		    get
			{
				// String collection of selected ids; no check here matches them to EnvelopesList
				// or InboxItems.
				return _selectedDocsIds;
			}
			protected set
			{
				_selectedDocsIds = value;
			}
			
		}
		// ---------------------------------------InboxItems --------------------------------------
		
		
		public virtual OpeningPhaseModelValueNodeCollectionValueNode InboxItems
		{
		    get
			{
				// Collection node; InboxUniqueIdentifier below is kept apart from it.
				return _inboxItems;
			}
			protected set
			{
				_inboxItems = value;
			}
			
		}
		// ---------------------------------------InboxUniqueIdentifier --------------------------------------
		

		public virtual StringValueNode InboxUniqueIdentifier
		{
		    get
			{
				return _inboxUniqueIdentifier;
			}
			protected set
			{
				_inboxUniqueIdentifier = value;
			}
			
		}
		// ---------------------------------------Clarifications --------------------------------------
		
		
		public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Clarifications
		{
		    get
			{
				// The message list is stored independently of
				// ActiveRequestClarificationsMessageBoxId; changing that id does not reload this
				// list.
				return _clarifications;
			}
			protected set
			{
				_clarifications = value;
			}
			
		}
		// ---------------------------------------ClarificationsDueDate --------------------------------------
		

		public virtual DateTimeValueNode ClarificationsDueDate
		{
		    get
			{
				// A separate date node from DueDateForReceivingClarifications above.
				return _clarificationsDueDate;
			}
			protected set
			{
				_clarificationsDueDate = value;
			}
			
		}
		// ---------------------------------------ErrorsAndOmissions --------------------------------------
		
		
		public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode ErrorsAndOmissions
		{
		    get
			{
				return _errorsAndOmissions;
			}
			protected set
			{
				_errorsAndOmissions = value;
			}
			
		}
		// ---------------------------------------Receipts --------------------------------------
		
		
		public virtual BuyerReceiptSearchQueryResultSetModelValueNodeCollectionValueNode Receipts
		{
		    get
			{
				// Collection node with its own field.
				return _receipts;
			}
			protected set
			{
				_receipts = value;
			}
			
		}
		// ---------------------------------------ActiveRequestClarificationsMessageBoxId --------------------------------------
		

		public virtual Int64ValueNode ActiveRequestClarificationsMessageBoxId
		{
		    get
			{
				// A 64-bit id kept apart from the Clarifications list it relates to by name.
				return _activeRequestClarificationsMessageBoxId;
			}
			protected set
			{
				_activeRequestClarificationsMessageBoxId = value;
			}
			
		}
		// ---------------------------------------ActiveRequestErrorsAndOmissionsMessageBoxId --------------------------------------
		

		public virtual Int64ValueNode ActiveRequestErrorsAndOmissionsMessageBoxId
		{
		    get
			{
				// Like the clarifications id, this is stored without any link to the
				// ErrorsAndOmissions list.
				return _activeRequestErrorsAndOmissionsMessageBoxId;
			}
			protected set
			{
				_activeRequestErrorsAndOmissionsMessageBoxId = value;
			}
			
		}
		// ---------------------------------------IsPrintPdfActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsPrintPdfActionAvailable
		{
		    get
			{
				// Each action-availability flag from here down is its own node; none is computed
				// from dossier state or from another flag in this class.
				return _isPrintPdfActionAvailable;
			}
			protected set
			{
				_isPrintPdfActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateMessageActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateMessageActionAvailable
		{
		    get
			{
				return _isCreateMessageActionAvailable;
			}
			protected set
			{
				_isCreateMessageActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateTaskActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateTaskActionAvailable
		{
		    get
			{
				return _isCreateTaskActionAvailable;
			}
			protected set
			{
				_isCreateTaskActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCopyBuyerDossierActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCopyBuyerDossierActionAvailable
		{
		    get
			{
				return _isCopyBuyerDossierActionAvailable;
			}
			protected set
			{
				_isCopyBuyerDossierActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateBuyerDossierActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateBuyerDossierActionAvailable
		{
		    get
			{
				return _isCreateBuyerDossierActionAvailable;
			}
			protected set
			{
				_isCreateBuyerDossierActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateRequestActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateRequestActionAvailable
		{
		    get
			{
				// IsCreateRequestActionAvailable and IsCreateNewRequestActionAvailable are
				// separate fields, so both, either or neither can be true.
				return _isCreateRequestActionAvailable;
			}
			protected set
			{
				_isCreateRequestActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateNewRequestActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateNewRequestActionAvailable
		{
		    get
			{
				return _isCreateNewRequestActionAvailable;
			}
			protected set
			{
				_isCreateNewRequestActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateSecondFaseRequestActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateSecondFaseRequestActionAvailable
		{
		    get
			{
				return _isCreateSecondFaseRequestActionAvailable;
			}
			protected set
			{
				_isCreateSecondFaseRequestActionAvailable = value;
			}
			
		}
		// ---------------------------------------InRequestCreation --------------------------------------
		

		public virtual BooleanValueNode InRequestCreation
		{
		    get
			{
				// Not coupled to RequestCreationFinished below; nothing stops both flags from
				// being true at once.
				return _inRequestCreation;
			}
			protected set
			{
				_inRequestCreation = value;
			}
			
		}
		// ---------------------------------------IsONLVDonwloadActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsONLVDonwloadActionAvailable
		{
		    get
			{
				// Availability flag stored independently of the download file lists below.
				return _isONLVDonwloadActionAvailable;
			}
			protected set
			{
				_isONLVDonwloadActionAvailable = value;
			}
			
		}
		// ---------------------------------------ONLVDownloadFilesHash --------------------------------------
		

		public virtual StringValueNodeCollection ONLVDownloadFilesHash
		{
		    get
			{
				// ONLVDownloadFilesHash and ONLVDownloadFilesName are two separate collections;
				// nothing here keeps their counts or order aligned.
				return _oNLVDownloadFilesHash;
			}
			protected set
			{
				_oNLVDownloadFilesHash = value;
			}
			
		}
		// ---------------------------------------ONLVDownloadFilesName --------------------------------------
		

		public virtual StringValueNodeCollection ONLVDownloadFilesName
		{
		    get
			{
				return _oNLVDownloadFilesName;
			}
			protected set
			{
				_oNLVDownloadFilesName = value;
			}
			
		}
		// ---------------------------------------ONLVDownloadZipFileName --------------------------------------
		

		public virtual StringValueNode ONLVDownloadZipFileName
		{
		    get
			{
				// A single name node, not derived from ONLVDownloadFilesName.
				return _oNLVDownloadZipFileName;
			}
			protected set
			{
				_oNLVDownloadZipFileName = value;
			}
			
		}
		// ---------------------------------------RequestCreationFinished --------------------------------------
		

		public virtual BooleanValueNode RequestCreationFinished
		{
		    get
			{
				// Set independently of InRequestCreation; the class does not clear one when the
				// other changes.
				return _requestCreationFinished;
			}
			protected set
			{
				_requestCreationFinished = value;
			}
			
		}
		// ---------------------------------------IsCopyRequestActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCopyRequestActionAvailable
		{
		    get
			{
				return _isCopyRequestActionAvailable;
			}
			protected set
			{
				_isCopyRequestActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateNegotiationRequestActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateNegotiationRequestActionAvailable
		{
		    get
			{
				// A separate flag from AllowNegotiationRequests below; the two are never combined
				// here.
				return _isCreateNegotiationRequestActionAvailable;
			}
			protected set
			{
				_isCreateNegotiationRequestActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateAmendmentActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateAmendmentActionAvailable
		{
		    get
			{
				return _isCreateAmendmentActionAvailable;
			}
			protected set
			{
				_isCreateAmendmentActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateComparativeMapActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateComparativeMapActionAvailable
		{
		    get
			{
				return _isCreateComparativeMapActionAvailable;
			}
			protected set
			{
				_isCreateComparativeMapActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateEvaluationSheetActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateEvaluationSheetActionAvailable
		{
		    get
			{
				return _isCreateEvaluationSheetActionAvailable;
			}
			protected set
			{
				_isCreateEvaluationSheetActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateExternalProposalActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateExternalProposalActionAvailable
		{
		    get
			{
				// IsCreateExternalProposalActionAvailable and
				// IsCreateExternalProposalWidgetAvailable have distinct fields and can differ.
				return _isCreateExternalProposalActionAvailable;
			}
			protected set
			{
				_isCreateExternalProposalActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateExternalProposalWidgetAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateExternalProposalWidgetAvailable
		{
		    get
			{
				return _isCreateExternalProposalWidgetAvailable;
			}
			protected set
			{
				_isCreateExternalProposalWidgetAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateAwardActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateAwardActionAvailable
		{
		    get
			{
				return _isCreateAwardActionAvailable;
			}
			protected set
			{
				_isCreateAwardActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsRedirectToCreateClarificationsActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsRedirectToCreateClarificationsActionAvailable
		{
		    get
			{
				// Kept apart from IsCreateClarificationActionAvailable; the two flags are set
				// independently.
				return _isRedirectToCreateClarificationsActionAvailable;
			}
			protected set
			{
				_isRedirectToCreateClarificationsActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsCreateClarificationActionAvailable --------------------------------------
		

		public virtual BooleanValueNode IsCreateClarificationActionAvailable
		{
		    get
			{
				return _isCreateClarificationActionAvailable;
			}
			protected set
			{
				_isCreateClarificationActionAvailable = value;
			}
			
		}
		// ---------------------------------------IsChangeProcedureTeamAvailable --------------------------------------
		

		public virtual BooleanValueNode IsChangeProcedureTeamAvailable
		{
		    get
			{
				// The third team flag, alongside HasAccessToManageTeam and CanChangeTeam, with no
				// link to them here.
				return _isChangeProcedureTeamAvailable;
			}
			protected set
			{
				_isChangeProcedureTeamAvailable = value;
			}
			
		}
		// ---------------------------------------AllowNegotiationRequests --------------------------------------
		

		public virtual BooleanValueNode AllowNegotiationRequests
		{
		    get
			{
				// Standalone permission flag; no property here reads it to gate the negotiation
				// lists or actions.
				return _allowNegotiationRequests;
			}
			// The protected setter, like all the others here, only replaces the node reference;
			// nothing else in this class reacts to the change.
			protected set
			{
				_allowNegotiationRequests = value;
			}
			
		}
	}

}
