#pragma warning disable 1591

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	
	
	/// <summary>
	/// There are no comments for CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel in the schema.
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		/// <summary>
		/// The four nodes of this class are the inputs to a reference-validity check. Reference,
		/// OwnerCompany, Scope and UniqueIdentifier each start empty, and this model sets no
		/// default for any of them.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reference;
		
		/// <summary>
		/// There are no comments for Reference in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference
		{
			get
			{
				return _reference;
			}
			protected set
			{
				_reference = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCompany;
		
		/// <summary>
		/// There are no comments for OwnerCompany in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerCompany
		{
			get
			{
				return _ownerCompany;
			}
			protected set
			{
				_ownerCompany = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.SimpleQuestionnaireScopeValueNode _scope;
		
		/// <summary>
		/// There are no comments for Scope in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.SimpleQuestionnaireScopeValueNode Scope
		{
			get
			{
				return _scope;
			}
			protected set
			{
				_scope = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
		
		/// <summary>
		/// There are no comments for UniqueIdentifier in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
		{
			get
			{
				return _uniqueIdentifier;
			}
			protected set
			{
				_uniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Returns if node is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Each term reads a backing field directly, so the model must be fully built
				// before IsDirty is read. A new field must be added both to this chain and to the
				// constructor, or changes to it go unreported.
				return base.IsDirty || this._reference.IsDirty || this._ownerCompany.IsDirty || this._scope.IsDirty || this._uniqueIdentifier.IsDirty;
			}
		}
		
		/// <summary>
		/// There are no comments for Constructor in the schema.
		/// </summary>
		public CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelGenerated()
		{
			// Every node is created and attached as a child before the validator is set, so the
			// property getters never return null after construction. Keep each creation paired
			// with its AddChildNode call.
			this.Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Reference);
			this.OwnerCompany = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.OwnerCompany);
			this.Scope = new Fenlalio.CommonLibrary.MvcBase.Common.Models.SimpleQuestionnaireScopeValueNode();
			this.AddChildNode(this.Scope);
			this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			// The validator is assigned last, after every child node exists, so a validation pass
			// never meets a node that is still null.
			this.Validator = new CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValidator();
		}
	}
	
	/// <summary>
	/// Validator class for CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel.
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel>
	{
		/// <summary>
		/// Validates the CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel node.
		/// </summary>
		protected override bool OnValidate(CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel node)
		{
			// No rule is checked on these parameters, so validation always succeeds even when
			// Reference, OwnerCompany, Scope and UniqueIdentifier are all empty. Any
			// required-field check has to happen before this model is used.
			bool validationResult = true;
			return validationResult;
		}
	}
	
	/// <summary>
	/// For internal use.  Wrapper class for CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel>
	{
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNodeGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNodeGenerated(CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel value) : 
				base(value)
		{
		}
	}
	
	/// <summary>
	/// For internal use.  Wrapper class for CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel>
	{
	}
	
	/// <summary>
	/// For internal use.  Collection of data values for CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel,
	/// </summary>
	/// <remarks>
	/// Used to view collection of data values when debugging.
	/// </remarks>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNode, CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel>
	{
		
	}
}

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
	
	
	/// <summary>
	/// There are no comments for CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel in the schema.
	/// </summary>
	[global::System.Serializable()]
	public partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel : CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelGenerated
	{
		
		/// <summary>
		/// There are no comments for Constructor in the schema.
		/// </summary>
		public CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel() : 
				base()
		{
		}
	}
	
	/// <summary>
	/// Wrapper class for CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel
	/// </summary>
	[global::System.Serializable()]
	public partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNode : CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNodeGenerated
	{
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNode() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNode(CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel value) : 
				base(value)
		{
		}
	}
	
	/// <summary>
	/// Wrapper class for CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel
	/// </summary>
	[global::System.Serializable()]
	public partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelCollection : CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelCollectionGenerated
	{
	}
}
#pragma warning restore 1591
