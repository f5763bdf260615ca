/*
 * Holds the state of an evaluation-system edit screen as a tree of value nodes. The constructor
 * assigns the node identifier, creates each child node and attaches it with AddChildNode, then
 * creates the validator. The properties expose those nodes through protected setters. InitAction
 * and the two perspective properties keep nullable enums that fall back to fixed values when
 * unset. IsDirty combines the base flag with the flag of every attached node, so a change in any
 * child marks the whole model as changed. FillRequiredModelAttributes marks chosen fields of the
 * single nodes that currently hold a value as required, so it has to run again once those values
 * are filled or replaced.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Company;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
    /// <summary>
    /// Defines the generated model type for EvaluationSystemEditModel.
    /// </summary>
    [Serializable()]
    public abstract class EvaluationSystemEditModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        
        /// <summary>
        /// Reads fall back to Create when no action was given, and the getter stores that fallback,
        /// so the backing field stops being null after the first read. Example: constructed with
        /// initAction null, the first read sets _initAction to Create and returns it, and every
        /// later read returns the stored value until the setter changes it.
        /// </summary>
        public EvaluationSystemEditInitActionEnum InitAction 
        { 
            get 
            {
                if (!_initAction.HasValue)
                {
                    _initAction = EvaluationSystemEditInitActionEnum.Create;
                }
                return _initAction.Value;
            } 
            set 
            {
                _initAction = value;
            } 
        }
        /// <summary>
        /// Null means no action has been chosen yet. The constructor copies its argument here
        /// without defaulting, so a null argument stays null until InitAction is first read or set.
        /// </summary>
        private System.Nullable<EvaluationSystemEditInitActionEnum> _initAction;
        
        
        
        /// <summary>
        /// Unlike InitAction, the fallback to Default is returned but never stored, so the backing
        /// field stays null until a value is set. The cast after the HasValue check cannot throw,
        /// because the null case has already returned.
        /// </summary>
        public EvaluationSystemEditPerspectiveEnum CurrentPerspective 
        { 
            get 
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return EvaluationSystemEditPerspectiveEnum.Default;
                }
                return (EvaluationSystemEditPerspectiveEnum)_enumCurrentPerspective;
            } 
            set 
            {
                _enumCurrentPerspective = value;
            } 
        }
        
        /// <summary>
        /// Uses the same read-only fallback to Default as CurrentPerspective, but the constructor
        /// never sets it. Every new instance therefore reports Default here until a caller assigns
        /// a perspective through the setter.
        /// </summary>
        public EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum CurrentPerspective_EditEvaluationSystemVariable 
        { 
            get 
            {
                if (!_enumCurrentPerspective_EditEvaluationSystemVariable.HasValue)
                {
                    return EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.Default;
                }
                return (EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum)_enumCurrentPerspective_EditEvaluationSystemVariable;
            } 
            set 
            {
                _enumCurrentPerspective_EditEvaluationSystemVariable = value;
            } 
        }
        
/// <summary>
/// Starts null, which makes CurrentPerspective report Default. The constructor overwrites it with
/// initPerspective, and a null argument keeps it null.
/// </summary>
private System.Nullable<EvaluationSystemEditPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<EvaluationSystemEditPerspectiveEnum>);
        /// <summary>
        /// Starts null and is written only by its property setter in this class, so new instances
        /// keep the Default fallback for the variable-editing perspective.
        /// </summary>
        private System.Nullable<EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum> _enumCurrentPerspective_EditEvaluationSystemVariable = default(System.Nullable<EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum>);
        /// <summary>
        /// Either argument may be null: a null initAction resolves to Create on the first read of
        /// InitAction, and a null initPerspective makes CurrentPerspective report Default. The
        /// class declares no parameterless constructor, so a subclass constructor must call this
        /// one with both values. The body assigns the identifier first, attaches the children in a
        /// fixed sequence and creates the validator last.
        /// </summary>
        public EvaluationSystemEditModelGenerated(System.Nullable<EvaluationSystemEditInitActionEnum> initAction, System.Nullable<EvaluationSystemEditPerspectiveEnum> initPerspective)
        {
            // Copied as given; the Create fallback is applied lazily by the InitAction getter, not
            // here.
            _initAction = initAction;
            // Stored as given; the CurrentPerspective getter supplies Default whenever this is
            // null.
            _enumCurrentPerspective = initPerspective;
    // The identifier carries the model's name and sets Owner to this instance. It is assigned
    // before any child is attached, so it is already in place when the first AddChildNode call
    // runs.
    this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "EvaluationSystemEditModel", Owner = this };
            
            // Each child is created and passed to AddChildNode straight away. IsDirty reads every
            // one of these backing fields without a null check, so each must hold a node once the
            // constructor has finished.
            CurrentEvalSystem = new EvaluationSystemModelValueNode();
            this.AddChildNode(CurrentEvalSystem);
                            
            // States is a collection node, yet it is attached in the same way as the single nodes
            // around it.
            States = new BaseStateValueNodeCollection();
            this.AddChildNode(States);
                            
            // Variables and FunctionVariables share a type but are two instances, each created and
            // attached on its own.
            Variables = new MathFunctionVariableModelValueNodeCollectionValueNode();
            this.AddChildNode(Variables);
                            
            FunctionVariables = new MathFunctionVariableModelValueNodeCollectionValueNode();
            this.AddChildNode(FunctionVariables);
                            
            // SelectedVariables is a collection of 64-bit integer value nodes, kept apart from the
            // Variables node. SelectedScales, SelectedWeightingModels, SelectedEvaluationMatrix
            // and SelectedRules use the same Int64 collection type.
            SelectedVariables = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(SelectedVariables);
                            
            // VariableInEdition is created here without arguments. FillRequiredModelAttributes
            // changes its fields only while HasValue is true.
            VariableInEdition = new MathFunctionVariableModelValueNode();
            this.AddChildNode(VariableInEdition);
                            
            // The required DataType and ValueAssignment fields belong to the value held by
            // VariableInEdition, not to these two type collections.
            VariableDataTypes = new VariableDataTypeValueNodeCollection();
            this.AddChildNode(VariableDataTypes);
                            
            ValueAssignmentTypes = new ValueAssignmentTypeValueNodeCollection();
            this.AddChildNode(ValueAssignmentTypes);
                            
            // Scales, SelectedScales and ScaleInEdition repeat the variable pattern: a collection,
            // an Int64 selection and a single node whose fields FillRequiredModelAttributes can
            // mark as required.
            Scales = new RelativeEvaluationScaleModelValueNodeCollectionValueNode();
            this.AddChildNode(Scales);
                            
            SelectedScales = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(SelectedScales);
                            
            // CurrentCurrency is attached between the scale collection and the scale in edition,
            // and it is the only currency node in the model.
            CurrentCurrency = new CurrencyRefDataModelValueNode();
            this.AddChildNode(CurrentCurrency);
                            
            ScaleInEdition = new RelativeEvaluationScaleModelValueNode();
            this.AddChildNode(ScaleInEdition);
                            
            // The four type collections from InputTypes to ScoreDefinitionTypes are attached one
            // after another. The required DefinitionType and InputType fields sit on the scale
            // value held by ScaleInEdition.
            InputTypes = new ScaleInputTypeValueNodeCollection();
            this.AddChildNode(InputTypes);
                            
            ScaleDefinitionTypes = new ScaleDefinitionTypeValueNodeCollection();
            this.AddChildNode(ScaleDefinitionTypes);
                            
            BoundaryDefinitionTypes = new BoundaryDefinitionTypeValueNodeCollection();
            this.AddChildNode(BoundaryDefinitionTypes);
                            
            ScoreDefinitionTypes = new ScoreDefinitionTypeValueNodeCollection();
            this.AddChildNode(ScoreDefinitionTypes);
                            
            // WeightingModels, SelectedWeightingModels and WeightingModelInEdition repeat the
            // collection, selection and single-node pattern. Only the single node takes part in
            // FillRequiredModelAttributes.
            WeightingModels = new WeightingModelModelValueNodeCollectionValueNode();
            this.AddChildNode(WeightingModels);
                            
            SelectedWeightingModels = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(SelectedWeightingModels);
                            
            WeightingModelInEdition = new WeightingModelModelValueNode();
            this.AddChildNode(WeightingModelInEdition);
                            
            // EvaluationMatrix is a collection node despite its singular name. Its single-item
            // counterpart, EvaluationMatrixInEdition, is not touched by
            // FillRequiredModelAttributes.
            EvaluationMatrix = new EvaluationMatrixModelValueNodeCollectionValueNode();
            this.AddChildNode(EvaluationMatrix);
                            
            SelectedEvaluationMatrix = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(SelectedEvaluationMatrix);
                            
            EvaluationMatrixInEdition = new EvaluationMatrixModelValueNode();
            this.AddChildNode(EvaluationMatrixInEdition);
                            
            // Criteria, TemplateSharingTypes and CriteriaInputTypes are attached as plain
            // children, and none of them appears in FillRequiredModelAttributes.
            Criteria = new EvaluationCriteriaModelValueNodeCollectionValueNode();
            this.AddChildNode(Criteria);
                            
            TemplateSharingTypes = new TemplateSharingTypeValueNodeCollection();
            this.AddChildNode(TemplateSharingTypes);
                            
            CriteriaInputTypes = new CriteriaInputTypeValueNodeCollection();
            this.AddChildNode(CriteriaInputTypes);
                            
            // The two search-result collections, FoundEvalTeams and FoundEvaluationSystems, are
            // attached on either side of SelectedEvalSystemName, which is a single string node.
            FoundEvalTeams = new EvaluationTeamSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(FoundEvalTeams);
                            
            SelectedEvalSystemName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SelectedEvalSystemName);
                            
            FoundEvaluationSystems = new EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(FoundEvaluationSystems);
                            
            // DisplayEvaluationSystemRow, ReportCreated and CreateDefaultOwners are
            // BooleanValueNode children, not bool fields. Each carries its own IsDirty flag, and
            // the model's IsDirty reads that flag.
            DisplayEvaluationSystemRow = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(DisplayEvaluationSystemRow);
                            
            // TieBreakingRuleInEdition is attached before its collection and its rule-type list.
            // FillRequiredModelAttributes marks its Description and RuleType while it holds a
            // value.
            TieBreakingRuleInEdition = new TieBreakingRuleModelValueNode();
            this.AddChildNode(TieBreakingRuleInEdition);
                            
            TieBreakingRules = new TieBreakingRuleModelValueNodeCollectionValueNode();
            this.AddChildNode(TieBreakingRules);
                            
            TieBreakingRulesTypes = new TieBreakRuleTypeValueNodeCollection();
            this.AddChildNode(TieBreakingRulesTypes);
                            
            // SelectedRules holds Int64 values next to the TieBreakingRules collection.
            SelectedRules = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(SelectedRules);
                            
            ReportCreated = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ReportCreated);
                            
            // The report nodes are attached in this order: a template collection, a single
            // template, a document collection and a string node for the document URI. IsDirty
            // checks all four.
            ReportCatalogs = new PDocPrintTemplateModelValueNodeCollectionValueNode();
            this.AddChildNode(ReportCatalogs);
                            
            ReportTemplate = new PDocPrintTemplateModelValueNode();
            this.AddChildNode(ReportTemplate);
                            
            ReportDocument = new DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(ReportDocument);
                            
            ReportDocumentURI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ReportDocumentURI);
                            
            // SignatureType and the two custom owner strings are single string nodes.
            // CreateDefaultOwners is the boolean node attached between them.
            SignatureType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SignatureType);
                            
            CreateDefaultOwners = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(CreateDefaultOwners);
                            
            CustomOwnerCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CustomOwnerCodes);
                            
            CustomOwnerTypes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CustomOwnerTypes);
                            
            // SelectedFunction is a single function node, separate from the FunctionVariables
            // collection created earlier.
            SelectedFunction = new MathFunctionModelValueNode();
            this.AddChildNode(SelectedFunction);
                            
            // VariableMultiLanguageSelected and MultiLanguageSelected are distinct string nodes.
            // The latter is attached right after the MultiLanguages string collection created
            // further down.
            VariableMultiLanguageSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(VariableMultiLanguageSelected);
                            
            // The buyer and supplier process codes are kept in two separate string nodes.
            ProcessCodeBuyer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcessCodeBuyer);
                            
            ProcessCodeSupplier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcessCodeSupplier);
                            
            // CurrentPortalMarkets and AssociatedMarkets share a type but are separate instances.
            // The market codes already associated and the code to remove are held in plain string
            // nodes attached after them.
            CurrentPortalMarkets = new MarketRefModelValueNodeCollectionValueNode();
            this.AddChildNode(CurrentPortalMarkets);
                            
            AssociatedMarkets = new MarketRefModelValueNodeCollectionValueNode();
            this.AddChildNode(AssociatedMarkets);
                            
            AlreadyAssociatedMarketsCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(AlreadyAssociatedMarketsCodes);
                            
            AssociatedMarketCodeToRemove = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(AssociatedMarketCodeToRemove);
                            
            MultiLanguages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(MultiLanguages);
                            
            MultiLanguageSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(MultiLanguageSelected);
                            
            // The four string nodes whose names end in ModelKey are the last children attached.
            FunctionEditionModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(FunctionEditionModelKey);
                            
            EvaluationScaleIncludeModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(EvaluationScaleIncludeModelKey);
                            
            WeightingModelEditModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(WeightingModelEditModelKey);
                            
            EvaluationMatrixEditModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(EvaluationMatrixEditModelKey);
            
            // The validator is created after every child is attached. It is not added as a child,
            // so it plays no part in IsDirty.
            Validator = new EvaluationSystemEditModelValidator();
        }
        
        /// <summary>
        /// Returns the node that the constructor attached. Only the constructor calls AddChildNode,
        /// so a replacement assigned through this protected setter is not attached by this class.
        /// The property is virtual, and FillRequiredModelAttributes reads it while IsDirty reads
        /// _currentEvalSystem directly, so an override that returns another node separates the two.
        /// </summary>
        public virtual EvaluationSystemModelValueNode CurrentEvalSystem
        {
            get
            {
                return _currentEvalSystem;
            }
            protected set
            {
                _currentEvalSystem = value;
            }
        }
        
        /// <summary>
        /// Read directly by IsDirty. Only the constructor and the protected setter write it.
        /// </summary>
        private EvaluationSystemModelValueNode _currentEvalSystem;
        
        /// <summary>
        /// Follows the same protected-setter pattern as CurrentEvalSystem. No other member of this
        /// class reads States except IsDirty, through its field.
        /// </summary>
        public virtual BaseStateValueNodeCollection States
        {
            get
            {
                return _states;
            }
            protected set
            {
                _states = value;
            }
        }
        
        private BaseStateValueNodeCollection _states;
        
        /// <summary>
        /// Holds the node created in the constructor; FunctionVariables has the same type but its
        /// own instance and field.
        /// </summary>
        public virtual MathFunctionVariableModelValueNodeCollectionValueNode Variables
        {
            get
            {
                return _variables;
            }
            protected set
            {
                _variables = value;
            }
        }
        
        private MathFunctionVariableModelValueNodeCollectionValueNode _variables;
        
        public virtual MathFunctionVariableModelValueNodeCollectionValueNode FunctionVariables
        {
            get
            {
                return _functionVariables;
            }
            protected set
            {
                _functionVariables = value;
            }
        }
        
        private MathFunctionVariableModelValueNodeCollectionValueNode _functionVariables;
        
        /// <summary>
        /// Holds Int64 values that are kept apart from the Variables node, and nothing in this
        /// class links the two.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedVariables
        {
            get
            {
                return _selectedVariables;
            }
            protected set
            {
                _selectedVariables = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedVariables;
        
        /// <summary>
        /// FillRequiredModelAttributes uses this property to reach the variable value, and IsDirty
        /// uses _variableInEdition.
        /// </summary>
        public virtual MathFunctionVariableModelValueNode VariableInEdition
        {
            get
            {
                return _variableInEdition;
            }
            protected set
            {
                _variableInEdition = value;
            }
        }
        
        private MathFunctionVariableModelValueNode _variableInEdition;
        
        public virtual VariableDataTypeValueNodeCollection VariableDataTypes
        {
            get
            {
                return _variableDataTypes;
            }
            protected set
            {
                _variableDataTypes = value;
            }
        }
        
        private VariableDataTypeValueNodeCollection _variableDataTypes;
        
        public virtual ValueAssignmentTypeValueNodeCollection ValueAssignmentTypes
        {
            get
            {
                return _valueAssignmentTypes;
            }
            protected set
            {
                _valueAssignmentTypes = value;
            }
        }
        
        private ValueAssignmentTypeValueNodeCollection _valueAssignmentTypes;
        
        public virtual RelativeEvaluationScaleModelValueNodeCollectionValueNode Scales
        {
            get
            {
                return _scales;
            }
            protected set
            {
                _scales = value;
            }
        }
        
        private RelativeEvaluationScaleModelValueNodeCollectionValueNode _scales;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedScales
        {
            get
            {
                return _selectedScales;
            }
            protected set
            {
                _selectedScales = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedScales;
        
        /// <summary>
        /// The only currency node in the model; it is attached and checked for changes like every
        /// other child.
        /// </summary>
        public virtual CurrencyRefDataModelValueNode CurrentCurrency
        {
            get
            {
                return _currentCurrency;
            }
            protected set
            {
                _currentCurrency = value;
            }
        }
        
        private CurrencyRefDataModelValueNode _currentCurrency;
        
        /// <summary>
        /// FillRequiredModelAttributes reads this property and casts its Value to
        /// RelativeEvaluationScaleModelGenerated before marking five of its fields.
        /// </summary>
        public virtual RelativeEvaluationScaleModelValueNode ScaleInEdition
        {
            get
            {
                return _scaleInEdition;
            }
            protected set
            {
                _scaleInEdition = value;
            }
        }
        
        private RelativeEvaluationScaleModelValueNode _scaleInEdition;
        
        public virtual ScaleInputTypeValueNodeCollection InputTypes
        {
            get
            {
                return _inputTypes;
            }
            protected set
            {
                _inputTypes = value;
            }
        }
        
        private ScaleInputTypeValueNodeCollection _inputTypes;
        
        public virtual ScaleDefinitionTypeValueNodeCollection ScaleDefinitionTypes
        {
            get
            {
                return _scaleDefinitionTypes;
            }
            protected set
            {
                _scaleDefinitionTypes = value;
            }
        }
        
        private ScaleDefinitionTypeValueNodeCollection _scaleDefinitionTypes;
        
        public virtual BoundaryDefinitionTypeValueNodeCollection BoundaryDefinitionTypes
        {
            get
            {
                return _boundaryDefinitionTypes;
            }
            protected set
            {
                _boundaryDefinitionTypes = value;
            }
        }
        
        private BoundaryDefinitionTypeValueNodeCollection _boundaryDefinitionTypes;
        
        public virtual ScoreDefinitionTypeValueNodeCollection ScoreDefinitionTypes
        {
            get
            {
                return _scoreDefinitionTypes;
            }
            protected set
            {
                _scoreDefinitionTypes = value;
            }
        }
        
        private ScoreDefinitionTypeValueNodeCollection _scoreDefinitionTypes;
        
        public virtual WeightingModelModelValueNodeCollectionValueNode WeightingModels
        {
            get
            {
                return _weightingModels;
            }
            protected set
            {
                _weightingModels = value;
            }
        }
        
        private WeightingModelModelValueNodeCollectionValueNode _weightingModels;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedWeightingModels
        {
            get
            {
                return _selectedWeightingModels;
            }
            protected set
            {
                _selectedWeightingModels = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedWeightingModels;
        
        /// <summary>
        /// FillRequiredModelAttributes casts the Value of this node to WeightingModelModelGenerated
        /// and marks Name and Items as required.
        /// </summary>
        public virtual WeightingModelModelValueNode WeightingModelInEdition
        {
            get
            {
                return _weightingModelInEdition;
            }
            protected set
            {
                _weightingModelInEdition = value;
            }
        }
        
        private WeightingModelModelValueNode _weightingModelInEdition;
        
        public virtual EvaluationMatrixModelValueNodeCollectionValueNode EvaluationMatrix
        {
            get
            {
                return _evaluationMatrix;
            }
            protected set
            {
                _evaluationMatrix = value;
            }
        }
        
        private EvaluationMatrixModelValueNodeCollectionValueNode _evaluationMatrix;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedEvaluationMatrix
        {
            get
            {
                return _selectedEvaluationMatrix;
            }
            protected set
            {
                _selectedEvaluationMatrix = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedEvaluationMatrix;
        
        /// <summary>
        /// Unlike the other nodes whose names end in InEdition, this one gets no required-field
        /// marking in FillRequiredModelAttributes.
        /// </summary>
        public virtual EvaluationMatrixModelValueNode EvaluationMatrixInEdition
        {
            get
            {
                return _evaluationMatrixInEdition;
            }
            protected set
            {
                _evaluationMatrixInEdition = value;
            }
        }
        
        private EvaluationMatrixModelValueNode _evaluationMatrixInEdition;
        
        public virtual EvaluationCriteriaModelValueNodeCollectionValueNode Criteria
        {
            get
            {
                return _criteria;
            }
            protected set
            {
                _criteria = value;
            }
        }
        
        private EvaluationCriteriaModelValueNodeCollectionValueNode _criteria;
        
        public virtual TemplateSharingTypeValueNodeCollection TemplateSharingTypes
        {
            get
            {
                return _templateSharingTypes;
            }
            protected set
            {
                _templateSharingTypes = value;
            }
        }
        
        private TemplateSharingTypeValueNodeCollection _templateSharingTypes;
        
        public virtual CriteriaInputTypeValueNodeCollection CriteriaInputTypes
        {
            get
            {
                return _criteriaInputTypes;
            }
            protected set
            {
                _criteriaInputTypes = value;
            }
        }
        
        private CriteriaInputTypeValueNodeCollection _criteriaInputTypes;
        
        public virtual EvaluationTeamSearchQueryResultSetModelValueNodeCollectionValueNode FoundEvalTeams
        {
            get
            {
                return _foundEvalTeams;
            }
            protected set
            {
                _foundEvalTeams = value;
            }
        }
        
        private EvaluationTeamSearchQueryResultSetModelValueNodeCollectionValueNode _foundEvalTeams;
        
        /// <summary>
        /// A single string node; nothing in this class ties it to the FoundEvaluationSystems
        /// collection.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedEvalSystemName
        {
            get
            {
                return _selectedEvalSystemName;
            }
            protected set
            {
                _selectedEvalSystemName = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedEvalSystemName;
        
        public virtual EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode FoundEvaluationSystems
        {
            get
            {
                return _foundEvaluationSystems;
            }
            protected set
            {
                _foundEvaluationSystems = value;
            }
        }
        
        private EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode _foundEvaluationSystems;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayEvaluationSystemRow
        {
            get
            {
                return _displayEvaluationSystemRow;
            }
            protected set
            {
                _displayEvaluationSystemRow = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayEvaluationSystemRow;
        
        /// <summary>
        /// FillRequiredModelAttributes casts the Value of this node to
        /// TieBreakingRuleModelGenerated before marking its fields.
        /// </summary>
        public virtual TieBreakingRuleModelValueNode TieBreakingRuleInEdition
        {
            get
            {
                return _tieBreakingRuleInEdition;
            }
            protected set
            {
                _tieBreakingRuleInEdition = value;
            }
        }
        
        private TieBreakingRuleModelValueNode _tieBreakingRuleInEdition;
        
        public virtual TieBreakingRuleModelValueNodeCollectionValueNode TieBreakingRules
        {
            get
            {
                return _tieBreakingRules;
            }
            protected set
            {
                _tieBreakingRules = value;
            }
        }
        
        private TieBreakingRuleModelValueNodeCollectionValueNode _tieBreakingRules;
        
        public virtual TieBreakRuleTypeValueNodeCollection TieBreakingRulesTypes
        {
            get
            {
                return _tieBreakingRulesTypes;
            }
            protected set
            {
                _tieBreakingRulesTypes = value;
            }
        }
        
        private TieBreakRuleTypeValueNodeCollection _tieBreakingRulesTypes;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedRules
        {
            get
            {
                return _selectedRules;
            }
            protected set
            {
                _selectedRules = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedRules;
        
        /// <summary>
        /// A BooleanValueNode, so callers set its value through the node rather than by replacing
        /// it with the protected setter.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ReportCreated
        {
            get
            {
                return _reportCreated;
            }
            protected set
            {
                _reportCreated = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _reportCreated;
        
        public virtual PDocPrintTemplateModelValueNodeCollectionValueNode ReportCatalogs
        {
            get
            {
                return _reportCatalogs;
            }
            protected set
            {
                _reportCatalogs = value;
            }
        }
        
        private PDocPrintTemplateModelValueNodeCollectionValueNode _reportCatalogs;
        
        public virtual PDocPrintTemplateModelValueNode ReportTemplate
        {
            get
            {
                return _reportTemplate;
            }
            protected set
            {
                _reportTemplate = value;
            }
        }
        
        private PDocPrintTemplateModelValueNode _reportTemplate;
        
        public virtual DocumentModelValueNodeCollectionValueNode ReportDocument
        {
            get
            {
                return _reportDocument;
            }
            protected set
            {
                _reportDocument = value;
            }
        }
        
        private DocumentModelValueNodeCollectionValueNode _reportDocument;
        
        /// <summary>
        /// Holds the document URI as a plain string node, separate from the ReportDocument
        /// collection.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReportDocumentURI
        {
            get
            {
                return _reportDocumentURI;
            }
            protected set
            {
                _reportDocumentURI = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reportDocumentURI;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignatureType
        {
            get
            {
                return _signatureType;
            }
            protected set
            {
                _signatureType = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _signatureType;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CreateDefaultOwners
        {
            get
            {
                return _createDefaultOwners;
            }
            protected set
            {
                _createDefaultOwners = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _createDefaultOwners;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerCodes
        {
            get
            {
                return _customOwnerCodes;
            }
            protected set
            {
                _customOwnerCodes = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerCodes;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerTypes
        {
            get
            {
                return _customOwnerTypes;
            }
            protected set
            {
                _customOwnerTypes = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerTypes;
        
        /// <summary>
        /// A single function node; its variables are not linked to it by anything in this class.
        /// </summary>
        public virtual MathFunctionModelValueNode SelectedFunction
        {
            get
            {
                return _selectedFunction;
            }
            protected set
            {
                _selectedFunction = value;
            }
        }
        
        private MathFunctionModelValueNode _selectedFunction;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VariableMultiLanguageSelected
        {
            get
            {
                return _variableMultiLanguageSelected;
            }
            protected set
            {
                _variableMultiLanguageSelected = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _variableMultiLanguageSelected;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcessCodeBuyer
        {
            get
            {
                return _processCodeBuyer;
            }
            protected set
            {
                _processCodeBuyer = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _processCodeBuyer;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcessCodeSupplier
        {
            get
            {
                return _processCodeSupplier;
            }
            protected set
            {
                _processCodeSupplier = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _processCodeSupplier;
        
        public virtual MarketRefModelValueNodeCollectionValueNode CurrentPortalMarkets
        {
            get
            {
                return _currentPortalMarkets;
            }
            protected set
            {
                _currentPortalMarkets = value;
            }
        }
        
        private MarketRefModelValueNodeCollectionValueNode _currentPortalMarkets;
        
        public virtual MarketRefModelValueNodeCollectionValueNode AssociatedMarkets
        {
            get
            {
                return _associatedMarkets;
            }
            protected set
            {
                _associatedMarkets = value;
            }
        }
        
        private MarketRefModelValueNodeCollectionValueNode _associatedMarkets;
        
        /// <summary>
        /// Holds market codes as a single string rather than as a collection node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AlreadyAssociatedMarketsCodes
        {
            get
            {
                return _alreadyAssociatedMarketsCodes;
            }
            protected set
            {
                _alreadyAssociatedMarketsCodes = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _alreadyAssociatedMarketsCodes;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssociatedMarketCodeToRemove
        {
            get
            {
                return _associatedMarketCodeToRemove;
            }
            protected set
            {
                _associatedMarketCodeToRemove = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _associatedMarketCodeToRemove;
        
        /// <summary>
        /// A collection of string nodes, unlike the single string nodes on either side of it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection MultiLanguages
        {
            get
            {
                return _multiLanguages;
            }
            protected set
            {
                _multiLanguages = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _multiLanguages;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MultiLanguageSelected
        {
            get
            {
                return _multiLanguageSelected;
            }
            protected set
            {
                _multiLanguageSelected = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _multiLanguageSelected;
        
        /// <summary>
        /// The only member that does not hold a value node. It has a public setter, is never
        /// created in the constructor, is not attached as a child and is not read by IsDirty, so it
        /// stays null until a caller assigns it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager StepManager 
        { 
            get 
            {
                return _stepManager;
            } 
            set 
            {
                _stepManager = value;
            } 
        }
        
/// <summary>
/// Null by default; nothing in this class assigns it except the StepManager setter.
/// </summary>
private Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager _stepManager;
        
        /// <summary>
        /// First of four key string nodes; like the others, it is attached in the constructor and
        /// checked by IsDirty.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FunctionEditionModelKey
        {
            get
            {
                return _functionEditionModelKey;
            }
            protected set
            {
                _functionEditionModelKey = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _functionEditionModelKey;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluationScaleIncludeModelKey
        {
            get
            {
                return _evaluationScaleIncludeModelKey;
            }
            protected set
            {
                _evaluationScaleIncludeModelKey = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluationScaleIncludeModelKey;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WeightingModelEditModelKey
        {
            get
            {
                return _weightingModelEditModelKey;
            }
            protected set
            {
                _weightingModelEditModelKey = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _weightingModelEditModelKey;
        
        /// <summary>
        /// The last child attached in the constructor and the last term checked in IsDirty.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluationMatrixEditModelKey
        {
            get
            {
                return _evaluationMatrixEditModelKey;
            }
            protected set
            {
                _evaluationMatrixEditModelKey = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluationMatrixEditModelKey;
        
        /// <summary>
        /// True when the base reports a change or any attached child node does. The || chain stops
        /// at the first dirty term, so nodes after it are not read. Each field is dereferenced
        /// directly, so a null field throws NullReferenceException once every term before it has
        /// come back clean. StepManager and the validator are not included.
        /// </summary>
        public override bool IsDirty 
        {
            get 
            {
                // The terms follow the order in which the constructor attaches the children. A
                // child added to the constructor counts toward this result only after a matching
                // term is added here.
                return 
                    base.IsDirty ||
                    _currentEvalSystem.IsDirty ||
                    _states.IsDirty ||
                    _variables.IsDirty ||
                    _functionVariables.IsDirty ||
                    _selectedVariables.IsDirty ||
                    _variableInEdition.IsDirty ||
                    _variableDataTypes.IsDirty ||
                    _valueAssignmentTypes.IsDirty ||
                    _scales.IsDirty ||
                    _selectedScales.IsDirty ||
                    _currentCurrency.IsDirty ||
                    _scaleInEdition.IsDirty ||
                    _inputTypes.IsDirty ||
                    _scaleDefinitionTypes.IsDirty ||
                    _boundaryDefinitionTypes.IsDirty ||
                    _scoreDefinitionTypes.IsDirty ||
                    _weightingModels.IsDirty ||
                    _selectedWeightingModels.IsDirty ||
                    _weightingModelInEdition.IsDirty ||
                    _evaluationMatrix.IsDirty ||
                    _selectedEvaluationMatrix.IsDirty ||
                    _evaluationMatrixInEdition.IsDirty ||
                    _criteria.IsDirty ||
                    _templateSharingTypes.IsDirty ||
                    _criteriaInputTypes.IsDirty ||
                    _foundEvalTeams.IsDirty ||
                    _selectedEvalSystemName.IsDirty ||
                    _foundEvaluationSystems.IsDirty ||
                    _displayEvaluationSystemRow.IsDirty ||
                    _tieBreakingRuleInEdition.IsDirty ||
                    _tieBreakingRules.IsDirty ||
                    _tieBreakingRulesTypes.IsDirty ||
                    _selectedRules.IsDirty ||
                    _reportCreated.IsDirty ||
                    _reportCatalogs.IsDirty ||
                    _reportTemplate.IsDirty ||
                    _reportDocument.IsDirty ||
                    _reportDocumentURI.IsDirty ||
                    _signatureType.IsDirty ||
                    _createDefaultOwners.IsDirty ||
                    _customOwnerCodes.IsDirty ||
                    _customOwnerTypes.IsDirty ||
                    _selectedFunction.IsDirty ||
                    _variableMultiLanguageSelected.IsDirty ||
                    _processCodeBuyer.IsDirty ||
                    _processCodeSupplier.IsDirty ||
                    _currentPortalMarkets.IsDirty ||
                    _associatedMarkets.IsDirty ||
                    _alreadyAssociatedMarketsCodes.IsDirty ||
                    _associatedMarketCodeToRemove.IsDirty ||
                    _multiLanguages.IsDirty ||
                    _multiLanguageSelected.IsDirty ||
                    _functionEditionModelKey.IsDirty ||
                    _evaluationScaleIncludeModelKey.IsDirty ||
                    _weightingModelEditModelKey.IsDirty ||
                    _evaluationMatrixEditModelKey.IsDirty;
            } 
        }

/// <summary>
/// Marks sixteen fields on five single nodes as required: three on CurrentEvalSystem, five on
/// ScaleInEdition, two on WeightingModelInEdition, four on VariableInEdition and two on
/// TieBreakingRuleInEdition. Each block runs only while its node HasValue, so nodes without a value
/// are skipped without error. A value filled or replaced after this call is not marked until the
/// method runs again. Each cast throws InvalidCastException if Value holds an object of another
/// type.
/// </summary>
public override void FillRequiredModelAttributes()
        {
            // The HasValue test is repeated before every field, so each block stands alone and can
            // be moved or removed without affecting the others.
            if (this.CurrentEvalSystem.HasValue)
            {
                ((EvaluationSystemModelGenerated)(this.CurrentEvalSystem.Value)).TemplateName.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    // The wrapper holds a delegate instead of a bool. This delegate always returns
                    // true, so TemplateName counts as required whatever the rest of the model
                    // holds.
                    return true;
                });
            }
            // TemplateSharingType is marked on the same evaluation system value as TemplateName,
            // through a second cast of that value.
            if (this.CurrentEvalSystem.HasValue)
            {
                ((EvaluationSystemModelGenerated)(this.CurrentEvalSystem.Value)).TemplateSharingType.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // ActivationState is the third and last required field on the current evaluation
            // system.
            if (this.CurrentEvalSystem.HasValue)
            {
                ((EvaluationSystemModelGenerated)(this.CurrentEvalSystem.Value)).ActivationState.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // Five fields of the scale being edited become required, starting with DefinitionType.
            // The value is cast to RelativeEvaluationScaleModelGenerated on each line.
            if (this.ScaleInEdition.HasValue)
            {
                ((RelativeEvaluationScaleModelGenerated)(this.ScaleInEdition.Value)).DefinitionType.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // InputType is required on the scale itself; the InputTypes collection node is left
            // unchanged.
            if (this.ScaleInEdition.HasValue)
            {
                ((RelativeEvaluationScaleModelGenerated)(this.ScaleInEdition.Value)).InputType.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // AssignLabelsToScores is also marked required, through the same constant true
            // delegate as the text fields.
            if (this.ScaleInEdition.HasValue)
            {
                ((RelativeEvaluationScaleModelGenerated)(this.ScaleInEdition.Value)).AssignLabelsToScores.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // Name and the Label below it complete the five required scale fields.
            if (this.ScaleInEdition.HasValue)
            {
                ((RelativeEvaluationScaleModelGenerated)(this.ScaleInEdition.Value)).Name.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            if (this.ScaleInEdition.HasValue)
            {
                ((RelativeEvaluationScaleModelGenerated)(this.ScaleInEdition.Value)).Label.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // Only Name and Items are marked on the weighting model. Its other fields keep
            // whatever IsRequiredAttribute they already had.
            if (this.WeightingModelInEdition.HasValue)
            {
                ((WeightingModelModelGenerated)(this.WeightingModelInEdition.Value)).Name.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // Items is marked in the same way as the scalar fields, with a delegate that always
            // returns true.
            if (this.WeightingModelInEdition.HasValue)
            {
                ((WeightingModelModelGenerated)(this.WeightingModelInEdition.Value)).Items.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // The variable being edited gets four required fields, starting with its
            // multi-language code.
            if (this.VariableInEdition.HasValue)
            {
                ((MathFunctionVariableModelGenerated)(this.VariableInEdition.Value)).MultiLanguageCode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // MultiLanguageLabel is required together with MultiLanguageCode. Neither depends on
            // VariableMultiLanguageSelected.
            if (this.VariableInEdition.HasValue)
            {
                ((MathFunctionVariableModelGenerated)(this.VariableInEdition.Value)).MultiLanguageLabel.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // DataType is required on the variable value, while the VariableDataTypes collection
            // node is left untouched.
            if (this.VariableInEdition.HasValue)
            {
                ((MathFunctionVariableModelGenerated)(this.VariableInEdition.Value)).DataType.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // ValueAssignment is the last of the four required variable fields.
            if (this.VariableInEdition.HasValue)
            {
                ((MathFunctionVariableModelGenerated)(this.VariableInEdition.Value)).ValueAssignment.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // Description and RuleType are the two required fields of the tie-breaking rule being
            // edited.
            if (this.TieBreakingRuleInEdition.HasValue)
            {
                ((TieBreakingRuleModelGenerated)(this.TieBreakingRuleInEdition.Value)).Description.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
            // RuleType is required on the rule value, while the TieBreakingRulesTypes collection
            // node is left untouched.
            if (this.TieBreakingRuleInEdition.HasValue)
            {
                ((TieBreakingRuleModelGenerated)(this.TieBreakingRuleInEdition.Value)).RuleType.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }
 
        }
    }
}
