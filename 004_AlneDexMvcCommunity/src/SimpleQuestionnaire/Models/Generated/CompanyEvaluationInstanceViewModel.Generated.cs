#pragma warning disable 1591

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	
	
	/// <summary>
	/// There are no comments for CompanyEvaluationInstanceViewModel in the schema.
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationInstanceViewModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		/// <summary>
		/// The two Nullable arguments are stored as given. A null is not replaced here; each
		/// property getter supplies its own default on first read.
		/// </summary>
		public CompanyEvaluationInstanceViewModelGenerated(global::System.Nullable<CompanyEvaluationInstanceViewInitActionEnum> initAction, global::System.Nullable<CompanyEvaluationInstanceViewPerspectiveEnum> initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			// The node is named and owned by this instance before any child is added, so each
			// child node registers under an identifier that already exists.
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier localNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
			localNodeId.Name = "CompanyEvaluationInstanceViewModel";
			localNodeId.Owner = this;
			this.NodeId = localNodeId;
			// The child nodes are created here rather than in field initialisers, so the IsDirty
			// getter can read them without a null check once the constructor has run.
			this.CurrentQuestionnaire = new CompanyEvaluationQuestionnaireModelValueNode();
			this.AddChildNode(this.CurrentQuestionnaire);
			this.CurrentQuestionnaireInstance = new CompanyEvaluationInstanceModelValueNode();
			this.AddChildNode(this.CurrentQuestionnaireInstance);
			this.QuestionnaireModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.QuestionnaireModelKey);
			// No rule is checked for this view model, so validation always passes. The validator
			// is set after the children exist.
			this.Validator = new CompanyEvaluationInstanceViewModelValidator();
		}
		
		private global::System.Nullable<CompanyEvaluationInstanceViewInitActionEnum> _initAction;
		
		public CompanyEvaluationInstanceViewInitActionEnum InitAction
		{
			get
			{
				// A missing init action is fixed at ViewSupplier on first read and written back to
				// the field. The value then stays the same even if the default were to change
				// later.
				if( !_initAction.HasValue ) {_initAction = CompanyEvaluationInstanceViewInitActionEnum.ViewSupplier;}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		
		private global::System.Nullable<CompanyEvaluationInstanceViewPerspectiveEnum> _enumCurrentPerspective = default(global::System.Nullable<CompanyEvaluationInstanceViewPerspectiveEnum>);
		
		public CompanyEvaluationInstanceViewPerspectiveEnum CurrentPerspective
		{
			get
			{
				// A missing perspective is not stored. Default is returned on every read and the
				// field stays null until it is set.
				if (!_enumCurrentPerspective.HasValue)
				{
					return CompanyEvaluationInstanceViewPerspectiveEnum.Default;
				}
				else
				{
					return _enumCurrentPerspective.Value;
				}
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		/// <summary>
		/// This field has no reader or writer in this class.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;
		
		private CompanyEvaluationQuestionnaireModelValueNode _currentQuestionnaire;
		
		/// <summary>
		/// There are no comments for CurrentQuestionnaire in the schema.
		/// </summary>
		public virtual CompanyEvaluationQuestionnaireModelValueNode CurrentQuestionnaire
		{
			get
			{
				return _currentQuestionnaire;
			}
			protected set
			{
				_currentQuestionnaire = value;
			}
		}
		
		private CompanyEvaluationInstanceModelValueNode _currentQuestionnaireInstance;
		
		/// <summary>
		/// There are no comments for CurrentQuestionnaireInstance in the schema.
		/// </summary>
		public virtual CompanyEvaluationInstanceModelValueNode CurrentQuestionnaireInstance
		{
			get
			{
				return _currentQuestionnaireInstance;
			}
			protected set
			{
				_currentQuestionnaireInstance = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnaireModelKey;
		
		/// <summary>
		/// There are no comments for QuestionnaireModelKey in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionnaireModelKey
		{
			get
			{
				return _questionnaireModelKey;
			}
			protected set
			{
				_questionnaireModelKey = value;
			}
		}
		
		/// <summary>
		/// Returns if node is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Only the three child nodes and the base state feed the dirty flag. The init
				// action and the perspective are plain fields, so changing them never marks the
				// model dirty.
				return base.IsDirty || this._currentQuestionnaire.IsDirty || this._currentQuestionnaireInstance.IsDirty || this._questionnaireModelKey.IsDirty;
			}
		}
	}
	
	/// <summary>
	/// Validator class for CompanyEvaluationInstanceViewModel.
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationInstanceViewModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyEvaluationInstanceViewModel>
	{
		/// <summary>
		/// Validates the CompanyEvaluationInstanceViewModel node.
		/// </summary>
		protected override bool OnValidate(CompanyEvaluationInstanceViewModel node)
		{
			// No rule is checked for this view model, so validating it always succeeds.
			bool validationResult = true;
			return validationResult;
		}
	}
	
	/// <summary>
	/// For internal use.  Wrapper class for CompanyEvaluationInstanceViewModel
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationInstanceViewModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanyEvaluationInstanceViewModel>
	{
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationInstanceViewModelValueNodeGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationInstanceViewModelValueNodeGenerated(CompanyEvaluationInstanceViewModel value) : 
				base(value)
		{
		}
	}
	
	/// <summary>
	/// For internal use.  Wrapper class for CompanyEvaluationInstanceViewModel
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationInstanceViewModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationInstanceViewModel>
	{
	}
	
	/// <summary>
	/// For internal use.  Collection of data values for CompanyEvaluationInstanceViewModel,
	/// </summary>
	/// <remarks>
	/// Used to view collection of data values when debugging.
	/// </remarks>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationInstanceViewModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanyEvaluationInstanceViewModelValueNode, CompanyEvaluationInstanceViewModel>
	{
		
	}
}

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
	
	
	/// <summary>
	/// There are no comments for CompanyEvaluationInstanceViewModel in the schema.
	/// </summary>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceViewModel : CompanyEvaluationInstanceViewModelGenerated
	{
		/// <summary>
		/// Both arguments may be null. Each property then supplies its own default: ViewSupplier
		/// for the init action and Default for the perspective.
		/// </summary>
		public CompanyEvaluationInstanceViewModel(global::System.Nullable<CompanyEvaluationInstanceViewInitActionEnum> initAction, global::System.Nullable<CompanyEvaluationInstanceViewPerspectiveEnum> initPerspective) : 
				base(initAction, initPerspective)
		{
		}
	}
	
	/// <summary>
	/// Wrapper class for CompanyEvaluationInstanceViewModel
	/// </summary>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceViewModelValueNode : CompanyEvaluationInstanceViewModelValueNodeGenerated
	{
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationInstanceViewModelValueNode() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationInstanceViewModelValueNode(CompanyEvaluationInstanceViewModel value) : 
				base(value)
		{
		}
	}
	
	/// <summary>
	/// Wrapper class for CompanyEvaluationInstanceViewModel
	/// </summary>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceViewModelCollection : CompanyEvaluationInstanceViewModelCollectionGenerated
	{
	}
	
	/// <summary>
	/// Collection of data values for CompanyEvaluationInstanceViewModel,
	/// </summary>
	/// <remarks>
	/// Used to view collection of data values when debugging.
	/// </remarks>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceViewModelValueNodeCollectionValueNode : CompanyEvaluationInstanceViewModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	/// <summary>
	/// Validator class for CompanyEvaluationInstanceViewModel.
	/// </summary>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceViewModelValidator : CompanyEvaluationInstanceViewModelValidatorGenerated
	{
	}
}
#pragma warning restore 1591
