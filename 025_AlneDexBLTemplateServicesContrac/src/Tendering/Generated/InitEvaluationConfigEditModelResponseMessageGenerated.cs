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
    /// Reply that opens the screen for editing a tender's evaluation setup. Each property is a
    /// separate message body member, so adding, renaming or removing one changes the wire contract
    /// seen by every client.
    /// </summary>
    [MessageContract]
    public class InitEvaluationConfigEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The evaluation setup being edited. It stays null until the service assigns it, because
        /// nothing in this class initialises any field.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract _currentEval;
        /// <summary>
        /// Lookup list of evaluation methods offered for selection on the edit screen.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract> _evaluationConfigMethods;
        /// <summary>
        /// Lookup list of evaluation definition types offered for selection on the edit screen.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract> _evaluationConfigDefinitionTypes;
        /// <summary>
        /// Lots of the tender. A null list and an empty list are different states on the wire.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> _lots;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> _divisionInformations;
        /// <summary>
        /// Nullable, so "no lot selected" travels as null rather than as zero.
        /// </summary>
        private Nullable<long> _selectedLotId;
        /// <summary>
        /// Three states: true, false, or null when the service left the flag unset. A client
        /// reading .Value on null throws.
        /// </summary>
        private Nullable<bool> _isEditingItem;
        private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemDataContract _currentEvalItem;
        /// <summary>
        /// The grid row currently open for editing, which is distinct from CurrentEvalItem above.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemGridViewDataContract _evalItemInEdition;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemGridViewDataContract> _evaluationItems;
        /// <summary>
        /// Ids of the grid rows that are ticked. The list may be empty or null; nothing here
        /// enforces uniqueness.
        /// </summary>
        private CustomListDataContract<long> _selectedEvaluationItems;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchQueryResultSetDataContract> _foundEvaluationSystems;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchQueryResultSetDataContract> _weightingModels;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> _questionsList;
        /// <summary>
        /// Subset of QuestionsList. This class does not keep the two lists in step; whoever fills
        /// the reply must do so.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> _filteredQuestionsList;
        /// <summary>
        /// Questions offered when choosing a question for a formula variable.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> _filteredQuestionListForVariable;
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationConfigCriterionDataContract _criterionInEdition;
        /// <summary>
        /// Ids of the selected tie-break rules. The same caveats as SelectedEvaluationItems apply.
        /// </summary>
        private CustomListDataContract<long> _selectedRules;
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakingRuleDataContract _tieBreakingRuleInEdition;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract> _tieBreakingRulesTypes;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ValueAssignmentTypeDataContract> _valueAssignmentTypes;
        /// <summary>
        /// The formula variable currently open for editing.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionVariableDataContract _variableInEdition;        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _currentRequest;
        private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentDataContract _currentAmendment;
        /// <summary>
        /// Null means the service did not decide access, which is not the same as false. Callers
        /// must pick how to treat it.
        /// </summary>
        private Nullable<bool> _hasAccessToEvaluationModule;
        /// <summary>
        /// Evaluation data pre-serialised as a JSON string and carried as an opaque text member.
        /// Its shape is not checked by this contract.
        /// </summary>
        private string _jSONEvaluationData;
        private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract _currentCurrency;
        /// <summary>
        /// Code of the default lowest-price system, sent as plain text.
        /// </summary>
        private string _defaultLowestPriceSystemCode;
        private Nullable<bool> _allowDependencyOnOtherReplies;
        /// <summary>
        /// Three-state flag. Treat null deliberately, not as an implied true or false.
        /// </summary>
        private Nullable<bool> _evaluationEditable;
        private string _pPCDefaultLanguage;
        private Nullable<bool> _hasEAuctions;
        private string _pPIMarketCode;        
        /// <summary>
        /// Holds members unknown to this version of the type, through IExtensibleDataObject. The
        /// field is excluded from formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
            
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract CurrentEval
        {
            get
            {
                return _currentEval;
            }
            set
            {
                _currentEval = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract> EvaluationConfigMethods
        {
            get
            {
                return _evaluationConfigMethods;
            }
            set
            {
                _evaluationConfigMethods = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract> EvaluationConfigDefinitionTypes
        {
            get
            {
                return _evaluationConfigDefinitionTypes;
            }
            set
            {
                _evaluationConfigDefinitionTypes = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> Lots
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
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> DivisionInformations
        {
            get
            {
                return _divisionInformations;
            }
            set
            {
                _divisionInformations = value;
            }
        }    
            
        [MessageBodyMember]
        public Nullable<long> SelectedLotId
        {
            get
            {
                return _selectedLotId;
            }
            set
            {
                _selectedLotId = value;
            }
        }    
            
        [MessageBodyMember]
        public Nullable<bool> IsEditingItem
        {
            get
            {
                return _isEditingItem;
            }
            set
            {
                _isEditingItem = value;
            }
        }    
            
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemDataContract CurrentEvalItem
        {
            get
            {
                return _currentEvalItem;
            }
            set
            {
                _currentEvalItem = value;
            }
        }    
            
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemGridViewDataContract EvalItemInEdition
        {
            get
            {
                return _evalItemInEdition;
            }
            set
            {
                _evalItemInEdition = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemGridViewDataContract> EvaluationItems
        {
            get
            {
                return _evaluationItems;
            }
            set
            {
                _evaluationItems = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedEvaluationItems
        {
            get
            {
                return _selectedEvaluationItems;
            }
            set
            {
                _selectedEvaluationItems = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchQueryResultSetDataContract> FoundEvaluationSystems
        {
            get
            {
                return _foundEvaluationSystems;
            }
            set
            {
                _foundEvaluationSystems = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchQueryResultSetDataContract> WeightingModels
        {
            get
            {
                return _weightingModels;
            }
            set
            {
                _weightingModels = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> QuestionsList
        {
            get
            {
                return _questionsList;
            }
            set
            {
                _questionsList = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> FilteredQuestionsList
        {
            get
            {
                return _filteredQuestionsList;
            }
            set
            {
                _filteredQuestionsList = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> FilteredQuestionListForVariable
        {
            get
            {
                return _filteredQuestionListForVariable;
            }
            set
            {
                _filteredQuestionListForVariable = value;
            }
        }    
            
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationConfigCriterionDataContract CriterionInEdition
        {
            get
            {
                return _criterionInEdition;
            }
            set
            {
                _criterionInEdition = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedRules
        {
            get
            {
                return _selectedRules;
            }
            set
            {
                _selectedRules = value;
            }
        }    
            
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakingRuleDataContract TieBreakingRuleInEdition
        {
            get
            {
                return _tieBreakingRuleInEdition;
            }
            set
            {
                _tieBreakingRuleInEdition = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract> TieBreakingRulesTypes
        {
            get
            {
                return _tieBreakingRulesTypes;
            }
            set
            {
                _tieBreakingRulesTypes = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ValueAssignmentTypeDataContract> ValueAssignmentTypes
        {
            get
            {
                return _valueAssignmentTypes;
            }
            set
            {
                _valueAssignmentTypes = value;
            }
        }    
            
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionVariableDataContract VariableInEdition
        {
            get
            {
                return _variableInEdition;
            }
            set
            {
                _variableInEdition = value;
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
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract CurrentRequest
        {
            get
            {
                return _currentRequest;
            }
            set
            {
                _currentRequest = value;
            }
        }    
            
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentDataContract CurrentAmendment
        {
            get
            {
                return _currentAmendment;
            }
            set
            {
                _currentAmendment = value;
            }
        }    
            
        [MessageBodyMember]
        public Nullable<bool> HasAccessToEvaluationModule
        {
            get
            {
                return _hasAccessToEvaluationModule;
            }
            set
            {
                _hasAccessToEvaluationModule = value;
            }
        }    
            
        [MessageBodyMember]
        public string JSONEvaluationData
        {
            get
            {
                return _jSONEvaluationData;
            }
            set
            {
                _jSONEvaluationData = value;
            }
        }    
            
        [MessageBodyMember]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrency
        {
            get
            {
                return _currentCurrency;
            }
            set
            {
                _currentCurrency = value;
            }
        }    
            
        [MessageBodyMember]
        public string DefaultLowestPriceSystemCode
        {
            get
            {
                return _defaultLowestPriceSystemCode;
            }
            set
            {
                _defaultLowestPriceSystemCode = value;
            }
        }    
            
        [MessageBodyMember]
        public Nullable<bool> AllowDependencyOnOtherReplies
        {
            get
            {
                return _allowDependencyOnOtherReplies;
            }
            set
            {
                _allowDependencyOnOtherReplies = value;
            }
        }    
            
        [MessageBodyMember]
        public Nullable<bool> EvaluationEditable
        {
            get
            {
                return _evaluationEditable;
            }
            set
            {
                _evaluationEditable = value;
            }
        }    
            
        [MessageBodyMember]
        public string PPCDefaultLanguage
        {
            get
            {
                return _pPCDefaultLanguage;
            }
            set
            {
                _pPCDefaultLanguage = value;
            }
        }    
            
        [MessageBodyMember]
        public Nullable<bool> HasEAuctions
        {
            get
            {
                return _hasEAuctions;
            }
            set
            {
                _hasEAuctions = value;
            }
        }    
            
        [MessageBodyMember]
        public string PPIMarketCode
        {
            get
            {
                return _pPIMarketCode;
            }
            set
            {
                _pPIMarketCode = value;
            }
        }

        /// <summary>
        /// Required by IExtensibleDataObject. It is not a message body member, so it is not sent as
        /// part of the body.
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
