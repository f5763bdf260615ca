/*
 * Defines the node tree behind the evaluation scale edit form. A root model node holds the scale
 * being edited, the lookup collections for input, scale definition, boundary and score types, the
 * function variables, the evaluation system search state and an include-model key. The constructor
 * records the initial action and perspective, names the root node, creates each child and
 * registers it with AddChildNode, then attaches the validator. IsDirty reports a change in the
 * base node or any of the ten children. FillRequiredModelAttributes marks five fields of the
 * edited scale as required once that scale has a value.
 */
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated
{
	/// <summary>
	/// Model that represents model for EvaluationScaleEdit form.<p></p>
	/// </summary>
	[Serializable()]
	public abstract class EvaluationScaleEditModelGenerated : MVCInstanceModelBase
	{
		#region Properties
		#region InitAction
		/// <summary>
		/// Null until given by the constructor or the setter, and the setter only accepts a real
		/// value, so once read or set it never goes back to null.
		/// </summary>
		private EvaluationScaleEditInitActionEnum? _initAction;
		public EvaluationScaleEditInitActionEnum InitAction
		{
			get
			{
				// The first read with no action stored writes Create into the field, e.g. a model
				// built with initAction null reports Create from then on.
				if (!_initAction.HasValue)
				{
					_initAction = EvaluationScaleEditInitActionEnum.Create;
				} // if (!_initAction.HasValue)

				return _initAction.Value;
			} // get
			set { _initAction = value; }
		} // InitAction
		#endregion InitAction
		#region CurrentPerspective
		private EvaluationScaleEditPerspectiveEnum? _enumCurrentPerspective = null;
		public EvaluationScaleEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, this fallback is not stored: the field stays null and each
				// read returns Default until a perspective is assigned.
				if (!_enumCurrentPerspective.HasValue)
				{
					return EvaluationScaleEditPerspectiveEnum.Default;
				} // if (!_enumCurrentPerspective.HasValue)
				return _enumCurrentPerspective.Value;
			} // get
			set { _enumCurrentPerspective = value; }
		} // CurrentPerspective
		#endregion CurrentPerspective
		#region ScaleInEdition
		/// <summary>
		/// The scale being edited; like every child node here, it is created once in the
		/// constructor and only this class or a subclass can replace it.
		/// </summary>
		private RelativeEvaluationScaleModelValueNode _scaleInEdition;
		public virtual RelativeEvaluationScaleModelValueNode ScaleInEdition
		{
			get { return _scaleInEdition; }
			// The setter itself does not call AddChildNode, so a node assigned here later is not
			// registered as a child the way the constructor's node is.
			protected set { _scaleInEdition = value; }
		} // ScaleInEdition
		#endregion ScaleInEdition
		#region InputTypes
		private ScaleInputTypeValueNodeCollection _inputTypes;
		public virtual ScaleInputTypeValueNodeCollection InputTypes
		{
			get { return _inputTypes; }
			protected set { _inputTypes = value; }
		} // InputTypes
		#endregion InputTypes
		#region ScaleDefinitionTypes
		private ScaleDefinitionTypeValueNodeCollection _scaleDefinitionTypes;
		public virtual ScaleDefinitionTypeValueNodeCollection ScaleDefinitionTypes
		{
			get { return _scaleDefinitionTypes; }
			protected set { _scaleDefinitionTypes = value; }
		} // ScaleDefinitionTypes
		#endregion ScaleDefinitionTypes
		#region BoundaryDefinitionTypes
		private BoundaryDefinitionTypeValueNodeCollection _boundaryDefinitionTypes;
		public virtual BoundaryDefinitionTypeValueNodeCollection BoundaryDefinitionTypes
		{
			get { return _boundaryDefinitionTypes; }
			protected set { _boundaryDefinitionTypes = value; }
		} // BoundaryDefinitionTypes
		#endregion BoundaryDefinitionTypes
		#region ScoreDefinitionTypes
		private ScoreDefinitionTypeValueNodeCollection _scoreDefinitionTypes;
		public virtual ScoreDefinitionTypeValueNodeCollection ScoreDefinitionTypes
		{
			get { return _scoreDefinitionTypes; }
			protected set { _scoreDefinitionTypes = value; }
		} // ScoreDefinitionTypes
		#endregion ScoreDefinitionTypes
		#region Variables
		private MathFunctionVariableModelValueNodeCollectionValueNode _variables;
		public virtual MathFunctionVariableModelValueNodeCollectionValueNode Variables
		{
			get { return _variables; }
			protected set { _variables = value; }
		} // Variables
		#endregion Variables
		#region SelectedEvalSystemName
		private StringValueNode _selectedEvalSystemName;
		public virtual StringValueNode SelectedEvalSystemName
		{
			get { return _selectedEvalSystemName; }
			protected set { _selectedEvalSystemName = value; }
		} // SelectedEvalSystemName
		#endregion SelectedEvalSystemName
		#region FoundEvaluationSystems
		private EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode _foundEvaluationSystems;
		public virtual EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode FoundEvaluationSystems
		{
			get { return _foundEvaluationSystems; }
			protected set { _foundEvaluationSystems = value; }
		} // FoundEvaluationSystems
		#endregion FoundEvaluationSystems
		#region DisplayEvaluationSystemRow
		private BooleanValueNode _displayEvaluationSystemRow;
		public virtual BooleanValueNode DisplayEvaluationSystemRow
		{
			get { return _displayEvaluationSystemRow; }
			protected set { _displayEvaluationSystemRow = value; }
		} // DisplayEvaluationSystemRow
		#endregion DisplayEvaluationSystemRow
		#region EvaluationScaleIncludeModelKey
		private StringValueNode _evaluationScaleIncludeModelKey;
		public virtual StringValueNode EvaluationScaleIncludeModelKey
		{
			get { return _evaluationScaleIncludeModelKey; }
			protected set { _evaluationScaleIncludeModelKey = value; }
		} // EvaluationScaleIncludeModelKey
		#endregion EvaluationScaleIncludeModelKey
		#endregion Properties

		#region Initialization
		/// <summary>
		/// Constuctor of the object
		/// </summary>
		public EvaluationScaleEditModelGenerated(EvaluationScaleEditInitActionEnum? initAction, EvaluationScaleEditPerspectiveEnum? initPerspective)
			: base()
		{
			// Init perspective + action
			_initAction = initAction;
			// Both values may be null; the InitAction and CurrentPerspective getters supply Create
			// and Default for that case.
			_enumCurrentPerspective = initPerspective;

			// Initialize data members
			NodeIdentifier nodeId = new NodeIdentifier();
			// The root node is named "EvaluationScaleEditModel" and owned by this instance, and
			// this identity is set before any child is added.
			nodeId.Name = "EvaluationScaleEditModel";
			nodeId.Owner = this;
			NodeId = nodeId;
			// Each child is created and then registered with AddChildNode, once per property, in
			// the same order as the properties are declared.
			ScaleInEdition = new RelativeEvaluationScaleModelValueNode();
			AddChildNode(ScaleInEdition);
			InputTypes = new ScaleInputTypeValueNodeCollection();
			AddChildNode(InputTypes);
			ScaleDefinitionTypes = new ScaleDefinitionTypeValueNodeCollection();
			AddChildNode(ScaleDefinitionTypes);
			BoundaryDefinitionTypes = new BoundaryDefinitionTypeValueNodeCollection();
			AddChildNode(BoundaryDefinitionTypes);
			ScoreDefinitionTypes = new ScoreDefinitionTypeValueNodeCollection();
			AddChildNode(ScoreDefinitionTypes);
			Variables = new MathFunctionVariableModelValueNodeCollectionValueNode();
			AddChildNode(Variables);
			SelectedEvalSystemName = new StringValueNode();
			AddChildNode(SelectedEvalSystemName);
			FoundEvaluationSystems = new EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(FoundEvaluationSystems);
			DisplayEvaluationSystemRow = new BooleanValueNode();
			AddChildNode(DisplayEvaluationSystemRow);
			EvaluationScaleIncludeModelKey = new StringValueNode();
			AddChildNode(EvaluationScaleIncludeModelKey);

			// Initialize validator
			Validator = new EvaluationScaleEditModelValidator();
		} // EvaluationScaleEditModelGenerated()
		#endregion Initialization


		#region Overrides
		#region IsDirty
		/// <summary>
		/// IsDirty override to also check for our value.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// True as soon as the base node or any one of the ten child nodes is dirty; the ||
				// chain stops at the first true value.
				return base.IsDirty || ScaleInEdition.IsDirty || InputTypes.IsDirty || ScaleDefinitionTypes.IsDirty || BoundaryDefinitionTypes.IsDirty || ScoreDefinitionTypes.IsDirty || Variables.IsDirty || SelectedEvalSystemName.IsDirty || FoundEvaluationSystems.IsDirty || DisplayEvaluationSystemRow.IsDirty || EvaluationScaleIncludeModelKey.IsDirty;
			} // get
		} // IsDirty
		#endregion IsDirty
		#endregion Overrides

		#region Public
		#region FillRequiredModelAttributes
		/// <summary>
		/// Marks DefinitionType, InputType, AssignLabelsToScores, Name and EvaluationSystemScalesId
		/// of the edited scale as required; if ScaleInEdition has no value, nothing is marked and
		/// the call has no effect.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			// Each block checks HasValue first because Value is read on the next line; the five
			// checks are identical, so either all five fields are marked or none are.
			if (ScaleInEdition.HasValue)
			{
				// The requirement is wrapped in a delegate that returns true in every case, so the
				// field counts as required whatever the rest of the model holds.
				ScaleInEdition.Value.DefinitionType.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
				{

					return true;

				});
			} // if (ScaleInEdition.HasValue)
			if (ScaleInEdition.HasValue)
			{
				ScaleInEdition.Value.InputType.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
				{

					return true;

				});
			} // if (ScaleInEdition.HasValue)
			if (ScaleInEdition.HasValue)
			{
				ScaleInEdition.Value.AssignLabelsToScores.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
				{

					return true;

				});
			} // if (ScaleInEdition.HasValue)
			if (ScaleInEdition.HasValue)
			{
				ScaleInEdition.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
				{

					return true;

				});
			} // if (ScaleInEdition.HasValue)
			// Last of the five required fields; this method leaves every other field of the scale
			// untouched.
			if (ScaleInEdition.HasValue)
			{
				ScaleInEdition.Value.EvaluationSystemScalesId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
				{

					return true;

				});
			} // if (ScaleInEdition.HasValue)
		} // FillRequiredModelAttributes()
		#endregion FillRequiredModelAttributes
		#endregion Public
	} // EvaluationScaleEditModelGenerated
} // AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated
