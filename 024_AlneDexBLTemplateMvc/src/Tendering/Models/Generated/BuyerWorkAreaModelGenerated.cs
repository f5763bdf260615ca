/*
 * Defines the abstract base of a buyer work-area model: an init action, three perspective
 * selectors, and many typed value-node properties that other code reads. The init action and the
 * perspective selectors fall back to fixed defaults (Index and the Default members) when nothing
 * has been assigned, so a fresh model always reports a usable value. Every other member is a
 * virtual property that reads and writes one private field with no logic. Its protected setter
 * means only this class and its subclasses can swap the node instance. Nothing here links one
 * property to another, so keeping related nodes consistent is up to whoever assigns them.
 */
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.Mvc;
using System;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	public abstract partial class BuyerWorkAreaModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Declared with new, so it hides the base class's InitAction instead of overriding it.
		/// Code that holds the model through an MVCInstanceModelBase reference reads and writes the
		/// base member, and only references typed as this class or a subclass reach _initAction.
		/// Changing this value therefore does not change what base-class code sees.
		/// </summary>
		public new BuyerWorkAreaInitActionEnum InitAction { 
			get 
			{ 
				// The first read of an unset value stores Index into _initAction, so HasValue
				// stays true afterwards and later reads return the stored value. The perspective
				// getters below differ: they return their default without storing it.
				if(!_initAction.HasValue)
				{
					_initAction = BuyerWorkAreaInitActionEnum.Index;
				}
				
				return _initAction.Value; 
			} 
			set 
			{ 
				// The cast is to the property's own type, so it converts nothing; any enum value,
				// including one outside the named members, is stored as given without validation.
				_initAction = (BuyerWorkAreaInitActionEnum)value;
			}
		}
		
		public BuyerWorkAreaPerspectiveEnum CurrentPerspective { 
			get 
			{ 
				// An unset perspective reports Default but leaves _enumCurrentPerspective empty,
				// so HasValue still tells "never chosen" apart from "explicitly set to Default"
				// for code that reads the field directly.
				if(!_enumCurrentPerspective.HasValue) 
				{
					return BuyerWorkAreaPerspectiveEnum.Default;
				}
				
				// The explicit conversion from the nullable field would throw
				// InvalidOperationException on an empty value; the HasValue check above keeps this
				// line from being reached in that case.
				return (BuyerWorkAreaPerspectiveEnum)_enumCurrentPerspective; 
			} 
			set 
			{ 
				_enumCurrentPerspective = value;
			}
		}
		
		
		/// <summary>
		/// Kept in its own field, separate from CurrentPerspective, so choosing a sub-view for
		/// dossier editing leaves the main perspective unchanged. It follows the same rule: it
		/// reports Default while unset and does not store it.
		/// </summary>
		public BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum CurrentPerspective_EditBuyerDossierForWorkArea { 
			get 
			{ 
				if(!_enumCurrentPerspective_EditBuyerDossierForWorkArea.HasValue) 
				{
					return BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum.Default;
				}
				
				return (BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum)_enumCurrentPerspective_EditBuyerDossierForWorkArea; 
			} 
			set 
			{ 
				_enumCurrentPerspective_EditBuyerDossierForWorkArea = value;
			}
		}
		
		
		/// <summary>
		/// Same pattern as the other perspective selectors, with its own field and enum type;
		/// setting CurrentPerspective or the dossier-edit perspective has no effect on this value.
		/// </summary>
		public BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum CurrentPerspective_PublishInterestedInReplyingList { 
			get 
			{ 
				if(!_enumCurrentPerspective_PublishInterestedInReplyingList.HasValue) 
				{
					return BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.Default;
				}
				
				return (BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum)_enumCurrentPerspective_PublishInterestedInReplyingList; 
			} 
			set 
			{ 
				_enumCurrentPerspective_PublishInterestedInReplyingList = value;
			}
		}
		
		/// <summary>
		/// CanCreateMessage and IsCreateMessageActionAvailable are separate BooleanValueNode
		/// fields; nothing here derives one from the other, so each must be assigned on its own.
		/// </summary>
		public virtual BooleanValueNode CanCreateMessage
		{ 
			get { return _canCreateMessage; } 
			 protected set { _canCreateMessage = value; } 
		} 

		/// <summary>
		/// The identifier string and the SelectedRequest node below are independent fields;
		/// assigning one does not look up or refresh the other.
		/// </summary>
		public virtual StringValueNode SelectedRequestUniqueIdentifier
		{ 
			get { return _selectedRequestUniqueIdentifier; } 
			 protected set { _selectedRequestUniqueIdentifier = value; } 
		} 

		public virtual ProcedureRequestModelValueNode SelectedRequest
		{ 
			get { return _selectedRequest; } 
			 protected set { _selectedRequest = value; } 
		} 

		public virtual ProcedureRequestModelValueNodeCollectionValueNode ProceduresRequests
		{ 
			get { return _proceduresRequests; } 
			 protected set { _proceduresRequests = value; } 
		} 

		/// <summary>
		/// The dossier, category, auction round, message-box and team identifiers use
		/// Int64ValueNode, while the request and phase counts below use Int32ValueNode, so the
		/// underlying numbers in the two groups have different widths.
		/// </summary>
		public virtual Int64ValueNode BuyerDossierId
		{ 
			get { return _buyerDossierId; } 
			 protected set { _buyerDossierId = value; } 
		} 

		public virtual StringValueNode BuyerDossierUniqueIdentifier
		{ 
			get { return _buyerDossierUniqueIdentifier; } 
			 protected set { _buyerDossierUniqueIdentifier = value; } 
		} 

		/// <summary>
		/// NumberOfRequests and NumberOfRequestsConsulta are stored separately, and neither is
		/// computed from ProceduresRequests. A count can therefore differ from the collection's
		/// size unless the assigning code keeps them in step.
		/// </summary>
		public virtual Int32ValueNode NumberOfRequests
		{ 
			get { return _numberOfRequests; } 
			 protected set { _numberOfRequests = value; } 
		} 

		public virtual Int32ValueNode NumberOfRequestsConsulta
		{ 
			get { return _numberOfRequestsConsulta; } 
			 protected set { _numberOfRequestsConsulta = value; } 
		} 

		public virtual Int32ValueNode NumberOfPhases
		{ 
			get { return _numberOfPhases; } 
			 protected set { _numberOfPhases = value; } 
		} 

		public virtual StringValueNode ProcedureCurrency
		{ 
			get { return _procedureCurrency; } 
			 protected set { _procedureCurrency = value; } 
		} 

		/// <summary>
		/// The state label string and the typed BuyerDossierState node below are separate fields;
		/// updating the state does not rewrite the label.
		/// </summary>
		public virtual StringValueNode BuyerDossierStateLabel
		{ 
			get { return _buyerDossierStateLabel; } 
			 protected set { _buyerDossierStateLabel = value; } 
		} 

		public virtual BuyerDossierStateValueNode BuyerDossierState
		{ 
			get { return _buyerDossierState; } 
			 protected set { _buyerDossierState = value; } 
		} 

		/// <summary>
		/// RequestStateWithoutTranslation and RequestState are two independent string nodes;
		/// nothing in this class fills one from the other.
		/// </summary>
		public virtual StringValueNode RequestStateWithoutTranslation
		{ 
			get { return _requestStateWithoutTranslation; } 
			 protected set { _requestStateWithoutTranslation = value; } 
		} 

		public virtual StringValueNode RequestType
		{ 
			get { return _requestType; } 
			 protected set { _requestType = value; } 
		} 

		public virtual StringValueNode RequestState
		{ 
			get { return _requestState; } 
			 protected set { _requestState = value; } 
		} 

		public virtual StringValueNode RequestReference
		{ 
			get { return _requestReference; } 
			 protected set { _requestReference = value; } 
		} 

		public virtual StringValueNode RequestName
		{ 
			get { return _requestName; } 
			 protected set { _requestName = value; } 
		} 

		public virtual StringValueNode Description
		{ 
			get { return _description; } 
			 protected set { _description = value; } 
		} 

		/// <summary>
		/// This node holds only the number; ProcedureCurrency is a separate string node and is not
		/// tied to it here.
		/// </summary>
		public virtual DecimalValueNode BasePrice
		{ 
			get { return _basePrice; } 
			 protected set { _basePrice = value; } 
		} 

		/// <summary>
		/// TimeZoneCode is a plain string node kept apart from the DateTimeValueNode dates that
		/// follow; nothing in this class applies it to them.
		/// </summary>
		public virtual StringValueNode TimeZoneCode
		{ 
			get { return _timeZoneCode; } 
			 protected set { _timeZoneCode = value; } 
		} 

		public virtual BooleanValueNode IsStarred
		{ 
			get { return _isStarred; } 
			 protected set { _isStarred = value; } 
		} 

		public virtual DateTimeValueNode OpeningDateTime
		{ 
			get { return _openingDateTime; } 
			 protected set { _openingDateTime = value; } 
		} 

		public virtual DateTimeValueNode OnlinePublishingDate
		{ 
			get { return _onlinePublishingDate; } 
			 protected set { _onlinePublishingDate = value; } 
		} 

		/// <summary>
		/// This date and ClarificationsDueDate below are separate DateTimeValueNode fields;
		/// assigning one leaves the other unchanged.
		/// </summary>
		public virtual DateTimeValueNode DueDateForReceivingClarifications
		{ 
			get { return _dueDateForReceivingClarifications; } 
			 protected set { _dueDateForReceivingClarifications = value; } 
		} 

		public virtual Int64ValueNode CategoryId
		{ 
			get { return _categoryId; } 
			 protected set { _categoryId = value; } 
		} 

		public virtual StringValueNode CategoryDescription
		{ 
			get { return _categoryDescription; } 
			 protected set { _categoryDescription = value; } 
		} 

		public virtual StringValueNode BuyerDossierObject
		{ 
			get { return _buyerDossierObject; } 
			 protected set { _buyerDossierObject = value; } 
		} 

		public virtual StringValueNode ProcedureProfileName
		{ 
			get { return _procedureProfileName; } 
			 protected set { _procedureProfileName = value; } 
		} 

		public virtual StringValueNode ProcedurePhase
		{ 
			get { return _procedurePhase; } 
			 protected set { _procedurePhase = value; } 
		} 

		public virtual StringValueNode BusinessOperationName
		{ 
			get { return _businessOperationName; } 
			 protected set { _businessOperationName = value; } 
		} 

		/// <summary>
		/// BusinessOperationName and BusinessOperationNameAlt are separate string nodes with no
		/// fallback between them, so an empty alternate name is not replaced by the main one here.
		/// </summary>
		public virtual StringValueNode BusinessOperationNameAlt
		{ 
			get { return _businessOperationNameAlt; } 
			 protected set { _businessOperationNameAlt = value; } 
		} 

		public virtual StringValueNode BusinessOperationCountry
		{ 
			get { return _businessOperationCountry; } 
			 protected set { _businessOperationCountry = value; } 
		} 

		public virtual BooleanValueNode HasAccessToManageTeam
		{ 
			get { return _hasAccessToManageTeam; } 
			 protected set { _hasAccessToManageTeam = value; } 
		} 

		public virtual BooleanValueNode CanChangeTeam
		{ 
			get { return _canChangeTeam; } 
			 protected set { _canChangeTeam = value; } 
		} 

		public virtual BooleanValueNode ShowEAuctionWidget
		{ 
			get { return _showEAuctionWidget; } 
			 protected set { _showEAuctionWidget = value; } 
		} 

		/// <summary>
		/// AuctionState holds a single state. AuctionStates below is typed as
		/// AuctionStateValueNodeCollection rather than the CollectionValueNode wrapper that most
		/// list properties in this class use, so its type differs from the other lists.
		/// </summary>
		public virtual AuctionStateValueNode AuctionState
		{ 
			get { return _auctionState; } 
			 protected set { _auctionState = value; } 
		} 

		public virtual AuctionStateValueNodeCollection AuctionStates
		{ 
			get { return _auctionStates; } 
			 protected set { _auctionStates = value; } 
		} 

		public virtual Int64ValueNode AuctionRoundNumber
		{ 
			get { return _auctionRoundNumber; } 
			 protected set { _auctionRoundNumber = value; } 
		} 

		public virtual DateTimeValueNode AuctionStartDate
		{ 
			get { return _auctionStartDate; } 
			 protected set { _auctionStartDate = value; } 
		} 

		public virtual DateTimeValueNode AuctionExpectedEndDate
		{ 
			get { return _auctionExpectedEndDate; } 
			 protected set { _auctionExpectedEndDate = value; } 
		} 

		/// <summary>
		/// This identifier is independent of SelectedRequestUniqueIdentifier; the two fields can
		/// name different requests.
		/// </summary>
		public virtual StringValueNode AuctionCurrentRequestUniqueIdentifier
		{ 
			get { return _auctionCurrentRequestUniqueIdentifier; } 
			 protected set { _auctionCurrentRequestUniqueIdentifier = value; } 
		} 

		public virtual CategoryTypeRefDataModelValueNodeCollectionValueNode CategoryTypes
		{ 
			get { return _categoryTypes; } 
			 protected set { _categoryTypes = value; } 
		} 

		public virtual StringValueNode CompanySearchCategoryTypeCode
		{ 
			get { return _companySearchCategoryTypeCode; } 
			 protected set { _companySearchCategoryTypeCode = value; } 
		} 

		public virtual CategoryRefDataModelValueNode CompanySearchCategory
		{ 
			get { return _companySearchCategory; } 
			 protected set { _companySearchCategory = value; } 
		} 

		/// <summary>
		/// GeneralMessages, Clarifications and ErrorsAndOmissions share one collection node type
		/// but have their own fields, so a list assigned to one property does not appear in the
		/// others.
		/// </summary>
		public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode GeneralMessages
		{ 
			get { return _generalMessages; } 
			 protected set { _generalMessages = value; } 
		} 

		/// <summary>
		/// Both company lists share one node type and are stored separately.
		/// SelectedCompanyExternalProposal is a plain StringValueNodeCollection and is not checked
		/// against CompaniesExternalProposal here.
		/// </summary>
		public virtual CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode CompaniesInterestedMessageRecipients
		{ 
			get { return _companiesInterestedMessageRecipients; } 
			 protected set { _companiesInterestedMessageRecipients = value; } 
		} 

		public virtual BooleanValueNode HasDocumentsToSend
		{ 
			get { return _hasDocumentsToSend; } 
			 protected set { _hasDocumentsToSend = value; } 
		} 

		public virtual CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode CompaniesExternalProposal
		{ 
			get { return _companiesExternalProposal; } 
			 protected set { _companiesExternalProposal = value; } 
		} 

		public virtual StringValueNodeCollection SelectedCompanyExternalProposal
		{ 
			get { return _selectedCompanyExternalProposal; } 
			 protected set { _selectedCompanyExternalProposal = value; } 
		} 

		/// <summary>
		/// CurrentStep and SelectedRequestCurrentStep share StepMetaDataModelValueNode but are
		/// distinct fields, so the two steps can differ.
		/// </summary>
		public virtual StepMetaDataModelValueNode CurrentStep
		{ 
			get { return _currentStep; } 
			 protected set { _currentStep = value; } 
		} 

		public virtual BuyerDossierModelValueNode CurrentDossier
		{ 
			get { return _currentDossier; } 
			 protected set { _currentDossier = value; } 
		} 

		public virtual ProcedureProfileInstanceModelValueNode CurrentPPI
		{ 
			get { return _currentPPI; } 
			 protected set { _currentPPI = value; } 
		} 

		/// <summary>
		/// The selection is only a string collection; nothing here checks that its entries match
		/// rows in the negotiation lists that follow.
		/// </summary>
		public virtual StringValueNodeCollection SelectedNegotiationsForDeletion
		{ 
			get { return _selectedNegotiationsForDeletion; } 
			 protected set { _selectedNegotiationsForDeletion = value; } 
		} 

		/// <summary>
		/// The draft list, the full list and the grid all use the same query-result collection type
		/// but are three fields, so filling one does not populate the others.
		/// </summary>
		public virtual GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode NegotiationRequestListInDraftState
		{ 
			get { return _negotiationRequestListInDraftState; } 
			 protected set { _negotiationRequestListInDraftState = value; } 
		} 

		public virtual GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode NegotiationRequestList
		{ 
			get { return _negotiationRequestList; } 
			 protected set { _negotiationRequestList = value; } 
		} 

		public virtual GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode NegotiationGrid
		{ 
			get { return _negotiationGrid; } 
			 protected set { _negotiationGrid = value; } 
		} 

		public virtual StringValueNode NegotiationWidgetSearchCriteria
		{ 
			get { return _negotiationWidgetSearchCriteria; } 
			 protected set { _negotiationWidgetSearchCriteria = value; } 
		} 

		public virtual GetUserTaskByObjectKeyQueryResultSetModelValueNodeCollectionValueNode TasksList
		{ 
			get { return _tasksList; } 
			 protected set { _tasksList = value; } 
		} 

		public virtual GetBuyerDossierChildrenQueryResultSetModelValueNodeCollectionValueNode RelatedDossiersList
		{ 
			get { return _relatedDossiersList; } 
			 protected set { _relatedDossiersList = value; } 
		} 

		public virtual StepMetaDataModelValueNode SelectedRequestCurrentStep
		{ 
			get { return _selectedRequestCurrentStep; } 
			 protected set { _selectedRequestCurrentStep = value; } 
		} 

		public virtual GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode ComparativeAnalysisList
		{ 
			get { return _comparativeAnalysisList; } 
			 protected set { _comparativeAnalysisList = value; } 
		} 

		/// <summary>
		/// AwardList and AwardListGrid are separate fields of the same type, as are AmendmentsList
		/// and AmendmentsListAll below; each pair must be assigned individually.
		/// </summary>
		public virtual GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode AwardList
		{ 
			get { return _awardList; } 
			 protected set { _awardList = value; } 
		} 

		public virtual GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode AwardListGrid
		{ 
			get { return _awardListGrid; } 
			 protected set { _awardListGrid = value; } 
		} 

		public virtual BuyerCatalogByPPIQueryResultSetModelValueNodeCollectionValueNode BuyerCatalogListGrid
		{ 
			get { return _buyerCatalogListGrid; } 
			 protected set { _buyerCatalogListGrid = value; } 
		} 

		public virtual GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode AmendmentsList
		{ 
			get { return _amendmentsList; } 
			 protected set { _amendmentsList = value; } 
		} 

		public virtual GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode AmendmentsListAll
		{ 
			get { return _amendmentsListAll; } 
			 protected set { _amendmentsListAll = value; } 
		} 

		public virtual InboxEnvelopeWidgetSearchQueryResultSetModelValueNodeCollectionValueNode EnvelopesList
		{ 
			get { return _envelopesList; } 
			 protected set { _envelopesList = value; } 
		} 

		/// <summary>
		/// SelectedDocsIds is a plain string collection, and nothing in this class ties it to
		/// DocumentsList or EnvelopesList.
		/// </summary>
		public virtual StringValueNodeCollection SelectedDocsIds
		{ 
			get { return _selectedDocsIds; } 
			 protected set { _selectedDocsIds = value; } 
		} 

		public virtual OpeningPhaseModelValueNodeCollectionValueNode InboxItems
		{ 
			get { return _inboxItems; } 
			 protected set { _inboxItems = value; } 
		} 

		public virtual StringValueNode InboxUniqueIdentifier
		{ 
			get { return _inboxUniqueIdentifier; } 
			 protected set { _inboxUniqueIdentifier = value; } 
		} 

		public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Clarifications
		{ 
			get { return _clarifications; } 
			 protected set { _clarifications = value; } 
		} 

		public virtual DateTimeValueNode ClarificationsDueDate
		{ 
			get { return _clarificationsDueDate; } 
			 protected set { _clarificationsDueDate = value; } 
		} 

		public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode ErrorsAndOmissions
		{ 
			get { return _errorsAndOmissions; } 
			 protected set { _errorsAndOmissions = value; } 
		} 

		public virtual BuyerReceiptSearchQueryResultSetModelValueNodeCollectionValueNode Receipts
		{ 
			get { return _receipts; } 
			 protected set { _receipts = value; } 
		} 

		/// <summary>
		/// The two message-box identifiers are separate Int64 nodes; nothing here ties them to the
		/// Clarifications or ErrorsAndOmissions collections.
		/// </summary>
		public virtual Int64ValueNode ActiveRequestClarificationsMessageBoxId
		{ 
			get { return _activeRequestClarificationsMessageBoxId; } 
			 protected set { _activeRequestClarificationsMessageBoxId = value; } 
		} 

		public virtual Int64ValueNode ActiveRequestErrorsAndOmissionsMessageBoxId
		{ 
			get { return _activeRequestErrorsAndOmissionsMessageBoxId; } 
			 protected set { _activeRequestErrorsAndOmissionsMessageBoxId = value; } 
		} 

		/// <summary>
		/// The availability flags from here on are independent BooleanValueNode properties that
		/// nothing in this class derives, so each action's availability depends only on what the
		/// assigning code stores.
		/// </summary>
		public virtual BooleanValueNode IsPrintPdfActionAvailable
		{ 
			get { return _isPrintPdfActionAvailable; } 
			 protected set { _isPrintPdfActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateMessageActionAvailable
		{ 
			get { return _isCreateMessageActionAvailable; } 
			 protected set { _isCreateMessageActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateTaskActionAvailable
		{ 
			get { return _isCreateTaskActionAvailable; } 
			 protected set { _isCreateTaskActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCopyBuyerDossierActionAvailable
		{ 
			get { return _isCopyBuyerDossierActionAvailable; } 
			 protected set { _isCopyBuyerDossierActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateBuyerDossierActionAvailable
		{ 
			get { return _isCreateBuyerDossierActionAvailable; } 
			 protected set { _isCreateBuyerDossierActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateRequestActionAvailable
		{ 
			get { return _isCreateRequestActionAvailable; } 
			 protected set { _isCreateRequestActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateNewRequestActionAvailable
		{ 
			get { return _isCreateNewRequestActionAvailable; } 
			 protected set { _isCreateNewRequestActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateSecondFaseRequestActionAvailable
		{ 
			get { return _isCreateSecondFaseRequestActionAvailable; } 
			 protected set { _isCreateSecondFaseRequestActionAvailable = value; } 
		} 

		/// <summary>
		/// InRequestCreation and RequestCreationFinished are separate flags with no rule linking
		/// them in this class.
		/// </summary>
		public virtual BooleanValueNode InRequestCreation
		{ 
			get { return _inRequestCreation; } 
			 protected set { _inRequestCreation = value; } 
		} 

		public virtual BooleanValueNode RequestCreationFinished
		{ 
			get { return _requestCreationFinished; } 
			 protected set { _requestCreationFinished = value; } 
		} 

		public virtual BooleanValueNode IsCopyRequestActionAvailable
		{ 
			get { return _isCopyRequestActionAvailable; } 
			 protected set { _isCopyRequestActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateNegotiationRequestActionAvailable
		{ 
			get { return _isCreateNegotiationRequestActionAvailable; } 
			 protected set { _isCreateNegotiationRequestActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateAmendmentActionAvailable
		{ 
			get { return _isCreateAmendmentActionAvailable; } 
			 protected set { _isCreateAmendmentActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateComparativeMapActionAvailable
		{ 
			get { return _isCreateComparativeMapActionAvailable; } 
			 protected set { _isCreateComparativeMapActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateEvaluationSheetActionAvailable
		{ 
			get { return _isCreateEvaluationSheetActionAvailable; } 
			 protected set { _isCreateEvaluationSheetActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateExternalProposalActionAvailable
		{ 
			get { return _isCreateExternalProposalActionAvailable; } 
			 protected set { _isCreateExternalProposalActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateExternalProposalWidgetAvailable
		{ 
			get { return _isCreateExternalProposalWidgetAvailable; } 
			 protected set { _isCreateExternalProposalWidgetAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateAwardActionAvailable
		{ 
			get { return _isCreateAwardActionAvailable; } 
			 protected set { _isCreateAwardActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsRedirectToCreateClarificationsActionAvailable
		{ 
			get { return _isRedirectToCreateClarificationsActionAvailable; } 
			 protected set { _isRedirectToCreateClarificationsActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsCreateClarificationActionAvailable
		{ 
			get { return _isCreateClarificationActionAvailable; } 
			 protected set { _isCreateClarificationActionAvailable = value; } 
		} 

		public virtual BooleanValueNode IsChangeProcedureTeamAvailable
		{ 
			get { return _isChangeProcedureTeamAvailable; } 
			 protected set { _isChangeProcedureTeamAvailable = value; } 
		} 

		/// <summary>
		/// AllowAuctions, AllowAuctionInfo, HasEauctionOffer and IsEAuctionsResourceActive are four
		/// unrelated flags here, and ShowEAuctionWidget above is not computed from them.
		/// </summary>
		public virtual BooleanValueNode AllowNegotiationRequests
		{ 
			get { return _allowNegotiationRequests; } 
			 protected set { _allowNegotiationRequests = value; } 
		} 

		public virtual BooleanValueNode AllowAuctions
		{ 
			get { return _allowAuctions; } 
			 protected set { _allowAuctions = value; } 
		} 

		public virtual BooleanValueNode AllowAuctionInfo
		{ 
			get { return _allowAuctionInfo; } 
			 protected set { _allowAuctionInfo = value; } 
		} 

		public virtual BooleanValueNode HasEauctionOffer
		{ 
			get { return _hasEauctionOffer; } 
			 protected set { _hasEauctionOffer = value; } 
		} 

		public virtual BooleanValueNode IsEAuctionsResourceActive
		{ 
			get { return _isEAuctionsResourceActive; } 
			 protected set { _isEAuctionsResourceActive = value; } 
		} 

		public virtual BooleanValueNode IsExportAllDocumentsAvailable
		{ 
			get { return _isExportAllDocumentsAvailable; } 
			 protected set { _isExportAllDocumentsAvailable = value; } 
		} 

		public virtual BooleanValueNode HasAsynchronousDocuments
		{ 
			get { return _hasAsynchronousDocuments; } 
			 protected set { _hasAsynchronousDocuments = value; } 
		} 

		/// <summary>
		/// AvaiableTeams and NewProcTeamId are independent, and this class does not check the id
		/// against the team list.
		/// </summary>
		public virtual ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams
		{ 
			get { return _avaiableTeams; } 
			 protected set { _avaiableTeams = value; } 
		} 

		public virtual Int64ValueNode NewProcTeamId
		{ 
			get { return _newProcTeamId; } 
			 protected set { _newProcTeamId = value; } 
		} 

		public virtual DocumentModelValueNodeCollectionValueNode DocumentsList
		{ 
			get { return _documentsList; } 
			 protected set { _documentsList = value; } 
		} 

		public virtual LocationModelValueNodeCollectionValueNode AdditionalLocationsList
		{ 
			get { return _additionalLocationsList; } 
			 protected set { _additionalLocationsList = value; } 
		} 

		public virtual StringValueNode TaskApprovalModelKey
		{ 
			get { return _taskApprovalModelKey; } 
			 protected set { _taskApprovalModelKey = value; } 
		} 

		/// <summary>
		/// HasEvaluationModel is not derived from TaskApprovalModelKey; the flag and the key are
		/// set separately.
		/// </summary>
		public virtual BooleanValueNode HasEvaluationModel
		{ 
			get { return _hasEvaluationModel; } 
			 protected set { _hasEvaluationModel = value; } 
		} 

		/// <summary>
		/// Like every node property here, CurrentDetails is virtual, so a subclass can override the
		/// getter to compute the node instead of returning the stored field.
		/// </summary>
		public virtual WallDetailsModelValueNode CurrentDetails
		{ 
			get { return _currentDetails; } 
			 protected set { _currentDetails = value; } 
		} 

	}
}
