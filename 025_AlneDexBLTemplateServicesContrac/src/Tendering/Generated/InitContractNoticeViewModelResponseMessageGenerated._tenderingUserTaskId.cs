/*
 * Holds the response a contract notice view is initialized from: 118 message body members covering
 * ids, codes, flags, lookup lists and nested data contracts, plus extension data. Every member is
 * a plain field-backed property, so whoever fills the message sets the fields it needs and the
 * serializer writes them as they are. Nothing here validates, derives or cross-checks any value.
 * The Order values run from 0 to 117 without gaps and fix the order of the elements in the message
 * body, independent of member names.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Community.Contracts.SupportMessenger;
    using AlneDex.Services.Marketplace.Contracts;
    
    
    /// <summary>
    /// Generated class. It's not recommended to change this file, since subsequent changes will be lost in the next Wizard Wizard generation.
    /// To change this class' content, change the partial file or inherited class instead.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [MessageContractAttribute()]
    public class InitContractNoticeViewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Non-nullable long, so if it is never assigned the caller receives 0, and a real id of 0
        /// cannot be told apart from a missing one.
        /// </summary>
        private long _tenderingUserTaskId;
        
        /// <summary>
        /// Also a plain long that reads as 0 when unset; unlike HasRegionOutofScopeValue below, it
        /// has no null state to mark absence.
        /// </summary>
        private long _region;
        
        /// <summary>
        /// Three-state flag: null means no value was set, so readers should test HasValue before
        /// treating it as true or false.
        /// </summary>
        private System.Nullable<bool> _hasRegionOutofScopeValue;
        
        /// <summary>
        /// Defaults to 0 when not assigned; nothing here checks that it belongs with
        /// TenderingUserTaskId or any other id in the message.
        /// </summary>
        private long _tenderingUserRoleId;
        
        /// <summary>
        /// Reads as 0 when unset; OrgProposalId further down is a separate long and is not kept in
        /// step with this one.
        /// </summary>
        private long _tenderingProposalId;
        
        /// <summary>
        /// Null until assigned; the setter stores any string, empty included, without checks.
        /// </summary>
        private string _seBAUCode;
        
        /// <summary>
        /// Set independently of ContractProcedureProcessCode below; nothing makes the two strings
        /// describe the same process.
        /// </summary>
        private string _contractProcedureProcessUniqueIdentifier;
        
        /// <summary>
        /// Null until assigned; ProcessCode and TSAEventProcessCode are further separate strings
        /// with no link to this one in the code.
        /// </summary>
        private string _contractProcedureProcessCode;
        
        /// <summary>
        /// One of four document identifier strings, with DocUniqueIdentifier,
        /// UnoDocUniqueIdentifier and DocUniqueIdentifierCN; each is stored on its own and any of
        /// them may be null.
        /// </summary>
        private string _docUniqueIdentifierOE;
        
        /// <summary>
        /// Nullable long, so null marks an absent id and keeps it distinct from 0, unlike the plain
        /// long ids in this class.
        /// </summary>
        private System.Nullable<long> _tsaEventDocumentId;
        
        /// <summary>
        /// Null when not set; DataSheetTemplateId further down is a separate nullable long and is
        /// not derived from this one.
        /// </summary>
        private System.Nullable<long> _dataSheetId;
        
        /// <summary>
        /// Null when no value is supplied; independent of TsaEventDocumentId above.
        /// </summary>
        private System.Nullable<long> _tsaProposalDocumentId;
        
        /// <summary>
        /// Holds a reference to the list: it is null until assigned, and later changes to the
        /// assigned list show up in this message. Its elements are SerializableNameValue, unlike
        /// the KeyValuePairDataContract lists further down.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.SerializableNameValue> _contractProcedureProcessAvailableActions;
        
        /// <summary>
        /// Plain long defaulting to 0; ProcedurePhase further down is a separate nullable enum and
        /// is not synchronized with it.
        /// </summary>
        private long _phase;
        
        /// <summary>
        /// Non-nullable, so unset reads as 0, whereas ManagingOrgId below can be null.
        /// </summary>
        private long _originalCreatorOrg;
        
        /// <summary>
        /// Nullable long, null when no value was supplied.
        /// </summary>
        private System.Nullable<long> _managingOrgId;
        
        /// <summary>
        /// Null until set and stored exactly as given.
        /// </summary>
        private string _processCode;
        
        /// <summary>
        /// Plain long, 0 when unset; DocKey below is a separate field and is not derived from it.
        /// </summary>
        private long _key;
        
        /// <summary>
        /// Null until assigned; no format is checked.
        /// </summary>
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// Separate from DocUniqueIdentifier; the two strings can differ, or both be null.
        /// </summary>
        private string _unoDocUniqueIdentifier;
        
        /// <summary>
        /// Defaults to 0 when unset; not derived from Key or DocumentId.
        /// </summary>
        private long _docKey;
        
        /// <summary>
        /// Non-nullable long, so a document id that was never set arrives as 0.
        /// </summary>
        private long _documentId;
        
        /// <summary>
        /// Plain long; an unset value arrives as 0.
        /// </summary>
        private long _procId;
        
        /// <summary>
        /// Non-nullable, while ContractNoticeUniqueIdentifier further down is a nullable long; the
        /// two are set independently.
        /// </summary>
        private long _contractNoticeId;
        
        /// <summary>
        /// Null until set; distinct from ProcessCode and ContractProcedureProcessCode, with no code
        /// tying them together.
        /// </summary>
        private string _tSAEventProcessCode;
        
        /// <summary>
        /// Null until assigned; nothing ties it to TSAEventProcessCode.
        /// </summary>
        private string _tSAEventEventUniqueIdentifier;
        
        /// <summary>
        /// Plain long defaulting to 0.
        /// </summary>
        private long _orgProposalId;
        
        /// <summary>
        /// Forms a pair with SubmodelOrgParticipation: two plain longs that default to 0 and are
        /// set independently.
        /// </summary>
        private long _submodelOrgTender;
        
        /// <summary>
        /// Defaults to 0 when unset.
        /// </summary>
        private long _submodelOrgParticipation;
        
        /// <summary>
        /// Plain long, 0 when unassigned; SpecialSpecificOrgId below is a separate value with the
        /// same default.
        /// </summary>
        private long _specialGenericOrgId;
        
        /// <summary>
        /// Defaults to 0 when unset.
        /// </summary>
        private long _specialSpecificOrgId;
        
        /// <summary>
        /// Non-nullable, so a missing value reads as 0.
        /// </summary>
        private long _senderCompanyId;
        
        /// <summary>
        /// Nullable bool: null means the flag was never set, so readers must treat null and false
        /// as separate cases.
        /// </summary>
        private System.Nullable<bool> _executionError;
        
        /// <summary>
        /// Null until assigned; another of the separate document identifier strings in this
        /// message.
        /// </summary>
        private string _docUniqueIdentifierCN;
        
        /// <summary>
        /// A single string; ReferenceDocList further down is a separate list, and nothing keeps the
        /// two consistent.
        /// </summary>
        private string _referenceDocument;
        
        /// <summary>
        /// A single string, independent of the CpvList collection below.
        /// </summary>
        private string _cpvCategory;
        
        /// <summary>
        /// Nullable long, null when not supplied; set independently of the long ContractNoticeId.
        /// </summary>
        private System.Nullable<long> _contractNoticeUniqueIdentifier;
        
        /// <summary>
        /// Plain long defaulting to 0; DocumentCRef and TenderingProcedureCRef below are separate
        /// longs with the same default.
        /// </summary>
        private long _cRef;
        
        /// <summary>
        /// Defaults to 0 when not assigned.
        /// </summary>
        private long _documentCRef;
        
        /// <summary>
        /// Defaults to 0 when not assigned.
        /// </summary>
        private long _tenderingProcedureCRef;
        
        /// <summary>
        /// Non-nullable, 0 when unset.
        /// </summary>
        private long _userId;
        
        /// <summary>
        /// Plain long; unset reads as 0.
        /// </summary>
        private long _participantId;
        
        /// <summary>
        /// SeName, JobTitle, EMail and PhoneNumber in this group are plain longs that default to 0,
        /// while Salutation and DocsLanguage between them are nullable and default to null.
        /// </summary>
        private long _seName;
        
        private System.Nullable<long> _salutation;
        
        private long _jobTitle;
        
        /// <summary>
        /// Nullable long; null when unset, unlike the plain longs around it.
        /// </summary>
        private System.Nullable<long> _docsLanguage;
        
        private long _eMail;
        
        private long _phoneNumber;
        
        /// <summary>
        /// LotsToQualify through AllShortLists are nullable bools; each can be null, true or false,
        /// and none is computed from another.
        /// </summary>
        private System.Nullable<bool> _lotsToQualify;
        
        /// <summary>
        /// Nullable flag, null when unset.
        /// </summary>
        private System.Nullable<bool> _contractRefereed;
        
        /// <summary>
        /// Nullable flag, separate from SelectedAll further down.
        /// </summary>
        private System.Nullable<bool> _isSelectedAllLotsCategory;
        
        /// <summary>
        /// Nullable long, null when no value is set; independent of the CNAttachments2View and
        /// AllCNAttachmentsList collections.
        /// </summary>
        private System.Nullable<long> _cNAttachmentId;
        
        /// <summary>
        /// Nullable flag, separate from IsSelectedAllLotsCategory above.
        /// </summary>
        private System.Nullable<bool> _selectedAll;
        
        /// <summary>
        /// Nullable flag; nothing here derives it from QualificationsList.
        /// </summary>
        private System.Nullable<bool> _allQualifications;
        
        /// <summary>
        /// Nullable flag; not derived from ShortListsList.
        /// </summary>
        private System.Nullable<bool> _allShortLists;
        
        /// <summary>
        /// Nullable long, null when unset.
        /// </summary>
        private System.Nullable<long> _scenarioGlobalValue;
        
        /// <summary>
        /// Reference to a nested data contract, null until assigned; ContractNoticeLotList and
        /// ContractNoticeTitle are stored separately and never read from it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderContractNoticeDataContract _contractNotice;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _tenderNumber;
        
        /// <summary>
        /// Reference-held list, null until assigned; SelectedUserType further down is a plain
        /// string that nothing checks against this list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _userType;
        
        /// <summary>
        /// Null until set; SelectedLanguage is not validated against its entries.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _languages;
        
        /// <summary>
        /// Null until set; SelectedCNType is not checked against it.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _cnTypes;
        
        /// <summary>
        /// Separate from LotCNList and ContractNoticeLotList; the code does not relate the three.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _lotsCN;
        
        /// <summary>
        /// Null until assigned; CpvCategory is not checked against it.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _cpvList;
        
        /// <summary>
        /// Null until assigned; callers must check for null before iterating.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _nutsCodeList;
        
        /// <summary>
        /// Nullable decimal; no code here computes it from BAUTotalIncVAT or checks it against that
        /// value, so the two can disagree.
        /// </summary>
        private System.Nullable<decimal> _bAUTotalExVAT;
        
        /// <summary>
        /// Null when unset and set independently of BAUTotalExVAT.
        /// </summary>
        private System.Nullable<decimal> _bAUTotalIncVAT;
        
        /// <summary>
        /// Null until assigned; see ReferenceDocument for the separate single value.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _referenceDocList;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _grandSubmodelValuesList;
        
        /// <summary>
        /// Its elements are TenderContractNoticeLotDataContract objects rather than key-value
        /// pairs; null until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderContractNoticeLotDataContract> _contractNoticeLotList;
        
        /// <summary>
        /// Separate from MainProcurementOptions further down; both are strings, and nothing copies
        /// one into the other.
        /// </summary>
        private string _contractNoticeMainProcurementOptions;
        
        /// <summary>
        /// Null until assigned; AllQualifications is not computed from it.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _qualificationsList;
        
        /// <summary>
        /// Null until assigned; AllShortLists is not computed from it.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _shortListsList;
        
        /// <summary>
        /// Same element type as AllCNAttachmentsList below, but a separate field; nothing makes
        /// this one a subset of the other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _cNAttachments2View;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _allCNAttachmentsList;
        
        /// <summary>
        /// Null until assigned; distinct from LotsCN above.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _lotCNList;
        
        /// <summary>
        /// Shares its element type with TenderingCRs below, but the two are separate fields;
        /// assigning one leaves the other untouched.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _tenderingCRList;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _tenderingCRs;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _documentsList;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _tenderingCRProcessValues;
        
        /// <summary>
        /// Nullable enum, so an unset value is null rather than the enum's zero member.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingProcedureType> _procedureType;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _cNSubmodelQS;
        
        /// <summary>
        /// Stored as a plain string; nothing here parses it.
        /// </summary>
        private string _cNUrl;
        
        /// <summary>
        /// Null until assigned; stored as given.
        /// </summary>
        private string _amendmentRowData;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _fileNetFolder;
        
        /// <summary>
        /// Null until assigned; not read from the ContractNotice object.
        /// </summary>
        private string _contractNoticeTitle;
        
        /// <summary>
        /// A plain string, distinct from the TemplateType enum used by DataSheetTemplateType and
        /// HistoryDataSheetTemplateType.
        /// </summary>
        private string _templateType;
        
        /// <summary>
        /// Stored as an opaque string; nothing here parses or validates it as JSON.
        /// </summary>
        private string _jsonData;
        
        /// <summary>
        /// Null until assigned; stored as given.
        /// </summary>
        private string _dependentData;
        
        /// <summary>
        /// Declared as the concrete List type, whereas TsaCriterion further down is an IList; both
        /// are null until assigned.
        /// </summary>
        private System.Collections.Generic.List<AlneDex.Services.Marketplace.Contracts.Criterion.CriterionEvidence> _criterion;
        
        /// <summary>
        /// Nested object held by reference; null until assigned.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingProcedureProcessViewModel _processViewModel;
        
        /// <summary>
        /// Non-nullable bool, so it is false when never set.
        /// </summary>
        private bool _showRestrictedBanner;
        
        /// <summary>
        /// Null until assigned; stored without checks.
        /// </summary>
        private string _communicationsForumLink;
        
        /// <summary>
        /// Nullable flag: null, true or false.
        /// </summary>
        private System.Nullable<bool> _isInTransition;
        
        /// <summary>
        /// Non-nullable DateTime: if never set it holds DateTime.MinValue, unlike DispatchDate2TSP,
        /// which can be null.
        /// </summary>
        private System.DateTime _addToListDate;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _bid;
        
        /// <summary>
        /// Nullable flag, null when unset.
        /// </summary>
        private System.Nullable<bool> _sendMailToCrMembers;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _selectedLanguage;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _selectedUserType;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _selectedCNType;
        
        /// <summary>
        /// Null until assigned; stored as given.
        /// </summary>
        private string _isTsaCriterion;
        
        /// <summary>
        /// Nullable enum, separate from the long Phase field above.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingProcedurePhases> _procedurePhase;
        
        /// <summary>
        /// Nullable enum, null when unset.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.ContractNoticeService> _contractNoticeService;
        
        /// <summary>
        /// Nested data contract, null until assigned.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TsaProcess.TsaBasicInfoDataContract _tsaBasicInfoDataContract;
        
        /// <summary>
        /// Null until assigned; not linked to ContractNoticeMainProcurementOptions.
        /// </summary>
        private string _mainProcurementOptions;
        
        /// <summary>
        /// Nullable enum, null when unset.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.WorkingHoursType> _workingHoursType;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _tsaRefNo;
        
        /// <summary>
        /// Null until assigned; StrategyLabel further down is a separate string.
        /// </summary>
        private string _initStrategy;
        
        /// <summary>
        /// Nested data contract, null until assigned.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TsaProcess.TsaEvaluationGroupDataContract _tsaEvaluationGroupDataContract;
        
        /// <summary>
        /// Same enum type as HistoryDataSheetTemplateType further down; the two are set
        /// independently and can hold different values.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TemplateType> _dataSheetTemplateType;
        
        /// <summary>
        /// Nullable enum, null when unset.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TsaProcess.TsaTenderContractType> _communicationStatus;
        
        /// <summary>
        /// Declared as IList, so any IList implementation can be assigned; null until assigned.
        /// </summary>
        private System.Collections.Generic.IList<AlneDex.Services.Marketplace.Contracts.TsaProcess.TsaCriterionEvidenceDataContract> _tsaCriterion;
        
        /// <summary>
        /// Nullable enum, null when unset.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingProcedureCommunicationChannelType> _communicationChannel;
        
        /// <summary>
        /// Nullable flag.
        /// </summary>
        private System.Nullable<bool> _isStatic;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _strategyLabel;
        
        /// <summary>
        /// Independent of DataSheetTemplateType; null when unset.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TemplateType> _historyDataSheetTemplateType;
        
        /// <summary>
        /// Nullable long, null when unset.
        /// </summary>
        private System.Nullable<long> _dataSheetTemplateId;
        
        /// <summary>
        /// Nullable DateTime, null when no date was set.
        /// </summary>
        private System.Nullable<System.DateTime> _dispatchDate2TSP;
        
        /// <summary>
        /// Plain int defaulting to 0.
        /// </summary>
        private int _clarificationInfo;
        
        /// <summary>
        /// Marked NonSerialized so that field-based formatters which honour the attribute skip this
        /// field.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Order=0 puts this part first in the body. Because every member has an explicit Order,
        /// the wire order follows the numbers, not member names, so changing an Order value moves
        /// that element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public long TenderingUserTaskId {
            // The getter and setter only read and write the field; there is no validation, change
            // notification or lazy creation.
            get {
                return this._tenderingUserTaskId;
            }
            set {
                this._tenderingUserTaskId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long Region {
            get {
                return this._region;
            }
            set {
                this._region = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public System.Nullable<bool> HasRegionOutofScopeValue {
            get {
                return this._hasRegionOutofScopeValue;
            }
            set {
                this._hasRegionOutofScopeValue = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public long TenderingUserRoleId {
            get {
                return this._tenderingUserRoleId;
            }
            set {
                this._tenderingUserRoleId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public long TenderingProposalId {
            get {
                return this._tenderingProposalId;
            }
            set {
                this._tenderingProposalId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public string SeBAUCode {
            get {
                return this._seBAUCode;
            }
            set {
                this._seBAUCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
        public string ContractProcedureProcessUniqueIdentifier {
            get {
                return this._contractProcedureProcessUniqueIdentifier;
            }
            set {
                this._contractProcedureProcessUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
        public string ContractProcedureProcessCode {
            get {
                return this._contractProcedureProcessCode;
            }
            set {
                this._contractProcedureProcessCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=8)]
        public string DocUniqueIdentifierOE {
            get {
                return this._docUniqueIdentifierOE;
            }
            set {
                this._docUniqueIdentifierOE = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=9)]
        public System.Nullable<long> TsaEventDocumentId {
            get {
                return this._tsaEventDocumentId;
            }
            set {
                this._tsaEventDocumentId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=10)]
        public System.Nullable<long> DataSheetId {
            get {
                return this._dataSheetId;
            }
            set {
                this._dataSheetId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=11)]
        public System.Nullable<long> TsaProposalDocumentId {
            get {
                return this._tsaProposalDocumentId;
            }
            set {
                this._tsaProposalDocumentId = value;
            }
        }
        
        /// <summary>
        /// Returns the stored list itself, not a copy, so a caller that adds to it through this
        /// getter changes what the message sends.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=12)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.SerializableNameValue> ContractProcedureProcessAvailableActions {
            get {
                return this._contractProcedureProcessAvailableActions;
            }
            set {
                this._contractProcedureProcessAvailableActions = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=13)]
        public long Phase {
            get {
                return this._phase;
            }
            set {
                this._phase = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=14)]
        public long OriginalCreatorOrg {
            get {
                return this._originalCreatorOrg;
            }
            set {
                this._originalCreatorOrg = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=15)]
        public System.Nullable<long> ManagingOrgId {
            get {
                return this._managingOrgId;
            }
            set {
                this._managingOrgId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=16)]
        public string ProcessCode {
            get {
                return this._processCode;
            }
            set {
                this._processCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=17)]
        public long Key {
            get {
                return this._key;
            }
            set {
                this._key = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=18)]
        public string DocUniqueIdentifier {
            get {
                return this._docUniqueIdentifier;
            }
            set {
                this._docUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=19)]
        public string UnoDocUniqueIdentifier {
            get {
                return this._unoDocUniqueIdentifier;
            }
            set {
                this._unoDocUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=20)]
        public long DocKey {
            get {
                return this._docKey;
            }
            set {
                this._docKey = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=21)]
        public long DocumentId {
            get {
                return this._documentId;
            }
            set {
                this._documentId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=22)]
        public long ProcId {
            get {
                return this._procId;
            }
            set {
                this._procId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=23)]
        public long ContractNoticeId {
            get {
                return this._contractNoticeId;
            }
            set {
                this._contractNoticeId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=24)]
        public string TSAEventProcessCode {
            get {
                return this._tSAEventProcessCode;
            }
            set {
                this._tSAEventProcessCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=25)]
        public string TSAEventEventUniqueIdentifier {
            get {
                return this._tSAEventEventUniqueIdentifier;
            }
            set {
                this._tSAEventEventUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=26)]
        public long OrgProposalId {
            get {
                return this._orgProposalId;
            }
            set {
                this._orgProposalId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=27)]
        public long SubmodelOrgTender {
            get {
                return this._submodelOrgTender;
            }
            set {
                this._submodelOrgTender = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=28)]
        public long SubmodelOrgParticipation {
            get {
                return this._submodelOrgParticipation;
            }
            set {
                this._submodelOrgParticipation = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=29)]
        public long SpecialGenericOrgId {
            get {
                return this._specialGenericOrgId;
            }
            set {
                this._specialGenericOrgId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=30)]
        public long SpecialSpecificOrgId {
            get {
                return this._specialSpecificOrgId;
            }
            set {
                this._specialSpecificOrgId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=31)]
        public long SenderCompanyId {
            get {
                return this._senderCompanyId;
            }
            set {
                this._senderCompanyId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=32)]
        public System.Nullable<bool> ExecutionError {
            get {
                return this._executionError;
            }
            set {
                this._executionError = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=33)]
        public string DocUniqueIdentifierCN {
            get {
                return this._docUniqueIdentifierCN;
            }
            set {
                this._docUniqueIdentifierCN = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=34)]
        public string ReferenceDocument {
            get {
                return this._referenceDocument;
            }
            set {
                this._referenceDocument = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=35)]
        public string CpvCategory {
            get {
                return this._cpvCategory;
            }
            set {
                this._cpvCategory = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=36)]
        public System.Nullable<long> ContractNoticeUniqueIdentifier {
            get {
                return this._contractNoticeUniqueIdentifier;
            }
            set {
                this._contractNoticeUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=37)]
        public long CRef {
            get {
                return this._cRef;
            }
            set {
                this._cRef = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=38)]
        public long DocumentCRef {
            get {
                return this._documentCRef;
            }
            set {
                this._documentCRef = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=39)]
        public long TenderingProcedureCRef {
            get {
                return this._tenderingProcedureCRef;
            }
            set {
                this._tenderingProcedureCRef = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=40)]
        public long UserId {
            get {
                return this._userId;
            }
            set {
                this._userId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=41)]
        public long ParticipantId {
            get {
                return this._participantId;
            }
            set {
                this._participantId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=42)]
        public long SeName {
            get {
                return this._seName;
            }
            set {
                this._seName = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=43)]
        public System.Nullable<long> Salutation {
            get {
                return this._salutation;
            }
            set {
                this._salutation = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=44)]
        public long JobTitle {
            get {
                return this._jobTitle;
            }
            set {
                this._jobTitle = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=45)]
        public System.Nullable<long> DocsLanguage {
            get {
                return this._docsLanguage;
            }
            set {
                this._docsLanguage = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=46)]
        public long EMail {
            get {
                return this._eMail;
            }
            set {
                this._eMail = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=47)]
        public long PhoneNumber {
            get {
                return this._phoneNumber;
            }
            set {
                this._phoneNumber = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=48)]
        public System.Nullable<bool> LotsToQualify {
            get {
                return this._lotsToQualify;
            }
            set {
                this._lotsToQualify = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=49)]
        public System.Nullable<bool> ContractRefereed {
            get {
                return this._contractRefereed;
            }
            set {
                this._contractRefereed = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=50)]
        public System.Nullable<bool> IsSelectedAllLotsCategory {
            get {
                return this._isSelectedAllLotsCategory;
            }
            set {
                this._isSelectedAllLotsCategory = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=51)]
        public System.Nullable<long> CNAttachmentId {
            get {
                return this._cNAttachmentId;
            }
            set {
                this._cNAttachmentId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=52)]
        public System.Nullable<bool> SelectedAll {
            get {
                return this._selectedAll;
            }
            set {
                this._selectedAll = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=53)]
        public System.Nullable<bool> AllQualifications {
            get {
                return this._allQualifications;
            }
            set {
                this._allQualifications = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=54)]
        public System.Nullable<bool> AllShortLists {
            get {
                return this._allShortLists;
            }
            set {
                this._allShortLists = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=55)]
        public System.Nullable<long> ScenarioGlobalValue {
            get {
                return this._scenarioGlobalValue;
            }
            set {
                this._scenarioGlobalValue = value;
            }
        }
        
        /// <summary>
        /// Returns the stored object reference; changes made through it affect this message.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=56)]
        public AlneDex.Services.Marketplace.Contracts.TenderContractNoticeDataContract ContractNotice {
            get {
                return this._contractNotice;
            }
            set {
                this._contractNotice = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=57)]
        public string TenderNumber {
            get {
                return this._tenderNumber;
            }
            set {
                this._tenderNumber = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=58)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> UserType {
            get {
                return this._userType;
            }
            set {
                this._userType = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=59)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> Languages {
            get {
                return this._languages;
            }
            set {
                this._languages = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=60)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> CNTypes {
            get {
                return this._cnTypes;
            }
            set {
                this._cnTypes = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=61)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> LotsCN {
            get {
                return this._lotsCN;
            }
            set {
                this._lotsCN = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=62)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> CpvList {
            get {
                return this._cpvList;
            }
            set {
                this._cpvList = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=63)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> NutsCodeList {
            get {
                return this._nutsCodeList;
            }
            set {
                this._nutsCodeList = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=64)]
        public System.Nullable<decimal> BAUTotalExVAT {
            get {
                return this._bAUTotalExVAT;
            }
            set {
                this._bAUTotalExVAT = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=65)]
        public System.Nullable<decimal> BAUTotalIncVAT {
            get {
                return this._bAUTotalIncVAT;
            }
            set {
                this._bAUTotalIncVAT = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=66)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ReferenceDocList {
            get {
                return this._referenceDocList;
            }
            set {
                this._referenceDocList = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=67)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> GrandSubmodelValuesList {
            get {
                return this._grandSubmodelValuesList;
            }
            set {
                this._grandSubmodelValuesList = value;
            }
        }
        
        /// <summary>
        /// Returns the list instance itself; it is null unless something assigned it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=68)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderContractNoticeLotDataContract> ContractNoticeLotList {
            get {
                return this._contractNoticeLotList;
            }
            set {
                this._contractNoticeLotList = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=69)]
        public string ContractNoticeMainProcurementOptions {
            get {
                return this._contractNoticeMainProcurementOptions;
            }
            set {
                this._contractNoticeMainProcurementOptions = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=70)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> QualificationsList {
            get {
                return this._qualificationsList;
            }
            set {
                this._qualificationsList = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=71)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ShortListsList {
            get {
                return this._shortListsList;
            }
            set {
                this._shortListsList = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=72)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> CNAttachments2View {
            get {
                return this._cNAttachments2View;
            }
            set {
                this._cNAttachments2View = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=73)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> AllCNAttachmentsList {
            get {
                return this._allCNAttachmentsList;
            }
            set {
                this._allCNAttachmentsList = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=74)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> LotCNList {
            get {
                return this._lotCNList;
            }
            set {
                this._lotCNList = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=75)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> TenderingCRList {
            get {
                return this._tenderingCRList;
            }
            set {
                this._tenderingCRList = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=76)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> TenderingCRs {
            get {
                return this._tenderingCRs;
            }
            set {
                this._tenderingCRs = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=77)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> DocumentsList {
            get {
                return this._documentsList;
            }
            set {
                this._documentsList = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=78)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> TenderingCRProcessValues {
            get {
                return this._tenderingCRProcessValues;
            }
            set {
                this._tenderingCRProcessValues = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=79)]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingProcedureType> ProcedureType {
            get {
                return this._procedureType;
            }
            set {
                this._procedureType = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=80)]
        public string CNSubmodelQS {
            get {
                return this._cNSubmodelQS;
            }
            set {
                this._cNSubmodelQS = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=81)]
        public string CNUrl {
            get {
                return this._cNUrl;
            }
            set {
                this._cNUrl = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=82)]
        public string AmendmentRowData {
            get {
                return this._amendmentRowData;
            }
            set {
                this._amendmentRowData = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=83)]
        public string FileNetFolder {
            get {
                return this._fileNetFolder;
            }
            set {
                this._fileNetFolder = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=84)]
        public string ContractNoticeTitle {
            get {
                return this._contractNoticeTitle;
            }
            set {
                this._contractNoticeTitle = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=85)]
        public string TemplateType {
            get {
                return this._templateType;
            }
            set {
                this._templateType = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=86)]
        public string JsonData {
            get {
                return this._jsonData;
            }
            set {
                this._jsonData = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=87)]
        public string DependentData {
            get {
                return this._dependentData;
            }
            set {
                this._dependentData = value;
            }
        }
        
        /// <summary>
        /// Returns the List itself, so callers can add or remove criteria in place.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=88)]
        public System.Collections.Generic.List<AlneDex.Services.Marketplace.Contracts.Criterion.CriterionEvidence> Criterion {
            get {
                return this._criterion;
            }
            set {
                this._criterion = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=89)]
        public AlneDex.Services.Marketplace.Contracts.TenderingProcedureProcessViewModel ProcessViewModel {
            get {
                return this._processViewModel;
            }
            set {
                this._processViewModel = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=90)]
        public bool ShowRestrictedBanner {
            get {
                return this._showRestrictedBanner;
            }
            set {
                this._showRestrictedBanner = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=91)]
        public string CommunicationsForumLink {
            get {
                return this._communicationsForumLink;
            }
            set {
                this._communicationsForumLink = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=92)]
        public System.Nullable<bool> IsInTransition {
            get {
                return this._isInTransition;
            }
            set {
                this._isInTransition = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=93)]
        public System.DateTime AddToListDate {
            get {
                return this._addToListDate;
            }
            set {
                this._addToListDate = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=94)]
        public string Bid {
            get {
                return this._bid;
            }
            set {
                this._bid = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=95)]
        public System.Nullable<bool> SendMailToCrMembers {
            get {
                return this._sendMailToCrMembers;
            }
            set {
                this._sendMailToCrMembers = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=96)]
        public string SelectedLanguage {
            get {
                return this._selectedLanguage;
            }
            set {
                this._selectedLanguage = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=97)]
        public string SelectedUserType {
            get {
                return this._selectedUserType;
            }
            set {
                this._selectedUserType = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=98)]
        public string SelectedCNType {
            get {
                return this._selectedCNType;
            }
            set {
                this._selectedCNType = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=99)]
        public string IsTsaCriterion {
            get {
                return this._isTsaCriterion;
            }
            set {
                this._isTsaCriterion = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=100)]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingProcedurePhases> ProcedurePhase {
            get {
                return this._procedurePhase;
            }
            set {
                this._procedurePhase = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=101)]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.ContractNoticeService> ContractNoticeService {
            get {
                return this._contractNoticeService;
            }
            set {
                this._contractNoticeService = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=102)]
        public AlneDex.Services.Marketplace.Contracts.TsaProcess.TsaBasicInfoDataContract TsaBasicInfoDataContract {
            get {
                return this._tsaBasicInfoDataContract;
            }
            set {
                this._tsaBasicInfoDataContract = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=103)]
        public string MainProcurementOptions {
            get {
                return this._mainProcurementOptions;
            }
            set {
                this._mainProcurementOptions = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=104)]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.WorkingHoursType> WorkingHoursType {
            get {
                return this._workingHoursType;
            }
            set {
                this._workingHoursType = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=105)]
        public string TsaRefNo {
            get {
                return this._tsaRefNo;
            }
            set {
                this._tsaRefNo = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=106)]
        public string InitStrategy {
            get {
                return this._initStrategy;
            }
            set {
                this._initStrategy = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=107)]
        public AlneDex.Services.Marketplace.Contracts.TsaProcess.TsaEvaluationGroupDataContract TsaEvaluationGroupDataContract {
            get {
                return this._tsaEvaluationGroupDataContract;
            }
            set {
                this._tsaEvaluationGroupDataContract = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=108)]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.TemplateType> DataSheetTemplateType {
            get {
                return this._dataSheetTemplateType;
            }
            set {
                this._dataSheetTemplateType = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=109)]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.TsaProcess.TsaTenderContractType> CommunicationStatus {
            get {
                return this._communicationStatus;
            }
            set {
                this._communicationStatus = value;
            }
        }
        
        /// <summary>
        /// Returns whatever IList was assigned; callers cannot assume it is a List.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=110)]
        public System.Collections.Generic.IList<AlneDex.Services.Marketplace.Contracts.TsaProcess.TsaCriterionEvidenceDataContract> TsaCriterion {
            get {
                return this._tsaCriterion;
            }
            set {
                this._tsaCriterion = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=111)]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingProcedureCommunicationChannelType> CommunicationChannel {
            get {
                return this._communicationChannel;
            }
            set {
                this._communicationChannel = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=112)]
        public System.Nullable<bool> IsStatic {
            get {
                return this._isStatic;
            }
            set {
                this._isStatic = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=113)]
        public string StrategyLabel {
            get {
                return this._strategyLabel;
            }
            set {
                this._strategyLabel = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=114)]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.TemplateType> HistoryDataSheetTemplateType {
            get {
                return this._historyDataSheetTemplateType;
            }
            set {
                this._historyDataSheetTemplateType = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=115)]
        public System.Nullable<long> DataSheetTemplateId {
            get {
                return this._dataSheetTemplateId;
            }
            set {
                this._dataSheetTemplateId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=116)]
        public System.Nullable<System.DateTime> DispatchDate2TSP {
            get {
                return this._dispatchDate2TSP;
            }
            set {
                this._dispatchDate2TSP = value;
            }
        }
        
        /// <summary>
        /// Order=117 is the last position, so a member added after it would take Order 118.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Order=117)]
        public int ClarificationInfo {
            get {
                return this._clarificationInfo;
            }
            set {
                this._clarificationInfo = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject: the DataContractSerializer keeps elements it cannot
        /// map here and writes them back out. It has no MessageBodyMember attribute, so it is not a
        /// body part.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
