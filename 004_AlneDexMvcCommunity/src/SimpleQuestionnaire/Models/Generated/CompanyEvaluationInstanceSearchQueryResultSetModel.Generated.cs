#pragma warning disable 1591

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	
	
	/// <summary>
	/// There are no comments for CompanyEvaluationInstanceSearchQueryResultSetModel in the schema.
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationInstanceSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
		{
			get
			{
				return _id;
			}
			protected set
			{
				_id = value;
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
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentReference;
		
		/// <summary>
		/// There are no comments for DocumentReference in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentReference
		{
			get
			{
				return _documentReference;
			}
			protected set
			{
				_documentReference = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestReference;
		
		/// <summary>
		/// There are no comments for RequestReference in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestReference
		{
			get
			{
				return _requestReference;
			}
			protected set
			{
				_requestReference = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluatedCompanyName;
		
		/// <summary>
		/// There are no comments for EvaluatedCompanyName in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluatedCompanyName
		{
			get
			{
				return _evaluatedCompanyName;
			}
			protected set
			{
				_evaluatedCompanyName = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode _evaluationDocument;
		
		/// <summary>
		/// There are no comments for EvaluationDocument in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode EvaluationDocument
		{
			get
			{
				return _evaluationDocument;
			}
			protected set
			{
				_evaluationDocument = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _lastChangeDate;
		
		/// <summary>
		/// There are no comments for LastChangeDate in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode LastChangeDate
		{
			get
			{
				return _lastChangeDate;
			}
			protected set
			{
				_lastChangeDate = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _publishDate;
		
		/// <summary>
		/// There are no comments for PublishDate in the schema.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PublishDate
		{
			get
			{
				return _publishDate;
			}
			protected set
			{
				_publishDate = value;
			}
		}
		
		private CompanyEvaluationInstanceStateValueNode _state;
		
		/// <summary>
		/// There are no comments for State in the schema.
		/// </summary>
		public virtual CompanyEvaluationInstanceStateValueNode State
		{
			get
			{
				return _state;
			}
			protected set
			{
				_state = value;
			}
		}
		
		private QuestionnaireEvaluationSideValueNode _side;
		
		/// <summary>
		/// There are no comments for Side in the schema.
		/// </summary>
		public virtual QuestionnaireEvaluationSideValueNode Side
		{
			get
			{
				return _side;
			}
			protected set
			{
				_side = value;
			}
		}
		
		/// <summary>
		/// Returns if node is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Each term reads its backing field directly, so a null field would throw here;
				// the constructor assigns every one of them. A node added to this model later must
				// join both the constructor and this chain, or changes to it go unreported.
				return base.IsDirty || this._id.IsDirty || this._uniqueIdentifier.IsDirty || this._documentReference.IsDirty || this._requestReference.IsDirty || this._evaluatedCompanyName.IsDirty || this._evaluationDocument.IsDirty || this._lastChangeDate.IsDirty || this._publishDate.IsDirty || this._state.IsDirty || this._side.IsDirty;
			}
		}
		
		/// <summary>
		/// There are no comments for Constructor in the schema.
		/// </summary>
		public CompanyEvaluationInstanceSearchQueryResultSetModelGenerated()
		{
			// Every value node is created and registered as a child before the validator is set,
			// so none of the properties is ever null once construction finishes. Keep each
			// creation paired with its AddChildNode call so the tree and the fields stay in step.
			this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.Id);
			this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			this.DocumentReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.DocumentReference);
			this.RequestReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.RequestReference);
			this.EvaluatedCompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.EvaluatedCompanyName);
			this.EvaluationDocument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode();
			this.AddChildNode(this.EvaluationDocument);
			this.LastChangeDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.LastChangeDate);
			this.PublishDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.PublishDate);
			this.State = new CompanyEvaluationInstanceStateValueNode();
			this.AddChildNode(this.State);
			this.Side = new QuestionnaireEvaluationSideValueNode();
			this.AddChildNode(this.Side);
			// The validator is assigned last, after every child node exists, so a validation pass
			// never meets a node that is still null.
			this.Validator = new CompanyEvaluationInstanceSearchQueryResultSetModelValidator();
		}
	}
	
	/// <summary>
	/// Validator class for CompanyEvaluationInstanceSearchQueryResultSetModel.
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationInstanceSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyEvaluationInstanceSearchQueryResultSetModel>
	{
		/// <summary>
		/// Validates the CompanyEvaluationInstanceSearchQueryResultSetModel node.
		/// </summary>
		protected override bool OnValidate(CompanyEvaluationInstanceSearchQueryResultSetModel node)
		{
			// No rule is checked for this node, so validating a search result row always succeeds
			// whatever its values are.
			bool validationResult = true;
			return validationResult;
		}
	}
	
	/// <summary>
	/// For internal use.  Wrapper class for CompanyEvaluationInstanceSearchQueryResultSetModel
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationInstanceSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanyEvaluationInstanceSearchQueryResultSetModel>
	{
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationInstanceSearchQueryResultSetModelValueNodeGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationInstanceSearchQueryResultSetModelValueNodeGenerated(CompanyEvaluationInstanceSearchQueryResultSetModel value) : 
				base(value)
		{
		}
	}
	
	/// <summary>
	/// For internal use.  Wrapper class for CompanyEvaluationInstanceSearchQueryResultSetModel
	/// </summary>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationInstanceSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationInstanceSearchQueryResultSetModel>
	{
	}
	
	/// <summary>
	/// For internal use.  Collection of data values for CompanyEvaluationInstanceSearchQueryResultSetModel,
	/// </summary>
	/// <remarks>
	/// Used to view collection of data values when debugging.
	/// </remarks>
	[global::System.Serializable()]
	public abstract partial class CompanyEvaluationInstanceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanyEvaluationInstanceSearchQueryResultSetModelValueNode, CompanyEvaluationInstanceSearchQueryResultSetModel>
	{
		
	}
}

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
	
	
	/// <summary>
	/// There are no comments for CompanyEvaluationInstanceSearchQueryResultSetModel in the schema.
	/// </summary>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceSearchQueryResultSetModel : CompanyEvaluationInstanceSearchQueryResultSetModelGenerated
	{
		
		/// <summary>
		/// There are no comments for Constructor in the schema.
		/// </summary>
		public CompanyEvaluationInstanceSearchQueryResultSetModel() : 
				base()
		{
		}
	}
	
	/// <summary>
	/// Wrapper class for CompanyEvaluationInstanceSearchQueryResultSetModel
	/// </summary>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceSearchQueryResultSetModelValueNode : CompanyEvaluationInstanceSearchQueryResultSetModelValueNodeGenerated
	{
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationInstanceSearchQueryResultSetModelValueNode() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationInstanceSearchQueryResultSetModelValueNode(CompanyEvaluationInstanceSearchQueryResultSetModel value) : 
				base(value)
		{
		}
	}
	
	/// <summary>
	/// Wrapper class for CompanyEvaluationInstanceSearchQueryResultSetModel
	/// </summary>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceSearchQueryResultSetModelCollection : CompanyEvaluationInstanceSearchQueryResultSetModelCollectionGenerated
	{
	}
	
	/// <summary>
	/// Collection of data values for CompanyEvaluationInstanceSearchQueryResultSetModel,
	/// </summary>
	/// <remarks>
	/// Used to view collection of data values when debugging.
	/// </remarks>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceSearchQueryResultSetModelValueNodeCollectionValueNode : CompanyEvaluationInstanceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	/// <summary>
	/// Validator class for CompanyEvaluationInstanceSearchQueryResultSetModel.
	/// </summary>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceSearchQueryResultSetModelValidator : CompanyEvaluationInstanceSearchQueryResultSetModelValidatorGenerated
	{
	}
	
	/// <summary>
	/// Wrapper class for CompanyEvaluationInstanceStateDataContract which is for internal use.
	/// </summary>
	/// <remarks>
	/// CompanyEvaluationInstanceStateDataContract is defined in the schema.
	/// </remarks>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceStateValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract>
	{
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationInstanceStateValueNode() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructor initialization.
		/// </summary>
		public CompanyEvaluationInstanceStateValueNode(AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract value) : 
				base(value)
		{
		}
		
		/// <summary>
		/// Compares the state to an enum member name. A null node or a node with no value equals
		/// only a null, empty or whitespace string. With a value, a blank string is never equal.
		/// Otherwise the string is parsed by Enum.Parse, which is case-sensitive here, so "Draft"
		/// and "draft" are handled differently.
		/// </summary>
		public static bool operator ==(CompanyEvaluationInstanceStateValueNode v1, string v2)
		{
			if ((!object.ReferenceEquals(v1, null))
						&& v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse throws for a name that is not a member, and it also accepts a
					// numeric string such as "2", so a typo fails at run time rather than
					// returning false.
					return v1.Value.Value.Equals(((AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract)(global::System.Enum.Parse(typeof(AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract), v2))));
				}
				else
				{
					return false;
				}
			}
			else
			{
				// Having no value and a blank string are treated as equal, so comparing against ""
				// tests whether the state is unset.
				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		
		/// <summary>
		/// This is written out as the exact mirror of == rather than by negating it. Any change to
		/// one of the two operators must be made to the other as well, or the two can both return
		/// true or both return false for the same pair.
		/// </summary>
		public static bool operator !=(CompanyEvaluationInstanceStateValueNode v1, string v2)
		{
			if ((!object.ReferenceEquals(v1, null) && v1.Value.HasValue))
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals(((AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract)(global::System.Enum.Parse(typeof(AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract), v2))));
				}
				else
				{
					return true;
				}
			}
			else
			{
				// An unset state differs from any non-blank string and matches a blank one, as in
				// ==.
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		
		/// <summary>
		/// Both overrides defer to the base class, so equality between two nodes, and their hash,
		/// follow the base rules and not the string operators above.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
	
	/// <summary>
	/// Collection of CompanyEvaluationInstanceStateValueNode objects.
	/// </summary>
	/// <remarks>
	/// Used to view collection of data values when debugging.
	/// </remarks>
	[global::System.Serializable()]
	public partial class CompanyEvaluationInstanceStateValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<CompanyEvaluationInstanceStateValueNode, global::System.Nullable<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceStateDataContract>>
	{
	}
}
#pragma warning restore 1591
