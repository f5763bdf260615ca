/*
 * Keeps the editing state for an evaluation scale as a tree of value nodes. The constructor stores
 * the initial action and perspective and names the node. It then creates one child node per field,
 * passes each to AddChildNode, and attaches a validator last. Each child is exposed through a
 * virtual property with a protected setter, so only this class and its subclasses can swap a child
 * after construction. IsDirty asks every child in turn and then the base, so the model counts as
 * changed as soon as any one child does.
 */
#pragma warning disable 219, 162

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated
{
	#region EvaluationScaleIncludeModel

	/// <summary>
	/// EvaluationScaleIncludeModel Generated Base Class.
	/// Do not modify, please use the concrete ultimate class instead.
	/// </summary>
	[Serializable]
	public abstract class EvaluationScaleIncludeModelGenerated : MVCInstanceModelBase
	{
        #region Member Variables
		
		/// <summary>
		/// Nullable so that an action that was never given can be told apart from a chosen one.
		/// InitAction fills it with Index on the first read.
		/// </summary>
		private EvaluationScaleIncludeInitActionEnum? _initAction;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemModelValueNode _currentEvalSystem;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode _scaleInEdition;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScaleInputTypeValueNodeCollection _inputTypes;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScaleDefinitionTypeValueNodeCollection _scaleDefinitionTypes;
		/// <summary>
		/// A separate child node from _scaleDefinitionTypes, even though both have the same type.
		/// Nothing in this class copies the full list into the filtered one, so each is filled
		/// independently.
		/// </summary>
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScaleDefinitionTypeValueNodeCollection _filteredScaleDefinitionTypes;
		/// <summary>
		/// Three boundary-type collections of one type: the original set and separate left and
		/// right lists. Each is its own child node and each is checked by IsDirty.
		/// </summary>
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNodeCollection _boundaryDefinitionTypesOriginal;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNodeCollection _boundaryDefinitionTypesLeft;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNodeCollection _boundaryDefinitionTypesRight;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScoreDefinitionTypeValueNodeCollection _scoreDefinitionTypes;
		/// <summary>
		/// Pairs with _scoreDefinitionTypes the same way the filtered scale definition list pairs
		/// with the full one: two separate nodes of one collection type.
		/// </summary>
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScoreDefinitionTypeValueNodeCollection _filteredScoreDefinitionTypes;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNodeCollectionValueNode _variables;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNodeCollectionValueNode _functionVariables;
		private BooleanValueNode _displayEvaluationSystemRow;
		private StringValueNode _selectedEvalSystemName;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode _foundEvaluationSystems;
		/// <summary>
		/// Holds Int64 values rather than variable model nodes, unlike Variables and
		/// FunctionVariables.
		/// </summary>
		private Int64ValueNodeCollection _selectedVariables;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode _variableInEdition;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.VariableDataTypeValueNodeCollection _variableDataTypes;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.ValueAssignmentTypeValueNodeCollection _valueAssignmentTypes;
		/// <summary>
		/// The only child typed from the reference-data library instead of the tendering models. It
		/// is still created, added and dirty-checked exactly like the others.
		/// </summary>
		private Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode _currentCurrency;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionModelValueNode _selectedFunction;
		/// <summary>
		/// The collection of strings and the single selected string are independent nodes. No code
		/// here checks that MultiLanguageSelected holds a value present in MultiLanguages.
		/// </summary>
		private StringValueNodeCollection _multiLanguages;
		private StringValueNode _multiLanguageSelected;
		/// <summary>
		/// Last of the 24 node-typed fields. Each one is created in the constructor and read
		/// without a null check in IsDirty.
		/// </summary>
		private StringValueNode _formulaEditionModelKey;
		
		
		#endregion
	
		#region Constructors

		/// <summary>
		/// Deserialization and inheritance constructor
		/// </summary>
		public EvaluationScaleIncludeModelGenerated(EvaluationScaleIncludeInitActionEnum? initAction, EvaluationScaleIncludePerspectiveEnum? initPerspective)
			: base()
		{
			// Stored as given, including null. A null value is resolved only when InitAction is
			// read.
			this._initAction = initAction;
			// Assigns the field declared at the end of the class. Its null initializer runs before
			// this constructor body, so the value passed in replaces it.
			this._enumCurrentPerspective = initPerspective;
			// Owner points back at this instance, so the identifier carries a reference to the
			// model it names.
			this.NodeId = new NodeIdentifier() { Name = "EvaluationScaleIncludeModel", Owner = this };
			// Every child is created and passed to AddChildNode in the same order as the fields
			// are declared. IsDirty later dereferences each field directly, so a child left null
			// here would make IsDirty throw NullReferenceException.
			this.CurrentEvalSystem = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemModelValueNode();
			AddChildNode(CurrentEvalSystem);
			this.ScaleInEdition = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode();
			AddChildNode(ScaleInEdition);
			this.InputTypes = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScaleInputTypeValueNodeCollection();
			AddChildNode(InputTypes);
			this.ScaleDefinitionTypes = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScaleDefinitionTypeValueNodeCollection();
			AddChildNode(ScaleDefinitionTypes);
			this.FilteredScaleDefinitionTypes = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScaleDefinitionTypeValueNodeCollection();
			AddChildNode(FilteredScaleDefinitionTypes);
			this.BoundaryDefinitionTypesOriginal = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNodeCollection();
			AddChildNode(BoundaryDefinitionTypesOriginal);
			this.BoundaryDefinitionTypesLeft = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNodeCollection();
			AddChildNode(BoundaryDefinitionTypesLeft);
			this.BoundaryDefinitionTypesRight = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNodeCollection();
			AddChildNode(BoundaryDefinitionTypesRight);
			this.ScoreDefinitionTypes = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScoreDefinitionTypeValueNodeCollection();
			AddChildNode(ScoreDefinitionTypes);
			this.FilteredScoreDefinitionTypes = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScoreDefinitionTypeValueNodeCollection();
			AddChildNode(FilteredScoreDefinitionTypes);
			this.Variables = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNodeCollectionValueNode();
			AddChildNode(Variables);
			this.FunctionVariables = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNodeCollectionValueNode();
			AddChildNode(FunctionVariables);
			this.DisplayEvaluationSystemRow = new BooleanValueNode();
			AddChildNode(DisplayEvaluationSystemRow);
			this.SelectedEvalSystemName = new StringValueNode();
			AddChildNode(SelectedEvalSystemName);
			this.FoundEvaluationSystems = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(FoundEvaluationSystems);
			this.SelectedVariables = new Int64ValueNodeCollection();
			AddChildNode(SelectedVariables);
			this.VariableInEdition = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode();
			AddChildNode(VariableInEdition);
			this.VariableDataTypes = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.VariableDataTypeValueNodeCollection();
			AddChildNode(VariableDataTypes);
			this.ValueAssignmentTypes = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ValueAssignmentTypeValueNodeCollection();
			AddChildNode(ValueAssignmentTypes);
			this.CurrentCurrency = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode();
			AddChildNode(CurrentCurrency);
			this.SelectedFunction = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionModelValueNode();
			AddChildNode(SelectedFunction);
			this.MultiLanguages = new StringValueNodeCollection();
			AddChildNode(MultiLanguages);
			this.MultiLanguageSelected = new StringValueNode();
			AddChildNode(MultiLanguageSelected);
			this.FormulaEditionModelKey = new StringValueNode();
			AddChildNode(FormulaEditionModelKey);
			// Set after all children exist. Its OnValidate, defined below, returns true for any
			// node.
			this.Validator = new EvaluationScaleIncludeModelValidator();
		}
		
		#endregion

        #region Public Properties
		
	
		/// <summary>
		/// Returns a non-nullable value. When the constructor received null, the first read writes
		/// Index into the field, and later reads return Index until the setter changes it. Example:
		/// after constructing with (null, null), reading InitAction gives Index and _initAction now
		/// holds Index rather than null.
		/// </summary>
		public EvaluationScaleIncludeInitActionEnum InitAction
		{
			get 
			{ 
				if(!_initAction.HasValue)
				{
					// SCALAR field - Default Constructor
					_initAction = EvaluationScaleIncludeInitActionEnum.Index;
				}

				// Value cannot throw here because the branch above fills any missing value before
				// this line.
				return _initAction.Value; 
			}
			set 
			{
				_initAction = value; 
			}
		}

	
		/// <summary>
		/// Unlike InitAction, a null perspective is not written back. Each read returns Default
		/// while the field stays null. Example: constructed with null, every read gives Default and
		/// the field remains null; after CurrentPerspective is assigned, reads return that assigned
		/// value.
		/// </summary>
		public EvaluationScaleIncludePerspectiveEnum CurrentPerspective
		{
			get 
			{
				if (!this._enumCurrentPerspective.HasValue)
				{
					return EvaluationScaleIncludePerspectiveEnum.Default
					;
				}
				// The cast unwraps the nullable field; the check above guarantees it has a value
				// at this point.
				return (EvaluationScaleIncludePerspectiveEnum)this._enumCurrentPerspective; 
			}
			set 
			{ 
				this._enumCurrentPerspective = value;
			}
		}
	
		/// <summary>
		/// Every node property from here on follows one pattern: a public virtual getter that
		/// returns the field, and a protected setter that assigns only when the new value differs
		/// by the != operator.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemModelValueNode CurrentEvalSystem
		{
		    get 
			{ 
			    return this._currentEvalSystem;
			}
		    protected set 
			{ 
			    // Only the field changes here. AddChildNode is not called, unlike in the
			    // constructor, and the previous node is simply dropped from this field.
			    if (this._currentEvalSystem != value)
                {
					this._currentEvalSystem = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode ScaleInEdition
		{
		    get 
			{ 
			    return this._scaleInEdition;
			}
		    protected set 
			{ 
			    if (this._scaleInEdition != value)
                {
					this._scaleInEdition = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScaleInputTypeValueNodeCollection InputTypes
		{
		    get 
			{ 
			    return this._inputTypes;
			}
		    protected set 
			{ 
			    if (this._inputTypes != value)
                {
					this._inputTypes = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScaleDefinitionTypeValueNodeCollection ScaleDefinitionTypes
		{
		    get 
			{ 
			    return this._scaleDefinitionTypes;
			}
		    protected set 
			{ 
			    if (this._scaleDefinitionTypes != value)
                {
					this._scaleDefinitionTypes = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScaleDefinitionTypeValueNodeCollection FilteredScaleDefinitionTypes
		{
		    get 
			{ 
			    return this._filteredScaleDefinitionTypes;
			}
		    protected set 
			{ 
			    if (this._filteredScaleDefinitionTypes != value)
                {
					this._filteredScaleDefinitionTypes = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNodeCollection BoundaryDefinitionTypesOriginal
		{
		    get 
			{ 
			    return this._boundaryDefinitionTypesOriginal;
			}
		    protected set 
			{ 
			    if (this._boundaryDefinitionTypesOriginal != value)
                {
					this._boundaryDefinitionTypesOriginal = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNodeCollection BoundaryDefinitionTypesLeft
		{
		    get 
			{ 
			    return this._boundaryDefinitionTypesLeft;
			}
		    protected set 
			{ 
			    if (this._boundaryDefinitionTypesLeft != value)
                {
					this._boundaryDefinitionTypesLeft = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNodeCollection BoundaryDefinitionTypesRight
		{
		    get 
			{ 
			    return this._boundaryDefinitionTypesRight;
			}
		    protected set 
			{ 
			    if (this._boundaryDefinitionTypesRight != value)
                {
					this._boundaryDefinitionTypesRight = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScoreDefinitionTypeValueNodeCollection ScoreDefinitionTypes
		{
		    get 
			{ 
			    return this._scoreDefinitionTypes;
			}
		    protected set 
			{ 
			    if (this._scoreDefinitionTypes != value)
                {
					this._scoreDefinitionTypes = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScoreDefinitionTypeValueNodeCollection FilteredScoreDefinitionTypes
		{
		    get 
			{ 
			    return this._filteredScoreDefinitionTypes;
			}
		    protected set 
			{ 
			    if (this._filteredScoreDefinitionTypes != value)
                {
					this._filteredScoreDefinitionTypes = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNodeCollectionValueNode Variables
		{
		    get 
			{ 
			    return this._variables;
			}
		    protected set 
			{ 
			    if (this._variables != value)
                {
					this._variables = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNodeCollectionValueNode FunctionVariables
		{
		    get 
			{ 
			    return this._functionVariables;
			}
		    protected set 
			{ 
			    if (this._functionVariables != value)
                {
					this._functionVariables = value;
				}
			}
		}
		
		public virtual BooleanValueNode DisplayEvaluationSystemRow
		{
		    get 
			{ 
			    return this._displayEvaluationSystemRow;
			}
		    protected set 
			{ 
			    if (this._displayEvaluationSystemRow != value)
                {
					this._displayEvaluationSystemRow = value;
				}
			}
		}
		
		public virtual StringValueNode SelectedEvalSystemName
		{
		    get 
			{ 
			    return this._selectedEvalSystemName;
			}
		    protected set 
			{ 
			    if (this._selectedEvalSystemName != value)
                {
					this._selectedEvalSystemName = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode FoundEvaluationSystems
		{
		    get 
			{ 
			    return this._foundEvaluationSystems;
			}
		    protected set 
			{ 
			    if (this._foundEvaluationSystems != value)
                {
					this._foundEvaluationSystems = value;
				}
			}
		}
		
		public virtual Int64ValueNodeCollection SelectedVariables
		{
		    get 
			{ 
			    return this._selectedVariables;
			}
		    protected set 
			{ 
			    if (this._selectedVariables != value)
                {
					this._selectedVariables = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode VariableInEdition
		{
		    get 
			{ 
			    return this._variableInEdition;
			}
		    protected set 
			{ 
			    if (this._variableInEdition != value)
                {
					this._variableInEdition = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.VariableDataTypeValueNodeCollection VariableDataTypes
		{
		    get 
			{ 
			    return this._variableDataTypes;
			}
		    protected set 
			{ 
			    if (this._variableDataTypes != value)
                {
					this._variableDataTypes = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.ValueAssignmentTypeValueNodeCollection ValueAssignmentTypes
		{
		    get 
			{ 
			    return this._valueAssignmentTypes;
			}
		    protected set 
			{ 
			    if (this._valueAssignmentTypes != value)
                {
					this._valueAssignmentTypes = value;
				}
			}
		}
		
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode CurrentCurrency
		{
		    get 
			{ 
			    return this._currentCurrency;
			}
		    protected set 
			{ 
			    if (this._currentCurrency != value)
                {
					this._currentCurrency = value;
				}
			}
		}
		
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionModelValueNode SelectedFunction
		{
		    get 
			{ 
			    return this._selectedFunction;
			}
		    protected set 
			{ 
			    if (this._selectedFunction != value)
                {
					this._selectedFunction = value;
				}
			}
		}
		
		public virtual StringValueNodeCollection MultiLanguages
		{
		    get 
			{ 
			    return this._multiLanguages;
			}
		    protected set 
			{ 
			    if (this._multiLanguages != value)
                {
					this._multiLanguages = value;
				}
			}
		}
		
		public virtual StringValueNode MultiLanguageSelected
		{
		    get 
			{ 
			    return this._multiLanguageSelected;
			}
		    protected set 
			{ 
			    if (this._multiLanguageSelected != value)
                {
					this._multiLanguageSelected = value;
				}
			}
		}
		
		public virtual StringValueNode FormulaEditionModelKey
		{
		    get 
			{ 
			    return this._formulaEditionModelKey;
			}
		    protected set 
			{ 
			    if (this._formulaEditionModelKey != value)
                {
					this._formulaEditionModelKey = value;
				}
			}
		}
		
        /// <summary>
        /// Reports dirty when any of the 24 child nodes is dirty or the base reports dirty. The
        /// InitAction and CurrentPerspective values are not part of this check.
        /// </summary>
        public override bool IsDirty
		{
		    get
            {
			    // The || chain stops at the first dirty child. base.IsDirty is therefore read only
			    // when all 24 children report clean.
			    if (this._currentEvalSystem.IsDirty 
					
				 || this._scaleInEdition.IsDirty 
					
				 || this._inputTypes.IsDirty 
					
				 || this._scaleDefinitionTypes.IsDirty 
					
				 || this._filteredScaleDefinitionTypes.IsDirty 
					
				 || this._boundaryDefinitionTypesOriginal.IsDirty 
					
				 || this._boundaryDefinitionTypesLeft.IsDirty 
					
				 || this._boundaryDefinitionTypesRight.IsDirty 
					
				 || this._scoreDefinitionTypes.IsDirty 
					
				 || this._filteredScoreDefinitionTypes.IsDirty 
					
				 || this._variables.IsDirty 
					
				 || this._functionVariables.IsDirty 
					
				 || this._displayEvaluationSystemRow.IsDirty 
					
				 || this._selectedEvalSystemName.IsDirty 
					
				 || this._foundEvaluationSystems.IsDirty 
					
				 || this._selectedVariables.IsDirty 
					
				 || this._variableInEdition.IsDirty 
					
				 || this._variableDataTypes.IsDirty 
					
				 || this._valueAssignmentTypes.IsDirty 
					
				 || this._currentCurrency.IsDirty 
					
				 || this._selectedFunction.IsDirty 
					
				 || this._multiLanguages.IsDirty 
					
				 || this._multiLanguageSelected.IsDirty 
					
				 || this._formulaEditionModelKey.IsDirty 
					
				 || base.IsDirty
				    )
				{
				    return true;
				}
				
				return false;	
            }
		}

        #endregion
		
		#region Private variables

		/// <summary>
		/// Backing field for CurrentPerspective, assigned in the constructor from initPerspective.
		/// Null means no perspective was given, and the getter then reports Default.
		/// </summary>
		private EvaluationScaleIncludePerspectiveEnum? _enumCurrentPerspective = null;
		#endregion
	}

	#endregion

	#region EvaluationScaleIncludeModelValidatorGenerated

	/// <summary>
	/// EvaluationScaleIncludeModelValidatorGenerated Base Class.
	/// Provides validation methods for all scalar properties.
    /// Do not modify, please use the concrete ultimate class instead.
	/// </summary>
	[Serializable]
	public abstract class EvaluationScaleIncludeModelValidatorGenerated : NodeValidator<EvaluationScaleIncludeModel>
	{
		/// <summary>
		/// valid starts true and nothing changes it before the return. Every
		/// EvaluationScaleIncludeModel therefore passes, whatever its children hold.
		/// </summary>
		protected override bool OnValidate(EvaluationScaleIncludeModel node)
		{
			bool valid = true;

			return valid;
		}
	}
	
	#endregion

	#region EvaluationScaleIncludeModelValueNodeGenerated

	/// <summary>
	/// EvaluationScaleIncludeModelValueNodeGenerated Base Class.
	/// Do not modify, please use the concrete ultimate class instead.
	/// </summary>
	[Serializable]
	public abstract class EvaluationScaleIncludeModelValueNodeGenerated : MVCModelValueNodeBase<EvaluationScaleIncludeModel>
	{
        #region Constructors
		
		/// <summary>
		/// Deserialization constructor
		/// </summary>
		public EvaluationScaleIncludeModelValueNodeGenerated()
			: base()
		{
		}
		
		/// <summary>
		/// Constructor for calculated fields
		/// </summary>
		/// <param name="value">Field value.</param>
		public EvaluationScaleIncludeModelValueNodeGenerated(EvaluationScaleIncludeModel value)
			: base(value)
		{
		}
		
		#endregion
	}

	#endregion

	#region EvaluationScaleIncludeModelCollectionGenerated

	/// <summary>
	/// EvaluationScaleIncludeModelCollectionGenerated Base Class.
	/// Provides smart, property modified-aware collection serialization.
    /// Do not modify, please use the concrete ultimate class instead.
	/// </summary>
	[Serializable]
	public abstract class EvaluationScaleIncludeModelCollectionGenerated : NodeBase<EvaluationScaleIncludeModel>
	{
		/// <summary>
		/// Protected, so this base is constructed only through a subclass such as
		/// EvaluationScaleIncludeModelCollection. It derives from NodeBase of the model type, not
		/// from the value-node collection base used by the class below.
		/// </summary>
		protected EvaluationScaleIncludeModelCollectionGenerated()
		{
		}
	}

	#endregion

	#region EvaluationScaleIncludeModelValueNodeCollectionValueNodeGenerated

	/// <summary>
	/// EvaluationScaleIncludeModelValueNodeCollectionValueNodeGenerated Base Class.
	/// Do not modify, please use the concrete ultimate class instead.
	/// </summary>
	[Serializable]
	public abstract class EvaluationScaleIncludeModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EvaluationScaleIncludeModelValueNode, EvaluationScaleIncludeModel>
	{
	    #region Constructors

		/// <summary>
		/// Deserialization and inheritance constructor
		/// </summary>
		protected EvaluationScaleIncludeModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}

		#endregion
	}
	
	#endregion
}
