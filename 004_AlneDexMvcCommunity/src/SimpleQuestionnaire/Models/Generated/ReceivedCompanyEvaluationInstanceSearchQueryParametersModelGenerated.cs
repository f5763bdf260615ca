/*
 * Holds the criteria of a received company evaluation instance search as a tree of value nodes.
 * The criteria are text filters, an evaluation document, publish and last-change date ranges, a
 * side, free-text words, two Int64 indices and an order parameter. The constructor creates each
 * node and registers it as a child through AddChildNode, then attaches the model's validator.
 * IsDirty combines the base flag with each node's own flag, reading the backing fields directly
 * rather than the virtual properties. Callers change a criterion through the node's value, since
 * the setters are protected.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	[System.Serializable]
	public abstract class ReceivedCompanyEvaluationInstanceSearchQueryParametersModelGenerated : MVCModelBase
	{
	    #region properties
	
		/// <summary>
		/// Each backing field is set once in the constructor and read directly by IsDirty, so a
		/// field left null would make IsDirty throw unless an earlier operand had already returned
		/// true.
		/// </summary>
		private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// The setter does not call AddChildNode. A subclass that replaces a node through it leaves
        /// the old instance registered as the child, while the field and IsDirty follow the new
        /// one.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
		
		private StringValueNode _evaluatedCompany;
        public virtual StringValueNode EvaluatedCompany
        {
            get { return _evaluatedCompany; }
            protected set { _evaluatedCompany = value; }
        }
		
		private StringValueNode _documentReference;
        public virtual StringValueNode DocumentReference
        {
            get { return _documentReference; }
            protected set { _documentReference = value; }
        }
		
		private StringValueNode _requestReference;
        public virtual StringValueNode RequestReference
        {
            get { return _requestReference; }
            protected set { _requestReference = value; }
        }
		
		private StringValueNode _evaluatedCompanyName;
        public virtual StringValueNode EvaluatedCompanyName
        {
            get { return _evaluatedCompanyName; }
            protected set { _evaluatedCompanyName = value; }
        }
		
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode _evaluationDocument;
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode EvaluationDocument
        {
            get { return _evaluationDocument; }
            protected set { _evaluationDocument = value; }
        }
		
		private DateTimeValueNode _publishDateStart;
        public virtual DateTimeValueNode PublishDateStart
        {
            get { return _publishDateStart; }
            protected set { _publishDateStart = value; }
        }
		
		private DateTimeValueNode _publishDateEnd;
        public virtual DateTimeValueNode PublishDateEnd
        {
            get { return _publishDateEnd; }
            protected set { _publishDateEnd = value; }
        }
		
		private DateTimeValueNode _lastChangeDateStart;
        public virtual DateTimeValueNode LastChangeDateStart
        {
            get { return _lastChangeDateStart; }
            protected set { _lastChangeDateStart = value; }
        }
		
		private DateTimeValueNode _lastChangeDateEnd;
        public virtual DateTimeValueNode LastChangeDateEnd
        {
            get { return _lastChangeDateEnd; }
            protected set { _lastChangeDateEnd = value; }
        }
		
		private QuestionnaireEvaluationSideValueNode _side;
        public virtual QuestionnaireEvaluationSideValueNode Side
        {
            get { return _side; }
            protected set { _side = value; }
        }
		
		private StringValueNode _allWords2Search;
        public virtual StringValueNode AllWords2Search
        {
            get { return _allWords2Search; }
            protected set { _allWords2Search = value; }
        }
		
		private Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
		
		private Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
		
		private ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode _orderParam;
        public virtual ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }
		
	    #endregion

        public override bool IsDirty
        {
            get
            {
                // The operands are evaluated left to right and stop at the first true, so later
                // nodes are not queried once base.IsDirty or an earlier node reports a change. A
                // new criterion property must be added here as well, or edits to it go unnoticed.
                return base.IsDirty || _uniqueIdentifier.IsDirty || _evaluatedCompany.IsDirty || _documentReference.IsDirty || _requestReference.IsDirty || _evaluatedCompanyName.IsDirty || _evaluationDocument.IsDirty || _publishDateStart.IsDirty || _publishDateEnd.IsDirty || _lastChangeDateStart.IsDirty || _lastChangeDateEnd.IsDirty || _side.IsDirty || _allWords2Search.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }

        /// <summary>
        /// Each property is assigned before being passed to AddChildNode, so the registered child
        /// is the same instance held in the backing field. Children are added in the order the
        /// properties are declared.
        /// </summary>
        public ReceivedCompanyEvaluationInstanceSearchQueryParametersModelGenerated()
            : base()
        {
		    UniqueIdentifier = new StringValueNode();
		    AddChildNode(UniqueIdentifier);
		    EvaluatedCompany = new StringValueNode();
		    AddChildNode(EvaluatedCompany);
		    DocumentReference = new StringValueNode();
		    AddChildNode(DocumentReference);
		    RequestReference = new StringValueNode();
		    AddChildNode(RequestReference);
		    EvaluatedCompanyName = new StringValueNode();
		    AddChildNode(EvaluatedCompanyName);
		    EvaluationDocument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode();
		    AddChildNode(EvaluationDocument);
		    PublishDateStart = new DateTimeValueNode();
		    AddChildNode(PublishDateStart);
		    PublishDateEnd = new DateTimeValueNode();
		    AddChildNode(PublishDateEnd);
		    LastChangeDateStart = new DateTimeValueNode();
		    AddChildNode(LastChangeDateStart);
		    LastChangeDateEnd = new DateTimeValueNode();
		    AddChildNode(LastChangeDateEnd);
		    Side = new QuestionnaireEvaluationSideValueNode();
		    AddChildNode(Side);
		    AllWords2Search = new StringValueNode();
		    AddChildNode(AllWords2Search);
		    StartIdx = new Int64ValueNode();
		    AddChildNode(StartIdx);
		    EndIdx = new Int64ValueNode();
		    AddChildNode(EndIdx);
		    OrderParam = new ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode();
		    AddChildNode(OrderParam);
			
            // The validator is set after all children exist. The validator class as shown adds no
            // override, and its generated OnValidate returns true for any node.
            Validator = new Models.ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValidator();
        }
    }
}
