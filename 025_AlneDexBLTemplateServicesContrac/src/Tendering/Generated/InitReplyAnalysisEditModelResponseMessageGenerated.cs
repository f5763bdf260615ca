/*
 * Defines the WCF message contract for the InitReplyAnalysisEditModel response. It is a flat
 * container of sixty-one body members, Orders 0 to 60, plus ExtensionData. The members carry
 * procedure request details, supplier codes and names, the current step, reply, division and
 * currency, and lists of envelopes, attachments, evaluations, assessments and replies. They also
 * include decimal-place settings and many display flags. Each property reads and writes its own
 * private field with no validation, so any relation between members, such as a selected list and
 * the full list beside it, holds only if the filling code keeps it.
 * InitReplyAnalysisEditModelResponseMessage derives from this class unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    
    
    // -----------------------------------------------------------------------
    // Implementation for:
    // Response data contract [InitReplyAnalysisEditModelResponseMessage]
    // -----------------------------------------------------------------------
    
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="InitReplyAnalysisEditModelResponse", 
        WrapperNamespace="http://tendering.bltemplate.alnedex.net/messages")]
    public class InitReplyAnalysisEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        #region Private Fields

        /// <summary>
        /// None of these fields is initialised. Strings, objects and lists start as null, Nullable
        /// members start without a value, and the two plain bool fields start as false.
        /// </summary>
        private string _procedureRequestUID;
        private string _buyerDossierUniqueIdentifier;
        private string _procedureRequestReference;
        /// <summary>
        /// ProcedureRequestStateDataContract must be a value type to sit inside Nullable&lt;&gt;,
        /// so an unset state is null rather than that type's default value.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract> _procedureRequestState;
        private string _procedureRequestName;
        /// <summary>
        /// This field, _intermediumDecimalPlaces and _totalsDecimalPlaces are stored independently.
        /// Nothing here makes them agree or keeps them non-negative.
        /// </summary>
        private System.Nullable<short> _procedureRequestTotalDecimalPlaces;
        private string _supplierCompanyCode;
        private string _supplierUserCode;
        private string _supplierUserName;
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract _currentReply;
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _currentDivision;
        private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract _currentCurrency;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisTypeDataContract> _replyAnalysisTypes;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _replyDivisions;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedOpenEnvelopes;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedAttachments;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _replyNotesList;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationSearchQueryResultSetDataContract> _evaluations;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedEvaluations;
        private System.Nullable<long> _evaluationConfigId;
        private System.Nullable<bool> _hasEvaluationConfig;
        private string _taskApprovalModelKey;
        private string _currentDivisionIdentifier;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TimeUnitLovDataContract> _timeUnits;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeDataContract> _openEnvelopes;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAssessmentDataContract> _replyAssessments;
        private System.Nullable<bool> _isAssessmentClosed;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _attachments;
        private System.Nullable<short> _intermediumDecimalPlaces;
        private System.Nullable<short> _totalsDecimalPlaces;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> _divisionInformations;
        private System.Nullable<bool> _useDataSheetSummary;
        private System.Nullable<bool> _dataSheetSummaryDisplayed;
        private string _categorizationSystemUniqueName;
        private string _additionalInformation;
        /// <summary>
        /// Unlike the other flags, _showAdditionalInformation and _showSubmissionAlsoInPaper are
        /// plain bool. They cannot be left unset and read as false whenever nothing assigned them.
        /// </summary>
        private bool _showAdditionalInformation;
        private bool _showSubmissionAlsoInPaper;
        private System.Nullable<bool> _lotsEnabled;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _envelopesNames;
        private string _processCodeBuyer;
        private string _processCodeSupplier;
        private System.Nullable<bool> _isCreateCounterProposalActionAvailable;
        private string _counterProposalCreatedBy;
        private string _supplierBusinessCardName;
        private System.Nullable<bool> _isExportableToExcel;
        private System.Nullable<bool> _isConfitialColumnVisible;
        private System.Nullable<bool> _biddersRepliesListIsPublished;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RepliesListBuyerWorkAreaQueryResultSetDataContract> _repliesList;
        private string _typeOfOpportunity;
        private string _currentSupplierEvaluationUniqueIdentifier;
        private System.Nullable<bool> _replyAnalysisMergedWithSuccess;
        private System.Nullable<bool> _isWarrantyNumberVisible;
        private System.Nullable<bool> _isWarrantyValueVisible;
        private System.Nullable<bool> _isWarrantyValidUntilVisible;
        private AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract _currentSupplierEvaluation;
        private string _currentEvaluationQuestUniqueIdentifier;
        private string _marketCode;
        private AlneDex.Services.Community.Contracts.Common.ExternalIntegrationIdentifierDataContract _telematicRegisterInfo;
        private System.Nullable<bool> _showTelematicRegisterInfo;
        #endregion
        
        #region Message Body members


        /// <summary>
        /// Order=0 places ProcedureRequestUID first inside the wrapper. WCF emits body members in
        /// ascending Order, so changing or reusing an Order changes the element sequence on the
        /// wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string ProcedureRequestUID
        {
            get
            {
                return this._procedureRequestUID;
            }
            set
            {
                this._procedureRequestUID = value;
            }
        }
        
        /// <summary>
        /// BuyerDossierUniqueIdentifier and ProcedureRequestReference are plain strings with no
        /// format check; any string, or null, is stored and sent as given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this._buyerDossierUniqueIdentifier;
            }
            set
            {
                this._buyerDossierUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string ProcedureRequestReference
        {
            get
            {
                return this._procedureRequestReference;
            }
            set
            {
                this._procedureRequestReference = value;
            }
        }
        
        /// <summary>
        /// Order=3. When the getter returns null, the state was not supplied, so readers have to
        /// test HasValue before using Value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract> ProcedureRequestState
        {
            get
            {
                return this._procedureRequestState;
            }
            set
            {
                this._procedureRequestState = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string ProcedureRequestName
        {
            get
            {
                return this._procedureRequestName;
            }
            set
            {
                this._procedureRequestName = value;
            }
        }
        
        /// <summary>
        /// ProcedureRequestTotalDecimalPlaces is only a number passed along; this class does no
        /// rounding with it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public System.Nullable<short> ProcedureRequestTotalDecimalPlaces
        {
            get
            {
                return this._procedureRequestTotalDecimalPlaces;
            }
            set
            {
                this._procedureRequestTotalDecimalPlaces = value;
            }
        }
        
        /// <summary>
        /// The three supplier strings (Orders 6 to 8) are independent. Setting SupplierUserCode
        /// neither fills SupplierUserName nor checks it against SupplierCompanyCode.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string SupplierCompanyCode
        {
            get
            {
                return this._supplierCompanyCode;
            }
            set
            {
                this._supplierCompanyCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string SupplierUserCode
        {
            get
            {
                return this._supplierUserCode;
            }
            set
            {
                this._supplierUserCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public string SupplierUserName
        {
            get
            {
                return this._supplierUserName;
            }
            set
            {
                this._supplierUserName = value;
            }
        }
        
        /// <summary>
        /// CurrentStep, CurrentReply, CurrentDivision and CurrentCurrency (Orders 9 to 12) each
        /// hold a single object that may be null. The getters return what was stored without
        /// creating a default.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._currentStep;
            }
            set
            {
                this._currentStep = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract CurrentReply
        {
            get
            {
                return this._currentReply;
            }
            set
            {
                this._currentReply = value;
            }
        }
        
        /// <summary>
        /// CurrentDivision is an object, while CurrentDivisionIdentifier (Order=23) is a separate
        /// string. The class does not keep the two in step, so code that changes one is responsible
        /// for the other.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract CurrentDivision
        {
            get
            {
                return this._currentDivision;
            }
            set
            {
                this._currentDivision = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrency
        {
            get
            {
                return this._currentCurrency;
            }
            set
            {
                this._currentCurrency = value;
            }
        }
        
        /// <summary>
        /// ReplyAnalysisTypes (Order=13) and ReplyDivisions (Order=14) are separate lists.
        /// ReplyDivisions uses KeyValuePairDataContract entries, the same element type as
        /// EnvelopesNames at Order=40.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisTypeDataContract> ReplyAnalysisTypes
        {
            get
            {
                return this._replyAnalysisTypes;
            }
            set
            {
                this._replyAnalysisTypes = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=14)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ReplyDivisions
        {
            get
            {
                return this._replyDivisions;
            }
            set
            {
                this._replyDivisions = value;
            }
        }
        
        /// <summary>
        /// SelectedOpenEnvelopes (Order=15) holds long values, while OpenEnvelopes (Order=26) holds
        /// InboxEnvelopeDataContract items. No check ties one to the other, so the long values need
        /// not match anything in OpenEnvelopes.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=15)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedOpenEnvelopes
        {
            get
            {
                return this._selectedOpenEnvelopes;
            }
            set
            {
                this._selectedOpenEnvelopes = value;
            }
        }
        
        /// <summary>
        /// SelectedAttachments pairs by name with Attachments (Order=29) in the same way: two
        /// independent lists, with nothing here keeping them consistent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=16)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedAttachments
        {
            get
            {
                return this._selectedAttachments;
            }
            set
            {
                this._selectedAttachments = value;
            }
        }
        
        /// <summary>
        /// ReplyNotesList is a list of plain strings; the list itself may be null, since the setter
        /// accepts anything.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=17)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ReplyNotesList
        {
            get
            {
                return this._replyNotesList;
            }
            set
            {
                this._replyNotesList = value;
            }
        }
        
        /// <summary>
        /// Evaluations (Order=18) and SelectedEvaluations (Order=19) follow the same split as the
        /// envelope and attachment pairs: full results in one list and long values in another.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=18)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationSearchQueryResultSetDataContract> Evaluations
        {
            get
            {
                return this._evaluations;
            }
            set
            {
                this._evaluations = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=19)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedEvaluations
        {
            get
            {
                return this._selectedEvaluations;
            }
            set
            {
                this._selectedEvaluations = value;
            }
        }
        
        /// <summary>
        /// EvaluationConfigId and HasEvaluationConfig are stored separately, and the class never
        /// derives one from the other. HasEvaluationConfig can be true while EvaluationConfigId is
        /// null, or the reverse.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=20)]
        public System.Nullable<long> EvaluationConfigId
        {
            get
            {
                return this._evaluationConfigId;
            }
            set
            {
                this._evaluationConfigId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=21)]
        public System.Nullable<bool> HasEvaluationConfig
        {
            get
            {
                return this._hasEvaluationConfig;
            }
            set
            {
                this._hasEvaluationConfig = value;
            }
        }
        
        /// <summary>
        /// TaskApprovalModelKey is carried as an opaque string; this class neither parses nor
        /// checks it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=22)]
        public string TaskApprovalModelKey
        {
            get
            {
                return this._taskApprovalModelKey;
            }
            set
            {
                this._taskApprovalModelKey = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=23)]
        public string CurrentDivisionIdentifier
        {
            get
            {
                return this._currentDivisionIdentifier;
            }
            set
            {
                this._currentDivisionIdentifier = value;
            }
        }
        
        /// <summary>
        /// TimeUnits (Order=24) is sent whole in the response. The getter hands back the stored
        /// list, and a null one stays null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=24)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TimeUnitLovDataContract> TimeUnits
        {
            get
            {
                return this._timeUnits;
            }
            set
            {
                this._timeUnits = value;
            }
        }
        
        /// <summary>
        /// DataSheetTypeDataContract, like the procedure state, is a value type wrapped in
        /// Nullable&lt;&gt;, so an absent data-sheet type is null and not the type's default value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=25)]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
        {
            get
            {
                return this._dataSheetType;
            }
            set
            {
                this._dataSheetType = value;
            }
        }
        
        /// <summary>
        /// OpenEnvelopes (Order=26) is the full envelope list that SelectedOpenEnvelopes sits
        /// beside; either may be null or filled without the other.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=26)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeDataContract> OpenEnvelopes
        {
            get
            {
                return this._openEnvelopes;
            }
            set
            {
                this._openEnvelopes = value;
            }
        }
        
        /// <summary>
        /// ReplyAssessments (Order=27) and IsAssessmentClosed (Order=28) are independent. Setting
        /// the flag to true does not empty or lock the list.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=27)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAssessmentDataContract> ReplyAssessments
        {
            get
            {
                return this._replyAssessments;
            }
            set
            {
                this._replyAssessments = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=28)]
        public System.Nullable<bool> IsAssessmentClosed
        {
            get
            {
                return this._isAssessmentClosed;
            }
            set
            {
                this._isAssessmentClosed = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=29)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> Attachments
        {
            get
            {
                return this._attachments;
            }
            set
            {
                this._attachments = value;
            }
        }
        
        /// <summary>
        /// IntermediumDecimalPlaces and TotalsDecimalPlaces (Orders 30 and 31) are
        /// Nullable&lt;short&gt;. For example, a value of 0 means zero decimal places, while null
        /// means no value was given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=30)]
        public System.Nullable<short> IntermediumDecimalPlaces
        {
            get
            {
                return this._intermediumDecimalPlaces;
            }
            set
            {
                this._intermediumDecimalPlaces = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=31)]
        public System.Nullable<short> TotalsDecimalPlaces
        {
            get
            {
                return this._totalsDecimalPlaces;
            }
            set
            {
                this._totalsDecimalPlaces = value;
            }
        }
        
        /// <summary>
        /// DivisionInformations, UseDataSheetSummary and DataSheetSummaryDisplayed (Orders 32 to
        /// 34) travel side by side. UseDataSheetSummary being false does not stop
        /// DataSheetSummaryDisplayed from being true, since each is set on its own.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=32)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> DivisionInformations
        {
            get
            {
                return this._divisionInformations;
            }
            set
            {
                this._divisionInformations = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=33)]
        public System.Nullable<bool> UseDataSheetSummary
        {
            get
            {
                return this._useDataSheetSummary;
            }
            set
            {
                this._useDataSheetSummary = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=34)]
        public System.Nullable<bool> DataSheetSummaryDisplayed
        {
            get
            {
                return this._dataSheetSummaryDisplayed;
            }
            set
            {
                this._dataSheetSummaryDisplayed = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=35)]
        public string CategorizationSystemUniqueName
        {
            get
            {
                return this._categorizationSystemUniqueName;
            }
            set
            {
                this._categorizationSystemUniqueName = value;
            }
        }
        
        /// <summary>
        /// AdditionalInformation may be set while ShowAdditionalInformation stays false. Of the
        /// pair, only the flag cannot be null, and it defaults to false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=36)]
        public string AdditionalInformation
        {
            get
            {
                return this._additionalInformation;
            }
            set
            {
                this._additionalInformation = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=37)]
        public bool ShowAdditionalInformation
        {
            get
            {
                return this._showAdditionalInformation;
            }
            set
            {
                this._showAdditionalInformation = value;
            }
        }
        
        /// <summary>
        /// ShowSubmissionAlsoInPaper is a plain bool at Order=38, so it always has a value, false
        /// unless assigned, and cannot express "unknown".
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=38)]
        public bool ShowSubmissionAlsoInPaper
        {
            get
            {
                return this._showSubmissionAlsoInPaper;
            }
            set
            {
                this._showSubmissionAlsoInPaper = value;
            }
        }
        
        /// <summary>
        /// LotsEnabled is a Nullable&lt;bool&gt;; null and false are different states that a reader
        /// must handle separately.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=39)]
        public System.Nullable<bool> LotsEnabled
        {
            get
            {
                return this._lotsEnabled;
            }
            set
            {
                this._lotsEnabled = value;
            }
        }
        
        /// <summary>
        /// EnvelopesNames holds KeyValuePairDataContract entries. Nothing here checks them for
        /// duplicates or against OpenEnvelopes, so whatever the filler supplies passes through.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=40)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> EnvelopesNames
        {
            get
            {
                return this._envelopesNames;
            }
            set
            {
                this._envelopesNames = value;
            }
        }
        
        /// <summary>
        /// ProcessCodeBuyer (Order=41) and ProcessCodeSupplier (Order=42) are two independent
        /// strings; either may be null without affecting the other.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=41)]
        public string ProcessCodeBuyer
        {
            get
            {
                return this._processCodeBuyer;
            }
            set
            {
                this._processCodeBuyer = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=42)]
        public string ProcessCodeSupplier
        {
            get
            {
                return this._processCodeSupplier;
            }
            set
            {
                this._processCodeSupplier = value;
            }
        }
        
        /// <summary>
        /// IsCreateCounterProposalActionAvailable and CounterProposalCreatedBy are stored
        /// separately. The flag is not derived from whether CounterProposalCreatedBy holds a value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=43)]
        public System.Nullable<bool> IsCreateCounterProposalActionAvailable
        {
            get
            {
                return this._isCreateCounterProposalActionAvailable;
            }
            set
            {
                this._isCreateCounterProposalActionAvailable = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=44)]
        public string CounterProposalCreatedBy
        {
            get
            {
                return this._counterProposalCreatedBy;
            }
            set
            {
                this._counterProposalCreatedBy = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=45)]
        public string SupplierBusinessCardName
        {
            get
            {
                return this._supplierBusinessCardName;
            }
            set
            {
                this._supplierBusinessCardName = value;
            }
        }
        
        /// <summary>
        /// IsExportableToExcel, IsConfitialColumnVisible and BiddersRepliesListIsPublished (Orders
        /// 46 to 48) are three-state Nullable&lt;bool&gt; flags: true, false or unset.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=46)]
        public System.Nullable<bool> IsExportableToExcel
        {
            get
            {
                return this._isExportableToExcel;
            }
            set
            {
                this._isExportableToExcel = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=47)]
        public System.Nullable<bool> IsConfitialColumnVisible
        {
            get
            {
                return this._isConfitialColumnVisible;
            }
            set
            {
                this._isConfitialColumnVisible = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=48)]
        public System.Nullable<bool> BiddersRepliesListIsPublished
        {
            get
            {
                return this._biddersRepliesListIsPublished;
            }
            set
            {
                this._biddersRepliesListIsPublished = value;
            }
        }
        
        /// <summary>
        /// RepliesList (Order=49) is an independent list. BiddersRepliesListIsPublished does not
        /// hide or clear it, so any gating on that flag has to happen where the list is read.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=49)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RepliesListBuyerWorkAreaQueryResultSetDataContract> RepliesList
        {
            get
            {
                return this._repliesList;
            }
            set
            {
                this._repliesList = value;
            }
        }
        
        /// <summary>
        /// TypeOfOpportunity is a free string, not an enum, so any value, including null, passes
        /// through.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=50)]
        public string TypeOfOpportunity
        {
            get
            {
                return this._typeOfOpportunity;
            }
            set
            {
                this._typeOfOpportunity = value;
            }
        }
        
        /// <summary>
        /// CurrentSupplierEvaluationUniqueIdentifier (Order=51) and CurrentSupplierEvaluation
        /// (Order=56) are kept apart. Setting the object does not update the identifier string.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=51)]
        public string CurrentSupplierEvaluationUniqueIdentifier
        {
            get
            {
                return this._currentSupplierEvaluationUniqueIdentifier;
            }
            set
            {
                this._currentSupplierEvaluationUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// ReplyAnalysisMergedWithSuccess is a Nullable&lt;bool&gt;, so null means no outcome was
        /// recorded, which is distinct from a false result.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=52)]
        public System.Nullable<bool> ReplyAnalysisMergedWithSuccess
        {
            get
            {
                return this._replyAnalysisMergedWithSuccess;
            }
            set
            {
                this._replyAnalysisMergedWithSuccess = value;
            }
        }
        
        /// <summary>
        /// The three warranty visibility flags (Orders 53 to 55) are set one by one; each may be
        /// true, false or unset regardless of the others.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=53)]
        public System.Nullable<bool> IsWarrantyNumberVisible
        {
            get
            {
                return this._isWarrantyNumberVisible;
            }
            set
            {
                this._isWarrantyNumberVisible = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=54)]
        public System.Nullable<bool> IsWarrantyValueVisible
        {
            get
            {
                return this._isWarrantyValueVisible;
            }
            set
            {
                this._isWarrantyValueVisible = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=55)]
        public System.Nullable<bool> IsWarrantyValidUntilVisible
        {
            get
            {
                return this._isWarrantyValidUntilVisible;
            }
            set
            {
                this._isWarrantyValidUntilVisible = value;
            }
        }
        
        /// <summary>
        /// CurrentSupplierEvaluation holds a single query result object, and it may be null even
        /// when CurrentEvaluationQuestUniqueIdentifier is set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=56)]
        public AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract CurrentSupplierEvaluation
        {
            get
            {
                return this._currentSupplierEvaluation;
            }
            set
            {
                this._currentSupplierEvaluation = value;
            }
        }
        
        /// <summary>
        /// CurrentEvaluationQuestUniqueIdentifier and MarketCode (Orders 57 and 58) are opaque
        /// strings passed through unchanged.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=57)]
        public string CurrentEvaluationQuestUniqueIdentifier
        {
            get
            {
                return this._currentEvaluationQuestUniqueIdentifier;
            }
            set
            {
                this._currentEvaluationQuestUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=58)]
        public string MarketCode
        {
            get
            {
                return this._marketCode;
            }
            set
            {
                this._marketCode = value;
            }
        }
        
        /// <summary>
        /// TelematicRegisterInfo (Order=59) and ShowTelematicRegisterInfo (Order=60) are
        /// independent. The flag can be true while the object is null, so readers have to check
        /// both.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=59)]
        public AlneDex.Services.Community.Contracts.Common.ExternalIntegrationIdentifierDataContract TelematicRegisterInfo
        {
            get
            {
                return this._telematicRegisterInfo;
            }
            set
            {
                this._telematicRegisterInfo = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=60)]
        public System.Nullable<bool> ShowTelematicRegisterInfo
        {
            get
            {
                return this._showTelematicRegisterInfo;
            }
            set
            {
                this._showTelematicRegisterInfo = value;
            }
        }
        #endregion
        /// <summary>
        /// The public parameterless constructor assigns nothing, leaving all sixty-one members at
        /// the defaults described on the fields.
        /// </summary>
        public InitReplyAnalysisEditModelResponseMessageGenerated()
        {
        }
        
        #region IExtensibleDataObject Members

        // Extensible data object.
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        // Gets or sets the structure that contains extra data.
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Returns the ExtensionDataObject kept for IExtensibleDataObject. A
            // DataContractSerializer that meets unknown elements can store them here so they
            // survive a read-and-write round trip.
            get
            {
                return this._extensionDataField;
            }
            // Stores the supplied object, null included. The backing field is NonSerialized, so
            // field-based serialization skips it.
            set
            {
                this._extensionDataField = value;
            }
        }
        #endregion
    }
}
