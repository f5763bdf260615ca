using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	/// <summary>
	/// Data model for Model Entity CompanyEvaluationQuestionnaire which represents proxy for business entity Questionnaire.
	/// Do not modify!!!
	/// </summary>
	[Serializable]
	public abstract partial class CompanyEvaluationQuestionnaireModelGenerated : MVCEntityModelBase
	{
		#region Private member attributes
		private StringValueNode _reference;

		private StringValueNode _ownerCompanyCode;

		private StringValueNode _description;

		private QuestionnaireEvaluationSideValueNode _side;

		private SimpleQuestionnaireScopeValueNode _scope;

		private BooleanValueNode _enableNotes;

		private QuestionGroupModelValueNodeCollectionValueNode _questionGroups;

		private QuestionnaireEvaluationDocumentValueNode _evaluationDocument;

		private BaseStateValueNode _activationState;

		private StringValueNode _uniqueIdentifier;
		#endregion Private member attributes
		
		#region Public properties
		/// <summary>
		/// Wrapped value node for property 'Reference'
		/// </summary>
		public virtual StringValueNode Reference
		{
			get { return _reference; }
			protected set { _reference = value; }
		}
		
		/// <summary>
		/// Wrapped value node for property 'OwnerCompanyCode'
		/// </summary>
		public virtual StringValueNode OwnerCompanyCode
		{
			get { return _ownerCompanyCode; }
			protected set { _ownerCompanyCode = value; }
		}
		
		/// <summary>
		/// Wrapped value node for property 'Description'
		/// </summary>
		public virtual StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}
		
		/// <summary>
		/// Wrapped value node for property 'Side'
		/// </summary>
		public virtual QuestionnaireEvaluationSideValueNode Side
		{
			get { return _side; }
			protected set { _side = value; }
		}
		
		/// <summary>
		/// Wrapped value node for property 'Scope'
		/// </summary>
		public virtual SimpleQuestionnaireScopeValueNode Scope
		{
			get { return _scope; }
			protected set { _scope = value; }
		}
		
		/// <summary>
		/// Wrapped value node for property 'EnableNotes'
		/// </summary>
		public virtual BooleanValueNode EnableNotes
		{
			get { return _enableNotes; }
			protected set { _enableNotes = value; }
		}
		
		/// <summary>
		/// Wrapped value node for property 'QuestionGroups'
		/// </summary>
		public virtual QuestionGroupModelValueNodeCollectionValueNode QuestionGroups
		{
			get { return _questionGroups; }
			protected set 
			{ 
				// Handlers are moved only when the collection instance really changes. Assigning
				// the same instance again therefore never subscribes twice.
				if (_questionGroups != value)
				{	
					// Unsubscribes from the old collection first, so that later edits to it no
					// longer rewrite group links on this model.
					if (_questionGroups != null)
					{
						_questionGroups.AddedValueItem -= QuestionGroupsOnAddedValueItem;
						_questionGroups.RemovedValueItem -= QuestionGroupsOnRemovedValueItem;
					}
				
					_questionGroups = value;
					
					if (_questionGroups != null)
					{
						_questionGroups.AddedValueItem += QuestionGroupsOnAddedValueItem;
						_questionGroups.RemovedValueItem += QuestionGroupsOnRemovedValueItem;
					}
				}
			}  
		}
		  
		/// <summary>
		/// A group removed from the collection loses its link to this questionnaire, so it is not
		/// saved as still owned by it.
		/// </summary>
		private void QuestionGroupsOnRemovedValueItem(QuestionGroupModelValueNode childNode)
		{
			childNode.Value.CompanyEvaluationQuestionnaireQuestionGroupsId.Value = null;
		}

		/// <summary>
		/// A group added to the collection is stamped with this questionnaire's current Id. If the
		/// Id changes afterwards, groups already in the collection keep the old value.
		/// </summary>
		private void QuestionGroupsOnAddedValueItem(QuestionGroupModelValueNode childNode)
		{ 
			childNode.Value.CompanyEvaluationQuestionnaireQuestionGroupsId.Value = this.Id.Value;
		}
		
		/// <summary>
		/// Wrapped value node for property 'EvaluationDocument'
		/// </summary>
		public virtual QuestionnaireEvaluationDocumentValueNode EvaluationDocument
		{
			get { return _evaluationDocument; }
			protected set { _evaluationDocument = value; }
		}
		
		/// <summary>
		/// Wrapped value node for property 'ActivationState'
		/// </summary>
		public virtual BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set { _activationState = value; }
		}
		
		/// <summary>
		/// Wrapped value node for property 'UniqueIdentifier'
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}
		#endregion Public properties

		#region Properties
		/// <summary>
		/// Specifies if model has been changed since last save to database.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Any changed field or group makes the whole questionnaire dirty. Every node is
				// dereferenced, so none may be null when this runs. A property added to the model
				// must also be added to this check.
				return base.IsDirty || _reference.IsDirty || _ownerCompanyCode.IsDirty || _description.IsDirty || _side.IsDirty || _scope.IsDirty || _enableNotes.IsDirty || _questionGroups.IsDirty || _evaluationDocument.IsDirty || _activationState.IsDirty || _uniqueIdentifier.IsDirty;
			}
		}
		#endregion Properties

		#region Construction & Initialization
		/// <summary>
		/// Initializes an instance of the <see cref="CompanyEvaluationQuestionnaireModelGenerated" /> class.
		/// </summary>
		public CompanyEvaluationQuestionnaireModelGenerated()
		{
			Reference = new StringValueNode();
			this.AddChildNode(Reference);
			OwnerCompanyCode = new StringValueNode();
			this.AddChildNode(OwnerCompanyCode);
			Description = new StringValueNode();
			this.AddChildNode(Description);
			Side = new QuestionnaireEvaluationSideValueNode();
			this.AddChildNode(Side);
			Scope = new SimpleQuestionnaireScopeValueNode();
			this.AddChildNode(Scope);
			EnableNotes = new BooleanValueNode();
			this.AddChildNode(EnableNotes);
			// The setter wires the add and remove handlers here, before the node joins the tree,
			// so any group added from now on gets linked.
			QuestionGroups = new QuestionGroupModelValueNodeCollectionValueNode();
			this.AddChildNode(QuestionGroups);
			EvaluationDocument = new QuestionnaireEvaluationDocumentValueNode();
			this.AddChildNode(EvaluationDocument);
			ActivationState = new BaseStateValueNode();
			this.AddChildNode(ActivationState);
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			// The validator is set only after all child nodes exist, because it reads Reference
			// and EvaluationDocument.
			this.Validator = new CompanyEvaluationQuestionnaireModelValidator();
		}
		#endregion

		#region Clone Method
		/// <summary>
		/// Creates a clone (deep copy) of the current System.Object.
		/// </summary>
		/// <returns>A clone (deep copy) of the current System.Object</returns>
		public override object Clone()
		{
			// The plain clone keeps the same Id and state, so it stands for the same stored
			// questionnaire.
			return Clone(false);
		}

		/// <summary>
		/// Creates a clone (deep copy) of the current System.Object.
		/// </summary>
		/// <param name="markAsNew">Specifies whether cloned object id mark as new</param>
		/// <returns>A clone (deep copy) of the current System.Object</returns>
		public virtual CompanyEvaluationQuestionnaireModel Clone(bool markAsNew)
		{
			// The clone's own constructor has already created every child node, so only values are
			// copied across, never node instances.
			CompanyEvaluationQuestionnaireModel clone = new CompanyEvaluationQuestionnaireModel();
			clone.Reference.Value = this.Reference.Value;
			clone.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
			clone.Description.Value = this.Description.Value;
			clone.Side.Value = this.Side.Value;
			clone.Scope.Value = this.Scope.Value;
			clone.EnableNotes.Value = this.EnableNotes.Value;
			// Groups are copied only when at least one exists. With no groups, the clone keeps the
			// empty collection its constructor made.
			if (QuestionGroups.HasValue && QuestionGroups.Value.ChildNodesCount > 0)
			{
				clone.QuestionGroups.Value = new NodeBase<QuestionGroupModelValueNode>();
				foreach (var node in QuestionGroups.Value)
				{
					// Each group is cloned with the same markAsNew flag, so new questionnaires get
					// new groups. Each group's link to the clone is set below, once the clone's Id
					// is final.
					clone.QuestionGroups.Value.AddChildNode(new QuestionGroupModelValueNode(node.Value.Clone(markAsNew)));
				}
			}
			// EvaluationDocument and the other scalar values are assigned directly, so any
			// reference value is shared with the source rather than deep-copied.
			clone.EvaluationDocument.Value = this.EvaluationDocument.Value;
			// The source Id is copied even when markAsNew is set, and is then replaced below.
			clone.Id.Value = this.Id.Value;
			clone.ActivationState.Value = this.ActivationState.Value;
			clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			if (markAsNew)
			{
				// Only after all values are set is the clone marked new and given a random Id.
				clone.MarkNew();
				clone.Id =  MVCEntityModelBase.GenerateRandomId();
			}
			// The cloned groups are linked to the clone's final Id: the copied one, or the new one.
			foreach (var node in clone.QuestionGroups.Value)
			{
				node.Value.CompanyEvaluationQuestionnaireQuestionGroupsId.Value = clone.Id.Value;
			}
			return clone;
		}
		#endregion
	}
}
