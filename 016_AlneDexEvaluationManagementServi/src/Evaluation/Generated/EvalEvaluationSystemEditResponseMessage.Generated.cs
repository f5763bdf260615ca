/*
 * Defines a WCF message contract response whose body holds an evaluation system together with many
 * related lists, selections, single items, flags and strings, each property sent as its own body
 * part. Every property is a plain read/write pass-through to a private field: nothing is
 * validated, computed or defaulted, so any member the sender leaves unset arrives as null. Several
 * areas repeat one shape: a list of items, a list of long values under a Selected name, and one
 * item under an InEdition name. This shape appears for variables, scales, weighting models,
 * evaluation matrices and tie-breaking rules. The members do not depend on each other, so they can
 * be filled in any order.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.Organization;
using AlneDex.Services.Marketplace.Contracts.Templates;
using AlneDex.Services.Marketplace.Contracts.Office;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Forms;
using Fenlalio.ReferenceData.Services.Contracts.Finance;
using AlneDex.Services.Marketplace.Contracts.References;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    /// <summary>
    ///  Response Message used for edit Evaluation System's
    /// </summary>
    [MessageContract]
    public class InitEvaluationSystemEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Backing fields start as null, or as no value for the bool? fields, because none is
        /// initialized here or in a constructor; a receiver has to treat each one as possibly
        /// absent.
        /// </summary>
        private EvaluationSystemDataContract _currentEvalSystem;
        private CustomListDataContract<BaseStateDataContract> _states;
        private CustomListDataContract<MathFunctionVariableDataContract> _variables;
        private CustomListDataContract<MathFunctionVariableDataContract> _functionVariables;
        /// <summary>
        /// Holds long values, not item objects; nothing in this class links them to the entries in
        /// Variables, so the caller decides how each value maps to an item.
        /// </summary>
        private CustomListDataContract<long> _selectedVariables;
        /// <summary>
        /// A single item kept apart from the Variables list; setting it neither adds it to that
        /// list nor replaces anything in it.
        /// </summary>
        private MathFunctionVariableDataContract _variableInEdition;
        private CustomListDataContract<VariableDataTypeDataContract> _variableDataTypes;
        private CustomListDataContract<ValueAssignmentTypeDataContract> _valueAssignmentTypes;
        private CustomListDataContract<RelativeEvaluationScaleDataContract> _scales;
        private CustomListDataContract<long> _selectedScales;
        private CurrencyRefDataDataContract _currentCurrency;
        private RelativeEvaluationScaleDataContract _scaleInEdition;
        private CustomListDataContract<ScaleInputTypeDataContract> _inputTypes;
        private CustomListDataContract<ScaleDefinitionTypeDataContract> _scaleDefinitionTypes;
        private CustomListDataContract<BoundaryDefinitionTypeDataContract> _boundaryDefinitionTypes;
        private CustomListDataContract<ScoreDefinitionTypeDataContract> _scoreDefinitionTypes;
        private CustomListDataContract<WeightingModelDataContract> _weightingModels;
        private CustomListDataContract<long> _selectedWeightingModels;
        private WeightingModelDataContract _weightingModelInEdition;
        /// <summary>
        /// Although its name is singular, this is a list of matrices; SelectedEvaluationMatrix and
        /// EvaluationMatrixInEdition follow it in the same list, long values and single item
        /// pattern.
        /// </summary>
        private CustomListDataContract<EvaluationMatrixDataContract> _evaluationMatrix;
        private CustomListDataContract<long> _selectedEvaluationMatrix;
        private EvaluationMatrixDataContract _evaluationMatrixInEdition;
        private CustomListDataContract<EvaluationCriteriaDataContract> _criteria;
        private CustomListDataContract<TemplateSharingTypeDataContract> _templateSharingTypes;
        private CustomListDataContract<CriteriaInputTypeDataContract> _criteriaInputTypes;
        private CustomListDataContract<EvaluationTeamSearchQueryResultSetDataContract> _foundEvalTeams;
        /// <summary>
        /// A lone string rather than the selected system object, so it carries no link to any entry
        /// in FoundEvaluationSystems.
        /// </summary>
        private string _selectedEvalSystemName;
        private CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> _foundEvaluationSystems;
        /// <summary>
        /// Nullable so that three states can travel: true, false, and null when the sender never
        /// set it.
        /// </summary>
        private bool? _displayEvaluationSystemRow;
        private TieBreakingRuleDataContract _tieBreakingRuleInEdition;
        private CustomListDataContract<TieBreakingRuleDataContract> _tieBreakingRules;
        private CustomListDataContract<TieBreakRuleTypeDataContract> _tieBreakingRulesTypes;
        private CustomListDataContract<long> _selectedRules;
        private bool? _reportCreated;
        private CustomListDataContract<PDocPrintTemplateDropDownDataContract> _reportCatalogs;
        private PDocPrintTemplateDropDownDataContract _reportTemplate;
        /// <summary>
        /// Named in the singular but typed as a list of documents, and kept separate from
        /// ReportDocumentURI, which is only a string.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _reportDocument;
        private string _reportDocumentURI;
        private string _signatureType;
        private bool? _createDefaultOwners;
        private string _customOwnerCodes;
        private string _customOwnerTypes;
        private MathFunctionDataContract _selectedFunction;
        private string _variableMultiLanguageSelected;
        private string _processCodeBuyer;
        private string _processCodeSupplier;
        private CustomListDataContract<MarketRefDataContract> _currentPortalMarkets;
        private CustomListDataContract<MarketRefDataContract> _associatedMarkets;
        private string _alreadyAssociatedMarketsCodes;
        private string _associatedMarketCodeToRemove;
        /// <summary>
        /// Marked NonSerialized, so formatters that honor the attribute skip it; its content is
        /// reached only through the ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Each MessageBodyMember becomes its own part of the message body, and nothing in the
        /// setter rejects null, so an empty member is passed along as it is.
        /// </summary>
        [MessageBodyMember]
        public EvaluationSystemDataContract CurrentEvalSystem
        {
            // The getter returns the stored reference itself, so changes made through the returned
            // object also show up in this message.
            get { return _currentEvalSystem; }
            set { _currentEvalSystem = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> States
        {
            get { return _states; }
            set { _states = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<MathFunctionVariableDataContract> Variables
        {
            get { return _variables; }
            set { _variables = value; }
        }
        
        /// <summary>
        /// Same item type as Variables but a separate field, so the two lists can hold different
        /// entries and filling one leaves the other untouched.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<MathFunctionVariableDataContract> FunctionVariables
        {
            get { return _functionVariables; }
            set { _functionVariables = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedVariables
        {
            get { return _selectedVariables; }
            set { _selectedVariables = value; }
        }
        
        [MessageBodyMember]
        public MathFunctionVariableDataContract VariableInEdition
        {
            get { return _variableInEdition; }
            set { _variableInEdition = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<VariableDataTypeDataContract> VariableDataTypes
        {
            get { return _variableDataTypes; }
            set { _variableDataTypes = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<ValueAssignmentTypeDataContract> ValueAssignmentTypes
        {
            get { return _valueAssignmentTypes; }
            set { _valueAssignmentTypes = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<RelativeEvaluationScaleDataContract> Scales
        {
            get { return _scales; }
            set { _scales = value; }
        }
        
        /// <summary>
        /// Like SelectedVariables, plain long values with no check here that each one matches an
        /// entry in Scales.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedScales
        {
            get { return _selectedScales; }
            set { _selectedScales = value; }
        }
        
        [MessageBodyMember]
        public CurrencyRefDataDataContract CurrentCurrency
        {
            get { return _currentCurrency; }
            set { _currentCurrency = value; }
        }
        
        /// <summary>
        /// Kept apart from Scales in the same way as VariableInEdition is kept apart from
        /// Variables; changing one does not touch the other.
        /// </summary>
        [MessageBodyMember]
        public RelativeEvaluationScaleDataContract ScaleInEdition
        {
            get { return _scaleInEdition; }
            set { _scaleInEdition = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<ScaleInputTypeDataContract> InputTypes
        {
            get { return _inputTypes; }
            set { _inputTypes = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<ScaleDefinitionTypeDataContract> ScaleDefinitionTypes
        {
            get { return _scaleDefinitionTypes; }
            set { _scaleDefinitionTypes = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<BoundaryDefinitionTypeDataContract> BoundaryDefinitionTypes
        {
            get { return _boundaryDefinitionTypes; }
            set { _boundaryDefinitionTypes = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<ScoreDefinitionTypeDataContract> ScoreDefinitionTypes
        {
            get { return _scoreDefinitionTypes; }
            set { _scoreDefinitionTypes = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<WeightingModelDataContract> WeightingModels
        {
            get { return _weightingModels; }
            set { _weightingModels = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedWeightingModels
        {
            get { return _selectedWeightingModels; }
            set { _selectedWeightingModels = value; }
        }
        
        [MessageBodyMember]
        public WeightingModelDataContract WeightingModelInEdition
        {
            get { return _weightingModelInEdition; }
            set { _weightingModelInEdition = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<EvaluationMatrixDataContract> EvaluationMatrix
        {
            get { return _evaluationMatrix; }
            set { _evaluationMatrix = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedEvaluationMatrix
        {
            get { return _selectedEvaluationMatrix; }
            set { _selectedEvaluationMatrix = value; }
        }
        
        [MessageBodyMember]
        public EvaluationMatrixDataContract EvaluationMatrixInEdition
        {
            get { return _evaluationMatrixInEdition; }
            set { _evaluationMatrixInEdition = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<EvaluationCriteriaDataContract> Criteria
        {
            get { return _criteria; }
            set { _criteria = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<TemplateSharingTypeDataContract> TemplateSharingTypes
        {
            get { return _templateSharingTypes; }
            set { _templateSharingTypes = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<CriteriaInputTypeDataContract> CriteriaInputTypes
        {
            get { return _criteriaInputTypes; }
            set { _criteriaInputTypes = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<EvaluationTeamSearchQueryResultSetDataContract> FoundEvalTeams
        {
            get { return _foundEvalTeams; }
            set { _foundEvalTeams = value; }
        }
        
        [MessageBodyMember]
        public string SelectedEvalSystemName
        {
            get { return _selectedEvalSystemName; }
            set { _selectedEvalSystemName = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> FoundEvaluationSystems
        {
            get { return _foundEvaluationSystems; }
            set { _foundEvaluationSystems = value; }
        }
        
        [MessageBodyMember]
        public bool? DisplayEvaluationSystemRow
        {
            get { return _displayEvaluationSystemRow; }
            set { _displayEvaluationSystemRow = value; }
        }
        
        /// <summary>
        /// Stored separately from TieBreakingRules, so editing this item does not change the list
        /// until the caller puts it there.
        /// </summary>
        [MessageBodyMember]
        public TieBreakingRuleDataContract TieBreakingRuleInEdition
        {
            get { return _tieBreakingRuleInEdition; }
            set { _tieBreakingRuleInEdition = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<TieBreakingRuleDataContract> TieBreakingRules
        {
            get { return _tieBreakingRules; }
            set { _tieBreakingRules = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<TieBreakRuleTypeDataContract> TieBreakingRulesTypes
        {
            get { return _tieBreakingRulesTypes; }
            set { _tieBreakingRulesTypes = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedRules
        {
            get { return _selectedRules; }
            set { _selectedRules = value; }
        }
        
        /// <summary>
        /// Nullable bool like DisplayEvaluationSystemRow, so null means unset and is distinct from
        /// false.
        /// </summary>
        [MessageBodyMember]
        public bool? ReportCreated
        {
            get { return _reportCreated; }
            set { _reportCreated = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<PDocPrintTemplateDropDownDataContract> ReportCatalogs
        {
            get { return _reportCatalogs; }
            set { _reportCatalogs = value; }
        }
        
        [MessageBodyMember]
        public PDocPrintTemplateDropDownDataContract ReportTemplate
        {
            get { return _reportTemplate; }
            set { _reportTemplate = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<DocumentDataContract> ReportDocument
        {
            get { return _reportDocument; }
            set { _reportDocument = value; }
        }
        
        /// <summary>
        /// Stored as a plain string, with no URI parsing or format check.
        /// </summary>
        [MessageBodyMember]
        public string ReportDocumentURI
        {
            get { return _reportDocumentURI; }
            set { _reportDocumentURI = value; }
        }
        
        [MessageBodyMember]
        public string SignatureType
        {
            get { return _signatureType; }
            set { _signatureType = value; }
        }
        
        /// <summary>
        /// Nullable, so a missing value can be told apart from an explicit false.
        /// </summary>
        [MessageBodyMember]
        public bool? CreateDefaultOwners
        {
            get { return _createDefaultOwners; }
            set { _createDefaultOwners = value; }
        }
        
        /// <summary>
        /// Plain strings; any list format inside CustomOwnerCodes or CustomOwnerTypes is neither
        /// parsed nor checked here, and nothing keeps the two in step.
        /// </summary>
        [MessageBodyMember]
        public string CustomOwnerCodes
        {
            get { return _customOwnerCodes; }
            set { _customOwnerCodes = value; }
        }
        
        [MessageBodyMember]
        public string CustomOwnerTypes
        {
            get { return _customOwnerTypes; }
            set { _customOwnerTypes = value; }
        }
        
        [MessageBodyMember]
        public MathFunctionDataContract SelectedFunction
        {
            get { return _selectedFunction; }
            set { _selectedFunction = value; }
        }
        
        /// <summary>
        /// A single string; no language lookup or check is made when it is set.
        /// </summary>
        [MessageBodyMember]
        public string VariableMultiLanguageSelected
        {
            get { return _variableMultiLanguageSelected; }
            set { _variableMultiLanguageSelected = value; }
        }
        
        [MessageBodyMember]
        public string ProcessCodeBuyer
        {
            get { return _processCodeBuyer; }
            set { _processCodeBuyer = value; }
        }
        
        [MessageBodyMember]
        public string ProcessCodeSupplier
        {
            get { return _processCodeSupplier; }
            set { _processCodeSupplier = value; }
        }
        
        /// <summary>
        /// CurrentPortalMarkets and AssociatedMarkets share one item type but are separate fields,
        /// so nothing here keeps one a subset of the other.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<MarketRefDataContract> CurrentPortalMarkets
        {
            get { return _currentPortalMarkets; }
            set { _currentPortalMarkets = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<MarketRefDataContract> AssociatedMarkets
        {
            get { return _associatedMarkets; }
            set { _associatedMarkets = value; }
        }
        
        /// <summary>
        /// Market codes travel as single strings beside the AssociatedMarkets list; this class does
        /// not split them or keep them in step with that list.
        /// </summary>
        [MessageBodyMember]
        public string AlreadyAssociatedMarketsCodes
        {
            get { return _alreadyAssociatedMarketsCodes; }
            set { _alreadyAssociatedMarketsCodes = value; }
        }
        
        [MessageBodyMember]
        public string AssociatedMarketCodeToRemove
        {
            get { return _associatedMarketCodeToRemove; }
            set { _associatedMarketCodeToRemove = value; }
        }

        /// <summary>
        /// Not a MessageBodyMember, so it is not written as a body part; it exists to meet
        /// IExtensibleDataObject, which lets a data contract serializer store members it does not
        /// recognize and write them back on a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        
    }
}
