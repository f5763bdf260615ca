/*
 * Carries the response for setting up an included evaluation scale. It holds the current
 * evaluation system and the scale under edit; full lookup lists of scale input, scale definition,
 * boundary definition, score definition, variable data and value assignment types; several
 * narrowed lists of the same element types; the variable lists and selected function; a currency;
 * and evaluation system search results. It repeats most fields of the edit-model response, with
 * BoundaryDefinitionTypes replaced by Original, Left and Right lists. Each property is a plain
 * get/set over a field that starts null, and the class enforces no relation between the full and
 * narrowed lists.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Localization;


namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated
{
    /// <summary>
    /// Stores the information needed to build and return a response
    /// from the InitEvaluationScaleIncludeModel.
    /// </summary>
    [MessageContract]
    public class InitEvaluationScaleIncludeModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Unlike the edit-model response, which has only the system's name and search results,
        /// this response carries the evaluation system contract itself.
        /// </summary>
        private EvaluationSystemDataContract _currentEvalSystem = null;
        [MessageBodyMember]
        public EvaluationSystemDataContract CurrentEvalSystem
        {
            get { return this._currentEvalSystem; }
            set { this._currentEvalSystem = value; }
        }
        
        /// <summary>
        /// Uses the same scale contract type as the edit-model response's ScaleInEdition, but the
        /// service fills it separately here.
        /// </summary>
        private RelativeEvaluationScaleDataContract _scaleInEdition = null;
        [MessageBodyMember]
        public RelativeEvaluationScaleDataContract ScaleInEdition
        {
            get { return this._scaleInEdition; }
            set { this._scaleInEdition = value; }
        }
        
        /// <summary>
        /// InputTypes and ScaleDefinitionTypes carry the same element types as in the edit-model
        /// response; the unfiltered lists sit beside their filtered copies.
        /// </summary>
        private CustomListDataContract<ScaleInputTypeDataContract> _inputTypes = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract> InputTypes
        {
            get { return this._inputTypes; }
            set { this._inputTypes = value; }
        }
        
        private CustomListDataContract<ScaleDefinitionTypeDataContract> _scaleDefinitionTypes = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleDefinitionTypeDataContract> ScaleDefinitionTypes
        {
            get { return this._scaleDefinitionTypes; }
            set { this._scaleDefinitionTypes = value; }
        }
        /// <summary>
        /// Has the same element type as ScaleDefinitionTypes but is a separate list. Nothing here
        /// keeps it a subset of the full list, and a null here does not fall back to
        /// ScaleDefinitionTypes.
        /// </summary>
        private CustomListDataContract<ScaleDefinitionTypeDataContract> _filteredScaleDefinitionTypes = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleDefinitionTypeDataContract> FilteredScaleDefinitionTypes
        {
            get { return this._filteredScaleDefinitionTypes; }
            set { this._filteredScaleDefinitionTypes = value; }
        }
        
        /// <summary>
        /// The three boundary lists share one element type, and the class treats Original, Left and
        /// Right as independent fields, so a type can appear in more than one of them or in none.
        /// </summary>
        private CustomListDataContract<BoundaryDefinitionTypeDataContract> _boundaryDefinitionTypesOriginal = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract> BoundaryDefinitionTypesOriginal
        {
            get { return this._boundaryDefinitionTypesOriginal; }
            set { this._boundaryDefinitionTypesOriginal = value; }
        }
        private CustomListDataContract<BoundaryDefinitionTypeDataContract> _boundaryDefinitionTypesLeft = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract> BoundaryDefinitionTypesLeft
        {
            get { return this._boundaryDefinitionTypesLeft; }
            set { this._boundaryDefinitionTypesLeft = value; }
        }
        private CustomListDataContract<BoundaryDefinitionTypeDataContract> _boundaryDefinitionTypesRight = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract> BoundaryDefinitionTypesRight
        {
            get { return this._boundaryDefinitionTypesRight; }
            set { this._boundaryDefinitionTypesRight = value; }
        }
        
        private CustomListDataContract<ScoreDefinitionTypeDataContract> _scoreDefinitionTypes = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract> ScoreDefinitionTypes
        {
            get { return this._scoreDefinitionTypes; }
            set { this._scoreDefinitionTypes = value; }
        }
        /// <summary>
        /// The filtered counterpart of ScoreDefinitionTypes, with the same caveat: it is an
        /// independent list with no fallback when null.
        /// </summary>
        private CustomListDataContract<ScoreDefinitionTypeDataContract> _filteredScoreDefinitionTypes = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract> FilteredScoreDefinitionTypes
        {
            get { return this._filteredScoreDefinitionTypes; }
            set { this._filteredScoreDefinitionTypes = value; }
        }
        
        private CustomListDataContract<MathFunctionVariableDataContract> _variables = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionVariableDataContract> Variables
        {
            get { return this._variables; }
            set { this._variables = value; }
        }
        
        /// <summary>
        /// Variables and FunctionVariables hold the same contract type in two lists; which entries
        /// go in each is decided by whoever fills the response, not by this class.
        /// </summary>
        private CustomListDataContract<MathFunctionVariableDataContract> _functionVariables = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionVariableDataContract> FunctionVariables
        {
            get { return this._functionVariables; }
            set { this._functionVariables = value; }
        }
        
        /// <summary>
        /// The nullable bool means null when not set, which is distinct from false.
        /// </summary>
        private Nullable<bool> _displayEvaluationSystemRow = null;
        [MessageBodyMember]
        public Nullable<System.Boolean> DisplayEvaluationSystemRow
        {
            get { return this._displayEvaluationSystemRow; }
            set { this._displayEvaluationSystemRow = value; }
        }
        
        private String _selectedEvalSystemName = null;
        [MessageBodyMember]
        public System.String SelectedEvalSystemName
        {
            get { return this._selectedEvalSystemName; }
            set { this._selectedEvalSystemName = value; }
        }
        
        /// <summary>
        /// These search results and SelectedEvalSystemName are independent fields; the name is not
        /// checked against the results.
        /// </summary>
        private CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> _foundEvaluationSystems = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchQueryResultSetDataContract> FoundEvaluationSystems
        {
            get { return this._foundEvaluationSystems; }
            set { this._foundEvaluationSystems = value; }
        }
        
        /// <summary>
        /// Holds bare Int64 values rather than MathFunctionVariableDataContract entries; this class
        /// does not check them against any other list.
        /// </summary>
        private CustomListDataContract<Int64> _selectedVariables = null;
        [MessageBodyMember]
        public CustomListDataContract<System.Int64> SelectedVariables
        {
            get { return this._selectedVariables; }
            set { this._selectedVariables = value; }
        }
        
        /// <summary>
        /// A single variable kept apart from both variable lists; assigning it does not add it to
        /// Variables or FunctionVariables.
        /// </summary>
        private MathFunctionVariableDataContract _variableInEdition = null;
        [MessageBodyMember]
        public MathFunctionVariableDataContract VariableInEdition
        {
            get { return this._variableInEdition; }
            set { this._variableInEdition = value; }
        }
        
        /// <summary>
        /// VariableDataTypes and ValueAssignmentTypes start null like every other list here, so a
        /// list that was never set reads as null, not as empty.
        /// </summary>
        private CustomListDataContract<VariableDataTypeDataContract> _variableDataTypes = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.VariableDataTypeDataContract> VariableDataTypes
        {
            get { return this._variableDataTypes; }
            set { this._variableDataTypes = value; }
        }
        
        private CustomListDataContract<ValueAssignmentTypeDataContract> _valueAssignmentTypes = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ValueAssignmentTypeDataContract> ValueAssignmentTypes
        {
            get { return this._valueAssignmentTypes; }
            set { this._valueAssignmentTypes = value; }
        }
        
        /// <summary>
        /// Null unless the service assigns a currency; no other member of this class refers to it.
        /// </summary>
        private CurrencyRefDataDataContract _currentCurrency = null;
        [MessageBodyMember]
        public CurrencyRefDataDataContract CurrentCurrency
        {
            get { return this._currentCurrency; }
            set { this._currentCurrency = value; }
        }
        
        /// <summary>
        /// SelectedFunction is stored apart from FunctionVariables, so the two can be set
        /// independently and need not correspond.
        /// </summary>
        private MathFunctionDataContract _selectedFunction = null;
        [MessageBodyMember]
        public MathFunctionDataContract SelectedFunction
        {
            get { return this._selectedFunction; }
            set { this._selectedFunction = value; }
        }
        
        /// <summary>
        /// Backs ExtensionData, the slot IExtensibleDataObject provides for data with no matching
        /// member; NonSerialized only affects formatters that honour that attribute.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
