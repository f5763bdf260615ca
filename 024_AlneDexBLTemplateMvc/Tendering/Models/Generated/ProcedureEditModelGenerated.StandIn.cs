// Stand-in for the product's own generated code (not in the first commit): the declarations of the procedure edit's model, the
// backing fields that its generated pieces' properties (src/Tendering/Models/Generated/ProcedureEditModel*.cs) read and write and
// that no piece declares, each of its property's type (derived from the pieces' property declarations), and the properties, with
// their fields, that only its init piece (ProcedureEditModelGenerated.Constructor.cs) builds and its change piece
// (ProcedureEditModelGenerated.IsDirty.cs) reads, each of the type the init piece gives it.
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Workflow.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Services.Marketplace.Contracts;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    public abstract partial class ProcedureEditModelGenerated
    {
        /// <summary>
        /// Node-typed fields, declared with no initializer, so each holds its type's default until
        /// code of the class assigns it. No code shown here ties one field to another. Related
        /// values, such as a page number and its start and end index, or a count and the list it
        /// counts, must each be set on their own.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModelValueNode _currentRequestData;
        /// <summary>
        /// The TenderingSupport types here and below are written with their full namespace because
        /// no using directive above imports that namespace. _questionsList holds a different item
        /// type from the two PimRegistry lists around it.
        /// </summary>
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode _questionsList;
        /// <summary>
        /// _questionnairePimRegistryList and _questionItems share one type,
        /// PimRegistryModelValueNodeCollectionValueNode. A value read from one can be assigned to
        /// the other directly, but they are separate fields, so assigning one leaves the other as
        /// it was.
        /// </summary>
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.PimRegistryModelValueNodeCollectionValueNode _questionnairePimRegistryList;
        /// <summary>
        /// A StringValueNodeCollection rather than a single string node, so it holds any number of
        /// names, including none.
        /// </summary>
        private StringValueNodeCollection _deniedQuestionsNames;
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.PimRegistryModelValueNodeCollectionValueNode _questionItems;
        /// <summary>
        /// _templateItems and _recycleBinItems each hold a distinct result or container type, so a
        /// value of one cannot be assigned to the other without conversion.
        /// </summary>
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.GetAvailableTemplateItemsByOwnerQueryResultSetModelValueNodeCollectionValueNode _templateItems;
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNodeCollectionValueNode _recycleBinItems;
        private BooleanValueNode _itemBoxVisible;
        /// <summary>
        /// _announcementsSearch and _announcementList share
        /// AnnouncementModelValueNodeCollectionValueNode but are separate fields, so filling one
        /// leaves the other unchanged. _selectedAnnouncementName is a plain string node, and
        /// nothing here checks that it names an entry in either list.
        /// </summary>
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.AnnouncementModelValueNodeCollectionValueNode _announcementsSearch;
        private StringValueNode _selectedAnnouncementName;
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.AnnouncementModelValueNodeCollectionValueNode _announcementList;
        /// <summary>
        /// The announcement start index, end index, page number and paging style are four separate
        /// Int32ValueNode fields. No code here computes one from another, so moving to another page
        /// leaves both indexes where they were unless they are set too.
        /// </summary>
        private Int32ValueNode _announcementStartIndex;
        private Int32ValueNode _announcementEndIndex;
        private Int32ValueNode _announcementPageNumber;
        private Int32ValueNode _announcementPagingStyle;
        /// <summary>
        /// A separate flag; nothing here derives it from the request held in _currentRequestData.
        /// </summary>
        private BooleanValueNode _isRequestWithoutNationalOfficialNoticeYear;
        /// <summary>
        /// The delivery, standard delivery, incoterms, payment method and payment term fields are
        /// each a distinct collection type, so a list of one kind cannot be stored in another
        /// kind's field.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNodeCollection _deliveryConditions;
        private AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNodeCollection _standardDeliveryOptions;
        private AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNodeCollection _incotermsDeliveryOptions;
        private AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNodeCollection _paymentMethods;
        private AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNodeCollection _paymentTerms;
        private BooleanValueNode _isFinantialInformationVisible;
        /// <summary>
        /// One currency node, not a list. _currentEAuctionCurrency further down is a separate
        /// field, so the two can hold different currencies at once, and _allowedCurrencies is not
        /// checked against either.
        /// </summary>
        private Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode _currentCurrency;
        private BooleanValueNode _processWillAllowAuction;
        /// <summary>
        /// _auction holds one AuctionModelValueNode, while _currentEAuctionRequest holds a separate
        /// request node. Setting one does not set the other.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionModelValueNode _auction;
        /// <summary>
        /// An enum collection; nothing here picks an entry of it into _auction.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNodeCollection _auctionExtensionMethod;
        /// <summary>
        /// _minProcedureValue and _maxProcedureValue are single-precision FloatValueNode fields,
        /// unlike the DecimalValueNode sums further down. Nothing here checks that the minimum is
        /// not above the maximum, so code that needs that order must check it itself.
        /// </summary>
        private FloatValueNode _minProcedureValue;
        private FloatValueNode _maxProcedureValue;
        /// <summary>
        /// _roundsSelection and _moreAuctionSettingsRoundsSelection both hold
        /// Int64ValueNodeCollection lists of 64-bit whole numbers. They are kept apart, so a value
        /// chosen in one is not mirrored in the other.
        /// </summary>
        private Int64ValueNodeCollection _roundsSelection;
        private Int64ValueNodeCollection _moreAuctionSettingsRoundsSelection;
        /// <summary>
        /// An enum collection, paired with the two screen configuration names below. Those names
        /// are plain string nodes that nothing here looks up or checks.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestMinimumBidTypeValueNodeCollection _minimumBidType;
        private StringValueNode _minimumBidPerPercentageScreenConfigName;
        private StringValueNode _minimumBidPerValueScreenConfigName;
        private BooleanValueNode _isEAuctionProcedure;
        /// <summary>
        /// One InvitationConfigModelValueNode held apart from _currentRequest. It is not replaced
        /// here when a different request is put in _currentRequest.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.InvitationConfigModelValueNode _currentRequestInvitations;
        /// <summary>
        /// _supplierBusinessCardName and _customSupplierBusinessCardName are two separate string
        /// nodes. Nothing here chooses between them.
        /// </summary>
        private StringValueNode _supplierBusinessCardName;
        private StringValueNode _customSupplierBusinessCardName;
        /// <summary>
        /// The card type and location types come from a Businesscards models namespace, which no
        /// using directive above imports, so they are written in full.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardTypeValueNode _supplierBusinessCardType;
        private Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardLocationValueNode _supplierBusinessCardLocation;
        /// <summary>
        /// A plain string node, so any text can be stored. Nothing here checks it against
        /// _countryRootCode or any list of codes.
        /// </summary>
        private StringValueNode _legalFrameworkCountryCode;
        private AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode _originatorParty;
        private StringValueNode _invitationCategorizationSystemUniqueName;
        private BooleanValueNode _catalogChanged;
        private BooleanValueNode _showOpenOnlyAfterPreviousEnvelopesCheckBox;
        /// <summary>
        /// The main category type code and main category code are separate string nodes. Changing
        /// one does not clear or check the other.
        /// </summary>
        private StringValueNode _buyerDossierMainCategoryTypeCode;
        private StringValueNode _buyerDossierMainCategoryCode;
        /// <summary>
        /// _whenWillSampleSubmissionBeRequiredList, _acceptedBidsFormats and _clarificationTypes
        /// are named in full even though the MvcBase common models namespace is imported above.
        /// Either form names the same type when the simple name is not ambiguous.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNodeCollection _whenWillSampleSubmissionBeRequiredList;
        private StringValueNode _dueDateForVisitsHelpText;
        private BooleanValueNode _hideTheseBiddingRulesAreAllowed;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.AcceptedBidsFormatValueNodeCollection _acceptedBidsFormats;
        private StringValueNode _categoryMetaModelUniqueName;
        private BooleanValueNode _editAdvancedSettings;
        /// <summary>
        /// _procedureRequestUID is a string node, while _pPIId and _appId further down are
        /// Int64ValueNode. Identifiers here come in both text and number forms and cannot be
        /// compared without conversion.
        /// </summary>
        private StringValueNode _procedureRequestUID;
        private StringValueNode _defaultPriceListScreenConfigurationName;
        private BooleanValueNode _isExportableToExcel;
        /// <summary>
        /// _profileDocumentSate is a string node, not an enum, so any text can be stored in it and
        /// nothing here restricts its values.
        /// </summary>
        private StringValueNode _profileDocumentSate;
        private StringValueNode _profileDocumentUniqueName;
        private StringValueNode _procedureProfileUniqueName;
        /// <summary>
        /// One division container, held apart from _currentDivisionIdentifier (a string) and
        /// _requestDivisions (key-value pairs). Nothing here keeps the identifier matching the
        /// current division, so code that changes one must update the other.
        /// </summary>
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode _currentRequestDivision;
        private StringValueNode _currentDivisionIdentifier;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _requestDivisions;
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNodeCollection _timeUnits;
        /// <summary>
        /// The DataSheet types here and below are written with their full namespace because no
        /// using directive above imports it.
        /// </summary>
        private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode _divisionInformations;
        private BooleanValueNode _useDataSheetSummary;
        private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode _dataSheetType;
        /// <summary>
        /// _dataSheetID is an Int64ValueNode and _dataSheetIdentifier a string node. They are set
        /// separately, so one can change while the other keeps an older value.
        /// </summary>
        private Int64ValueNode _dataSheetID;
        private StringValueNode _dataSheetIdentifier;
        private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetSummaryModeValueNode _summaryMode;
        private StringValueNode _businessItemConfigurationName;
        /// <summary>
        /// The data sheet step name and the step manager, item box and summary flags are separate
        /// nodes. Nothing here derives one flag from another or from _useDataSheetSummary.
        /// </summary>
        private StringValueNode _dataSheetManagerStepName;
        private BooleanValueNode _dataSheetIsInStepManager;
        private BooleanValueNode _useDataSheetManagerItemBox;
        private BooleanValueNode _dataSheetSummaryDisplayed;
        private AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNodeCollectionValueNode _requestAttestationDocs;
        /// <summary>
        /// This field and its Aux twin share one type from the Administrativedocuments namespace,
        /// which is named in full because no using imports it. A value can be assigned between them
        /// directly, but assigning one leaves the other field unchanged.
        /// </summary>
        private AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode _administrativeDocumentAttestationTemplateList;
        private AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode _administrativeDocumentAttestationTemplateListAux;
        /// <summary>
        /// A template family list of its own type, so it cannot be stored in either template list
        /// field above.
        /// </summary>
        private AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModelValueNodeCollectionValueNode _administrativeDocumentAttestationTemplateFamilyList;
        /// <summary>
        /// One RequestAmendmentModelValueNode, separate from the string _amendmentUniqueIdentifier.
        /// Nothing here checks that both refer to the same amendment.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode _currentAmendment;
        private StringValueNode _amendmentUniqueIdentifier;
        private BooleanValueNode _canApplyAmendments;
        private BooleanValueNode _scheduleAmendmentAvailable;
        private BooleanValueNode _amendmentInActiveRequest;
        /// <summary>
        /// _pPIMarketCode and _pPCUniqueName are plain string nodes; they are not checked against
        /// _pPIId or _currentPPI.
        /// </summary>
        private StringValueNode _pPIMarketCode;
        private StringValueNode _pPCUniqueName;
        private BooleanValueNode _limitedAmendment;
        /// <summary>
        /// The ShowAmendmentChange flags are separate BooleanValueNode fields, and no code here
        /// combines them. Showing or hiding one leaves the others untouched, and the schedule flag
        /// is not computed from the date flags after it.
        /// </summary>
        private BooleanValueNode _showAmendmentChangeSchedule;
        private BooleanValueNode _showAmendmentChangeRequestSettings;
        private BooleanValueNode _showAmendmentChangeStartDate;
        private BooleanValueNode _showAmendmentChangeDueDateForReceivingReplies;
        private BooleanValueNode _showAmendmentChangeRepliesOpeningDate;
        private BooleanValueNode _showAmendmentChangeReceivingClarificationsDate;
        private BooleanValueNode _showAmendmentChangeReceivingObjectionsDate;
        private BooleanValueNode _showAmendmentChangeJOUEDate;
        private BooleanValueNode _showAmendmentChangeQuestionnaire;
        private BooleanValueNode _showAmendmentChangeContractDocuments;
        private BooleanValueNode _showAmendmentChangeAttestationDocuments;
        private BooleanValueNode _showAmendmentChangeEvaluation;
        private StringValueNode _budgetGroupUniqueIdentifiers;
        private StringValueNode _supportViewTitle;
        private StringValueNode _basePriceTranslatorKey;
        /// <summary>
        /// The Editable flags for evaluation, budget settings, questionnaire and schedule are
        /// independent, like _requestSettingsEditable and _financialSettingsEditable further down.
        /// Setting one does not lock or unlock the others.
        /// </summary>
        private BooleanValueNode _evaluationEditable;
        private BooleanValueNode _budgetSettingsEditable;
        private BooleanValueNode _questionnaireEditable;
        private BooleanValueNode _scheduleEditable;
        private StringValueNode _contractNoticeUniqueIdentifier;
        /// <summary>
        /// Each action availability flag is its own BooleanValueNode. Nothing here ties them to the
        /// HasAccessTo flags further down, so code that needs both conditions must read both.
        /// </summary>
        private BooleanValueNode _isCopyRequestActionAvailable;
        private StringValueNode _suspensionReason;
        private BooleanValueNode _isPrintPdfActionAvailable;
        private BooleanValueNode _isExportAllActionAvailable;
        private BooleanValueNode _isEditActionAvailable;
        private BooleanValueNode _isCreateAmendmentActionAvailable;
        private BooleanValueNode _isViewAsSupplierActionAvailable;
        private BooleanValueNode _isRegisterToReplyAvailable;
        private StringValueNode _currentManagingAuthority;
        /// <summary>
        /// A BooleanValueNode, so it holds only a true or false value, not an image or a path.
        /// </summary>
        private BooleanValueNode _contractingAuthorityCompanyLogo;
        private StringValueNode _contractingAuthorityCompanyCode;
        private BooleanValueNode _hasPriceListQuestions;
        private BooleanValueNode _allowEditionWithoutPriceList;
        /// <summary>
        /// _contractDocumentList holds one ContractDocListModelValueNode. _selectedPrintTemplateId
        /// is an Int64ValueNode, and nothing here checks that it is the id of an entry in
        /// _availablePrintTemplateForContractDocs.
        /// </summary>
        private ContractDocListModelValueNode _contractDocumentList;
        private Int64ValueNode _selectedPrintTemplateId;
        private PDocPrintTemplateModelValueNodeCollectionValueNode _availablePrintTemplateForContractDocs;
        private BooleanValueNode _invitationsAllowed;
        private StringValueNode _invitedFilterText;
        /// <summary>
        /// The bidders grid list and its start index, end index and page number are four separate
        /// fields, none derived from another here.
        /// </summary>
        private RelatedPPIModelValueNodeCollectionValueNode _biddersGridList;
        private Int32ValueNode _biddersGridListStartIndex;
        private Int32ValueNode _biddersGridListEndIndex;
        private Int32ValueNode _biddersGridListPageNumber;
        private BooleanValueNode _isOpened;
        /// <summary>
        /// The bidder counts are separate Int32ValueNode fields. Nothing here adds the per-kind
        /// counts into _numberOfBidders or counts _biddersGridList, so a total and its parts agree
        /// only if the code that sets them keeps them so.
        /// </summary>
        private Int32ValueNode _numberOfBidders;
        private Int32ValueNode _numberOfBiddersManuallyInvited;
        private Int32ValueNode _numberOfBiddersInterested;
        private Int32ValueNode _numberOfBiddersRegisterToReply;
        private Int32ValueNode _numberOfBiddersReplied;
        /// <summary>
        /// _biddersFilters is a collection and _currentBiddersFilter a single
        /// RequestViewBuyerSideBiddersValueNode. Nothing here checks that the current filter is one
        /// of the collection's items.
        /// </summary>
        private RequestViewBuyerSideBiddersValueNodeCollection _biddersFilters;
        private RequestViewBuyerSideBiddersValueNode _currentBiddersFilter;
        /// <summary>
        /// The interested and not-interested modal titles are two string nodes; neither is derived
        /// from the current filter here.
        /// </summary>
        private StringValueNode _interestedModalTitle;
        private StringValueNode _notInterestedModalTitle;
        /// <summary>
        /// The order-by text and the last-ordered text are kept as two string nodes, so code can
        /// compare them to tell whether the order changed. Nothing here compares them.
        /// </summary>
        private StringValueNode _suppliersListOrderBy;
        private StringValueNode _suppliersListLastOrdered;
        /// <summary>
        /// _lastInvitedFilterText and _invitedFilterText are separate, so a previous filter text
        /// survives a change to the current one.
        /// </summary>
        private StringValueNode _lastInvitedFilterText;
        private StringValueNode _supplierFilterText;
        /// <summary>
        /// The SIIF expense types and budget origins are enum collections. The selected SIIF and
        /// SPGR integration items are separate string collections, so selecting in one does not
        /// select in the other.
        /// </summary>
        private ExpenseTypeEnumValueNodeCollection _sIIFExpenseTypes;
        private BudgetOriginEnumValueNodeCollection _sIIFBudgetOrigins;
        private StringValueNodeCollection _selectedSIIFIntegrationItems;
        private BooleanValueNode _budgetSettingsVisible;
        /// <summary>
        /// _pCICode and _sPGRPCICode are two string nodes; one is not copied into the other here.
        /// </summary>
        private StringValueNode _pCICode;
        private BooleanValueNode _companyRegisterInSIIF;
        private BooleanValueNode _isSIIFAccessRequestVisible;
        private StringValueNodeCollection _selectedSPGRIntegrationItems;
        private StringValueNode _sPGRPCICode;
        private BooleanValueNode _sPGRInteroperabilityIsActive;
        private BooleanValueNode _justificationIsContractingServices;
        /// <summary>
        /// The step metadata list. The three StepsLock flags below are separate BooleanValueNode
        /// fields and are not derived from it here.
        /// </summary>
        private StepMetaDataModelValueNodeCollectionValueNode _stepsMetaDataModel;
        private BooleanValueNode _requestStepsLock;
        private BooleanValueNode _amendmentStepsLock;
        private BooleanValueNode _auctionDetailsStepsLock;
        private OpeningPhaseModelValueNodeCollectionValueNode _openingPhases;
        /// <summary>
        /// _activeRequest and _currentRequest are separate fields, so they can hold different
        /// requests at once. Nothing here copies one into the other.
        /// </summary>
        private ProcedureRequestModelValueNode _activeRequest;
        /// <summary>
        /// _companiesSearchResults and _dummyLookupCompanyGroups are declared with one type, so
        /// either can take the other's value, but they are stored apart.
        /// </summary>
        private GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode _companiesSearchResults;
        private GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode _dummyLookupCompanyGroups;
        /// <summary>
        /// One categorization node. _editingLotCategory further down is a separate field, so
        /// editing a lot's category does not change this one.
        /// </summary>
        private CategorizationModelValueNode _currentCategory;
        /// <summary>
        /// The found framework agreements have their own start index, end index and page number,
        /// which are not computed from the list here.
        /// </summary>
        private BuyerCatalogCategoryMappingQueryResultSetModelValueNodeCollectionValueNode _foundFrameworkAgreements;
        private Int32ValueNode _foundFrameworkAgreementStartIndex;
        private Int32ValueNode _foundFrameworkAgreementEndIndex;
        private Int32ValueNode _foundFrameworkAgreementPageNumber;
        private BooleanValueNode _hasDormeroIntegration;
        private StringValueNode _cancelUserName;
        /// <summary>
        /// _cancelDate and _countDownDate are DateTimeValueNode fields, and _cancelUserName is a
        /// string. Nothing here sets the date and the name together.
        /// </summary>
        private DateTimeValueNode _cancelDate;
        private BooleanValueNode _extraValidations;
        private DateTimeValueNode _countDownDate;
        /// <summary>
        /// A flag held apart from _countDownDate. It is not updated here when the date changes.
        /// </summary>
        private BooleanValueNode _countDownDateDefinedInPPI;
        /// <summary>
        /// The four HasAccessTo view and write flags are separate. Nothing here makes write access
        /// imply view access, so a check for viewing must read the view flag itself.
        /// </summary>
        private BooleanValueNode _hasAccessToViewDossier;
        private BooleanValueNode _hasAccessToViewRequest;
        private BooleanValueNode _hasAccessToWriteDossier;
        private BooleanValueNode _hasAccessToWriteRequest;
        private BooleanValueNode _evaluationProperty;
        private StringValueNode _budgetItemTemp;
        /// <summary>
        /// The comment text and its Int64 id are separate fields, so the text can change without
        /// the id changing.
        /// </summary>
        private StringValueNode _performerComment;
        private Int64ValueNode _performerCommentId;
        /// <summary>
        /// The auction type, version and best bid collections are distinct types, so an entry of
        /// one cannot be stored in another.
        /// </summary>
        private EAuctionRequestTypeValueNodeCollection _auctionTypeMethod;
        private EAuctionRequestVersionValueNodeCollection _auctionVersionMethod;
        private EAuctionRequestBestBidValueNodeCollection _auctionBestBidMethod;
        private EAuctionRequestModelValueNode _currentEAuctionRequest;
        /// <summary>
        /// A single user node. _users further down is a collection, and nothing here checks that
        /// the current user is in it.
        /// </summary>
        private UserRefModelValueNode _currentUser;
        private CurrencyRefDataModelValueNode _currentEAuctionCurrency;
        private BooleanValueNode _hasEAuctions;
        /// <summary>
        /// _dismissWorkflow, _dismissHooks and _refreshHooks are separate flags with no code here
        /// relating them.
        /// </summary>
        private BooleanValueNode _dismissWorkflow;
        /// <summary>
        /// One document node, with visible and editable flags kept separately. Nothing here
        /// prevents a section that is editable but hidden.
        /// </summary>
        private DocumentModelValueNode _financialSettingsDoc;
        private BooleanValueNode _financialSettingsVisible;
        private BooleanValueNode _financialSettingsEditable;
        /// <summary>
        /// The SIIF message, the completion flag, the async request identifier and the waiting flag
        /// are all separate. Nothing here clears _waitingForSiifResponse when
        /// _requestSiifAuthCodeCompleted turns true.
        /// </summary>
        private StringValueNode _sIIFMessage;
        private BooleanValueNode _requestSiifAuthCodeCompleted;
        private StringValueNode _siifAuthCodeAsyncRequestUniqueIdentifier;
        private BooleanValueNode _waitingForSiifResponse;
        private BooleanValueNode _suggestDatesAvailable;
        private BooleanValueNode _onPostItEdition;
        private StringValueNode _countryRootCode;
        private AnnualPurchasingPlanModelValueNode _currentYearAnnualPurchasingPlan;
        /// <summary>
        /// The association flag and its last reason are separate nodes. Clearing the flag does not
        /// clear the reason.
        /// </summary>
        private BooleanValueNode _associateAquisitionsWithProcedure;
        private StringValueNode _associateAquisitionsWithProcedureLastReason;
        /// <summary>
        /// The three PAA reason lists share one type, so a list can be assigned among them, but
        /// each field is set on its own.
        /// </summary>
        private AssociatedBuyerDossierPAAReasonModelValueNodeCollectionValueNode _associateBuyerDossierPAAReasonNoAquisitions;
        private AssociatedBuyerDossierPAAReasonModelValueNodeCollectionValueNode _associateBuyerDossierPAAReasonNoDefinedAquisitions;
        private AssociatedBuyerDossierPAAReasonModelValueNodeCollectionValueNode _associateBuyerDossierPAAReasonHigherBasePrice;
        /// <summary>
        /// Each proceed flag has its own reason string. Nothing here requires a reason to be
        /// present when its flag is true.
        /// </summary>
        private BooleanValueNode _noAcquisitionsProceedProcedureCreation;
        private StringValueNode _noAcquisitionsProceedProcedureCreationReason;
        private BooleanValueNode _basePriceHigherThanContactLimitProcedurePublishing;
        private StringValueNode _basePriceHigherThanContactLimitReason;
        private BooleanValueNode _basePriceHigherThanAquisitionsValue;
        /// <summary>
        /// A DecimalValueNode. _basePriceHigherThanAquisitionsValue is a flag that is not computed
        /// from it here.
        /// </summary>
        private DecimalValueNode _acquisitionsEstimatedTotalValue;
        /// <summary>
        /// The planned acquisition count, page number, start index and end index are four separate
        /// fields. The count is not taken from _planedAcquisitionResult here.
        /// </summary>
        private Int32ValueNode _planedAcquisitionCount;
        private Int32ValueNode _planedAcquisitionPageNumber;
        private Int32ValueNode _planedAcquisitionStartIndex;
        private Int32ValueNode _planedAcquisitionEndIndex;
        private PlanedAcquisitionsQueryResultSetModelValueNodeCollectionValueNode _planedAcquisitionResult;
        /// <summary>
        /// The search count and the search result list are separate, so the count can differ from
        /// the number of items held.
        /// </summary>
        private Int32ValueNode _acquisitionsSearchCount;
        private AcquisitionsSearchQueryResultSetModelValueNodeCollectionValueNode _acquisitionsSearchResult;
        /// <summary>
        /// A list of published plan results, separate from _yearsList, which is an
        /// Int32ValueNodeCollection.
        /// </summary>
        private GetPublishedPAAInCurrentYearAndNextQueryResultSetModelValueNodeCollectionValueNode _pAAIdsAndYear;
        private Int32ValueNodeCollection _yearsList;
        private BooleanValueNode _showAppEstimatedTotalValue;
        private BooleanValueNode _showAppMenorCuantia;
        private BooleanValueNode _showAppMinimaCuantia;
        /// <summary>
        /// The two loaded page numbers are separate from the planned acquisition page number above.
        /// </summary>
        private Int32ValueNode _loadedAcquisitionPage;
        private Int32ValueNode _loadedAcquisitionSupportPage;
        private StringValueNode _categorizationCode;
        /// <summary>
        /// A single selected category with its category list, and buyer dossier counterparts of the
        /// same two types below. The pairs do not share values.
        /// </summary>
        private CategoryRefDataModelValueNode _selectedCategoryDelete;
        private CategoryRefDataModelValueNodeCollectionValueNode _acquisitionCategoryList;
        private CategoryRefDataModelValueNode _buyerDossierSelectedCategoryDelete;
        private CategoryRefDataModelValueNodeCollectionValueNode _buyerDossierAcquisitionCategoryList;
        /// <summary>
        /// The SV operation results are kept apart from _foundBusinessOperations, and
        /// _sVCurrentOperationId is apart from the SVOperationId property further down.
        /// </summary>
        private OperationModelValueNodeCollectionValueNode _sVFoundBusinessOperations;
        private StringValueNode _sVBusinessOperationName;
        private Int64ValueNode _sVCurrentOperationId;
        /// <summary>
        /// _sVAllowedOperationTypeFilters and _allowedOperationTypeFilters are both string
        /// collections, held separately.
        /// </summary>
        private StringValueNodeCollection _sVAllowedOperationTypeFilters;
        private Int32ValueNode _businessOperationPageNumber;
        /// <summary>
        /// _currentAmendmentLots and _currentLots share LotModelValueNodeCollectionValueNode, so
        /// lots can be assigned between them, but the fields stay independent.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode _currentAmendmentLots;
        /// <summary>
        /// The operation search criteria and _dossierSearchCriteria are distinct query parameter
        /// types.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModelValueNode _operationSearchCriteria;
        private StringValueNodeCollection _allowedCurrencies;
        private AlneDex.Mvc.Marketplace.Tendering.Models.SpecialProceduralInstrumentTypeLovValueNodeCollection _specialProceduralInstrumentTypes;
        private StringValueNode _eProcurementProfile;
        /// <summary>
        /// The two next-action labels, without and with workflow, sit beside _teamHasWorkflow.
        /// Nothing here picks a label from the flag; code that shows one must choose it.
        /// </summary>
        private StringValueNode _nextActionLabelWithoutWorkflow;
        private BooleanValueNode _teamHasWorkflow;
        private Int32ValueNode _sVPlanedAcquisitionCount;
        private BooleanValueNode _showFlatTreeHeaderOptionForAuctions;
        private BooleanValueNode _withoutAdvancedContractManagement;
        private BooleanValueNode _isPublicityAmendment;
        private StringValueNode _specificLegalFrameWork;
        private Int64ValueNodeCollection _selectedBPINItems;
        /// <summary>
        /// _selectedLanguageRefData and _displayLanguageRefData share one type but may hold
        /// different languages.
        /// </summary>
        private Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode _selectedLanguageRefData;
        private Int32ValueNode _amortizationPlanPageNumber;
        private Int64ValueNodeCollection _selectedAmortizationPlans;
        private Int64ValueNodeCollection _selectedDocs;
        private BooleanValueNode _isImportMultipleLotsAvailable;
        private BooleanValueNode _enforceCityOnPlaceOfDeliveryValidation;
        private StringValueNode _contractingAuthorityGroupName;
        private BooleanValueNode _complianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue;
        private StringValueNode _businessOperationLocationUniqueIdentifier;
        private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedurePurposeValueNodeCollection _procedurePurposes;
        private BooleanValueNode _hasAccessToManageTeam;
        private StringValueNodeCollection _allowedProcedureTypesList;
        private AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNodeCollectionValueNode _warrantyDocuments;
        private Int64ValueNodeCollection _dossiersIdsToAdd;
        private Int32ValueNode _relatedDossierEndIndex;
        private AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassModelValueNodeCollectionValueNode _documentsTypeClassItems;
        private BooleanValueNode _amendmentRequestSettingsEditable;
        private StringValueNode _integrationNationalName;
        private BooleanValueNode _isOnPrintMode;
        private StringValueNode _relatedDossierName;
        private BooleanValueNode _hasOnGoingRequestModification;
        private StringValueNode _currentPPI;
        private BooleanValueNode _selectAllAcqItems;
        private StringValueNodeCollection _amendmentEditablePastDates;
        private BooleanValueNode _bPINShouldBeValidatedInCurrentPhase;
        private StringValueNode _documentName;
        private StringValueNode _externalComments;
        private BooleanValueNode _lauchBudgetSettingsInformationMessage;
        private AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode _companies;
        private Int64ValueNodeCollection _selectedWarrantyDocs;
        private AlneDex.Mvc.Marketplace.Tendering.Models.ImportMultipleLotsModeValueNode _selectedImportMultipleLotsMode;
        private Int32ValueNode _numberOfRequests;
        private StringValueNode _cancelProcedureRequestBeforePublishModelKey;
        private StringValueNode _dossierLocationStreetAddress;
        private BooleanValueNode _changeRequestSettingsIsEnabled;
        private BooleanValueNode _lockPastDates;
        private AlneDex.Mvc.Community.Common.Models.LocationModelValueNode _dossierMainLocation;
        private StringValueNode _docType2DefineEntryStep;
        private Int64ValueNode _sVOperationId;
        private StringValueNode _dataSheetManagerItemsBoxModelKey;
        private AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNodeCollectionValueNode _amendmentWarrantyDocuments;
        private StringValueNode _categoryTypeCode;
        private BooleanValueNode _validateProcedureTeam;
        private AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode _editingLot;
        private StringValueNode _sVAcquisitionsQuickSearchText;
        private StringValueNode _selectedBudgetChoiceRange;
        private StringValueNodeCollection _languageOptionsSelected;
        private Int64ValueNode _lotInEditionId;
        private Int64ValueNode _originalProcTeamId;
        private StringValueNodeCollection _allowedOperationTypeFilters;
        private AlneDex.Mvc.Marketplace.Tendering.Models.ContractPriorityValueNodeCollection _contractPriorities;
        private BooleanValueNode _showTeamAlert;
        private Int64ValueNodeCollection _hooksToHide;
        private AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNodeCollectionValueNode _sVPlanedAcquisitionResult;
        private StringValueNodeCollection _commercialAgreementsSelected;
        private BooleanValueNode _contractNoticeCreate;
        private Int32ValueNode _businessOperationStartIndex;
        private BooleanValueNode _onLotImport;
        private StringValueNode _defaultProcedureRequestTimeZoneCode;
        private StringValueNode _jSONEvaluationData;
        private BooleanValueNode _isInScheduleModal;
        private BooleanValueNode _sVType;
        private AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode _bPINItemConsulted;
        private Int64ValueNodeCollection _excludedAcquisitions;
        private FrameworkAgreementPillarItemModelValueNodeCollectionValueNode _frameworkAgreementPillars;
        private Int32ValueNode _amortizationPlanStartIndex;
        private AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode _editingLotCategory;
        private StringValueNode _createEditLotModelKey;
        /// <summary>
        /// An Int32ValueNode, so it holds a whole number rather than a true or false value.
        /// </summary>
        private Int32ValueNode _isAmendmentLimitType;
        private StringValueNodeCollection _companyUserCodes;
        private BooleanValueNode _canChangeDefineLots;
        private BooleanValueNode _selectAllAcq;
        private StringValueNode _legalFrameWork;
        private BooleanValueNode _sVSelectAllAcq;
        private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode _dossierTeam;
        private BooleanValueNode _isImportLotsSupportModal;
        private StringValueNode _invitationsModelKey;
        private BooleanValueNode _callBPINWebService;
        private BooleanValueNode _advancedContractManagementExpired;
        private StringValueNode _biddersInterestedInvitedGridSortOrder;
        private Int64ValueNodeCollection _selectedAcquisitions;
        private Int64ValueNodeCollection _sVExcludedAcquisitions;
        private BooleanValueNode _publishAction;
        private AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode _companyRefSettings;
        private StringValueNode _sVTipPlannedAcquisitionsText;
        private AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode _users;
        private BooleanValueNode _enforceContractingAuthorityContactValidation;
        private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetQuestionsAvailabilityModeValueNode _dataSheetQuestionsAvailabilityMode;
        private Int32ValueNode _buyerDossierState;
        private StringValueNode _cancelProcedureRequestAfterPublishModelKey;
        private Int32ValueNode _relatedDossierStartIndex;
        /// <summary>
        /// A type from a Businessunits namespace, written in full because no using directive above
        /// imports it.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode _bUs;
        private Int64ValueNode _businessOperationOriginal;
        private AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode _subProcedureTypeList;
        private StringValueNode _internalComments;
        private Int32ValueNode _businessOperationEndIndex;
        private StringValueNode _businessOperationNameOriginal;
        /// <summary>
        /// Declared through the using directives, while its property further down names the type in
        /// full. The getter compiles only because the field's type converts to the property's type.
        /// </summary>
        private SubProcedureTypeItemModelValueNodeCollectionValueNode _aPPSubProcedureTypeList;
        private Int32ValueNode _sVPlanedAcquisitionStartIndex;
        /// <summary>
        /// An Int16ValueNodeCollection, so each entry is a whole number from -32768 to 32767, not a
        /// decimal.
        /// </summary>
        private Int16ValueNodeCollection _decimalListValues;
        private StringValueNodeCollection _additionalLocationsSelected;
        private BooleanValueNode _flatTreeSort;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.ClarificationTypeValueNodeCollection _clarificationTypes;
        private StringValueNode _customOwnerCodes;
        private BooleanValueNode _saveToCompanyDocs;
        private Int32ValueNode _sVPlanedAcquisitionEndIndex;
        private AlneDex.Mvc.Community.Common.Models.LocationModelValueNode _currentLocation;
        private StringValueNode _contractDocumentsModelKey;
        private Int32ValueNode _procedureProfileVersion;
        private StringValueNode _procedureHookName;
        private BooleanValueNode _withProposalsPresentationPhaseDefaultValue;
        private StringValueNode _tempDispatchText;
        private BooleanValueNode _hasBudgetSettingsDetails;
        private StringValueNode _integrationInternationalName;
        private StringValueNode _pPCDefaultLanguage;
        private StringValueNodeCollection _allowedProcedureStatesList;
        private Int64ValueNode _appId;
        private BooleanValueNode _viewAddressDetails;
        private AlneDex.Mvc.Marketplace.Tendering.Models.DurationTypeLovValueNodeCollection _durationTypes;
        private StringValueNode _procedureTeamTaskAlertsCallbackAction;
        private StringValueNode _categorizationSystemUniqueName;
        private StringValueNode _proceduresToChooseModelKey;
        private AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkItemModelValueNodeCollectionValueNode _specificLegalFrameworks;
        private Int32ValueNode _sVPlanedAcquisitionPageNumber;
        private StringValueNode _businessOperationName;
        private StringValueNode _changeDocStatePostbackArguments;
        private StringValueNode _envelopesModelKey;
        private StringValueNode _bugetOriginStepName;
        private BooleanValueNode _dismissHooks;
        private StringValueNode _nextActionLabelWithWorkflow;
        private StringValueNode _dossierCategorizationModelKey;
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentRequestStep;
        private StringValueNode _signAllDocumentIds;
        private AlneDex.Mvc.Community.Companies.Models.CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeCollectionValueNode _awardedCompanySearchResults;
        private StringValueNodeCollection _integrationErrors;
        private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode _availableTeams;
        private FrameworkAgreementPointItemModelValueNodeCollectionValueNode _frameworkAgreementPoints;
        private AlneDex.Mvc.Marketplace.Tendering.Models.DurationTypeLovValueNodeCollection _bidMaintenanceTermTypes;
        private StringValueNode _categorizationMainIdentifier;
        private AlneDex.Mvc.Marketplace.Tendering.Models.ContractScopeValueNodeCollection _contractScopes;
        private BooleanValueNode _refreshHooks;
        private StringValueNode _attestationDocumentsModelKey;
        private StringValueNode _gridDocumentListSortOrder;
        /// <summary>
        /// _supplierBusinessCard2ModelKey and _supplierContactsIncludeModelKey are string
        /// collections, unlike the other ModelKey fields, which are single string nodes.
        /// </summary>
        private StringValueNodeCollection _supplierBusinessCard2ModelKey;
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModelValueNode _dossierSearchCriteria;
        private BooleanValueNode _sVShowTipMessage;
        private StringValueNodeCollection _lotsSelectedIdentifier;
        private BooleanValueNode _miniAditamento;
        private BooleanValueNode _isLastPhase;
        private StringValueNode _dossierLocationDetailsModelKey;
        private StringValueNode _selectedBudgetChoiceExact;
        private StringValueNode _taskApprovalModelKey;
        private BooleanValueNode _usingTeams;
        private StringValueNode _approvalWorkflowUniqueIdentifier;
        private Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode _displayLanguageRefData;
        private Int32ValueNode _buyerDossierPageNumber;
        private BooleanValueNode _canChangeTeam;
        private StringValueNode _identifiersSummaryWidgetModelKey;
        private StringValueNode _evaluationModelKey;
        private StringValueNode _bPINCode;
        private StringValueNode _documentType;
        private AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNodeCollectionValueNode _justificationTypeOfContractAmendmentList;
        private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode _currentRequest;
        private StringValueNodeCollection _supplierContactsIncludeModelKey;
        private BooleanValueNode _requestSettingsEditable;
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNodeCollectionValueNode _selectedRelatedDossiers;
        private AlneDex.Mvc.Marketplace.Tendering.Models.DossierMigrationOptionModelValueNodeCollectionValueNode _migrationOptions;
        private BooleanValueNode _auctionDetailsVisible;
        private AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNodeCollectionValueNode _legalFrameworks;
        private AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModelValueNodeCollectionValueNode _contractTypes;
        private StringValueNode _questionnaireModelKey;
        /// <summary>
        /// _bPINYearsList and _bPINYear are strings while _yearsList holds Int32 values, so
        /// comparing across them needs a conversion.
        /// </summary>
        private StringValueNodeCollection _bPINYearsList;
        private StringValueNode _signatureType;
        private BooleanValueNode _taskOwnersValidation;
        private StringValueNode _treeViewModelKey;
        private DecimalValueNode _sumOfBugetOrigin;
        private StringValueNode _openingPhasesModelKey;
        private AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode _currentLots;
        private StringValueNode _bPINYear;
        private Int64ValueNodeCollection _sVSelectedAcquisitions;
        private StringValueNode _integrationPortalName;
        private Int64ValueNode _pPIId;
        private StringValueNode _customOwnerTypes;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _languageOptions;
        private StringValueNode _procedureWorkflowDossierViewModelKey;
        private BooleanValueNode _lotsEnabled;
        private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _documentsList;
        private BooleanValueNode _lotsSelectedIdentifierEnabled;
        private BooleanValueNode _sVSelectAllAcqItems;
        private StringValueNode _procedureProfileName;
        private BooleanValueNode _questionnaireProperty;
        private StringValueNode _relatedDossierUID;
        private AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModelValueNodeCollectionValueNode _contractSubTypes;
        private BooleanValueNode _isTeamEditable;
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentDossierStep;
        private DecimalValueNode _sumOfBugetOriginAmendment;
        /// <summary>
        /// A users group list, separate from _availableTeams and _dossierTeam.
        /// </summary>
        private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode _avaiableUsersGroups;
        private AlneDex.Mvc.Marketplace.Tendering.Models.ImportMultipleLotsModeValueNodeCollection _importMultipleLotsModes;
        private AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNodeCollectionValueNode _phasesInEdition;
        private Int32ValueNode _amortizationPlanEndIndex;
        private AlneDex.Mvc.Community.Common.Models.LocationModelValueNodeCollectionValueNode _additionalLocationsList;
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode _currentDossier;
        private AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNodeCollectionValueNode _justificationTypeOfContractList;
        private BooleanValueNode _bPINTableIsVisible;
        /// <summary>
        /// The only field in this list that is not a node type. It is a nullable enum that is null
        /// until an init action is set, and reading .Value while it is null throws
        /// InvalidOperationException.
        /// </summary>
        private ProcedureEditInitActionEnum? _initAction;
        /// <summary>
        /// The found lists for locations, operations, buyer catalogs and dossiers are each of a
        /// distinct type.
        /// </summary>
        private AlneDex.Mvc.Community.Common.Models.LocationModelValueNodeCollectionValueNode _foundLocations;
        private AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode _foundBusinessOperations;
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode _foundBuyerCatalogs;
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode _foundDossiers;

        /// <summary>
        /// Each property here returns its backing field as is, and its protected setter stores any
        /// value, null included, without checks. Outside code can read the node but cannot assign a
        /// different one. A subclass may override the virtual getter, but members that read the
        /// field directly still see the field, not the override.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.SpecialProceduralInstrumentTypeLovValueNodeCollection SpecialProceduralInstrumentTypes { get { return _specialProceduralInstrumentTypes; } protected set { _specialProceduralInstrumentTypes = value; } }

        /// <summary>
        /// The count alone. The SV result, start, end and page properties are separate, so reading
        /// one does not refresh the others.
        /// </summary>
        public virtual Int32ValueNode SVPlanedAcquisitionCount { get { return _sVPlanedAcquisitionCount; } protected set { _sVPlanedAcquisitionCount = value; } }

        public virtual BooleanValueNode ShowFlatTreeHeaderOptionForAuctions { get { return _showFlatTreeHeaderOptionForAuctions; } protected set { _showFlatTreeHeaderOptionForAuctions = value; } }

        public virtual BooleanValueNode WithoutAdvancedContractManagement { get { return _withoutAdvancedContractManagement; } protected set { _withoutAdvancedContractManagement = value; } }

        public virtual BooleanValueNode IsPublicityAmendment { get { return _isPublicityAmendment; } protected set { _isPublicityAmendment = value; } }

        /// <summary>
        /// A list of 64-bit ids. Nothing here checks that they belong to any BPIN list.
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedBPINItems { get { return _selectedBPINItems; } protected set { _selectedBPINItems = value; } }

        /// <summary>
        /// The amortization plan page number, with start index and end index as separate properties
        /// further down. None is computed from another.
        /// </summary>
        public virtual Int32ValueNode AmortizationPlanPageNumber { get { return _amortizationPlanPageNumber; } protected set { _amortizationPlanPageNumber = value; } }

        public virtual Int64ValueNodeCollection SelectedAmortizationPlans { get { return _selectedAmortizationPlans; } protected set { _selectedAmortizationPlans = value; } }

        public virtual BooleanValueNode IsImportMultipleLotsAvailable { get { return _isImportMultipleLotsAvailable; } protected set { _isImportMultipleLotsAvailable = value; } }

        public virtual BooleanValueNode EnforceCityOnPlaceOfDeliveryValidation { get { return _enforceCityOnPlaceOfDeliveryValidation; } protected set { _enforceCityOnPlaceOfDeliveryValidation = value; } }

        public virtual BooleanValueNode ComplianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue { get { return _complianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue; } protected set { _complianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue = value; } }

        /// <summary>
        /// Shares its type with AmendmentWarrantyDocuments further down, so a list can be assigned
        /// between them, but the two stay separate.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNodeCollectionValueNode WarrantyDocuments { get { return _warrantyDocuments; } protected set { _warrantyDocuments = value; } }

        public virtual BooleanValueNode AmendmentRequestSettingsEditable { get { return _amendmentRequestSettingsEditable; } protected set { _amendmentRequestSettingsEditable = value; } }

        public virtual StringValueNode IntegrationNationalName { get { return _integrationNationalName; } protected set { _integrationNationalName = value; } }

        public virtual BooleanValueNode IsOnPrintMode { get { return _isOnPrintMode; } protected set { _isOnPrintMode = value; } }

        public virtual BooleanValueNode HasOnGoingRequestModification { get { return _hasOnGoingRequestModification; } protected set { _hasOnGoingRequestModification = value; } }

        public virtual BooleanValueNode SelectAllAcqItems { get { return _selectAllAcqItems; } protected set { _selectAllAcqItems = value; } }

        /// <summary>
        /// A string collection, held apart from the LockPastDates flag further down.
        /// </summary>
        public virtual StringValueNodeCollection AmendmentEditablePastDates { get { return _amendmentEditablePastDates; } protected set { _amendmentEditablePastDates = value; } }

        public virtual BooleanValueNode BPINShouldBeValidatedInCurrentPhase { get { return _bPINShouldBeValidatedInCurrentPhase; } protected set { _bPINShouldBeValidatedInCurrentPhase = value; } }

        public virtual BooleanValueNode LauchBudgetSettingsInformationMessage { get { return _lauchBudgetSettingsInformationMessage; } protected set { _lauchBudgetSettingsInformationMessage = value; } }

        /// <summary>
        /// Ids of selected warranty documents. Nothing here checks that each id belongs to
        /// WarrantyDocuments.
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedWarrantyDocs { get { return _selectedWarrantyDocs; } protected set { _selectedWarrantyDocs = value; } }

        /// <summary>
        /// A single mode node, separate from the ImportMultipleLotsModes collection further down.
        /// It is not checked for membership in that collection.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ImportMultipleLotsModeValueNode SelectedImportMultipleLotsMode { get { return _selectedImportMultipleLotsMode; } protected set { _selectedImportMultipleLotsMode = value; } }

        public virtual Int32ValueNode NumberOfRequests { get { return _numberOfRequests; } protected set { _numberOfRequests = value; } }

        /// <summary>
        /// One of two cancel model keys; CancelProcedureRequestAfterPublishModelKey is a separate
        /// string node.
        /// </summary>
        public virtual StringValueNode CancelProcedureRequestBeforePublishModelKey { get { return _cancelProcedureRequestBeforePublishModelKey; } protected set { _cancelProcedureRequestBeforePublishModelKey = value; } }

        public virtual BooleanValueNode ChangeRequestSettingsIsEnabled { get { return _changeRequestSettingsIsEnabled; } protected set { _changeRequestSettingsIsEnabled = value; } }

        public virtual BooleanValueNode LockPastDates { get { return _lockPastDates; } protected set { _lockPastDates = value; } }

        /// <summary>
        /// An Int64ValueNode apart from _sVCurrentOperationId, which has no property here.
        /// </summary>
        public virtual Int64ValueNode SVOperationId { get { return _sVOperationId; } protected set { _sVOperationId = value; } }

        public virtual StringValueNode DataSheetManagerItemsBoxModelKey { get { return _dataSheetManagerItemsBoxModelKey; } protected set { _dataSheetManagerItemsBoxModelKey = value; } }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNodeCollectionValueNode AmendmentWarrantyDocuments { get { return _amendmentWarrantyDocuments; } protected set { _amendmentWarrantyDocuments = value; } }

        public virtual StringValueNode CategoryTypeCode { get { return _categoryTypeCode; } protected set { _categoryTypeCode = value; } }

        public virtual StringValueNode SVAcquisitionsQuickSearchText { get { return _sVAcquisitionsQuickSearchText; } protected set { _sVAcquisitionsQuickSearchText = value; } }

        /// <summary>
        /// Its type lives in the App models namespace and is written in full here.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNodeCollectionValueNode SVPlanedAcquisitionResult { get { return _sVPlanedAcquisitionResult; } protected set { _sVPlanedAcquisitionResult = value; } }

        public virtual BooleanValueNode ContractNoticeCreate { get { return _contractNoticeCreate; } protected set { _contractNoticeCreate = value; } }

        public virtual BooleanValueNode OnLotImport { get { return _onLotImport; } protected set { _onLotImport = value; } }

        public virtual StringValueNode DefaultProcedureRequestTimeZoneCode { get { return _defaultProcedureRequestTimeZoneCode; } protected set { _defaultProcedureRequestTimeZoneCode = value; } }

        /// <summary>
        /// A plain string node. Nothing here parses it, so it holds whatever text was stored,
        /// whether or not that text is valid JSON.
        /// </summary>
        public virtual StringValueNode JSONEvaluationData { get { return _jSONEvaluationData; } protected set { _jSONEvaluationData = value; } }

        public virtual BooleanValueNode IsInScheduleModal { get { return _isInScheduleModal; } protected set { _isInScheduleModal = value; } }

        public virtual BooleanValueNode SVType { get { return _sVType; } protected set { _sVType = value; } }

        public virtual AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode BPINItemConsulted { get { return _bPINItemConsulted; } protected set { _bPINItemConsulted = value; } }

        /// <summary>
        /// The excluded and selected acquisition id lists, plain and SV, are separate. Nothing here
        /// keeps an id out of both a selected list and an excluded list.
        /// </summary>
        public virtual Int64ValueNodeCollection ExcludedAcquisitions { get { return _excludedAcquisitions; } protected set { _excludedAcquisitions = value; } }

        public virtual Int32ValueNode AmortizationPlanStartIndex { get { return _amortizationPlanStartIndex; } protected set { _amortizationPlanStartIndex = value; } }

        public virtual StringValueNode CreateEditLotModelKey { get { return _createEditLotModelKey; } protected set { _createEditLotModelKey = value; } }

        public virtual Int32ValueNode IsAmendmentLimitType { get { return _isAmendmentLimitType; } protected set { _isAmendmentLimitType = value; } }

        public virtual BooleanValueNode CanChangeDefineLots { get { return _canChangeDefineLots; } protected set { _canChangeDefineLots = value; } }

        /// <summary>
        /// The four select-all flags (SelectAllAcq, SVSelectAllAcq, SelectAllAcqItems,
        /// SVSelectAllAcqItems) are independent. Setting one does not select anything in the id
        /// lists.
        /// </summary>
        public virtual BooleanValueNode SelectAllAcq { get { return _selectAllAcq; } protected set { _selectAllAcq = value; } }

        public virtual BooleanValueNode SVSelectAllAcq { get { return _sVSelectAllAcq; } protected set { _sVSelectAllAcq = value; } }

        public virtual BooleanValueNode IsImportLotsSupportModal { get { return _isImportLotsSupportModal; } protected set { _isImportLotsSupportModal = value; } }

        public virtual StringValueNode InvitationsModelKey { get { return _invitationsModelKey; } protected set { _invitationsModelKey = value; } }

        public virtual BooleanValueNode CallBPINWebService { get { return _callBPINWebService; } protected set { _callBPINWebService = value; } }

        public virtual BooleanValueNode AdvancedContractManagementExpired { get { return _advancedContractManagementExpired; } protected set { _advancedContractManagementExpired = value; } }

        public virtual StringValueNode BiddersInterestedInvitedGridSortOrder { get { return _biddersInterestedInvitedGridSortOrder; } protected set { _biddersInterestedInvitedGridSortOrder = value; } }

        public virtual Int64ValueNodeCollection SelectedAcquisitions { get { return _selectedAcquisitions; } protected set { _selectedAcquisitions = value; } }

        public virtual Int64ValueNodeCollection SVExcludedAcquisitions { get { return _sVExcludedAcquisitions; } protected set { _sVExcludedAcquisitions = value; } }

        public virtual BooleanValueNode PublishAction { get { return _publishAction; } protected set { _publishAction = value; } }

        public virtual StringValueNode SVTipPlannedAcquisitionsText { get { return _sVTipPlannedAcquisitionsText; } protected set { _sVTipPlannedAcquisitionsText = value; } }

        public virtual BooleanValueNode EnforceContractingAuthorityContactValidation { get { return _enforceContractingAuthorityContactValidation; } protected set { _enforceContractingAuthorityContactValidation = value; } }

        public virtual StringValueNode CancelProcedureRequestAfterPublishModelKey { get { return _cancelProcedureRequestAfterPublishModelKey; } protected set { _cancelProcedureRequestAfterPublishModelKey = value; } }

        /// <summary>
        /// The SV start and end indexes sit beside the SV page number further down. None is derived
        /// from the others.
        /// </summary>
        public virtual Int32ValueNode SVPlanedAcquisitionStartIndex { get { return _sVPlanedAcquisitionStartIndex; } protected set { _sVPlanedAcquisitionStartIndex = value; } }

        public virtual Int32ValueNode SVPlanedAcquisitionEndIndex { get { return _sVPlanedAcquisitionEndIndex; } protected set { _sVPlanedAcquisitionEndIndex = value; } }

        public virtual StringValueNode ContractDocumentsModelKey { get { return _contractDocumentsModelKey; } protected set { _contractDocumentsModelKey = value; } }

        public virtual BooleanValueNode WithProposalsPresentationPhaseDefaultValue { get { return _withProposalsPresentationPhaseDefaultValue; } protected set { _withProposalsPresentationPhaseDefaultValue = value; } }

        public virtual BooleanValueNode HasBudgetSettingsDetails { get { return _hasBudgetSettingsDetails; } protected set { _hasBudgetSettingsDetails = value; } }

        public virtual StringValueNode IntegrationInternationalName { get { return _integrationInternationalName; } protected set { _integrationInternationalName = value; } }

        public virtual StringValueNode PPCDefaultLanguage { get { return _pPCDefaultLanguage; } protected set { _pPCDefaultLanguage = value; } }

        /// <summary>
        /// An Int64ValueNode, held apart from the string identifiers.
        /// </summary>
        public virtual Int64ValueNode AppId { get { return _appId; } protected set { _appId = value; } }

        public virtual StringValueNode ProceduresToChooseModelKey { get { return _proceduresToChooseModelKey; } protected set { _proceduresToChooseModelKey = value; } }

        public virtual Int32ValueNode SVPlanedAcquisitionPageNumber { get { return _sVPlanedAcquisitionPageNumber; } protected set { _sVPlanedAcquisitionPageNumber = value; } }

        public virtual StringValueNode EnvelopesModelKey { get { return _envelopesModelKey; } protected set { _envelopesModelKey = value; } }

        public virtual StringValueNode BugetOriginStepName { get { return _bugetOriginStepName; } protected set { _bugetOriginStepName = value; } }

        public virtual StringValueNode DossierCategorizationModelKey { get { return _dossierCategorizationModelKey; } protected set { _dossierCategorizationModelKey = value; } }

        public virtual AlneDex.Mvc.Community.Companies.Models.CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeCollectionValueNode AwardedCompanySearchResults { get { return _awardedCompanySearchResults; } protected set { _awardedCompanySearchResults = value; } }

        /// <summary>
        /// A string collection. Nothing here clears it between calls, so its entries stay until
        /// other code replaces or empties it.
        /// </summary>
        public virtual StringValueNodeCollection IntegrationErrors { get { return _integrationErrors; } protected set { _integrationErrors = value; } }

        public virtual StringValueNode CategorizationMainIdentifier { get { return _categorizationMainIdentifier; } protected set { _categorizationMainIdentifier = value; } }

        public virtual StringValueNode AttestationDocumentsModelKey { get { return _attestationDocumentsModelKey; } protected set { _attestationDocumentsModelKey = value; } }

        public virtual StringValueNode GridDocumentListSortOrder { get { return _gridDocumentListSortOrder; } protected set { _gridDocumentListSortOrder = value; } }

        public virtual StringValueNodeCollection SupplierBusinessCard2ModelKey { get { return _supplierBusinessCard2ModelKey; } protected set { _supplierBusinessCard2ModelKey = value; } }

        public virtual BooleanValueNode SVShowTipMessage { get { return _sVShowTipMessage; } protected set { _sVShowTipMessage = value; } }

        public virtual BooleanValueNode MiniAditamento { get { return _miniAditamento; } protected set { _miniAditamento = value; } }

        public virtual BooleanValueNode IsLastPhase { get { return _isLastPhase; } protected set { _isLastPhase = value; } }

        public virtual StringValueNode DossierLocationDetailsModelKey { get { return _dossierLocationDetailsModelKey; } protected set { _dossierLocationDetailsModelKey = value; } }

        public virtual StringValueNode IdentifiersSummaryWidgetModelKey { get { return _identifiersSummaryWidgetModelKey; } protected set { _identifiersSummaryWidgetModelKey = value; } }

        public virtual StringValueNode EvaluationModelKey { get { return _evaluationModelKey; } protected set { _evaluationModelKey = value; } }

        public virtual StringValueNode BPINCode { get { return _bPINCode; } protected set { _bPINCode = value; } }

        public virtual StringValueNodeCollection SupplierContactsIncludeModelKey { get { return _supplierContactsIncludeModelKey; } protected set { _supplierContactsIncludeModelKey = value; } }

        public virtual BooleanValueNode RequestSettingsEditable { get { return _requestSettingsEditable; } protected set { _requestSettingsEditable = value; } }

        public virtual BooleanValueNode AuctionDetailsVisible { get { return _auctionDetailsVisible; } protected set { _auctionDetailsVisible = value; } }

        public virtual StringValueNode QuestionnaireModelKey { get { return _questionnaireModelKey; } protected set { _questionnaireModelKey = value; } }

        /// <summary>
        /// Both the year list and BPINYear are strings, so the selected year can be compared with
        /// the list's entries as text.
        /// </summary>
        public virtual StringValueNodeCollection BPINYearsList { get { return _bPINYearsList; } protected set { _bPINYearsList = value; } }

        public virtual StringValueNode TreeViewModelKey { get { return _treeViewModelKey; } protected set { _treeViewModelKey = value; } }

        /// <summary>
        /// SumOfBugetOrigin and SumOfBugetOriginAmendment are decimal nodes. Neither is computed
        /// here from any budget origin list.
        /// </summary>
        public virtual DecimalValueNode SumOfBugetOrigin { get { return _sumOfBugetOrigin; } protected set { _sumOfBugetOrigin = value; } }

        public virtual StringValueNode OpeningPhasesModelKey { get { return _openingPhasesModelKey; } protected set { _openingPhasesModelKey = value; } }

        public virtual StringValueNode BPINYear { get { return _bPINYear; } protected set { _bPINYear = value; } }

        public virtual Int64ValueNodeCollection SVSelectedAcquisitions { get { return _sVSelectedAcquisitions; } protected set { _sVSelectedAcquisitions = value; } }

        public virtual StringValueNode IntegrationPortalName { get { return _integrationPortalName; } protected set { _integrationPortalName = value; } }

        public virtual StringValueNode ProcedureWorkflowDossierViewModelKey { get { return _procedureWorkflowDossierViewModelKey; } protected set { _procedureWorkflowDossierViewModelKey = value; } }

        public virtual BooleanValueNode SVSelectAllAcqItems { get { return _sVSelectAllAcqItems; } protected set { _sVSelectAllAcqItems = value; } }

        public virtual DecimalValueNode SumOfBugetOriginAmendment { get { return _sumOfBugetOriginAmendment; } protected set { _sumOfBugetOriginAmendment = value; } }

        /// <summary>
        /// The collection of modes; SelectedImportMultipleLotsMode is not checked against it here.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ImportMultipleLotsModeValueNodeCollection ImportMultipleLotsModes { get { return _importMultipleLotsModes; } protected set { _importMultipleLotsModes = value; } }

        public virtual Int32ValueNode AmortizationPlanEndIndex { get { return _amortizationPlanEndIndex; } protected set { _amortizationPlanEndIndex = value; } }

        /// <summary>
        /// A flag separate from CallBPINWebService and BPINShouldBeValidatedInCurrentPhase.
        /// </summary>
        public virtual BooleanValueNode BPINTableIsVisible { get { return _bPINTableIsVisible; } protected set { _bPINTableIsVisible = value; } }

        /// <summary>
        /// The SupportData namespace is named in full on the property and through a using on the
        /// field. The getter compiles only because the field's type converts to the one named here.
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode APPSubProcedureTypeList { get { return _aPPSubProcedureTypeList; } protected set { _aPPSubProcedureTypeList = value; } }

        /// <summary>
        /// FrameworkAgreementPoints and FrameworkAgreementPillars are distinct types, and each
        /// property returns its own field.
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPointItemModelValueNodeCollectionValueNode FrameworkAgreementPoints { get { return _frameworkAgreementPoints; } protected set { _frameworkAgreementPoints = value; } }

        public virtual AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModelValueNodeCollectionValueNode FrameworkAgreementPillars { get { return _frameworkAgreementPillars; } protected set { _frameworkAgreementPillars = value; } }

        // The model's own validation (its rules, ProcedureEditModel.OnValidate.cs), run after the tree's; the generated base
        // holds no rule of its own.
        public override bool Validate()
        {
            // The tree's checks in base.Validate() run first, before the model's own rule.
            bool valid = base.Validate();
            // OnValidate() is placed left of the &&, so it runs even when the base check failed.
            // Written as valid && OnValidate(), the short-circuit would skip it once valid is
            // false. Traced: base false and OnValidate true gives false; base true and OnValidate
            // false gives false; only both true gives true.
            valid = OnValidate() && valid;
            // Stores the combined result in IsValid, overwriting any value it held before this
            // call.
            IsValid = valid;
            // Returns the same value that was just stored in IsValid.
            return valid;
        }

        protected virtual bool OnValidate()
        {
            // The default holds no rule, so without an override Validate returns exactly what
            // base.Validate() returned.
            return true;
        }

        // The time zones the screen offers; the model's own piece (ProcedureEditModel.OnValidate.cs) fills them from the
        // reference data cache.
        // The steps of the edit (the screen is in steps): its controller's step builders fill it, its pieces move between them.
        private Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager _stepManager;

        /// <summary>
        /// Unlike the other properties here, its setter is public, so any holder of the model can
        /// replace the step manager. There is no null check, so the getter returns null until
        /// something sets it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager StepManager
        {
            get { return this._stepManager; }
            set { this._stepManager = value; }
        }

        /// <summary>
        /// Abstract, so the class cannot be instantiated, and each concrete subclass must supply
        /// the list. The signature fixes only the return type, not whether the list is built fresh
        /// or reused.
        /// </summary>
        public abstract Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNodeCollectionValueNode GetTimeZones();

        // A text in the user's language (the edit's budget origin boxes show a node's description so, the generated controller's
        // BudgetOriginMBMRValueElementAccessors piece): a text held per language gives the user's one (the first held when it has
        // none in that language), any other its text. No part gives the rule; written plain.
        public virtual string LocalizeInLanguage(object text)
        {
            // The language is read from the current user context on each call, so the result
            // follows the caller's language at the time of the call.
            string language = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage;
            // Each as cast yields null both for a different type and for a null text. The checks
            // run in order, and the first match wins. A null text falls through every branch and
            // returns null.
            var node = text as MultiLanguageStringValueNode;
            // A multi-language node passes the user's language, and true, to GetValueFromCulture
            // and returns its result.
            if (node != null)
                return node.GetValueFromCulture(language, true);
            // For a value collection, the user's language is looked for among its entries.
            var values = text as Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>;
            // The first entry whose Language equals the user's, ignoring case, wins; otherwise the
            // first entry is used. With entries ("en","Budget") and ("pt","Orcamento"), language
            // "PT" gives "Orcamento", and "fr" gives "Budget". An empty collection gives null
            // through ?.Value. A matched entry with a null Value returns null rather than falling
            // back.
            if (values != null)
                return (values.FirstOrDefault(v => string.Equals(v.Language, language, StringComparison.OrdinalIgnoreCase)) ?? values.FirstOrDefault())?.Value;
            var wrapper = text as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>;
            // A wrapper returns its Value as stored, null included.
            if (wrapper != null)
                return wrapper.Value;
            // Any other object gives its ToString(); a plain string returns itself.
            return text?.ToString();
        }

        // Recomputes the model's shown and hidden properties (part 024's request settings dialog of an amendment calls it after it clears
        // the lots of an amendment that no longer defines lots, before it writes their rows again). The model holds no show or hide rule
        // of its own in the tree: its nodes' visibility is the one the controller's steps gave them (the controller's
        // ShowHideProperties), which clearing values does not change, so nothing is recomputed here.
        public virtual void ShowHideProperties()
        {
        }
    }
}
