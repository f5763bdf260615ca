/*
 * Defines the body of the WCF response for the comparative evaluation edit model as a large set of
 * message body members. These cover step metadata, the evaluation, supplier option lists, lots,
 * reply evaluations, the input and scale under edit, configuration items, approval and workflow
 * strings, the team, currency settings and several flags. Every property is a bare get/set over
 * its own field, so none derives or validates data, and all consistency between members rests on
 * the code that fills the message. Value types are wrapped in Nullable, so each flag, id or count
 * can be sent as unset. No constructor is declared, so the implicit public parameterless one calls
 * ResponseMessageDataContract's parameterless constructor.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeEvaluationEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Step metadata is the only member drawn from the ProcedureProfile contracts; it stays
        /// null until set.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// A single evaluation object; the lists below are held separately and are not derived from
        /// it in this class.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationDataContract _currentEvaluation;
        
        /// <summary>
        /// This list and SuppliersOptionsFiltered share an item type. The class does no filtering,
        /// so the filtered list holds only what the sender put in it and need not be a subset of
        /// this one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationItemHelperDataContract> _suppliersOptions;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationItemHelperDataContract> _suppliersOptionsFiltered;
        
        /// <summary>
        /// Lot summaries. SelectLotEnabled is a separate flag, and nothing here ties it to how many
        /// lots are present.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract> _lots;
        
        /// <summary>
        /// Same name and type as on the replies list response, so both messages carry an element
        /// called SupplierBusinessCardName.
        /// </summary>
        private string _supplierBusinessCardName;
        
        /// <summary>
        /// Null, true or false; no code relates it to whether SuppliersOptions holds any items.
        /// </summary>
        private System.Nullable<bool> _showSupplierOptions;
        
        /// <summary>
        /// A Nullable long id; EvaluationConfigItems is not checked against it.
        /// </summary>
        private System.Nullable<long> _evaluationConfigId;
        
        /// <summary>
        /// Comes from the TenderingSupport contracts, like InputInEdition and CurrentScale.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationDataContract> _evaluations;
        
        /// <summary>
        /// Three-state flag. GetValueOrDefault yields false while it is null, whereas Value throws
        /// InvalidOperationException.
        /// </summary>
        private System.Nullable<bool> _showGraphs;
        
        /// <summary>
        /// A single input object kept apart from the Evaluations list; null means no input is set.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationItemInputDataContract _inputInEdition;
        
        /// <summary>
        /// One scale object, not linked in this class to any entry of Evaluations.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleDataContract _currentScale;
        
        /// <summary>
        /// Same member name and string type as on the grid model request, so a value can be
        /// assigned straight across to that request.
        /// </summary>
        private string _evaluationSheetUniqueIdentifier;
        
        private System.Nullable<bool> _selectLotEnabled;
        
        /// <summary>
        /// Award item results. RankPositions is a separate list, and nothing here pairs its entries
        /// with these results by index or otherwise.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> _qualificationItemResults;
        
        /// <summary>
        /// The only list in this message whose items are a primitive type rather than a contract.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<int> _rankPositions;
        
        /// <summary>
        /// A list of grid view rows held independently of EvaluationConfigId and EvaluationMethod.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemGridViewDataContract> _evaluationConfigItems;
        
        /// <summary>
        /// Nullable&lt;T&gt; accepts only value types, so EvaluationConfigMethodDataContract must
        /// be a struct or enum; null means no method is set.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract> _evaluationMethod;
        
        /// <summary>
        /// TaskApprovalModelKey, TaskOwnersValidation and ApprovalWorkflowUniqueIdentifier are
        /// independent, so setting one does not set the others.
        /// </summary>
        private string _taskApprovalModelKey;
        
        private System.Nullable<bool> _taskOwnersValidation;
        
        private string _approvalWorkflowUniqueIdentifier;
        
        /// <summary>
        /// ProcedureHookName, DocumentType, ChangeDocStatePostbackArguments and CallbackAction are
        /// strings on which this class imposes no format; null and empty are carried as given.
        /// </summary>
        private string _procedureHookName;
        
        private string _documentType;
        
        private string _changeDocStatePostbackArguments;
        
        private string _callbackAction;
        
        /// <summary>
        /// A Nullable long that this class does not relate to the PPI string sent on the edit model
        /// request.
        /// </summary>
        private System.Nullable<long> _pPIId;
        
        /// <summary>
        /// A team object, null until assigned.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _team;
        
        /// <summary>
        /// CurrencyCode and TotalsDecimalPlaces are set separately, and no check ties the code to a
        /// known currency.
        /// </summary>
        private string _currencyCode;
        
        /// <summary>
        /// A short spans -32768 to 32767, and nothing here restricts it to a non-negative count of
        /// decimal places.
        /// </summary>
        private System.Nullable<short> _totalsDecimalPlaces;
        
        /// <summary>
        /// HasAssessmentInProcedureInbox and IsDynamicEvaluation are tri-state flags, so readers
        /// must decide how to treat null.
        /// </summary>
        private System.Nullable<bool> _hasAssessmentInProcedureInbox;
        
        private System.Nullable<bool> _isDynamicEvaluation;
        
        /// <summary>
        /// Skipped by attribute-honouring serializers and not written into the message body.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Like the other body members, its element is named after the property and ordered by the
        /// attribute's default rules.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationDataContract CurrentEvaluation {
            get {
                return this._currentEvaluation;
            }
            set {
                this._currentEvaluation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationItemHelperDataContract> SuppliersOptions {
            get {
                return this._suppliersOptions;
            }
            set {
                this._suppliersOptions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationItemHelperDataContract> SuppliersOptionsFiltered {
            get {
                return this._suppliersOptionsFiltered;
            }
            set {
                this._suppliersOptionsFiltered = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract> Lots {
            get {
                return this._lots;
            }
            set {
                this._lots = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierBusinessCardName {
            get {
                return this._supplierBusinessCardName;
            }
            set {
                this._supplierBusinessCardName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowSupplierOptions {
            get {
                return this._showSupplierOptions;
            }
            set {
                this._showSupplierOptions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> EvaluationConfigId {
            get {
                return this._evaluationConfigId;
            }
            set {
                this._evaluationConfigId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationDataContract> Evaluations {
            get {
                return this._evaluations;
            }
            set {
                this._evaluations = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowGraphs {
            get {
                return this._showGraphs;
            }
            set {
                this._showGraphs = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationItemInputDataContract InputInEdition {
            get {
                return this._inputInEdition;
            }
            set {
                this._inputInEdition = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleDataContract CurrentScale {
            get {
                return this._currentScale;
            }
            set {
                this._currentScale = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EvaluationSheetUniqueIdentifier {
            get {
                return this._evaluationSheetUniqueIdentifier;
            }
            set {
                this._evaluationSheetUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SelectLotEnabled {
            get {
                return this._selectLotEnabled;
            }
            set {
                this._selectLotEnabled = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> QualificationItemResults {
            get {
                return this._qualificationItemResults;
            }
            set {
                this._qualificationItemResults = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<int> RankPositions {
            get {
                return this._rankPositions;
            }
            set {
                this._rankPositions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemGridViewDataContract> EvaluationConfigItems {
            get {
                return this._evaluationConfigItems;
            }
            set {
                this._evaluationConfigItems = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract> EvaluationMethod {
            get {
                return this._evaluationMethod;
            }
            set {
                this._evaluationMethod = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TaskApprovalModelKey {
            get {
                return this._taskApprovalModelKey;
            }
            set {
                this._taskApprovalModelKey = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> TaskOwnersValidation {
            get {
                return this._taskOwnersValidation;
            }
            set {
                this._taskOwnersValidation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ApprovalWorkflowUniqueIdentifier {
            get {
                return this._approvalWorkflowUniqueIdentifier;
            }
            set {
                this._approvalWorkflowUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureHookName {
            get {
                return this._procedureHookName;
            }
            set {
                this._procedureHookName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentType {
            get {
                return this._documentType;
            }
            set {
                this._documentType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ChangeDocStatePostbackArguments {
            get {
                return this._changeDocStatePostbackArguments;
            }
            set {
                this._changeDocStatePostbackArguments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CallbackAction {
            get {
                return this._callbackAction;
            }
            set {
                this._callbackAction = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> PPIId {
            get {
                return this._pPIId;
            }
            set {
                this._pPIId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team {
            get {
                return this._team;
            }
            set {
                this._team = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                this._currencyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<short> TotalsDecimalPlaces {
            get {
                return this._totalsDecimalPlaces;
            }
            set {
                this._totalsDecimalPlaces = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAssessmentInProcedureInbox {
            get {
                return this._hasAssessmentInProcedureInbox;
            }
            set {
                this._hasAssessmentInProcedureInbox = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsDynamicEvaluation {
            get {
                return this._isDynamicEvaluation;
            }
            set {
                this._isDynamicEvaluation = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject's get/set, returning whatever object was last assigned.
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

#pragma warning restore 1591
