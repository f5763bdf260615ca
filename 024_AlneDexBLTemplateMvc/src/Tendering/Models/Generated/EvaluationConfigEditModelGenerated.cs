/*
 * Holds the editing state of an evaluation configuration as a tree of value nodes. The constructor
 * stores the requested init action and perspective, creates one node for each of the 34 node
 * fields, registers each one as a child of the model and then installs the validator. The
 * InitAction and CurrentPerspective getters supply Update and Default when no value was given, but
 * they handle the missing value differently. FillRequiredModelAttributes marks chosen fields of
 * the item and the tie-breaking rule being edited as required, and only when those nodes hold a
 * value. IsDirty combines the base flag with the dirty flag of every node field, reading the
 * backing fields directly.
 */
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.TenderingSupport;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Represents an evaluationconfig  model base class. initAction : Update, initPerspective : Default, none.
	/// </summary>
	[Serializable]
	public abstract class EvaluationConfigEditModelGenerated : MVCInstanceModelBase
	{
		#region variables

		/// <summary>
		/// Init action passed to the constructor, where null means none was given. The InitAction
		/// getter replaces null with Update on the first read and stores it, so afterwards the
		/// field is never null again.
		/// </summary>
		private EvaluationConfigEditInitActionEnum? _initAction;
		
				/// <summary>
				/// Backing field for CurrentEval. It and each node field below are created and
				/// registered in the constructor and read directly by IsDirty, so after
				/// construction they are non-null unless a subclass assigns null through a
				/// protected setter, which would make IsDirty throw.
				/// </summary>
				private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigModelValueNode _currentEval;
		private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigMethodValueNodeCollection _evaluationConfigMethods;
		private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigDefinitionTypeValueNodeCollection _evaluationConfigDefinitionTypes;
		private AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode _lots;
		private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode _divisionInformations;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedLotId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isEditingItem;
		/// <summary>
		/// CurrentEvalItem and EvalItemInEdition have the same node type, but the constructor
		/// creates them as two separate instances.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode _currentEvalItem;
		private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode _evalItemInEdition;
		private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNodeCollectionValueNode _evaluationItems;
		/// <summary>
		/// Holds the selected item ids as a collection of Int64 nodes, kept apart from the
		/// EvaluationItems node that holds the items themselves.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedEvaluationItems;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode _foundEvaluationSystems;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNodeCollectionValueNode _weightingModels;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode _questionsList;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode _filteredQuestionsList;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode _filteredQuestionListForVariable;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationConfigCriterionModelValueNode _criterionInEdition;
		/// <summary>
		/// Selected rule ids, held the same way as SelectedEvaluationItems in a collection of Int64
		/// nodes.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedRules;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode _tieBreakingRuleInEdition;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakRuleTypeValueNodeCollection _tieBreakingRulesTypes;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.ValueAssignmentTypeValueNodeCollection _valueAssignmentTypes;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode _variableInEdition;
		private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode _currentRequest;
		private AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode _currentAmendment;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasAccessToEvaluationModule;
		/// <summary>
		/// String node for JSON text; nothing in this class parses or checks that text.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _jSONEvaluationData;
		private Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode _currentCurrency;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLowestPriceSystemCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowDependencyOnOtherReplies;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _evaluationEditable;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPCDefaultLanguage;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasEAuctions;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPIMarketCode;
		#endregion 	

		#region properties


		/// <summary>
		/// Represents initAction  current instance.
		/// </summary>
		public EvaluationConfigEditInitActionEnum InitAction
        {
            // Lazy default: a read that finds no stored action writes Update into the field. From
            // then on the value is part of the instance state, and of its serialized fields, as if
            // a caller had set it.
            get
            {
                // Example: a model built with initAction null has _initAction null, so the first
                // get stores Update and returns it; a later set replaces it with the value given.
                if (_initAction == null)
                {
					_initAction = EvaluationConfigEditInitActionEnum.Update;
				}
                // The cast cannot fail, because the branch above guarantees that the nullable
                // holds a value.
                return (EvaluationConfigEditInitActionEnum)_initAction;
            }
            // The property type is not nullable, so assigning through it can never store null;
            // only the constructor can leave the field null.
            set { _initAction = value; }
        }

		/// <summary>
		/// Perspective backing field. Unlike _initAction, the getter never writes to it, so a null
		/// stays null until the setter is called.
		/// </summary>
		private EvaluationConfigEditPerspectiveEnum? _enumCurrentPerspective=null;
		/// <summary>
		/// Represents currentPerspective  current instance.
		/// </summary>
		public EvaluationConfigEditPerspectiveEnum CurrentPerspective
        {
            get
			{
                // Returns Default without storing it. Example: built with initPerspective null,
                // every read yields Default while the field stays null, so the serialized state
                // still shows no perspective.
                if (_enumCurrentPerspective == null)
                {
			    return EvaluationConfigEditPerspectiveEnum.Default;
				}
                return (EvaluationConfigEditPerspectiveEnum)_enumCurrentPerspective;
            }
            set { _enumCurrentPerspective = value; }
        }

				
				/// <summary>
		/// Represents a model valuenode. This property contains the evaluationconfig !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigModelValueNode CurrentEval
				{
					// The getter is virtual. An override changes what callers and the
					// constructor's AddChildNode call receive, but IsDirty reads _currentEval
					// directly and ignores the override.
					get { return _currentEval; }
					// Only subclasses can replace the node. The setter does not call AddChildNode,
					// so the constructor registered only the original instance as a child, while
					// the getter and IsDirty see the replacement.
					protected set { _currentEval = value; }
				}
						
				/// <summary>
		/// Represents a model valuenode collection. !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigMethodValueNodeCollection EvaluationConfigMethods
				{
					get { return _evaluationConfigMethods; }
					protected set { _evaluationConfigMethods = value; }
				}
						
				/// <summary>
		/// Represents a model valuenode collection. !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigDefinitionTypeValueNodeCollection EvaluationConfigDefinitionTypes
				{
					get { return _evaluationConfigDefinitionTypes; }
					protected set { _evaluationConfigDefinitionTypes = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the lots !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode Lots
				{
					get { return _lots; }
					protected set { _lots = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the divisionInformations !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations
				{
					get { return _divisionInformations; }
					protected set { _divisionInformations = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode. This property contains the selectedLotId !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedLotId
				{
					// Returns the Int64 node itself, not a number; callers read and write the id
					// through that node.
					get { return _selectedLotId; }
					protected set { _selectedLotId = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode. This property contains the isEditingItem !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsEditingItem
				{
					get { return _isEditingItem; }
					protected set { _isEditingItem = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the currentEvalItem !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode CurrentEvalItem
				{
					get { return _currentEvalItem; }
					protected set { _currentEvalItem = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the evalItemInEdition !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode EvalItemInEdition
				{
					get { return _evalItemInEdition; }
					protected set { _evalItemInEdition = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the evaluationItems !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNodeCollectionValueNode EvaluationItems
				{
					get { return _evaluationItems; }
					protected set { _evaluationItems = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode collection. This property contains the selectedEvaluationItems !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedEvaluationItems
				{
					// A collection of Int64 nodes, returned as the node object itself; replacing
					// it through the setter works the same way as for CurrentEval.
					get { return _selectedEvaluationItems; }
					protected set { _selectedEvaluationItems = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the foundEvaluationSystems !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode FoundEvaluationSystems
				{
					get { return _foundEvaluationSystems; }
					protected set { _foundEvaluationSystems = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the weightingModels !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNodeCollectionValueNode WeightingModels
				{
					get { return _weightingModels; }
					protected set { _weightingModels = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the questionsList !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode QuestionsList
				{
					get { return _questionsList; }
					protected set { _questionsList = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the filteredQuestionsList !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode FilteredQuestionsList
				{
					get { return _filteredQuestionsList; }
					protected set { _filteredQuestionsList = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the filteredQuestionListForVariable !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode FilteredQuestionListForVariable
				{
					get { return _filteredQuestionListForVariable; }
					protected set { _filteredQuestionListForVariable = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the criterionInEdition !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationConfigCriterionModelValueNode CriterionInEdition
				{
					get { return _criterionInEdition; }
					protected set { _criterionInEdition = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode collection. This property contains the selectedRules !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedRules
				{
					get { return _selectedRules; }
					protected set { _selectedRules = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the tieBreakingRuleInEdition !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode TieBreakingRuleInEdition
				{
					get { return _tieBreakingRuleInEdition; }
					protected set { _tieBreakingRuleInEdition = value; }
				}
						
				/// <summary>
		/// Represents a model valuenode collection. !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakRuleTypeValueNodeCollection TieBreakingRulesTypes
				{
					get { return _tieBreakingRulesTypes; }
					protected set { _tieBreakingRulesTypes = value; }
				}
						
				/// <summary>
		/// Represents a model valuenode collection. !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.ValueAssignmentTypeValueNodeCollection ValueAssignmentTypes
				{
					get { return _valueAssignmentTypes; }
					protected set { _valueAssignmentTypes = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the variableInEdition !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode VariableInEdition
				{
					get { return _variableInEdition; }
					protected set { _variableInEdition = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the currentStep !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep
				{
					get { return _currentStep; }
					protected set { _currentStep = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the currentRequest !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode CurrentRequest
				{
					get { return _currentRequest; }
					protected set { _currentRequest = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the currentAmendment !!
		/// </summary>
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode CurrentAmendment
				{
					get { return _currentAmendment; }
					protected set { _currentAmendment = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode. This property contains the hasAccessToEvaluationModule !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAccessToEvaluationModule
				{
					get { return _hasAccessToEvaluationModule; }
					protected set { _hasAccessToEvaluationModule = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode. This property contains the JSONEvaluationData !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode JSONEvaluationData
				{
					// Holds the JSON as an ordinary string node; it counts toward IsDirty like
					// every other node field.
					get { return _jSONEvaluationData; }
					protected set { _jSONEvaluationData = value; }
				}
						
				/// <summary>
		/// Represents a valuenode. This property contains the currentCurrency !!
		/// </summary>
				public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode CurrentCurrency
				{
					get { return _currentCurrency; }
					protected set { _currentCurrency = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode. This property contains the defaultLowestPriceSystemCode !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLowestPriceSystemCode
				{
					get { return _defaultLowestPriceSystemCode; }
					protected set { _defaultLowestPriceSystemCode = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode. This property contains the allowDependencyOnOtherReplies !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowDependencyOnOtherReplies
				{
					get { return _allowDependencyOnOtherReplies; }
					protected set { _allowDependencyOnOtherReplies = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode. This property contains the evaluationEditable !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode EvaluationEditable
				{
					get { return _evaluationEditable; }
					protected set { _evaluationEditable = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode. This property contains the PPCDefaultLanguage !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPCDefaultLanguage
				{
					get { return _pPCDefaultLanguage; }
					protected set { _pPCDefaultLanguage = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode. This property contains the HasEAuctions !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasEAuctions
				{
					get { return _hasEAuctions; }
					protected set { _hasEAuctions = value; }
				}
						
				/// <summary>
		/// Represents a simple valuenode. This property contains the PPIMarketCode !!
		/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPIMarketCode
				{
					// Last node property. Its field is the last term checked in IsDirty.
					get { return _pPIMarketCode; }
					protected set { _pPIMarketCode = value; }
				}
				#endregion 
		
		#region constructors

		/// <summary>
		/// Both arguments may be null. They are stored as given, and null makes InitAction and
		/// CurrentPerspective fall back to Update and Default. Every node property then receives a
		/// new instance in field order, each is registered as a child right after it is assigned,
		/// and the validator is installed last.
		/// </summary>
		public EvaluationConfigEditModelGenerated(EvaluationConfigEditInitActionEnum? initAction, EvaluationConfigEditPerspectiveEnum? initPerspective)
				{
					// Assigns the field directly rather than using the property, so a null
					// argument is kept and the Update default is applied later, at the first read.
					_initAction = initAction;
			// The perspective is also stored raw; a null argument is kept here and is never
			// replaced by Default.
			_enumCurrentPerspective = initPerspective;
			
						// The node identifier names this model and sets this instance as its
						// owner. It is assigned before any child node is created.
						NodeId = new NodeIdentifier() {Name = "EvaluationConfigEditModel", Owner = this};			CurrentEval = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigModelValueNode();
			// Each node is assigned through its property and then passed to AddChildNode through
			// the getter. Both accessors are virtual, so a subclass override runs here, before the
			// subclass's own constructor body, and must not rely on subclass fields being
			// initialized yet.
			this.AddChildNode(CurrentEval);
				// Reference-list nodes such as this one are only created and registered here;
				// nothing in this class fills them.
				EvaluationConfigMethods = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigMethodValueNodeCollection();
			this.AddChildNode(EvaluationConfigMethods);
				EvaluationConfigDefinitionTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigDefinitionTypeValueNodeCollection();
			this.AddChildNode(EvaluationConfigDefinitionTypes);
			Lots = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode();
			this.AddChildNode(Lots);
			DivisionInformations = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode();
			this.AddChildNode(DivisionInformations);
			SelectedLotId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(SelectedLotId);
			IsEditingItem = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(IsEditingItem);
			CurrentEvalItem = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode();
			this.AddChildNode(CurrentEvalItem);
			// EvalItemInEdition gets its own new instance, separate from the CurrentEvalItem node
			// created just above.
			EvalItemInEdition = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode();
			this.AddChildNode(EvalItemInEdition);
			EvaluationItems = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNodeCollectionValueNode();
			this.AddChildNode(EvaluationItems);
			SelectedEvaluationItems = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			this.AddChildNode(SelectedEvaluationItems);
			FoundEvaluationSystems = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundEvaluationSystems);
			WeightingModels = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(WeightingModels);
			QuestionsList = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode();
			this.AddChildNode(QuestionsList);
			FilteredQuestionsList = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode();
			this.AddChildNode(FilteredQuestionsList);
			FilteredQuestionListForVariable = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode();
			this.AddChildNode(FilteredQuestionListForVariable);
			// The "in edition" nodes are created even when nothing is being edited.
			// FillRequiredModelAttributes checks HasValue only on EvalItemInEdition and
			// TieBreakingRuleInEdition, not on this one or on VariableInEdition.
			CriterionInEdition = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationConfigCriterionModelValueNode();
			this.AddChildNode(CriterionInEdition);
			SelectedRules = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			this.AddChildNode(SelectedRules);
			TieBreakingRuleInEdition = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode();
			this.AddChildNode(TieBreakingRuleInEdition);
				TieBreakingRulesTypes = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakRuleTypeValueNodeCollection();
			this.AddChildNode(TieBreakingRulesTypes);
				ValueAssignmentTypes = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ValueAssignmentTypeValueNodeCollection();
			this.AddChildNode(ValueAssignmentTypes);
			VariableInEdition = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode();
			this.AddChildNode(VariableInEdition);
			CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
			this.AddChildNode(CurrentStep);
			CurrentRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode();
			this.AddChildNode(CurrentRequest);
			CurrentAmendment = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode();
			this.AddChildNode(CurrentAmendment);
			HasAccessToEvaluationModule = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(HasAccessToEvaluationModule);
			JSONEvaluationData = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(JSONEvaluationData);
			CurrentCurrency = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode();
			this.AddChildNode(CurrentCurrency);
			DefaultLowestPriceSystemCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DefaultLowestPriceSystemCode);
			AllowDependencyOnOtherReplies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(AllowDependencyOnOtherReplies);
			EvaluationEditable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(EvaluationEditable);
			PPCDefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(PPCDefaultLanguage);
			HasEAuctions = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(HasEAuctions);
			// Last node created. A new node needs a field, a property, creation and registration
			// here, and a term in IsDirty; without that term its changes would not make the model
			// dirty.
			PPIMarketCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(PPIMarketCode);
				
			// The validator is installed once, after every node exists, so it is created with the
			// node tree already in place.
			Validator = new EvaluationConfigEditModelValidator();
		}
				
		#endregion
		/// <summary>
		/// Method to fill the required attributes for this model.
		/// </summary>
		public override void FillRequiredModelAttributes()
        {
			
			 // Marks Name on the item being edited as required. The Value is cast to the generated
			 // item type to reach the attribute, so a value of any other type throws
			 // InvalidCastException. An empty node is skipped without a cast.
			 if (EvalItemInEdition.HasValue)
            { 
                 ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigItemModelGenerated)EvalItemInEdition.Value).@Name.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>( () => true);
            }
			 // The three tie-breaking blocks test the same condition separately, so RuleType,
			 // CriterionId and Description are marked together or not at all. Example: with
			 // TieBreakingRuleInEdition empty, none of the three attributes is touched.
			 if (TieBreakingRuleInEdition.HasValue)
            { 
                 ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.TieBreakingRuleModelGenerated)TieBreakingRuleInEdition.Value).@RuleType.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>( () => true);
            }
			 // The required flag is a delegate that always returns true, so the field stays
			 // required no matter what other state the rule holds.
			 if (TieBreakingRuleInEdition.HasValue)
            { 
                 ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.TieBreakingRuleModelGenerated)TieBreakingRuleInEdition.Value).@CriterionId.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>( () => true);
            }
			 // Each call assigns a new wrapper and replaces any earlier one rather than adding to
			 // it, so calling the method repeatedly gives the same result.
			 if (TieBreakingRuleInEdition.HasValue)
            { 
                 ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.TieBreakingRuleModelGenerated)TieBreakingRuleInEdition.Value).@Description.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>( () => true);
            }
        }

		/// <summary>
		/// Indicates if current model is dirty.
		/// </summary>
        public override bool IsDirty
        {
			// Reads the backing fields, not the virtual properties, so a subclass that overrides a
			// getter does not affect this result.
			get
			{
				// Short-circuit OR: the base flag is checked first, then the fields in declaration
				// order, and the first dirty one ends the check. Example: if only _pPIMarketCode
				// is dirty, every earlier term is evaluated and the last one returns true. A null
				// field raises NullReferenceException when its term is reached.
				return base.IsDirty 
					|| _currentEval.IsDirty
					|| _evaluationConfigMethods.IsDirty
					|| _evaluationConfigDefinitionTypes.IsDirty
					|| _lots.IsDirty
					|| _divisionInformations.IsDirty
					|| _selectedLotId.IsDirty
					|| _isEditingItem.IsDirty
					|| _currentEvalItem.IsDirty
					|| _evalItemInEdition.IsDirty
					|| _evaluationItems.IsDirty
					|| _selectedEvaluationItems.IsDirty
					|| _foundEvaluationSystems.IsDirty
					|| _weightingModels.IsDirty
					|| _questionsList.IsDirty
					|| _filteredQuestionsList.IsDirty
					|| _filteredQuestionListForVariable.IsDirty
					|| _criterionInEdition.IsDirty
					|| _selectedRules.IsDirty
					|| _tieBreakingRuleInEdition.IsDirty
					|| _tieBreakingRulesTypes.IsDirty
					|| _valueAssignmentTypes.IsDirty
					|| _variableInEdition.IsDirty
					|| _currentStep.IsDirty
					|| _currentRequest.IsDirty
					|| _currentAmendment.IsDirty
					|| _hasAccessToEvaluationModule.IsDirty
					|| _jSONEvaluationData.IsDirty
					|| _currentCurrency.IsDirty
					|| _defaultLowestPriceSystemCode.IsDirty
					|| _allowDependencyOnOtherReplies.IsDirty
					|| _evaluationEditable.IsDirty
					|| _pPCDefaultLanguage.IsDirty
					|| _hasEAuctions.IsDirty
					|| _pPIMarketCode.IsDirty
					;
			}
        }
	}
}
