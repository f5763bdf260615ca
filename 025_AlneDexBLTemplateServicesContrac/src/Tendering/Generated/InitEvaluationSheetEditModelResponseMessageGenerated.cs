namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization.Formatters;
    using System.ServiceModel;
    using System.Web;
    using System.ServiceModel.Configuration;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Exceptions;


    
    #region Response Message
    /// <summary>
    /// Reply for the evaluation sheet edit screen, covering the sheet, its lots, currency display,
    /// approval workflow keys and the procedure team.
    /// </summary>
    [MessageContract]
    public class InitEvaluationSheetEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
                
        /// <summary>
        /// Three-state availability flag. Null means the service did not set it, not that the
        /// action is unavailable.
        /// </summary>
        private Nullable<bool> _isCreateAwardActionAvailable;
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetDataContract _currentSheet;
        /// <summary>
        /// Lots in their simple view form. This is a different element type from the
        /// LotDataContract lists used by the config replies.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract> _lots;
        private string _supplierBusinessCardName;
        private string _requestUniqueName;
        /// <summary>
        /// Nullable short. When null, the number of decimal places to show is left to the client;
        /// for example, 2 would show 1234.5 as 1234.50.
        /// </summary>
        private Nullable<short> _decimalDigits;
        /// <summary>
        /// Currency as a bare code string. The config replies carry a full currency contract
        /// instead.
        /// </summary>
        private string _currencyCode;
        /// <summary>
        /// Same three-state rule as IsCreateAwardActionAvailable.
        /// </summary>
        private Nullable<bool> _isCreateComparativeEvaluationAvailable;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> _qualificationItemResults;
        /// <summary>
        /// Key of the approval model, passed through as text.
        /// </summary>
        private string _taskApprovalModelKey;
        /// <summary>
        /// Three-state flag. Null must be handled explicitly before reading .Value.
        /// </summary>
        private Nullable<bool> _taskOwnersValidation;
        private string _approvalWorkflowUniqueIdentifier;
        private string _procedureHookName;
        private string _documentType;
        /// <summary>
        /// Arguments for changing the document state, carried as one opaque string. This contract
        /// neither parses nor checks it.
        /// </summary>
        private string _changeDocStatePostbackArguments;
        private string _callbackAction;
        /// <summary>
        /// Nullable numeric id, in contrast with the string PPI in the request.
        /// </summary>
        private Nullable<long> _pPIId;
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _team;
            
        [MessageBodyMember]
        public Nullable<bool> IsCreateAwardActionAvailable
        {
            get
            {
                return _isCreateAwardActionAvailable;
            }
            set
            {
                _isCreateAwardActionAvailable = value;
            }
        }    
            
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return _currentStep;
            }
            set
            {
                _currentStep = value;
            }
        }    
            
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetDataContract CurrentSheet
        {
            get
            {
                return _currentSheet;
            }
            set
            {
                _currentSheet = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract> Lots
        {
            get
            {
                return _lots;
            }
            set
            {
                _lots = value;
            }
        }    
            
        [MessageBodyMember]
        public string SupplierBusinessCardName
        {
            get
            {
                return _supplierBusinessCardName;
            }
            set
            {
                _supplierBusinessCardName = value;
            }
        }    
            
        [MessageBodyMember]
        public string RequestUniqueName
        {
            get
            {
                return _requestUniqueName;
            }
            set
            {
                _requestUniqueName = value;
            }
        }    
            
        [MessageBodyMember]
        public Nullable<short> DecimalDigits
        {
            get
            {
                return _decimalDigits;
            }
            set
            {
                _decimalDigits = value;
            }
        }    
            
        [MessageBodyMember]
        public string CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            set
            {
                _currencyCode = value;
            }
        }    
            
        [MessageBodyMember]
        public Nullable<bool> IsCreateComparativeEvaluationAvailable
        {
            get
            {
                return _isCreateComparativeEvaluationAvailable;
            }
            set
            {
                _isCreateComparativeEvaluationAvailable = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> QualificationItemResults
        {
            get
            {
                return _qualificationItemResults;
            }
            set
            {
                _qualificationItemResults = value;
            }
        }    
            
        [MessageBodyMember]
        public string TaskApprovalModelKey
        {
            get
            {
                return _taskApprovalModelKey;
            }
            set
            {
                _taskApprovalModelKey = value;
            }
        }    
            
        [MessageBodyMember]
        public Nullable<bool> TaskOwnersValidation
        {
            get
            {
                return _taskOwnersValidation;
            }
            set
            {
                _taskOwnersValidation = value;
            }
        }    
            
        [MessageBodyMember]
        public string ApprovalWorkflowUniqueIdentifier
        {
            get
            {
                return _approvalWorkflowUniqueIdentifier;
            }
            set
            {
                _approvalWorkflowUniqueIdentifier = value;
            }
        }    
            
        [MessageBodyMember]
        public string ProcedureHookName
        {
            get
            {
                return _procedureHookName;
            }
            set
            {
                _procedureHookName = value;
            }
        }    
            
        [MessageBodyMember]
        public string DocumentType
        {
            get
            {
                return _documentType;
            }
            set
            {
                _documentType = value;
            }
        }    
            
        [MessageBodyMember]
        public string ChangeDocStatePostbackArguments
        {
            get
            {
                return _changeDocStatePostbackArguments;
            }
            set
            {
                _changeDocStatePostbackArguments = value;
            }
        }    
            
        [MessageBodyMember]
        public string CallbackAction
        {
            get
            {
                return _callbackAction;
            }
            set
            {
                _callbackAction = value;
            }
        }    
            
        [MessageBodyMember]
        public Nullable<long> PPIId
        {
            get
            {
                return _pPIId;
            }
            set
            {
                _pPIId = value;
            }
        }    
            
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team
        {
            get
            {
                return _team;
            }
            set
            {
                _team = value;
            }
        }



        /// <summary>
        /// Declared after the properties, unlike the other messages. Field position does not affect
        /// the body members.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required by IExtensibleDataObject and not sent as a body member.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
    #endregion
    
}
