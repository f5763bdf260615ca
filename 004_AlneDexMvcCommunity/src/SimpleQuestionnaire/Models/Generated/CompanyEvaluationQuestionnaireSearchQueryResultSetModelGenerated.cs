/*
 * Defines the row model for the company evaluation questionnaire search result and its companion
 * value node, validator and collection types. The model owns seven value nodes: identifier, unique
 * identifier, reference, description, evaluation document, activation state and evaluation flag.
 * Its constructor creates each node and registers it as a child, and it reports itself dirty when
 * the base or any of the seven is dirty. The generated validation rule accepts every model. The
 * concrete subclasses in the second namespace only forward their constructors, which leaves them
 * as the place for hand-written additions.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire;

	[Serializable]
	public abstract class CompanyEvaluationQuestionnaireSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		/// <summary>
		/// Backing node for the row's 64-bit identifier. Like the other six fields, it is created
		/// once in the constructor and stays non-null unless a subclass replaces it.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		
		public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode  Id
		{
			get
			{
				return _id;
			}
			
			// Setters are protected and only assign the field. A subclass that swaps a node here
			// does not register the new instance through AddChildNode, yet IsDirty will read the
			// new instance.
			protected set
			{
				_id = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
		
		public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode  UniqueIdentifier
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
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reference;
		
		public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode  Reference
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
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		
		public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode  Description
		{
			get
			{
				return _description;
			}
			
			protected set
			{
				_description = value;
			}
		}
		
		/// <summary>
		/// Holds the questionnaire's evaluation document as a node type from the shared common
		/// models, not as a primitive value.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode _evaluationDocument;
		
		public virtual  Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode  EvaluationDocument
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
		
		/// <summary>
		/// Holds the row's activation state as a shared state node.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
		
		public virtual  Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode  ActivationState
		{
			get
			{
				return _activationState;
			}
			
			protected set
			{
				_activationState = value;
			}
		}
		
		/// <summary>
		/// Boolean node for whether the row has an evaluation.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasEvaluation;
		
		public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode  HasEvaluation
		{
			get
			{
				return _hasEvaluation;
			}
			
			protected set
			{
				_hasEvaluation = value;
			}
		}
		
		/// <summary>
		/// Short-circuits at the first dirty source: the base flag first, then each child in
		/// declaration order. Every field is dereferenced without a null check, so all seven must
		/// stay assigned. A new field must be added here as well as in the constructor, or edits to
		/// it will not mark the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
				|| _id.IsDirty
				|| _uniqueIdentifier.IsDirty
				|| _reference.IsDirty
				|| _description.IsDirty
				|| _evaluationDocument.IsDirty
				|| _activationState.IsDirty
				|| _hasEvaluation.IsDirty
				;
			}
			
		}
		
		
		/// <summary>
		/// Each node is assigned through its property and then that same instance is passed to
		/// AddChildNode, so the field and the registered child start out as one object.
		/// Registration follows declaration order.
		/// </summary>
		public CompanyEvaluationQuestionnaireSearchQueryResultSetModelGenerated() : base()
		{
			Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(Id);
			UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(UniqueIdentifier);
			Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Reference);
			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Description);
			EvaluationDocument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode();
			AddChildNode(EvaluationDocument);
			ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			AddChildNode(ActivationState);
			HasEvaluation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(HasEvaluation);
			// Attaches the concrete validator declared in the second namespace.
			Validator = new CompanyEvaluationQuestionnaireSearchQueryResultSetModelValidator();
		}
	}

	[Serializable]
	public abstract class CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanyEvaluationQuestionnaireSearchQueryResultSetModel>
	{
		public CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		public CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNodeGenerated(CompanyEvaluationQuestionnaireSearchQueryResultSetModel value) : base(value)
		{
		}
		
	}

	[Serializable]
	public abstract class CompanyEvaluationQuestionnaireSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyEvaluationQuestionnaireSearchQueryResultSetModel>
	{
		/// <summary>
		/// Returns true unconditionally, so no generated rule ever rejects a result row. Custom
		/// checks would go in an override on the concrete validator.
		/// </summary>
		protected override bool OnValidate(CompanyEvaluationQuestionnaireSearchQueryResultSetModel node)
		{
			return true
			;
		}

		protected CompanyEvaluationQuestionnaireSearchQueryResultSetModelValidatorGenerated() : base()
		{
		}
	}

	/// <summary>
	/// Protected constructor: only the concrete collection subclass can be instantiated.
	/// </summary>
	[Serializable]
	public abstract class CompanyEvaluationQuestionnaireSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireSearchQueryResultSetModel>
	{
		protected CompanyEvaluationQuestionnaireSearchQueryResultSetModelCollectionGenerated() : base()
		{
		}
	}

	/// <summary>
	/// Declared over the concrete value node and model types below. Both arguments must change
	/// together.
	/// </summary>
	[Serializable]
	public abstract class CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNode, CompanyEvaluationQuestionnaireSearchQueryResultSetModel>
	{
		protected CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}

}
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	

using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire;

	/// <summary>
	/// Concrete row model. Its seven nodes and its validator are all set up by the generated base
	/// constructor.
	/// </summary>
	[Serializable]
	public class CompanyEvaluationQuestionnaireSearchQueryResultSetModel : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.CompanyEvaluationQuestionnaireSearchQueryResultSetModelGenerated
	{
		public CompanyEvaluationQuestionnaireSearchQueryResultSetModel() : base()
		{
		}
	}

	[Serializable]
	public class CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNodeGenerated
	{
		public CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNode() : base()
		{
		}

		public CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNode(CompanyEvaluationQuestionnaireSearchQueryResultSetModel value) : base(value)
		{
		}
		
	}

	[Serializable]
	public class CompanyEvaluationQuestionnaireSearchQueryResultSetModelCollection : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.CompanyEvaluationQuestionnaireSearchQueryResultSetModelCollectionGenerated
	{
		public CompanyEvaluationQuestionnaireSearchQueryResultSetModelCollection() : base()
		{
		}
		
		
	}

	[Serializable]
	public class CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
		
		
	}

	/// <summary>
	/// Concrete validator that the generated model constructor instantiates. Overriding OnValidate
	/// here would replace the always-true generated rule.
	/// </summary>
	[Serializable]
	public class CompanyEvaluationQuestionnaireSearchQueryResultSetModelValidator : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.CompanyEvaluationQuestionnaireSearchQueryResultSetModelValidatorGenerated
	{
		public CompanyEvaluationQuestionnaireSearchQueryResultSetModelValidator() : base()
		{
		}
	}

}
