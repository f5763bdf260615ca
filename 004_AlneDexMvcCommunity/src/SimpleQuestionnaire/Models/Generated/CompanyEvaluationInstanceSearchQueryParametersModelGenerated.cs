/*
 * Holds the search criteria for company evaluation instances as a tree of typed value nodes
 * beneath an MVC model base. The criteria are text fields, an evaluation document, publish and
 * last-change date pairs, state, side, a free-text search, two Int64 indexes and an order
 * parameter. The constructor creates every child node, registers each one with AddChildNode and
 * attaches the concrete validator. IsDirty then aggregates change tracking across all of those
 * children. Subclasses can override the virtual properties, but only this class and its subclasses
 * can replace a node, because the setters are protected.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	using System;
	[System.Serializable]
	public abstract class CompanyEvaluationInstanceSearchQueryParametersModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Each backing field starts as null and is set once by the constructor. IsDirty reads
		/// these fields rather than the virtual properties, so overriding a property getter does
		/// not change dirty tracking.
		/// </summary>
		private StringValueNode _uniqueIdentifier = null;
		private StringValueNode _evaluatorCompany = null;
		private StringValueNode _documentReference = null;
		private StringValueNode _requestReference = null;
		private StringValueNode _evaluatedCompanyName = null;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode _evaluationDocument = null;
		private DateTimeValueNode _publishDateStart = null;
		private DateTimeValueNode _publishDateEnd = null;
		private DateTimeValueNode _lastChangeDateStart = null;
		private DateTimeValueNode _lastChangeDateEnd = null;
		private CompanyEvaluationInstanceStateValueNode _state = null;
		private QuestionnaireEvaluationSideValueNode _side = null;
		private StringValueNode _allWords2Search = null;
		private Int64ValueNode _startIdx = null;
		private Int64ValueNode _endIdx = null;
		private CompanyEvaluationInstanceSearchOrderParamValueNode _orderParam = null;
		/// <summary>
		/// These accessors simply expose the backing fields. Replacing a node through a protected
		/// setter does not register the new node with AddChildNode, so only the constructor's
		/// assignments are added as child nodes.
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}
		public virtual StringValueNode EvaluatorCompany
		{
			get { return _evaluatorCompany; }
			protected set { _evaluatorCompany = value; }
		}
		public virtual StringValueNode DocumentReference
		{
			get { return _documentReference; }
			protected set { _documentReference = value; }
		}
		public virtual StringValueNode RequestReference
		{
			get { return _requestReference; }
			protected set { _requestReference = value; }
		}
		public virtual StringValueNode EvaluatedCompanyName
		{
			get { return _evaluatedCompanyName; }
			protected set { _evaluatedCompanyName = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode EvaluationDocument
		{
			get { return _evaluationDocument; }
			protected set { _evaluationDocument = value; }
		}
		public virtual DateTimeValueNode PublishDateStart
		{
			get { return _publishDateStart; }
			protected set { _publishDateStart = value; }
		}
		public virtual DateTimeValueNode PublishDateEnd
		{
			get { return _publishDateEnd; }
			protected set { _publishDateEnd = value; }
		}
		public virtual DateTimeValueNode LastChangeDateStart
		{
			get { return _lastChangeDateStart; }
			protected set { _lastChangeDateStart = value; }
		}
		public virtual DateTimeValueNode LastChangeDateEnd
		{
			get { return _lastChangeDateEnd; }
			protected set { _lastChangeDateEnd = value; }
		}
		public virtual CompanyEvaluationInstanceStateValueNode State
		{
			get { return _state; }
			protected set { _state = value; }
		}
		public virtual QuestionnaireEvaluationSideValueNode Side
		{
			get { return _side; }
			protected set { _side = value; }
		}
		public virtual StringValueNode AllWords2Search
		{
			get { return _allWords2Search; }
			protected set { _allWords2Search = value; }
		}
		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}
		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}
		public virtual CompanyEvaluationInstanceSearchOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}

		/// <summary>
		/// The model is dirty when the base reports dirty or when any of the sixteen child nodes
		/// does. Evaluation stops at the first dirty node. Every field is read directly, so each
		/// one must be non-null, which the constructor ensures. A new child field must be added
		/// here as well, or its changes go unnoticed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty ||
					_uniqueIdentifier.IsDirty ||
					_evaluatorCompany.IsDirty ||
					_documentReference.IsDirty ||
					_requestReference.IsDirty ||
					_evaluatedCompanyName.IsDirty ||
					_evaluationDocument.IsDirty ||
					_publishDateStart.IsDirty ||
					_publishDateEnd.IsDirty ||
					_lastChangeDateStart.IsDirty ||
					_lastChangeDateEnd.IsDirty ||
					_state.IsDirty ||
					_side.IsDirty ||
					_allWords2Search.IsDirty ||
					_startIdx.IsDirty ||
					_endIdx.IsDirty ||
					_orderParam.IsDirty;
			}
		}

		/// <summary>
		/// Each node is assigned through its virtual property and then registered as a child, in
		/// declaration order. Because the properties are virtual, a subclass override runs during
		/// this base constructor, before the subclass constructor body. All sixteen nodes exist
		/// before IsDirty can be read.
		/// </summary>
		public CompanyEvaluationInstanceSearchQueryParametersModelGenerated()
		{
			UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
			EvaluatorCompany = new StringValueNode();
            this.AddChildNode(EvaluatorCompany);
			DocumentReference = new StringValueNode();
            this.AddChildNode(DocumentReference);
			RequestReference = new StringValueNode();
            this.AddChildNode(RequestReference);
			EvaluatedCompanyName = new StringValueNode();
            this.AddChildNode(EvaluatedCompanyName);
			EvaluationDocument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode();
            this.AddChildNode(EvaluationDocument);
			PublishDateStart = new DateTimeValueNode();
            this.AddChildNode(PublishDateStart);
			PublishDateEnd = new DateTimeValueNode();
            this.AddChildNode(PublishDateEnd);
			LastChangeDateStart = new DateTimeValueNode();
            this.AddChildNode(LastChangeDateStart);
			LastChangeDateEnd = new DateTimeValueNode();
            this.AddChildNode(LastChangeDateEnd);
			State = new CompanyEvaluationInstanceStateValueNode();
            this.AddChildNode(State);
			Side = new QuestionnaireEvaluationSideValueNode();
            this.AddChildNode(Side);
			AllWords2Search = new StringValueNode();
            this.AddChildNode(AllWords2Search);
			StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
			OrderParam = new CompanyEvaluationInstanceSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
			// The validator is attached last, after every child node has been registered. Its
			// generated OnValidate accepts every instance, so no relation between the start and
			// end pairs is checked here.
			Validator = new CompanyEvaluationInstanceSearchQueryParametersModelValidator();
		}
	}
}
