/*
 * Holds the filters, index bounds and sort order of a company evaluation questionnaire search as a
 * tree of value nodes. The constructor creates one node per property and registers each as a child
 * of this model, then assigns the search validator. IsDirty reports a change in the base or in any
 * of those nodes. The generated validator base accepts every model, so any real checks must come
 * from the derived validator.
 */
using System;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated 
{
	#region CompanyEvaluationQuestionnaireSearchQueryParametersModelGenerated
	[Serializable]
	public abstract class CompanyEvaluationQuestionnaireSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
		#region Private Members
		/// <summary>
		/// Each field backs one property and is filled in the constructor. IsDirty dereferences all
		/// of them, so none may be left null.
		/// </summary>
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _ownerCompanyCode;
		private StringValueNode _reference;
		private StringValueNode _description;
		private QuestionnaireEvaluationDocumentValueNode _evaluationDocument;
		private QuestionnaireEvaluationSideValueNode _evaluationSide;
		private BaseStateValueNode _state;
		/// <summary>
		/// CreateDateFrom and CreateDateTo are independent nodes, and nothing in this class
		/// compares one with the other.
		/// </summary>
		private DateTimeValueNode _createDateFrom;
		private DateTimeValueNode _createDateTo;
		private SimpleQuestionnaireScopeValueNode _scope;
		/// <summary>
		/// These two hold collections of string nodes rather than a single string node.
		/// </summary>
		private StringValueNodeCollection _publicActiveEvaluationDocument;
		private StringValueNodeCollection _privateActiveEvaluationDocument;
		private BooleanValueNode _hasAccessToPublicScope;
		private BooleanValueNode _hasAccessToPrivateScope;
		/// <summary>
		/// ForActivation and ForDeletion are separate Boolean nodes, and nothing in this class ties
		/// them to each other or to State.
		/// </summary>
		private BooleanValueNode _forActivation;
		private BooleanValueNode _forDeletion;
		/// <summary>
		/// StartIdx and EndIdx are independent Int64 nodes, and no check here keeps StartIdx at or
		/// below EndIdx.
		/// </summary>
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		/// <summary>
		/// Uses the order-param node whose string operators compare it with an enum member name.
		/// </summary>
		private CompanyEvaluationQuestionnaireSearchOrderParamValueNode _orderParam;
		#endregion

		#region Public Properties

		/// <summary>
		/// The getter returns the stored node itself, so callers change a filter by setting that
		/// node's value. The protected setter only stores the node and does not call AddChildNode,
		/// so a node assigned outside the constructor is not registered as a child.
		/// </summary>
		public virtual StringValueNode UniqueIdentifier 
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
	
		
		public virtual StringValueNode OwnerCompanyCode 
		{
			get
			{
				return _ownerCompanyCode;
			}
			protected set
			{
				_ownerCompanyCode = value;
			}
		}
	
		
		public virtual StringValueNode Reference 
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
	
		
		public virtual StringValueNode Description 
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
	
		
		public virtual QuestionnaireEvaluationDocumentValueNode EvaluationDocument 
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
	
		
		public virtual QuestionnaireEvaluationSideValueNode EvaluationSide 
		{
			get
			{
				return _evaluationSide;
			}
			protected set
			{
				_evaluationSide = value;
			}
		}
	
		
		public virtual BaseStateValueNode State 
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
	
		
		public virtual DateTimeValueNode CreateDateFrom 
		{
			get
			{
				return _createDateFrom;
			}
			protected set
			{
				_createDateFrom = value;
			}
		}
	
		
		public virtual DateTimeValueNode CreateDateTo 
		{
			get
			{
				return _createDateTo;
			}
			protected set
			{
				_createDateTo = value;
			}
		}
	
		
		public virtual SimpleQuestionnaireScopeValueNode Scope 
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
	
		
		public virtual StringValueNodeCollection PublicActiveEvaluationDocument 
		{
			get
			{
				return _publicActiveEvaluationDocument;
			}
			protected set
			{
				_publicActiveEvaluationDocument = value;
			}
		}
	
		
		public virtual StringValueNodeCollection PrivateActiveEvaluationDocument 
		{
			get
			{
				return _privateActiveEvaluationDocument;
			}
			protected set
			{
				_privateActiveEvaluationDocument = value;
			}
		}
	
		
		public virtual BooleanValueNode HasAccessToPublicScope 
		{
			get
			{
				return _hasAccessToPublicScope;
			}
			protected set
			{
				_hasAccessToPublicScope = value;
			}
		}
	
		
		public virtual BooleanValueNode HasAccessToPrivateScope 
		{
			get
			{
				return _hasAccessToPrivateScope;
			}
			protected set
			{
				_hasAccessToPrivateScope = value;
			}
		}
	
		
		public virtual BooleanValueNode ForActivation 
		{
			get
			{
				return _forActivation;
			}
			protected set
			{
				_forActivation = value;
			}
		}
	
		
		public virtual BooleanValueNode ForDeletion 
		{
			get
			{
				return _forDeletion;
			}
			protected set
			{
				_forDeletion = value;
			}
		}
	
		
		public virtual Int64ValueNode StartIdx 
		{
			get
			{
				return _startIdx;
			}
			protected set
			{
				_startIdx = value;
			}
		}
	
		
		public virtual Int64ValueNode EndIdx 
		{
			get
			{
				return _endIdx;
			}
			protected set
			{
				_endIdx = value;
			}
		}
	
		
		public virtual CompanyEvaluationQuestionnaireSearchOrderParamValueNode OrderParam 
		{
			get
			{
				return _orderParam;
			}
			protected set
			{
				_orderParam = value;
			}
		}
	
		/// <summary>
		/// Checks the base first and then the fields in declaration order, stopping at the first
		/// dirty one. A null field makes this throw NullReferenceException.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _uniqueIdentifier.IsDirty || _ownerCompanyCode.IsDirty || _reference.IsDirty || _description.IsDirty || _evaluationDocument.IsDirty || _evaluationSide.IsDirty || _state.IsDirty || _createDateFrom.IsDirty || _createDateTo.IsDirty || _scope.IsDirty || _publicActiveEvaluationDocument.IsDirty || _privateActiveEvaluationDocument.IsDirty || _hasAccessToPublicScope.IsDirty || _hasAccessToPrivateScope.IsDirty || _forActivation.IsDirty || _forDeletion.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty; } }
		#endregion

		#region Constructor

		/// <summary>
		/// Assigns through the virtual properties, so a derived override of a setter runs here
		/// before the derived constructor body does.
		/// </summary>
		public CompanyEvaluationQuestionnaireSearchQueryParametersModelGenerated()
		{
			// Each node is stored first and then passed to AddChildNode, which reads it back
			// through the property getter.
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);

			OwnerCompanyCode = new StringValueNode();
			this.AddChildNode(OwnerCompanyCode);

			Reference = new StringValueNode();
			this.AddChildNode(Reference);

			Description = new StringValueNode();
			this.AddChildNode(Description);

			EvaluationDocument = new QuestionnaireEvaluationDocumentValueNode();
			this.AddChildNode(EvaluationDocument);

			EvaluationSide = new QuestionnaireEvaluationSideValueNode();
			this.AddChildNode(EvaluationSide);

			State = new BaseStateValueNode();
			this.AddChildNode(State);

			CreateDateFrom = new DateTimeValueNode();
			this.AddChildNode(CreateDateFrom);

			CreateDateTo = new DateTimeValueNode();
			this.AddChildNode(CreateDateTo);

			Scope = new SimpleQuestionnaireScopeValueNode();
			this.AddChildNode(Scope);

			PublicActiveEvaluationDocument = new StringValueNodeCollection();
			this.AddChildNode(PublicActiveEvaluationDocument);

			PrivateActiveEvaluationDocument = new StringValueNodeCollection();
			this.AddChildNode(PrivateActiveEvaluationDocument);

			HasAccessToPublicScope = new BooleanValueNode();
			this.AddChildNode(HasAccessToPublicScope);

			HasAccessToPrivateScope = new BooleanValueNode();
			this.AddChildNode(HasAccessToPrivateScope);

			ForActivation = new BooleanValueNode();
			this.AddChildNode(ForActivation);

			ForDeletion = new BooleanValueNode();
			this.AddChildNode(ForDeletion);

			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);

			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);

			OrderParam = new CompanyEvaluationQuestionnaireSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);

			// Set last, after every child node has been created and registered.
			Validator = new CompanyEvaluationQuestionnaireSearchQueryParametersModelValidator();
		}

		#endregion
	}
	#endregion

	#region CompanyEvaluationQuestionnaireSearchQueryParametersModelValidatorGenerated
	[Serializable]
	public abstract class  CompanyEvaluationQuestionnaireSearchQueryParametersModelValidatorGenerated : NodeValidator<CompanyEvaluationQuestionnaireSearchQueryParametersModel>
	{
		#region Constructor

		/// <summary>
		/// Protected, so it can only be reached from a derived validator's constructor.
		/// </summary>
		protected CompanyEvaluationQuestionnaireSearchQueryParametersModelValidatorGenerated()
		{
		}

		#endregion

		/// <summary>
		/// Always returns true without inspecting the node, so this level rejects no field of the
		/// search model. A derived validator can override it.
		/// </summary>
		protected override bool OnValidate(CompanyEvaluationQuestionnaireSearchQueryParametersModel node)
		{
			bool result = true;

			return result;
		}
	}
	#endregion
}
