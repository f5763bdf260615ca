/*
 * Carries the response for the ride display model. It bundles procedure and dossier identifiers,
 * the current step, reply, division and currency, lists of envelopes, attachments, evaluations,
 * assessments and data-sheet division data, and several display flags. Each value is a
 * field-backed body-member property. Getters and setters only read and store, so any consistency
 * between fields, such as selected ids matching listed items, is left to whoever fills the
 * message. Nullable value fields use null for "no value", while the two plain bool flags fall back
 * to false.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// With no wrapper name set, the parts are wrapped in an element named after the message
    /// contract type, and each part is named after its property.
    /// </summary>
    [MessageContract()]
    public class InitRideDisplayModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private string _procedureRequestUID;
        private string _buyerDossierUniqueIdentifier;
        private string _publicOperationName;
        private string _publicOperationOwner;
        private string _supplierCompanyCode;
        private StepMetaDataDataContract _currentStep;
        private ReplyAnalysisDataContract _currentReply;
        private BusinessItemOutlineContainerDataContract _currentDivision;
        private CurrencyRefDataDataContract _currentCurrency;
        private CustomListDataContract<ReplyAnalysisTypeDataContract> _replyAnalysisTypes;
        /// <summary>
        /// KeyValuePairDataContract is written with its full namespace because
        /// Fenlalio.CommonLibrary.Services.Contracts.Common is not among this file's using
        /// directives. EnvelopesNames uses the same type.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _replyDivisions;
        /// <summary>
        /// Selected envelope ids are kept apart from OpenEnvelopes. Nothing here checks that each
        /// id appears in that list, or that the list is free of duplicates.
        /// </summary>
        private CustomListDataContract<long> _selectedOpenEnvelopes;
        /// <summary>
        /// Selected attachment ids relate to Attachments only by convention. The setters keep the
        /// two lists independent.
        /// </summary>
        private CustomListDataContract<long> _selectedAttachments;
        private CustomListDataContract<string> _replyNotesList;
        private CustomListDataContract<ReplyEvaluationSearchQueryResultSetDataContract> _evaluations;
        /// <summary>
        /// Selected evaluation ids are stored separately from Evaluations and are not checked
        /// against it.
        /// </summary>
        private CustomListDataContract<long> _selectedEvaluations;
        /// <summary>
        /// EvaluationConfigId and HasEvaluationConfig are set independently. For example, a true
        /// flag with a null id is stored without complaint.
        /// </summary>
        private Nullable<long> _evaluationConfigId;
        private Nullable<bool> _hasEvaluationConfig;
        private string _taskApprovalModelKey;
        /// <summary>
        /// This string is separate from CurrentDivision. Assigning one does not update the other.
        /// </summary>
        private string _currentDivisionIdentifier;
        private CustomListDataContract<TimeUnitLovDataContract> _timeUnits;
        /// <summary>
        /// Nullable&lt;T&gt; requires a value type, so DataSheetTypeDataContract is an enum or
        /// struct. Null here means no data-sheet type.
        /// </summary>
        private Nullable<DataSheetTypeDataContract> _dataSheetType;
        private CustomListDataContract<InboxEnvelopeDataContract> _openEnvelopes;
        private CustomListDataContract<ReplyAssessmentDataContract> _replyAssessments;
        /// <summary>
        /// Three states: null for no value, or true or false.
        /// </summary>
        private Nullable<bool> _isAssessmentClosed;
        private CustomListDataContract<DocumentDataContract> _attachments;
        /// <summary>
        /// Decimal place counts are shorts with no range check. Negative values, large values and
        /// null are all stored as given.
        /// </summary>
        private Nullable<short> _intermediumDecimalPlaces;
        private Nullable<short> _totalsDecimalPlaces;
        private CustomListDataContract<DataSheetDivisionInformationDataContract> _divisionInformations;
        /// <summary>
        /// UseDataSheetSummary and DataSheetSummaryDisplayed are separate nullable flags. No rule
        /// here ties one to the other.
        /// </summary>
        private Nullable<bool> _useDataSheetSummary;
        private Nullable<bool> _dataSheetSummaryDisplayed;
        private string _additionalInformation;
        /// <summary>
        /// Unlike the nullable flags, this is a plain bool. When never set it reads and is sent as
        /// false, so "not set" and "false" look the same.
        /// </summary>
        private bool _showAdditionalInformation;
        /// <summary>
        /// Also a plain bool that defaults to false when the message is filled without it.
        /// </summary>
        private bool _showSubmissionAlsoInPaper;
        /// <summary>
        /// Null, true and false are all possible. Whether lots are enabled is not checked against
        /// the division lists.
        /// </summary>
        private Nullable<bool> _lotsEnabled;
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _envelopesNames;
        /// <summary>
        /// Marked NonSerialized, so formatters that honor that attribute skip this field.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// As with every body member in this class, the setter stores the value unchanged, with no
        /// copy and null allowed.
        /// </summary>
        [MessageBodyMember()]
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

        [MessageBodyMember()]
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

        [MessageBodyMember()]
        public string PublicOperationName
        {
            get
            {
                return this._publicOperationName;
            }
            set
            {
                this._publicOperationName = value;
            }
        }

        [MessageBodyMember()]
        public string PublicOperationOwner
        {
            get
            {
                return this._publicOperationOwner;
            }
            set
            {
                this._publicOperationOwner = value;
            }
        }

        [MessageBodyMember()]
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

        [MessageBodyMember()]
        public StepMetaDataDataContract CurrentStep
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

        [MessageBodyMember()]
        public ReplyAnalysisDataContract CurrentReply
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

        [MessageBodyMember()]
        public BusinessItemOutlineContainerDataContract CurrentDivision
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

        [MessageBodyMember()]
        public CurrencyRefDataDataContract CurrentCurrency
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

        [MessageBodyMember()]
        public CustomListDataContract<ReplyAnalysisTypeDataContract> ReplyAnalysisTypes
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

        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ReplyDivisions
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

        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedOpenEnvelopes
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

        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedAttachments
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

        [MessageBodyMember()]
        public CustomListDataContract<string> ReplyNotesList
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

        [MessageBodyMember()]
        public CustomListDataContract<ReplyEvaluationSearchQueryResultSetDataContract> Evaluations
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

        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedEvaluations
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

        [MessageBodyMember()]
        public Nullable<long> EvaluationConfigId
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

        [MessageBodyMember()]
        public Nullable<bool> HasEvaluationConfig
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

        [MessageBodyMember()]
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

        [MessageBodyMember()]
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

        [MessageBodyMember()]
        public CustomListDataContract<TimeUnitLovDataContract> TimeUnits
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
        /// Returns null until a type is assigned. Callers must check HasValue before reading Value.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<DataSheetTypeDataContract> DataSheetType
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

        [MessageBodyMember()]
        public CustomListDataContract<InboxEnvelopeDataContract> OpenEnvelopes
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

        [MessageBodyMember()]
        public CustomListDataContract<ReplyAssessmentDataContract> ReplyAssessments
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

        [MessageBodyMember()]
        public Nullable<bool> IsAssessmentClosed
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

        /// <summary>
        /// The list reference is kept as assigned, so changes made through that reference
        /// afterwards show in this response.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<DocumentDataContract> Attachments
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
        /// No relation to TotalsDecimalPlaces is enforced. For example, 4 here and 2 there, or the
        /// reverse, are both accepted.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<short> IntermediumDecimalPlaces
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

        [MessageBodyMember()]
        public Nullable<short> TotalsDecimalPlaces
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

        [MessageBodyMember()]
        public CustomListDataContract<DataSheetDivisionInformationDataContract> DivisionInformations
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

        [MessageBodyMember()]
        public Nullable<bool> UseDataSheetSummary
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

        [MessageBodyMember()]
        public Nullable<bool> DataSheetSummaryDisplayed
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

        [MessageBodyMember()]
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

        /// <summary>
        /// Setting this to true only stores the flag. AdditionalInformation may still be null or
        /// empty.
        /// </summary>
        [MessageBodyMember()]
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

        [MessageBodyMember()]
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

        [MessageBodyMember()]
        public Nullable<bool> LotsEnabled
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

        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> EnvelopesNames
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
        /// Not a body member, so it is not sent in the message. It exists for the
        /// IExtensibleDataObject contract.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
