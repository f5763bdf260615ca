/*
 * Defines a WCF response message that carries a buyer work-area model: request and dossier
 * details, lists for the widgets and grids, and flags that say which actions are offered. Each
 * member is a private field exposed through a get/set property with no logic. Each property is a
 * separate body part of the message. Nothing in the class computes, validates or cross-checks a
 * value. Consistency between related members, such as a selected item and its identifier, a count
 * and its list, or a progress flag and its identifier, rests entirely with whatever fills the
 * message before it is sent. Unknown incoming data can be kept through the IExtensibleDataObject
 * member at the end.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public partial class InitBuyerWorkAreaModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Every member below follows the same shape: a private backing field plus a property whose
        /// getter returns the field and whose setter stores the value unchanged. There is no null
        /// check, range check, change notification or locking, so a value set here is exactly what
        /// is serialized. As a nullable bool this field has three states: null when it was never
        /// set, and true or false.
        /// </summary>
        bool? _CanCreateMessage;
        /// <summary>
        /// With no Name or Order given, the body part takes the property's name, so renaming a
        /// property changes the wire contract and breaks clients built against the old name.
        /// Without an Order, WCF does not follow declaration order for body members; it sorts them
        /// by name. Reordering the declarations in this file therefore does not change the message
        /// layout.
        /// </summary>
        [MessageBodyMember()]
        public bool? CanCreateMessage
        {
            // The getter hands back the stored field directly. It does not substitute a default,
            // so a caller that needs a plain bool must choose one itself, for example
            // CanCreateMessage ?? false, which maps null to false.
            get
            {
                return this._CanCreateMessage;
            }
            set
            {
                this._CanCreateMessage = value;
            }
        }
        /// <summary>
        /// Held as a plain string with no format or emptiness check. Null is its default and is
        /// sent as it stands. The setter accepts an empty string just as readily as a real
        /// identifier.
        /// </summary>
        string _SelectedRequestUniqueIdentifier;
        [MessageBodyMember()]
        public string SelectedRequestUniqueIdentifier
        {
            get
            {
                return this._SelectedRequestUniqueIdentifier;
            }
            set
            {
                this._SelectedRequestUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// This object and the identifier string above are stored separately, and neither setter
        /// touches the other. Assigning SelectedRequest leaves SelectedRequestUniqueIdentifier as
        /// it was, so code that fills one must fill the other itself to keep the two in agreement.
        /// </summary>
        ProcedureRequestDataContract _SelectedRequest;
        [MessageBodyMember()]
        public ProcedureRequestDataContract SelectedRequest
        {
            get
            {
                return this._SelectedRequest;
            }
            set
            {
                this._SelectedRequest = value;
            }
        }
        /// <summary>
        /// Like every list member in this class, it starts as null rather than as an empty list. A
        /// consumer has to treat null and an empty CustomListDataContract as two distinct cases,
        /// because nothing here turns one into the other.
        /// </summary>
        CustomListDataContract<ProcedureRequestDataContract> _ProceduresRequests;
        [MessageBodyMember()]
        public CustomListDataContract<ProcedureRequestDataContract> ProceduresRequests
        {
            get
            {
                return this._ProceduresRequests;
            }
            set
            {
                this._ProceduresRequests = value;
            }
        }
        /// <summary>
        /// The numeric dossier id and the string dossier identifier that follows are independent
        /// fields. Setting BuyerDossierId to 5 leaves BuyerDossierUniqueIdentifier null unless it
        /// is set as well. CurrentDossier further down is also not kept in step with either of
        /// them.
        /// </summary>
        long? _BuyerDossierId;
        [MessageBodyMember()]
        public long? BuyerDossierId
        {
            get
            {
                return this._BuyerDossierId;
            }
            set
            {
                this._BuyerDossierId = value;
            }
        }
        string _BuyerDossierUniqueIdentifier;
        [MessageBodyMember()]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this._BuyerDossierUniqueIdentifier;
            }
            set
            {
                this._BuyerDossierUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// The count is a stored value, not derived from ProceduresRequests. If that list holds
        /// three entries and this field is never set, the message still carries null here. Code
        /// that changes the list must update this count itself if the two have to match.
        /// </summary>
        int? _NumberOfRequests;
        [MessageBodyMember()]
        public int? NumberOfRequests
        {
            get
            {
                return this._NumberOfRequests;
            }
            set
            {
                this._NumberOfRequests = value;
            }
        }
        /// <summary>
        /// This second counter is independent of NumberOfRequests above and of any list in the
        /// class. Nothing bounds it by that count or checks it for negative values; whatever
        /// integer is assigned is transmitted.
        /// </summary>
        int? _NumberOfRequestsConsulta;
        [MessageBodyMember()]
        public int? NumberOfRequestsConsulta
        {
            get
            {
                return this._NumberOfRequestsConsulta;
            }
            set
            {
                this._NumberOfRequestsConsulta = value;
            }
        }
        /// <summary>
        /// Stored as int? with no link to any list of phases in this message. Null and 0 remain
        /// distinguishable to a receiver, and a negative number is accepted unchanged.
        /// </summary>
        int? _NumberOfPhases;
        [MessageBodyMember()]
        public int? NumberOfPhases
        {
            get
            {
                return this._NumberOfPhases;
            }
            set
            {
                this._NumberOfPhases = value;
            }
        }
        /// <summary>
        /// The currency travels as free text beside BasePrice. The decimal carries no currency of
        /// its own, and nothing here checks the code against a list or pairs it with the amount.
        /// </summary>
        string _ProcedureCurrency;
        [MessageBodyMember()]
        public string ProcedureCurrency
        {
            get
            {
                return this._ProcedureCurrency;
            }
            set
            {
                this._ProcedureCurrency = value;
            }
        }
        /// <summary>
        /// This display string is separate from the BuyerDossierState enum that follows. Changing
        /// one does not refresh the other, so the two can disagree if only one is updated.
        /// </summary>
        string _BuyerDossierStateLabel;
        [MessageBodyMember()]
        public string BuyerDossierStateLabel
        {
            get
            {
                return this._BuyerDossierStateLabel;
            }
            set
            {
                this._BuyerDossierStateLabel = value;
            }
        }
        /// <summary>
        /// A nullable enum lets a receiver tell "no state supplied" (null) apart from every defined
        /// member, including whichever member has the underlying value 0. A non-nullable enum field
        /// would default to that 0 member when left unset.
        /// </summary>
        BuyerDossierStateDataContract? _BuyerDossierState;
        [MessageBodyMember()]
        public BuyerDossierStateDataContract? BuyerDossierState
        {
            get
            {
                return this._BuyerDossierState;
            }
            set
            {
                this._BuyerDossierState = value;
            }
        }
        /// <summary>
        /// RequestState further down and this field are two independent strings. Neither is
        /// computed from the other in this class, so whatever fills the message sets each one
        /// explicitly.
        /// </summary>
        string _RequestStateWithoutTranslation;
        [MessageBodyMember()]
        public string RequestStateWithoutTranslation
        {
            get
            {
                return this._RequestStateWithoutTranslation;
            }
            set
            {
                this._RequestStateWithoutTranslation = value;
            }
        }
        /// <summary>
        /// A free-text string; nothing here restricts it to a fixed set of values. A consumer
        /// comparing it with known constants has to cope with null and with unexpected text.
        /// </summary>
        string _RequestType;
        [MessageBodyMember()]
        public string RequestType
        {
            get
            {
                return this._RequestType;
            }
            set
            {
                this._RequestType = value;
            }
        }
        string _RequestState;
        [MessageBodyMember()]
        public string RequestState
        {
            get
            {
                return this._RequestState;
            }
            set
            {
                this._RequestState = value;
            }
        }
        /// <summary>
        /// Reference, name and the Description below are three unrelated strings with no length
        /// limit or trimming. An empty string and null are sent as different values.
        /// </summary>
        string _RequestReference;
        [MessageBodyMember()]
        public string RequestReference
        {
            get
            {
                return this._RequestReference;
            }
            set
            {
                this._RequestReference = value;
            }
        }
        string _RequestName;
        [MessageBodyMember()]
        public string RequestName
        {
            get
            {
                return this._RequestName;
            }
            set
            {
                this._RequestName = value;
            }
        }
        string _Description;
        [MessageBodyMember()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }
        /// <summary>
        /// decimal? keeps the exact base-10 value, so 0.1 stays 0.1 rather than becoming a binary
        /// approximation. Null means no price was supplied and remains distinct from a price of 0.
        /// DecimalPlacesSimpleTender further down does not round this value.
        /// </summary>
        decimal? _BasePrice;
        [MessageBodyMember()]
        public decimal? BasePrice
        {
            get
            {
                return this._BasePrice;
            }
            set
            {
                this._BasePrice = value;
            }
        }
        /// <summary>
        /// The zone code is plain text and is not applied to any DateTime member in this class.
        /// OpeningDateTime, for instance, is transmitted as set, with its DateTimeKind, whatever
        /// this code or IsUTC says.
        /// </summary>
        string _TimeZoneCode;
        [MessageBodyMember()]
        public string TimeZoneCode
        {
            get
            {
                return this._TimeZoneCode;
            }
            set
            {
                this._TimeZoneCode = value;
            }
        }
        /// <summary>
        /// A tri-state flag like the others. A receiver that tests IsStarred == true treats both
        /// false and null as not starred.
        /// </summary>
        bool? _IsStarred;
        [MessageBodyMember()]
        public bool? IsStarred
        {
            get
            {
                return this._IsStarred;
            }
            set
            {
                this._IsStarred = value;
            }
        }
        /// <summary>
        /// Each DateTime? in this message is serialized with its DateTimeKind. A Utc value is
        /// written with a trailing Z, a Local value with the local offset, and an Unspecified value
        /// with neither, so the receiver's reading depends on the Kind chosen when the value was
        /// set.
        /// </summary>
        DateTime? _OpeningDateTime;
        [MessageBodyMember()]
        public DateTime? OpeningDateTime
        {
            get
            {
                return this._OpeningDateTime;
            }
            set
            {
                this._OpeningDateTime = value;
            }
        }
        DateTime? _OnlinePublishingDate;
        [MessageBodyMember()]
        public DateTime? OnlinePublishingDate
        {
            get
            {
                return this._OnlinePublishingDate;
            }
            set
            {
                this._OnlinePublishingDate = value;
            }
        }
        /// <summary>
        /// This date, ClarificationsDueDate and DueDateForReceivingClarificationsErrorsAndOmissions
        /// further down are three separate DateTime? fields. Setting one leaves the other two
        /// unchanged, and no ordering against the other dates is checked.
        /// </summary>
        DateTime? _DueDateForReceivingClarifications;
        [MessageBodyMember()]
        public DateTime? DueDateForReceivingClarifications
        {
            get
            {
                return this._DueDateForReceivingClarifications;
            }
            set
            {
                this._DueDateForReceivingClarifications = value;
            }
        }
        /// <summary>
        /// The numeric id and the CategoryDescription text that follows are stored independently.
        /// Nothing looks up the description from the id, and CompanySearchCategory is not tied to
        /// either of them.
        /// </summary>
        long? _CategoryId;
        [MessageBodyMember()]
        public long? CategoryId
        {
            get
            {
                return this._CategoryId;
            }
            set
            {
                this._CategoryId = value;
            }
        }
        string _CategoryDescription;
        [MessageBodyMember()]
        public string CategoryDescription
        {
            get
            {
                return this._CategoryDescription;
            }
            set
            {
                this._CategoryDescription = value;
            }
        }
        /// <summary>
        /// Another free-text field with no constraints, alongside the profile name and phase
        /// strings that follow. ProcedurePhase is a string and is not linked to NumberOfPhases.
        /// </summary>
        string _BuyerDossierObject;
        [MessageBodyMember()]
        public string BuyerDossierObject
        {
            get
            {
                return this._BuyerDossierObject;
            }
            set
            {
                this._BuyerDossierObject = value;
            }
        }
        string _ProcedureProfileName;
        [MessageBodyMember()]
        public string ProcedureProfileName
        {
            get
            {
                return this._ProcedureProfileName;
            }
            set
            {
                this._ProcedureProfileName = value;
            }
        }
        string _ProcedurePhase;
        [MessageBodyMember()]
        public string ProcedurePhase
        {
            get
            {
                return this._ProcedurePhase;
            }
            set
            {
                this._ProcedurePhase = value;
            }
        }
        /// <summary>
        /// BusinessOperationName, BusinessOperationNameAlt and BusinessOperationCountry are three
        /// independent strings. The country is not validated against any code list here.
        /// </summary>
        string _BusinessOperationName;
        [MessageBodyMember()]
        public string BusinessOperationName
        {
            get
            {
                return this._BusinessOperationName;
            }
            set
            {
                this._BusinessOperationName = value;
            }
        }
        string _BusinessOperationNameAlt;
        [MessageBodyMember()]
        public string BusinessOperationNameAlt
        {
            get
            {
                return this._BusinessOperationNameAlt;
            }
            set
            {
                this._BusinessOperationNameAlt = value;
            }
        }
        string _BusinessOperationCountry;
        [MessageBodyMember()]
        public string BusinessOperationCountry
        {
            get
            {
                return this._BusinessOperationCountry;
            }
            set
            {
                this._BusinessOperationCountry = value;
            }
        }
        /// <summary>
        /// HasAccessToManageTeam and CanChangeTeam are separate flags, and
        /// IsChangeProcedureTeamAvailable further down is a third. None is derived from another, so
        /// all three can be set to any combination, including true, false and null together.
        /// </summary>
        bool? _HasAccessToManageTeam;
        [MessageBodyMember()]
        public bool? HasAccessToManageTeam
        {
            get
            {
                return this._HasAccessToManageTeam;
            }
            set
            {
                this._HasAccessToManageTeam = value;
            }
        }
        bool? _CanChangeTeam;
        [MessageBodyMember()]
        public bool? CanChangeTeam
        {
            get
            {
                return this._CanChangeTeam;
            }
            set
            {
                this._CanChangeTeam = value;
            }
        }
        /// <summary>
        /// A nullable bool. How a missing value is shown depends entirely on the consumer's
        /// default, such as ShowEAuctionWidget ?? false.
        /// </summary>
        bool? _ShowEAuctionWidget;
        [MessageBodyMember()]
        public bool? ShowEAuctionWidget
        {
            get
            {
                return this._ShowEAuctionWidget;
            }
            set
            {
                this._ShowEAuctionWidget = value;
            }
        }
        /// <summary>
        /// The single state and the AuctionStates list share the same enum type, but nothing
        /// requires AuctionState to appear in AuctionStates. An empty or null list alongside a set
        /// AuctionState is accepted.
        /// </summary>
        AuctionStateDataContract? _AuctionState;
        [MessageBodyMember()]
        public AuctionStateDataContract? AuctionState
        {
            get
            {
                return this._AuctionState;
            }
            set
            {
                this._AuctionState = value;
            }
        }
        CustomListDataContract<AuctionStateDataContract> _AuctionStates;
        [MessageBodyMember()]
        public CustomListDataContract<AuctionStateDataContract> AuctionStates
        {
            get
            {
                return this._AuctionStates;
            }
            set
            {
                this._AuctionStates = value;
            }
        }
        /// <summary>
        /// This round number is a long?, while CurrentSelectedRound further down is an int?. The
        /// two are not converted or compared here, and a value above int.MaxValue could sit in this
        /// field but not in that one.
        /// </summary>
        long? _AuctionRoundNumber;
        [MessageBodyMember()]
        public long? AuctionRoundNumber
        {
            get
            {
                return this._AuctionRoundNumber;
            }
            set
            {
                this._AuctionRoundNumber = value;
            }
        }
        /// <summary>
        /// The start and expected end are independent. An end earlier than the start, or a start
        /// with no end, is stored and sent without complaint.
        /// </summary>
        DateTime? _AuctionStartDate;
        [MessageBodyMember()]
        public DateTime? AuctionStartDate
        {
            get
            {
                return this._AuctionStartDate;
            }
            set
            {
                this._AuctionStartDate = value;
            }
        }
        DateTime? _AuctionExpectedEndDate;
        [MessageBodyMember()]
        public DateTime? AuctionExpectedEndDate
        {
            get
            {
                return this._AuctionExpectedEndDate;
            }
            set
            {
                this._AuctionExpectedEndDate = value;
            }
        }
        /// <summary>
        /// Held as text with no check that it matches SelectedRequestUniqueIdentifier or any entry
        /// in ProceduresRequests.
        /// </summary>
        string _AuctionCurrentRequestUniqueIdentifier;
        [MessageBodyMember()]
        public string AuctionCurrentRequestUniqueIdentifier
        {
            get
            {
                return this._AuctionCurrentRequestUniqueIdentifier;
            }
            set
            {
                this._AuctionCurrentRequestUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// The list of category types, the type code string and the selected CompanySearchCategory
        /// are three separate members. Nothing checks that the code or the selected category
        /// belongs to the list.
        /// </summary>
        CustomListDataContract<CategoryTypeRefDataDataContract> _CategoryTypes;
        [MessageBodyMember()]
        public CustomListDataContract<CategoryTypeRefDataDataContract> CategoryTypes
        {
            get
            {
                return this._CategoryTypes;
            }
            set
            {
                this._CategoryTypes = value;
            }
        }
        string _CompanySearchCategoryTypeCode;
        [MessageBodyMember()]
        public string CompanySearchCategoryTypeCode
        {
            get
            {
                return this._CompanySearchCategoryTypeCode;
            }
            set
            {
                this._CompanySearchCategoryTypeCode = value;
            }
        }
        CategoryRefDataDataContract _CompanySearchCategory;
        [MessageBodyMember()]
        public CategoryRefDataDataContract CompanySearchCategory
        {
            get
            {
                return this._CompanySearchCategory;
            }
            set
            {
                this._CompanySearchCategory = value;
            }
        }
        /// <summary>
        /// Four lists in this class share this element type: GeneralMessages, Clarifications,
        /// ErrorsAndOmissions and BuyerMessagesWidgetSource. Only the member a list is stored in
        /// tells them apart, so moving data between them changes what the receiver treats it as.
        /// </summary>
        CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _GeneralMessages;
        [MessageBodyMember()]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> GeneralMessages
        {
            get
            {
                return this._GeneralMessages;
            }
            set
            {
                this._GeneralMessages = value;
            }
        }
        /// <summary>
        /// CompaniesExternalProposal below uses the same element type. The two lists are stored
        /// separately, and an entry may appear in both, one or neither.
        /// </summary>
        CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> _CompaniesInterestedMessageRecipients;
        [MessageBodyMember()]
        public CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> CompaniesInterestedMessageRecipients
        {
            get
            {
                return this._CompaniesInterestedMessageRecipients;
            }
            set
            {
                this._CompaniesInterestedMessageRecipients = value;
            }
        }
        /// <summary>
        /// This is one of 13 members in this class typed as plain bool rather than bool?. It
        /// defaults to false and is always written, so a receiver cannot tell "not set" from false.
        /// Making it nullable, or nullable members plain, changes what unset means on the wire.
        /// </summary>
        bool _HasDocumentsToSend;
        [MessageBodyMember()]
        public bool HasDocumentsToSend
        {
            get
            {
                return this._HasDocumentsToSend;
            }
            set
            {
                this._HasDocumentsToSend = value;
            }
        }
        CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> _CompaniesExternalProposal;
        [MessageBodyMember()]
        public CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> CompaniesExternalProposal
        {
            get
            {
                return this._CompaniesExternalProposal;
            }
            set
            {
                this._CompaniesExternalProposal = value;
            }
        }
        /// <summary>
        /// This list of strings is not checked against CompaniesExternalProposal. Duplicates and
        /// entries that match nothing are kept as given. The same holds for
        /// SelectedNegotiationsForDeletion, SelectedDocsIds and CompanyUserCodes.
        /// </summary>
        CustomListDataContract<string> _SelectedCompanyExternalProposal;
        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedCompanyExternalProposal
        {
            get
            {
                return this._SelectedCompanyExternalProposal;
            }
            set
            {
                this._SelectedCompanyExternalProposal = value;
            }
        }
        /// <summary>
        /// CurrentStep and SelectedRequestCurrentStep further down share this type but are
        /// independent fields. Filling one does not fill the other.
        /// </summary>
        StepMetaDataDataContract _CurrentStep;
        [MessageBodyMember()]
        public StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._CurrentStep;
            }
            set
            {
                this._CurrentStep = value;
            }
        }
        /// <summary>
        /// CurrentDossier is a full object, separate from BuyerDossierId and
        /// BuyerDossierUniqueIdentifier. Replacing it does not update those fields. CurrentPPI,
        /// which follows, is likewise standalone.
        /// </summary>
        BuyerDossierDataContract _CurrentDossier;
        [MessageBodyMember()]
        public BuyerDossierDataContract CurrentDossier
        {
            get
            {
                return this._CurrentDossier;
            }
            set
            {
                this._CurrentDossier = value;
            }
        }
        ProcedureProfileInstanceSimpleViewDataContract _CurrentPPI;
        [MessageBodyMember()]
        public ProcedureProfileInstanceSimpleViewDataContract CurrentPPI
        {
            get
            {
                return this._CurrentPPI;
            }
            set
            {
                this._CurrentPPI = value;
            }
        }
        /// <summary>
        /// The identifiers here are not checked against NegotiationRequestList or
        /// NegotiationRequestListInDraftState. Listing an identifier here does not remove it from
        /// those lists in this class.
        /// </summary>
        CustomListDataContract<string> _SelectedNegotiationsForDeletion;
        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedNegotiationsForDeletion
        {
            get
            {
                return this._SelectedNegotiationsForDeletion;
            }
            set
            {
                this._SelectedNegotiationsForDeletion = value;
            }
        }
        /// <summary>
        /// Three members share this element type: the draft-state list, NegotiationRequestList and
        /// NegotiationGrid. No subset or ordering relation among them is enforced, so the draft
        /// list need not be contained in the full list.
        /// </summary>
        CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> _NegotiationRequestListInDraftState;
        [MessageBodyMember()]
        public CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> NegotiationRequestListInDraftState
        {
            get
            {
                return this._NegotiationRequestListInDraftState;
            }
            set
            {
                this._NegotiationRequestListInDraftState = value;
            }
        }
        CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> _NegotiationRequestList;
        [MessageBodyMember()]
        public CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> NegotiationRequestList
        {
            get
            {
                return this._NegotiationRequestList;
            }
            set
            {
                this._NegotiationRequestList = value;
            }
        }
        CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> _NegotiationGrid;
        [MessageBodyMember()]
        public CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> NegotiationGrid
        {
            get
            {
                return this._NegotiationGrid;
            }
            set
            {
                this._NegotiationGrid = value;
            }
        }
        /// <summary>
        /// A single string. This class neither parses it nor applies it to NegotiationGrid; any
        /// filtering it describes has to be done by the code that fills the grid.
        /// </summary>
        string _NegotiationWidgetSearchCriteria;
        [MessageBodyMember()]
        public string NegotiationWidgetSearchCriteria
        {
            get
            {
                return this._NegotiationWidgetSearchCriteria;
            }
            set
            {
                this._NegotiationWidgetSearchCriteria = value;
            }
        }
        /// <summary>
        /// TasksList and RelatedDossiersList are standalone lists, null until assigned, with no
        /// count member of their own.
        /// </summary>
        CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> _TasksList;
        [MessageBodyMember()]
        public CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> TasksList
        {
            get
            {
                return this._TasksList;
            }
            set
            {
                this._TasksList = value;
            }
        }
        CustomListDataContract<GetBuyerDossierChildrenQueryResultSetDataContract> _RelatedDossiersList;
        [MessageBodyMember()]
        public CustomListDataContract<GetBuyerDossierChildrenQueryResultSetDataContract> RelatedDossiersList
        {
            get
            {
                return this._RelatedDossiersList;
            }
            set
            {
                this._RelatedDossiersList = value;
            }
        }
        StepMetaDataDataContract _SelectedRequestCurrentStep;
        [MessageBodyMember()]
        public StepMetaDataDataContract SelectedRequestCurrentStep
        {
            get
            {
                return this._SelectedRequestCurrentStep;
            }
            set
            {
                this._SelectedRequestCurrentStep = value;
            }
        }
        /// <summary>
        /// ComparativeMapWidgetComparativeGrid further down has this same element type, as
        /// AwardListGrid below shares AwardList's type. Each pair is two independent lists, so the
        /// grid variant need not match or be a page of the plain list.
        /// </summary>
        CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _ComparativeAnalysisList;
        [MessageBodyMember()]
        public CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> ComparativeAnalysisList
        {
            get
            {
                return this._ComparativeAnalysisList;
            }
            set
            {
                this._ComparativeAnalysisList = value;
            }
        }
        CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _AwardList;
        [MessageBodyMember()]
        public CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> AwardList
        {
            get
            {
                return this._AwardList;
            }
            set
            {
                this._AwardList = value;
            }
        }
        CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _AwardListGrid;
        [MessageBodyMember()]
        public CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> AwardListGrid
        {
            get
            {
                return this._AwardListGrid;
            }
            set
            {
                this._AwardListGrid = value;
            }
        }
        CustomListDataContract<BuyerCatalogByPPIQueryResultSetDataContract> _BuyerCatalogListGrid;
        [MessageBodyMember()]
        public CustomListDataContract<BuyerCatalogByPPIQueryResultSetDataContract> BuyerCatalogListGrid
        {
            get
            {
                return this._BuyerCatalogListGrid;
            }
            set
            {
                this._BuyerCatalogListGrid = value;
            }
        }
        /// <summary>
        /// AmendmentsList and AmendmentsListAll share a type. Nothing here ensures the first is
        /// contained in the second, and each is null until assigned.
        /// </summary>
        CustomListDataContract<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract> _AmendmentsList;
        [MessageBodyMember()]
        public CustomListDataContract<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract> AmendmentsList
        {
            get
            {
                return this._AmendmentsList;
            }
            set
            {
                this._AmendmentsList = value;
            }
        }
        CustomListDataContract<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract> _AmendmentsListAll;
        [MessageBodyMember()]
        public CustomListDataContract<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract> AmendmentsListAll
        {
            get
            {
                return this._AmendmentsListAll;
            }
            set
            {
                this._AmendmentsListAll = value;
            }
        }
        /// <summary>
        /// The envelope list is independent of SelectedDocsIds and of DocumentsList further down;
        /// no entry in one is resolved against another.
        /// </summary>
        CustomListDataContract<InboxEnvelopeWidgetSearchQueryResultSetDataContract> _EnvelopesList;
        [MessageBodyMember()]
        public CustomListDataContract<InboxEnvelopeWidgetSearchQueryResultSetDataContract> EnvelopesList
        {
            get
            {
                return this._EnvelopesList;
            }
            set
            {
                this._EnvelopesList = value;
            }
        }
        CustomListDataContract<string> _SelectedDocsIds;
        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedDocsIds
        {
            get
            {
                return this._SelectedDocsIds;
            }
            set
            {
                this._SelectedDocsIds = value;
            }
        }
        /// <summary>
        /// InboxItems, the InboxUniqueIdentifier string and the CurrentInbox object further down
        /// are three separate members. Setting the identifier does not load or replace
        /// CurrentInbox.
        /// </summary>
        CustomListDataContract<OpeningPhaseSimpleViewDataContract> _InboxItems;
        [MessageBodyMember()]
        public CustomListDataContract<OpeningPhaseSimpleViewDataContract> InboxItems
        {
            get
            {
                return this._InboxItems;
            }
            set
            {
                this._InboxItems = value;
            }
        }
        string _InboxUniqueIdentifier;
        [MessageBodyMember()]
        public string InboxUniqueIdentifier
        {
            get
            {
                return this._InboxUniqueIdentifier;
            }
            set
            {
                this._InboxUniqueIdentifier = value;
            }
        }
        CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _Clarifications;
        [MessageBodyMember()]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> Clarifications
        {
            get
            {
                return this._Clarifications;
            }
            set
            {
                this._Clarifications = value;
            }
        }
        /// <summary>
        /// This date is stored separately from DueDateForReceivingClarifications above, so the two
        /// can carry different values and the message keeps both.
        /// </summary>
        DateTime? _ClarificationsDueDate;
        [MessageBodyMember()]
        public DateTime? ClarificationsDueDate
        {
            get
            {
                return this._ClarificationsDueDate;
            }
            set
            {
                this._ClarificationsDueDate = value;
            }
        }
        CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _ErrorsAndOmissions;
        [MessageBodyMember()]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> ErrorsAndOmissions
        {
            get
            {
                return this._ErrorsAndOmissions;
            }
            set
            {
                this._ErrorsAndOmissions = value;
            }
        }
        CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract> _Receipts;
        [MessageBodyMember()]
        public CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract> Receipts
        {
            get
            {
                return this._Receipts;
            }
            set
            {
                this._Receipts = value;
            }
        }
        /// <summary>
        /// These message box ids, this one and the next, are plain long? values. A null id and an
        /// id of 0 are sent as different values, and neither is compared with the message lists
        /// above.
        /// </summary>
        long? _ActiveRequestClarificationsMessageBoxId;
        [MessageBodyMember()]
        public long? ActiveRequestClarificationsMessageBoxId
        {
            get
            {
                return this._ActiveRequestClarificationsMessageBoxId;
            }
            set
            {
                this._ActiveRequestClarificationsMessageBoxId = value;
            }
        }
        long? _ActiveRequestErrorsAndOmissionsMessageBoxId;
        [MessageBodyMember()]
        public long? ActiveRequestErrorsAndOmissionsMessageBoxId
        {
            get
            {
                return this._ActiveRequestErrorsAndOmissionsMessageBoxId;
            }
            set
            {
                this._ActiveRequestErrorsAndOmissionsMessageBoxId = value;
            }
        }
        /// <summary>
        /// From here on, most action flags are bool?. Each is set on its own; no flag is derived
        /// from another, so enabling one action does not enable or disable any other.
        /// </summary>
        bool? _IsPrintPdfActionAvailable;
        [MessageBodyMember()]
        public bool? IsPrintPdfActionAvailable
        {
            get
            {
                return this._IsPrintPdfActionAvailable;
            }
            set
            {
                this._IsPrintPdfActionAvailable = value;
            }
        }
        bool? _IsCreateMessageActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateMessageActionAvailable
        {
            get
            {
                return this._IsCreateMessageActionAvailable;
            }
            set
            {
                this._IsCreateMessageActionAvailable = value;
            }
        }
        bool? _IsCreateTaskActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateTaskActionAvailable
        {
            get
            {
                return this._IsCreateTaskActionAvailable;
            }
            set
            {
                this._IsCreateTaskActionAvailable = value;
            }
        }
        bool? _IsCopyBuyerDossierActionAvailable;
        [MessageBodyMember()]
        public bool? IsCopyBuyerDossierActionAvailable
        {
            get
            {
                return this._IsCopyBuyerDossierActionAvailable;
            }
            set
            {
                this._IsCopyBuyerDossierActionAvailable = value;
            }
        }
        bool? _IsCreateBuyerDossierActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateBuyerDossierActionAvailable
        {
            get
            {
                return this._IsCreateBuyerDossierActionAvailable;
            }
            set
            {
                this._IsCreateBuyerDossierActionAvailable = value;
            }
        }
        bool? _IsCreateRequestActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateRequestActionAvailable
        {
            get
            {
                return this._IsCreateRequestActionAvailable;
            }
            set
            {
                this._IsCreateRequestActionAvailable = value;
            }
        }
        bool? _IsCreateNewRequestActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateNewRequestActionAvailable
        {
            get
            {
                return this._IsCreateNewRequestActionAvailable;
            }
            set
            {
                this._IsCreateNewRequestActionAvailable = value;
            }
        }
        /// <summary>
        /// The spelling of this name is part of the wire contract: because the body part takes the
        /// property name, correcting it would break existing clients.
        /// </summary>
        bool? _IsCreateSecondFaseRequestActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateSecondFaseRequestActionAvailable
        {
            get
            {
                return this._IsCreateSecondFaseRequestActionAvailable;
            }
            set
            {
                this._IsCreateSecondFaseRequestActionAvailable = value;
            }
        }
        /// <summary>
        /// InRequestCreation and RequestCreationFinished are separate flags, and nothing prevents
        /// both from being true or both null. ReplyUIdBeingCreated with HasReplyCreationFinished
        /// and RequestUIdBeingCloned with HasRequestCloningFinished further down follow the same
        /// unlinked pattern.
        /// </summary>
        bool? _InRequestCreation;
        [MessageBodyMember()]
        public bool? InRequestCreation
        {
            get
            {
                return this._InRequestCreation;
            }
            set
            {
                this._InRequestCreation = value;
            }
        }
        bool? _RequestCreationFinished;
        [MessageBodyMember()]
        public bool? RequestCreationFinished
        {
            get
            {
                return this._RequestCreationFinished;
            }
            set
            {
                this._RequestCreationFinished = value;
            }
        }
        bool? _IsCopyRequestActionAvailable;
        [MessageBodyMember()]
        public bool? IsCopyRequestActionAvailable
        {
            get
            {
                return this._IsCopyRequestActionAvailable;
            }
            set
            {
                this._IsCopyRequestActionAvailable = value;
            }
        }
        bool? _IsCreateNegotiationRequestActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateNegotiationRequestActionAvailable
        {
            get
            {
                return this._IsCreateNegotiationRequestActionAvailable;
            }
            set
            {
                this._IsCreateNegotiationRequestActionAvailable = value;
            }
        }
        bool? _IsCreateAmendmentActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateAmendmentActionAvailable
        {
            get
            {
                return this._IsCreateAmendmentActionAvailable;
            }
            set
            {
                this._IsCreateAmendmentActionAvailable = value;
            }
        }
        bool? _IsCreateComparativeMapActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateComparativeMapActionAvailable
        {
            get
            {
                return this._IsCreateComparativeMapActionAvailable;
            }
            set
            {
                this._IsCreateComparativeMapActionAvailable = value;
            }
        }
        bool? _IsCreateEvaluationSheetActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateEvaluationSheetActionAvailable
        {
            get
            {
                return this._IsCreateEvaluationSheetActionAvailable;
            }
            set
            {
                this._IsCreateEvaluationSheetActionAvailable = value;
            }
        }
        bool? _IsCreateExternalProposalActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateExternalProposalActionAvailable
        {
            get
            {
                return this._IsCreateExternalProposalActionAvailable;
            }
            set
            {
                this._IsCreateExternalProposalActionAvailable = value;
            }
        }
        bool? _IsCreateExternalProposalWidgetAvailable;
        [MessageBodyMember()]
        public bool? IsCreateExternalProposalWidgetAvailable
        {
            get
            {
                return this._IsCreateExternalProposalWidgetAvailable;
            }
            set
            {
                this._IsCreateExternalProposalWidgetAvailable = value;
            }
        }
        bool? _IsCreateAwardActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateAwardActionAvailable
        {
            get
            {
                return this._IsCreateAwardActionAvailable;
            }
            set
            {
                this._IsCreateAwardActionAvailable = value;
            }
        }
        bool? _IsRedirectToCreateClarificationsActionAvailable;
        [MessageBodyMember()]
        public bool? IsRedirectToCreateClarificationsActionAvailable
        {
            get
            {
                return this._IsRedirectToCreateClarificationsActionAvailable;
            }
            set
            {
                this._IsRedirectToCreateClarificationsActionAvailable = value;
            }
        }
        bool? _IsCreateClarificationActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateClarificationActionAvailable
        {
            get
            {
                return this._IsCreateClarificationActionAvailable;
            }
            set
            {
                this._IsCreateClarificationActionAvailable = value;
            }
        }
        bool? _IsChangeProcedureTeamAvailable;
        [MessageBodyMember()]
        public bool? IsChangeProcedureTeamAvailable
        {
            get
            {
                return this._IsChangeProcedureTeamAvailable;
            }
            set
            {
                this._IsChangeProcedureTeamAvailable = value;
            }
        }
        /// <summary>
        /// AllowNegotiationRequests, AllowAuctions and AllowAuctionInfo are independent of the
        /// IsCreate...ActionAvailable flags above. A true here does not turn any of those on.
        /// </summary>
        bool? _AllowNegotiationRequests;
        [MessageBodyMember()]
        public bool? AllowNegotiationRequests
        {
            get
            {
                return this._AllowNegotiationRequests;
            }
            set
            {
                this._AllowNegotiationRequests = value;
            }
        }
        bool? _AllowAuctions;
        [MessageBodyMember()]
        public bool? AllowAuctions
        {
            get
            {
                return this._AllowAuctions;
            }
            set
            {
                this._AllowAuctions = value;
            }
        }
        bool? _AllowAuctionInfo;
        [MessageBodyMember()]
        public bool? AllowAuctionInfo
        {
            get
            {
                return this._AllowAuctionInfo;
            }
            set
            {
                this._AllowAuctionInfo = value;
            }
        }
        bool? _HasEauctionOffer;
        [MessageBodyMember()]
        public bool? HasEauctionOffer
        {
            get
            {
                return this._HasEauctionOffer;
            }
            set
            {
                this._HasEauctionOffer = value;
            }
        }
        bool? _IsEAuctionsResourceActive;
        [MessageBodyMember()]
        public bool? IsEAuctionsResourceActive
        {
            get
            {
                return this._IsEAuctionsResourceActive;
            }
            set
            {
                this._IsEAuctionsResourceActive = value;
            }
        }
        /// <summary>
        /// Unlike most flags around it, this one is a plain bool. It is sent as false when never
        /// set, while its neighbours are sent as null.
        /// </summary>
        bool _IsExportAllDocumentsAvailable;
        [MessageBodyMember()]
        public bool IsExportAllDocumentsAvailable
        {
            get
            {
                return this._IsExportAllDocumentsAvailable;
            }
            set
            {
                this._IsExportAllDocumentsAvailable = value;
            }
        }
        bool? _HasAsynchronousDocuments;
        [MessageBodyMember()]
        public bool? HasAsynchronousDocuments
        {
            get
            {
                return this._HasAsynchronousDocuments;
            }
            set
            {
                this._HasAsynchronousDocuments = value;
            }
        }
        /// <summary>
        /// The name is used as it stands, and changing it would change the wire element.
        /// NewProcTeamId below is not checked against the ids in this list.
        /// </summary>
        CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> _AvaiableTeams;
        [MessageBodyMember()]
        public CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> AvaiableTeams
        {
            get
            {
                return this._AvaiableTeams;
            }
            set
            {
                this._AvaiableTeams = value;
            }
        }
        long? _NewProcTeamId;
        [MessageBodyMember()]
        public long? NewProcTeamId
        {
            get
            {
                return this._NewProcTeamId;
            }
            set
            {
                this._NewProcTeamId = value;
            }
        }
        /// <summary>
        /// DocumentsList and AdditionalLocationsList are independent lists, each null until
        /// assigned.
        /// </summary>
        CustomListDataContract<DocumentSimpleViewDataContract> _DocumentsList;
        [MessageBodyMember()]
        public CustomListDataContract<DocumentSimpleViewDataContract> DocumentsList
        {
            get
            {
                return this._DocumentsList;
            }
            set
            {
                this._DocumentsList = value;
            }
        }
        CustomListDataContract<LocationDataContract> _AdditionalLocationsList;
        [MessageBodyMember()]
        public CustomListDataContract<LocationDataContract> AdditionalLocationsList
        {
            get
            {
                return this._AdditionalLocationsList;
            }
            set
            {
                this._AdditionalLocationsList = value;
            }
        }
        /// <summary>
        /// A free-form key string with no validation. HasEvaluationModel below is a separate flag
        /// and is not derived from it.
        /// </summary>
        string _TaskApprovalModelKey;
        [MessageBodyMember()]
        public string TaskApprovalModelKey
        {
            get
            {
                return this._TaskApprovalModelKey;
            }
            set
            {
                this._TaskApprovalModelKey = value;
            }
        }
        bool? _HasEvaluationModel;
        [MessageBodyMember()]
        public bool? HasEvaluationModel
        {
            get
            {
                return this._HasEvaluationModel;
            }
            set
            {
                this._HasEvaluationModel = value;
            }
        }
        WallDetailsDataContract _CurrentDetails;
        [MessageBodyMember()]
        public WallDetailsDataContract CurrentDetails
        {
            get
            {
                return this._CurrentDetails;
            }
            set
            {
                this._CurrentDetails = value;
            }
        }
        /// <summary>
        /// ShowTeamAlert, UsingTeams and CreateTeamAutomatically further down are three unlinked
        /// bool? flags.
        /// </summary>
        bool? _ShowTeamAlert;
        [MessageBodyMember()]
        public bool? ShowTeamAlert
        {
            get
            {
                return this._ShowTeamAlert;
            }
            set
            {
                this._ShowTeamAlert = value;
            }
        }
        bool? _UsingTeams;
        [MessageBodyMember()]
        public bool? UsingTeams
        {
            get
            {
                return this._UsingTeams;
            }
            set
            {
                this._UsingTeams = value;
            }
        }
        /// <summary>
        /// CompanyUserCodes is not checked against BUs or AvaiableUsersGroups, and BUs takes
        /// whatever list is assigned.
        /// </summary>
        CustomListDataContract<string> _CompanyUserCodes;
        [MessageBodyMember()]
        public CustomListDataContract<string> CompanyUserCodes
        {
            get
            {
                return this._CompanyUserCodes;
            }
            set
            {
                this._CompanyUserCodes = value;
            }
        }
        CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _BUs;
        [MessageBodyMember()]
        public CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs
        {
            get
            {
                return this._BUs;
            }
            set
            {
                this._BUs = value;
            }
        }
        CustomListDataContract<UsersGroupDataContract> _AvaiableUsersGroups;
        [MessageBodyMember()]
        public CustomListDataContract<UsersGroupDataContract> AvaiableUsersGroups
        {
            get
            {
                return this._AvaiableUsersGroups;
            }
            set
            {
                this._AvaiableUsersGroups = value;
            }
        }
        bool? _CreateTeamAutomatically;
        [MessageBodyMember()]
        public bool? CreateTeamAutomatically
        {
            get
            {
                return this._CreateTeamAutomatically;
            }
            set
            {
                this._CreateTeamAutomatically = value;
            }
        }
        /// <summary>
        /// Each disclaimer text is paired by position with a plain bool (BiddersListIsPublic,
        /// BiddersProposalsListIsPublic). The bools default to false when never set.
        /// BiddersListIsPublished and BiddersRepliesListIsPublished further down are separate
        /// nullable flags, so "is public" and "is published" can hold different values.
        /// </summary>
        string _DisclaimerBiddersList;
        [MessageBodyMember()]
        public string DisclaimerBiddersList
        {
            get
            {
                return this._DisclaimerBiddersList;
            }
            set
            {
                this._DisclaimerBiddersList = value;
            }
        }
        bool _BiddersListIsPublic;
        [MessageBodyMember()]
        public bool BiddersListIsPublic
        {
            get
            {
                return this._BiddersListIsPublic;
            }
            set
            {
                this._BiddersListIsPublic = value;
            }
        }
        string _DisclaimerBiddersProposalsList;
        [MessageBodyMember()]
        public string DisclaimerBiddersProposalsList
        {
            get
            {
                return this._DisclaimerBiddersProposalsList;
            }
            set
            {
                this._DisclaimerBiddersProposalsList = value;
            }
        }
        bool _BiddersProposalsListIsPublic;
        [MessageBodyMember()]
        public bool BiddersProposalsListIsPublic
        {
            get
            {
                return this._BiddersProposalsListIsPublic;
            }
            set
            {
                this._BiddersProposalsListIsPublic = value;
            }
        }
        /// <summary>
        /// These two filter identifiers are stored as text. This class does not apply them to
        /// Clarifications or ErrorsAndOmissions; any filtering is up to the code that fills those
        /// lists.
        /// </summary>
        string _FilterClarificationsUniqueIdentifier;
        [MessageBodyMember()]
        public string FilterClarificationsUniqueIdentifier
        {
            get
            {
                return this._FilterClarificationsUniqueIdentifier;
            }
            set
            {
                this._FilterClarificationsUniqueIdentifier = value;
            }
        }
        string _FilterErrorsAndOmissionsUniqueIdentifier;
        [MessageBodyMember()]
        public string FilterErrorsAndOmissionsUniqueIdentifier
        {
            get
            {
                return this._FilterErrorsAndOmissionsUniqueIdentifier;
            }
            set
            {
                this._FilterErrorsAndOmissionsUniqueIdentifier = value;
            }
        }
        string _RequestReferenceToCopy;
        [MessageBodyMember()]
        public string RequestReferenceToCopy
        {
            get
            {
                return this._RequestReferenceToCopy;
            }
            set
            {
                this._RequestReferenceToCopy = value;
            }
        }
        /// <summary>
        /// An identifier plus a completion flag; the pair is not kept consistent. A null identifier
        /// alongside HasReplyCreationFinished = true is accepted.
        /// </summary>
        string _ReplyUIdBeingCreated;
        [MessageBodyMember()]
        public string ReplyUIdBeingCreated
        {
            get
            {
                return this._ReplyUIdBeingCreated;
            }
            set
            {
                this._ReplyUIdBeingCreated = value;
            }
        }
        bool? _HasReplyCreationFinished;
        [MessageBodyMember()]
        public bool? HasReplyCreationFinished
        {
            get
            {
                return this._HasReplyCreationFinished;
            }
            set
            {
                this._HasReplyCreationFinished = value;
            }
        }
        string _RequestUIdBeingCloned;
        [MessageBodyMember()]
        public string RequestUIdBeingCloned
        {
            get
            {
                return this._RequestUIdBeingCloned;
            }
            set
            {
                this._RequestUIdBeingCloned = value;
            }
        }
        bool? _HasRequestCloningFinished;
        [MessageBodyMember()]
        public bool? HasRequestCloningFinished
        {
            get
            {
                return this._HasRequestCloningFinished;
            }
            set
            {
                this._HasRequestCloningFinished = value;
            }
        }
        /// <summary>
        /// A plain string, not tied to DocumentsList or to any document identifier elsewhere in the
        /// message.
        /// </summary>
        string _RequestProfileDocUniqueName;
        [MessageBodyMember()]
        public string RequestProfileDocUniqueName
        {
            get
            {
                return this._RequestProfileDocUniqueName;
            }
            set
            {
                this._RequestProfileDocUniqueName = value;
            }
        }
        /// <summary>
        /// ContractWidgetCurrentRequest is not checked against ContractWidgetRequests, and the two
        /// contract lists after it, plain and grid, share a type but are stored independently.
        /// </summary>
        string _ContractWidgetCurrentRequest;
        [MessageBodyMember()]
        public string ContractWidgetCurrentRequest
        {
            get
            {
                return this._ContractWidgetCurrentRequest;
            }
            set
            {
                this._ContractWidgetCurrentRequest = value;
            }
        }
        CustomListDataContract<ProcedureRequestStateInfoDataContract> _ContractWidgetRequests;
        [MessageBodyMember()]
        public CustomListDataContract<ProcedureRequestStateInfoDataContract> ContractWidgetRequests
        {
            get
            {
                return this._ContractWidgetRequests;
            }
            set
            {
                this._ContractWidgetRequests = value;
            }
        }
        CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> _ContractWidgetContracts;
        [MessageBodyMember()]
        public CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> ContractWidgetContracts
        {
            get
            {
                return this._ContractWidgetContracts;
            }
            set
            {
                this._ContractWidgetContracts = value;
            }
        }
        CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> _ContractWidgetContractsGrid;
        [MessageBodyMember()]
        public CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> ContractWidgetContractsGrid
        {
            get
            {
                return this._ContractWidgetContractsGrid;
            }
            set
            {
                this._ContractWidgetContractsGrid = value;
            }
        }
        bool? _IsCreateContractActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateContractActionAvailable
        {
            get
            {
                return this._IsCreateContractActionAvailable;
            }
            set
            {
                this._IsCreateContractActionAvailable = value;
            }
        }
        CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _ComparativeMapWidgetComparativeGrid;
        [MessageBodyMember()]
        public CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> ComparativeMapWidgetComparativeGrid
        {
            get
            {
                return this._ComparativeMapWidgetComparativeGrid;
            }
            set
            {
                this._ComparativeMapWidgetComparativeGrid = value;
            }
        }
        /// <summary>
        /// IsOpeningPhase, IsAutomaticallyOpen, IsOpened and IsOpening further down are four
        /// unlinked bool? flags. Any combination can be set, including all true.
        /// </summary>
        bool? _IsOpeningPhase;
        [MessageBodyMember()]
        public bool? IsOpeningPhase
        {
            get
            {
                return this._IsOpeningPhase;
            }
            set
            {
                this._IsOpeningPhase = value;
            }
        }
        bool? _IsAutomaticallyOpen;
        [MessageBodyMember()]
        public bool? IsAutomaticallyOpen
        {
            get
            {
                return this._IsAutomaticallyOpen;
            }
            set
            {
                this._IsAutomaticallyOpen = value;
            }
        }
        bool? _IsExternalProposal;
        [MessageBodyMember()]
        public bool? IsExternalProposal
        {
            get
            {
                return this._IsExternalProposal;
            }
            set
            {
                this._IsExternalProposal = value;
            }
        }
        bool? _IsFenlalioConnect;
        [MessageBodyMember()]
        public bool? IsFenlalioConnect
        {
            get
            {
                return this._IsFenlalioConnect;
            }
            set
            {
                this._IsFenlalioConnect = value;
            }
        }
        /// <summary>
        /// The timeline object and IsFullTimelineAvailable are independent; a null timeline may be
        /// sent with the flag set to true.
        /// </summary>
        HorizontalTimelineDataContract _CurrentHorizontalTimeline;
        [MessageBodyMember()]
        public HorizontalTimelineDataContract CurrentHorizontalTimeline
        {
            get
            {
                return this._CurrentHorizontalTimeline;
            }
            set
            {
                this._CurrentHorizontalTimeline = value;
            }
        }
        bool? _IsFullTimelineAvailable;
        [MessageBodyMember()]
        public bool? IsFullTimelineAvailable
        {
            get
            {
                return this._IsFullTimelineAvailable;
            }
            set
            {
                this._IsFullTimelineAvailable = value;
            }
        }
        CustomListDataContract<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _EvaluationSheetGridList;
        [MessageBodyMember()]
        public CustomListDataContract<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> EvaluationSheetGridList
        {
            get
            {
                return this._EvaluationSheetGridList;
            }
            set
            {
                this._EvaluationSheetGridList = value;
            }
        }
        /// <summary>
        /// The chart data object and BubbleChartShowTotal are separate. No total is computed here.
        /// </summary>
        BubbleChartDataContract _BubbleChartItems;
        [MessageBodyMember()]
        public BubbleChartDataContract BubbleChartItems
        {
            get
            {
                return this._BubbleChartItems;
            }
            set
            {
                this._BubbleChartItems = value;
            }
        }
        bool? _BubbleChartShowTotal;
        [MessageBodyMember()]
        public bool? BubbleChartShowTotal
        {
            get
            {
                return this._BubbleChartShowTotal;
            }
            set
            {
                this._BubbleChartShowTotal = value;
            }
        }
        /// <summary>
        /// A plain bool that defaults to false. It hides nothing itself: RepliesList and
        /// RepliesGridList keep whatever company data they were given, and any hiding has to be
        /// done by the code that fills or shows them.
        /// </summary>
        bool _HideCompanyNamesOnRepliesList;
        [MessageBodyMember()]
        public bool HideCompanyNamesOnRepliesList
        {
            get
            {
                return this._HideCompanyNamesOnRepliesList;
            }
            set
            {
                this._HideCompanyNamesOnRepliesList = value;
            }
        }
        CustomListDataContract<BuyerDossierWorkAreaProposalListDataContract> _RepliesList;
        [MessageBodyMember()]
        public CustomListDataContract<BuyerDossierWorkAreaProposalListDataContract> RepliesList
        {
            get
            {
                return this._RepliesList;
            }
            set
            {
                this._RepliesList = value;
            }
        }
        CustomListDataContract<BuyerDossierWorkAreaProposalListDataContract> _RepliesGridList;
        [MessageBodyMember()]
        public CustomListDataContract<BuyerDossierWorkAreaProposalListDataContract> RepliesGridList
        {
            get
            {
                return this._RepliesGridList;
            }
            set
            {
                this._RepliesGridList = value;
            }
        }
        /// <summary>
        /// The ordering is carried as a string and is not applied in this class. RepliesList is
        /// sent in the order it was filled, whatever this field says.
        /// </summary>
        string _RepliesListOrderBy;
        [MessageBodyMember()]
        public string RepliesListOrderBy
        {
            get
            {
                return this._RepliesListOrderBy;
            }
            set
            {
                this._RepliesListOrderBy = value;
            }
        }
        ProcedureInboxDataContract _CurrentInbox;
        [MessageBodyMember()]
        public ProcedureInboxDataContract CurrentInbox
        {
            get
            {
                return this._CurrentInbox;
            }
            set
            {
                this._CurrentInbox = value;
            }
        }
        /// <summary>
        /// DueDateForReceivingReplies and NextOpeningDateTime are unrelated DateTime? values with
        /// no ordering check against OpeningDateTime or each other.
        /// </summary>
        DateTime? _DueDateForReceivingReplies;
        [MessageBodyMember()]
        public DateTime? DueDateForReceivingReplies
        {
            get
            {
                return this._DueDateForReceivingReplies;
            }
            set
            {
                this._DueDateForReceivingReplies = value;
            }
        }
        DateTime? _NextOpeningDateTime;
        [MessageBodyMember()]
        public DateTime? NextOpeningDateTime
        {
            get
            {
                return this._NextOpeningDateTime;
            }
            set
            {
                this._NextOpeningDateTime = value;
            }
        }
        bool? _IsOpened;
        [MessageBodyMember()]
        public bool? IsOpened
        {
            get
            {
                return this._IsOpened;
            }
            set
            {
                this._IsOpened = value;
            }
        }
        bool? _BiddersListIsPublished;
        [MessageBodyMember()]
        public bool? BiddersListIsPublished
        {
            get
            {
                return this._BiddersListIsPublished;
            }
            set
            {
                this._BiddersListIsPublished = value;
            }
        }
        bool? _BiddersRepliesListIsPublished;
        [MessageBodyMember()]
        public bool? BiddersRepliesListIsPublished
        {
            get
            {
                return this._BiddersRepliesListIsPublished;
            }
            set
            {
                this._BiddersRepliesListIsPublished = value;
            }
        }
        bool? _IsOpening;
        [MessageBodyMember()]
        public bool? IsOpening
        {
            get
            {
                return this._IsOpening;
            }
            set
            {
                this._IsOpening = value;
            }
        }
        bool? _IsPrivateProcedure;
        [MessageBodyMember()]
        public bool? IsPrivateProcedure
        {
            get
            {
                return this._IsPrivateProcedure;
            }
            set
            {
                this._IsPrivateProcedure = value;
            }
        }
        bool? _ShowExternalRepliesImagesCol;
        [MessageBodyMember()]
        public bool? ShowExternalRepliesImagesCol
        {
            get
            {
                return this._ShowExternalRepliesImagesCol;
            }
            set
            {
                this._ShowExternalRepliesImagesCol = value;
            }
        }
        bool? _IsGridActionsAvailable;
        [MessageBodyMember()]
        public bool? IsGridActionsAvailable
        {
            get
            {
                return this._IsGridActionsAvailable;
            }
            set
            {
                this._IsGridActionsAvailable = value;
            }
        }
        string _SupplierBusinessCardName;
        [MessageBodyMember()]
        public string SupplierBusinessCardName
        {
            get
            {
                return this._SupplierBusinessCardName;
            }
            set
            {
                this._SupplierBusinessCardName = value;
            }
        }
        /// <summary>
        /// IsFinishProcedureDraftPhaseAvailable, IsFinishRequestAvailable and
        /// PublishInterestedListAvailable are plain bools, sent as false when never set. Their
        /// neighbours are nullable, so a receiver sees null for unset ones next to false for these.
        /// </summary>
        bool _IsFinishProcedureDraftPhaseAvailable;
        [MessageBodyMember()]
        public bool IsFinishProcedureDraftPhaseAvailable
        {
            get
            {
                return this._IsFinishProcedureDraftPhaseAvailable;
            }
            set
            {
                this._IsFinishProcedureDraftPhaseAvailable = value;
            }
        }
        bool _IsFinishRequestAvailable;
        [MessageBodyMember()]
        public bool IsFinishRequestAvailable
        {
            get
            {
                return this._IsFinishRequestAvailable;
            }
            set
            {
                this._IsFinishRequestAvailable = value;
            }
        }
        bool _PublishInterestedListAvailable;
        [MessageBodyMember()]
        public bool PublishInterestedListAvailable
        {
            get
            {
                return this._PublishInterestedListAvailable;
            }
            set
            {
                this._PublishInterestedListAvailable = value;
            }
        }
        /// <summary>
        /// The list-to-publish object and the item lists after it are independent.
        /// CurrentInterestedListToPublishItems, InterestedListToPublishItems2Save and the two
        /// supplier lists share one element type, and nothing ties an item in one to the others.
        /// </summary>
        ProcedureInterestedListToPublishDataContract _CurrentInterestedListToPublish;
        [MessageBodyMember()]
        public ProcedureInterestedListToPublishDataContract CurrentInterestedListToPublish
        {
            get
            {
                return this._CurrentInterestedListToPublish;
            }
            set
            {
                this._CurrentInterestedListToPublish = value;
            }
        }
        CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _CurrentInterestedListToPublishItems;
        [MessageBodyMember()]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> CurrentInterestedListToPublishItems
        {
            get
            {
                return this._CurrentInterestedListToPublishItems;
            }
            set
            {
                this._CurrentInterestedListToPublishItems = value;
            }
        }
        CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _InterestedListToPublishItems2Save;
        [MessageBodyMember()]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> InterestedListToPublishItems2Save
        {
            get
            {
                return this._InterestedListToPublishItems2Save;
            }
            set
            {
                this._InterestedListToPublishItems2Save = value;
            }
        }
        CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _SuppliersInterestedInReplyingList;
        [MessageBodyMember()]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> SuppliersInterestedInReplyingList
        {
            get
            {
                return this._SuppliersInterestedInReplyingList;
            }
            set
            {
                this._SuppliersInterestedInReplyingList = value;
            }
        }
        CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _SuppliersInterestedInReplyingListAll;
        [MessageBodyMember()]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> SuppliersInterestedInReplyingListAll
        {
            get
            {
                return this._SuppliersInterestedInReplyingListAll;
            }
            set
            {
                this._SuppliersInterestedInReplyingListAll = value;
            }
        }
        /// <summary>
        /// The start index, end index and page number are three independent int? values. Setting
        /// InterestedListToPublishPageNumber to 3 leaves both indexes as they were, and a start
        /// greater than the end is accepted, so a consumer must not assume they agree.
        /// </summary>
        int? _InterestedListToPublishStartIdx;
        [MessageBodyMember()]
        public int? InterestedListToPublishStartIdx
        {
            get
            {
                return this._InterestedListToPublishStartIdx;
            }
            set
            {
                this._InterestedListToPublishStartIdx = value;
            }
        }
        int? _InterestedListToPublishEndIdx;
        [MessageBodyMember()]
        public int? InterestedListToPublishEndIdx
        {
            get
            {
                return this._InterestedListToPublishEndIdx;
            }
            set
            {
                this._InterestedListToPublishEndIdx = value;
            }
        }
        int? _InterestedListToPublishPageNumber;
        [MessageBodyMember()]
        public int? InterestedListToPublishPageNumber
        {
            get
            {
                return this._InterestedListToPublishPageNumber;
            }
            set
            {
                this._InterestedListToPublishPageNumber = value;
            }
        }
        /// <summary>
        /// InRequestEdition, IsCanceledRequest and IsNegotiationRequest are nullable, while
        /// IsEAuctionRequest and IsWaitingForReplies below are plain bools that default to false.
        /// </summary>
        bool? _InRequestEdition;
        [MessageBodyMember()]
        public bool? InRequestEdition
        {
            get
            {
                return this._InRequestEdition;
            }
            set
            {
                this._InRequestEdition = value;
            }
        }
        bool? _IsCanceledRequest;
        [MessageBodyMember()]
        public bool? IsCanceledRequest
        {
            get
            {
                return this._IsCanceledRequest;
            }
            set
            {
                this._IsCanceledRequest = value;
            }
        }
        bool? _IsNegotiationRequest;
        [MessageBodyMember()]
        public bool? IsNegotiationRequest
        {
            get
            {
                return this._IsNegotiationRequest;
            }
            set
            {
                this._IsNegotiationRequest = value;
            }
        }
        bool _IsEAuctionRequest;
        [MessageBodyMember()]
        public bool IsEAuctionRequest
        {
            get
            {
                return this._IsEAuctionRequest;
            }
            set
            {
                this._IsEAuctionRequest = value;
            }
        }
        bool _IsWaitingForReplies;
        [MessageBodyMember()]
        public bool IsWaitingForReplies
        {
            get
            {
                return this._IsWaitingForReplies;
            }
            set
            {
                this._IsWaitingForReplies = value;
            }
        }
        /// <summary>
        /// The rounds list holds select options, and CurrentSelectedRound is a separate int?.
        /// Nothing requires the selected round to match an option in the list.
        /// </summary>
        CustomListDataContract<SelectOptionModelDataContract> _NegotiationRoundsList;
        [MessageBodyMember()]
        public CustomListDataContract<SelectOptionModelDataContract> NegotiationRoundsList
        {
            get
            {
                return this._NegotiationRoundsList;
            }
            set
            {
                this._NegotiationRoundsList = value;
            }
        }
        int? _CurrentSelectedRound;
        [MessageBodyMember()]
        public int? CurrentSelectedRound
        {
            get
            {
                return this._CurrentSelectedRound;
            }
            set
            {
                this._CurrentSelectedRound = value;
            }
        }
        /// <summary>
        /// The last-round identifier text is independent of NegotiationRoundsList and
        /// CurrentSelectedRound.
        /// </summary>
        string _NegotiationRoundLastUniqueIdentifier;
        [MessageBodyMember()]
        public string NegotiationRoundLastUniqueIdentifier
        {
            get
            {
                return this._NegotiationRoundLastUniqueIdentifier;
            }
            set
            {
                this._NegotiationRoundLastUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// The help text and the two countdown flags that follow are set separately. The text is
        /// not chosen or hidden by either flag within this class.
        /// </summary>
        string _CountDownDateHelpText;
        [MessageBodyMember()]
        public string CountDownDateHelpText
        {
            get
            {
                return this._CountDownDateHelpText;
            }
            set
            {
                this._CountDownDateHelpText = value;
            }
        }
        bool? _CountDownDateDefinedInPPI;
        [MessageBodyMember()]
        public bool? CountDownDateDefinedInPPI
        {
            get
            {
                return this._CountDownDateDefinedInPPI;
            }
            set
            {
                this._CountDownDateDefinedInPPI = value;
            }
        }
        bool? _IsNoRepliesCountDownLabelHidden;
        [MessageBodyMember()]
        public bool? IsNoRepliesCountDownLabelHidden
        {
            get
            {
                return this._IsNoRepliesCountDownLabelHidden;
            }
            set
            {
                this._IsNoRepliesCountDownLabelHidden = value;
            }
        }
        string _PhasesModalTitle;
        [MessageBodyMember()]
        public string PhasesModalTitle
        {
            get
            {
                return this._PhasesModalTitle;
            }
            set
            {
                this._PhasesModalTitle = value;
            }
        }
        /// <summary>
        /// A nullable enum, so null stays distinct from every defined assessment state, including
        /// any member with value 0. It is independent of HasAssessmentInProcedureInbox further
        /// down.
        /// </summary>
        OpeningPhaseAssessmentStateDataContract? _AssessmentState;
        [MessageBodyMember()]
        public OpeningPhaseAssessmentStateDataContract? AssessmentState
        {
            get
            {
                return this._AssessmentState;
            }
            set
            {
                this._AssessmentState = value;
            }
        }
        /// <summary>
        /// AllowReplies and IsAwarded are unlinked flags; an awarded message may still carry
        /// AllowReplies = true.
        /// </summary>
        bool? _AllowReplies;
        [MessageBodyMember()]
        public bool? AllowReplies
        {
            get
            {
                return this._AllowReplies;
            }
            set
            {
                this._AllowReplies = value;
            }
        }
        bool? _IsAwarded;
        [MessageBodyMember()]
        public bool? IsAwarded
        {
            get
            {
                return this._IsAwarded;
            }
            set
            {
                this._IsAwarded = value;
            }
        }
        /// <summary>
        /// The contract notice flags and ContractNoticeUID are independent. A visible link flag may
        /// be true with a null UID, and the area and link visibility flags need not agree.
        /// </summary>
        bool? _IsContractNoticeCreationFinished;
        [MessageBodyMember()]
        public bool? IsContractNoticeCreationFinished
        {
            get
            {
                return this._IsContractNoticeCreationFinished;
            }
            set
            {
                this._IsContractNoticeCreationFinished = value;
            }
        }
        bool? _IsPublicContractNoticeLinkAreaVisible;
        [MessageBodyMember()]
        public bool? IsPublicContractNoticeLinkAreaVisible
        {
            get
            {
                return this._IsPublicContractNoticeLinkAreaVisible;
            }
            set
            {
                this._IsPublicContractNoticeLinkAreaVisible = value;
            }
        }
        bool? _IsPublicContractNoticeLinkVisible;
        [MessageBodyMember()]
        public bool? IsPublicContractNoticeLinkVisible
        {
            get
            {
                return this._IsPublicContractNoticeLinkVisible;
            }
            set
            {
                this._IsPublicContractNoticeLinkVisible = value;
            }
        }
        string _ContractNoticeUID;
        [MessageBodyMember()]
        public string ContractNoticeUID
        {
            get
            {
                return this._ContractNoticeUID;
            }
            set
            {
                this._ContractNoticeUID = value;
            }
        }
        /// <summary>
        /// EventsWidgetSource, SuppliersInterestedSource and BuyerMessagesWidgetSource are three
        /// separate lists, each null until assigned.
        /// </summary>
        CustomListDataContract<BusinessEventDataContract> _EventsWidgetSource;
        [MessageBodyMember()]
        public CustomListDataContract<BusinessEventDataContract> EventsWidgetSource
        {
            get
            {
                return this._EventsWidgetSource;
            }
            set
            {
                this._EventsWidgetSource = value;
            }
        }
        CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> _SuppliersInterestedSource;
        [MessageBodyMember()]
        public CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> SuppliersInterestedSource
        {
            get
            {
                return this._SuppliersInterestedSource;
            }
            set
            {
                this._SuppliersInterestedSource = value;
            }
        }
        CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _BuyerMessagesWidgetSource;
        [MessageBodyMember()]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> BuyerMessagesWidgetSource
        {
            get
            {
                return this._BuyerMessagesWidgetSource;
            }
            set
            {
                this._BuyerMessagesWidgetSource = value;
            }
        }
        /// <summary>
        /// A plain bool that defaults to false, so a message that never sets it is sent with the
        /// group marked not public.
        /// </summary>
        bool _SendMessageRecipientsGroupPublic;
        [MessageBodyMember()]
        public bool SendMessageRecipientsGroupPublic
        {
            get
            {
                return this._SendMessageRecipientsGroupPublic;
            }
            set
            {
                this._SendMessageRecipientsGroupPublic = value;
            }
        }
        bool? _IsPrintView;
        [MessageBodyMember()]
        public bool? IsPrintView
        {
            get
            {
                return this._IsPrintView;
            }
            set
            {
                this._IsPrintView = value;
            }
        }
        /// <summary>
        /// The flag is only carried as data. No DateTime member here is converted or checked
        /// against it, so a value with DateTimeKind.Local may be sent while IsUTC is true.
        /// </summary>
        bool? _IsUTC;
        [MessageBodyMember()]
        public bool? IsUTC
        {
            get
            {
                return this._IsUTC;
            }
            set
            {
                this._IsUTC = value;
            }
        }
        DateTime? _DueDateForReceivingClarificationsErrorsAndOmissions;
        [MessageBodyMember()]
        public DateTime? DueDateForReceivingClarificationsErrorsAndOmissions
        {
            get
            {
                return this._DueDateForReceivingClarificationsErrorsAndOmissions;
            }
            set
            {
                this._DueDateForReceivingClarificationsErrorsAndOmissions = value;
            }
        }
        bool? _OnNegotiationPhase;
        [MessageBodyMember()]
        public bool? OnNegotiationPhase
        {
            get
            {
                return this._OnNegotiationPhase;
            }
            set
            {
                this._OnNegotiationPhase = value;
            }
        }
        /// <summary>
        /// A plain identifier string, not resolved against DocumentsList or EnvelopesList.
        /// </summary>
        string _UrlDocumentUniqueIdentifier;
        [MessageBodyMember()]
        public string UrlDocumentUniqueIdentifier
        {
            get
            {
                return this._UrlDocumentUniqueIdentifier;
            }
            set
            {
                this._UrlDocumentUniqueIdentifier = value;
            }
        }
        bool? _HasAssessmentInProcedureInbox;
        [MessageBodyMember()]
        public bool? HasAssessmentInProcedureInbox
        {
            get
            {
                return this._HasAssessmentInProcedureInbox;
            }
            set
            {
                this._HasAssessmentInProcedureInbox = value;
            }
        }
        /// <summary>
        /// IsDPSMode and ShowConfirmDialogBeforeAcquisitionStart are unlinked bool? flags, while
        /// HasOpenProtocol below is a plain bool that defaults to false.
        /// </summary>
        bool? _IsDPSMode;
        [MessageBodyMember()]
        public bool? IsDPSMode
        {
            get
            {
                return this._IsDPSMode;
            }
            set
            {
                this._IsDPSMode = value;
            }
        }
        bool? _ShowConfirmDialogBeforeAcquisitionStart;
        [MessageBodyMember()]
        public bool? ShowConfirmDialogBeforeAcquisitionStart
        {
            get
            {
                return this._ShowConfirmDialogBeforeAcquisitionStart;
            }
            set
            {
                this._ShowConfirmDialogBeforeAcquisitionStart = value;
            }
        }
        bool _HasOpenProtocol;
        [MessageBodyMember()]
        public bool HasOpenProtocol
        {
            get
            {
                return this._HasOpenProtocol;
            }
            set
            {
                this._HasOpenProtocol = value;
            }
        }
        bool? _IsCreateAmendmentSimpleActionAvailable;
        [MessageBodyMember()]
        public bool? IsCreateAmendmentSimpleActionAvailable
        {
            get
            {
                return this._IsCreateAmendmentSimpleActionAvailable;
            }
            set
            {
                this._IsCreateAmendmentSimpleActionAvailable = value;
            }
        }
        /// <summary>
        /// CanAwardSimpleTender and AwardReplyIdentifier are independent; the identifier is not
        /// checked against RepliesList or AwardList.
        /// </summary>
        bool? _CanAwardSimpleTender;
        [MessageBodyMember()]
        public bool? CanAwardSimpleTender
        {
            get
            {
                return this._CanAwardSimpleTender;
            }
            set
            {
                this._CanAwardSimpleTender = value;
            }
        }
        string _AwardReplyIdentifier;
        [MessageBodyMember()]
        public string AwardReplyIdentifier
        {
            get
            {
                return this._AwardReplyIdentifier;
            }
            set
            {
                this._AwardReplyIdentifier = value;
            }
        }
        /// <summary>
        /// The value is only carried as data. Setting it to 2 leaves BasePrice = 10.125 exactly as
        /// it was, and negative numbers are accepted.
        /// </summary>
        int? _DecimalPlacesSimpleTender;
        [MessageBodyMember()]
        public int? DecimalPlacesSimpleTender
        {
            get
            {
                return this._DecimalPlacesSimpleTender;
            }
            set
            {
                this._DecimalPlacesSimpleTender = value;
            }
        }
        bool? _IsPublishRepliesListAvailable;
        [MessageBodyMember()]
        public bool? IsPublishRepliesListAvailable
        {
            get
            {
                return this._IsPublishRepliesListAvailable;
            }
            set
            {
                this._IsPublishRepliesListAvailable = value;
            }
        }
        /// <summary>
        /// EnableStateAndReason is nullable, while ListCanBePublic below is a plain bool that
        /// defaults to false. Neither is linked to BiddersListIsPublic.
        /// </summary>
        bool? _EnableStateAndReason;
        [MessageBodyMember()]
        public bool? EnableStateAndReason
        {
            get
            {
                return this._EnableStateAndReason;
            }
            set
            {
                this._EnableStateAndReason = value;
            }
        }
        bool _ListCanBePublic;
        [MessageBodyMember()]
        public bool ListCanBePublic
        {
            get
            {
                return this._ListCanBePublic;
            }
            set
            {
                this._ListCanBePublic = value;
            }
        }
        /// <summary>
        /// The final business flag, spelled as it stands; that name is the wire element name.
        /// </summary>
        bool? _AllowMultiplesInstances;
        [MessageBodyMember()]
        public bool? AllowMultiplesInstances
        {
            get
            {
                return this._AllowMultiplesInstances;
            }
            set
            {
                this._AllowMultiplesInstances = value;
            }
        }
        /// <summary>
        /// Field-based serializers that honour this attribute skip the field. The data contract
        /// serializer reaches it through the ExtensionData property instead, as part of
        /// IExtensibleDataObject.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _ExtensionDataField;
        /// <summary>
        /// During deserialization the serializer stores incoming elements it cannot map to a member
        /// here. When the same object is serialized again, those elements are written back, so data
        /// from a newer sender survives a read and resend. Assigning null discards them.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._ExtensionDataField;
            }
            set
            {
                this._ExtensionDataField = value;
            }
        }
    }
}
