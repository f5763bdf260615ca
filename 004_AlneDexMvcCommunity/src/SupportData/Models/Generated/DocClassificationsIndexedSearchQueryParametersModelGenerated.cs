/*
 * Generated bases for the indexed-search parameters. The model base extends the library's
 * search-parameters base with eight value nodes: owner company code, language, state, a
 * creation-date range, a start and end index, and an order parameter. Its constructor creates and
 * registers each node as a child, then attaches the concrete validator. IsDirty combines the
 * base's flag with every node's flag. The validator hook accepts any input, so nothing here checks
 * the date range or the index pair. The remaining bases bind the concrete model to the library's
 * value node and collection types.
 */
#region

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.ModelInterfaces;

using System;


using Newtonsoft.Json;

using System.Web;

using System.Web.UI;

using Fenlalio.CommonLibrary.Common.Extensions;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


#endregion


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    #region Model Base Class

    [Serializable]
    public abstract class DocClassificationsIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Nodes

        /// <summary>
        /// All eight fields are assigned in the constructor and read by IsDirty without null
        /// checks.
        /// </summary>
        private StringValueNode _ownerCompanyCode;
        private StringValueNode _language;
        private BaseStateValueNode _state;
        /// <summary>
        /// Two independent nodes bound the creation date; neither this class nor its validator
        /// requires From to precede To.
        /// </summary>
        private DateTimeValueNode _createDateFrom;
        private DateTimeValueNode _createDateTo;
        /// <summary>
        /// Paging bounds held as 64-bit integers; no relation between StartIdx and EndIdx is
        /// enforced here.
        /// </summary>
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
    /// <summary>
    /// Holds the ordering as a nullable enum value that can be compared with a member name through
    /// == and !=.
    /// </summary>
    private DocClassificationsIndexedSearchOrderParamValueNode _orderParam;
        #endregion

        #region Persistant Properties

        public virtual StringValueNode OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }
        
        public virtual StringValueNode Language
        {
            get { return _language; }
            protected set { _language = value; }
        }
        
        /// <summary>
        /// Uses the same state node type as the ActivationState of the search result row.
        /// </summary>
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }
        
        public virtual DateTimeValueNode CreateDateFrom
        {
            get { return _createDateFrom; }
            protected set { _createDateFrom = value; }
        }
        
        public virtual DateTimeValueNode CreateDateTo
        {
            get { return _createDateTo; }
            protected set { _createDateTo = value; }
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
        
        public virtual DocClassificationsIndexedSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }
        #endregion


        #region Properties

        /// <summary>
        /// Checks the base and then the eight nodes, stopping at the first dirty one. A node left
        /// off this list would change without marking the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _ownerCompanyCode.IsDirty 
                || _language.IsDirty 
                || _state.IsDirty 
                || _createDateFrom.IsDirty 
                || _createDateTo.IsDirty 
                || _startIdx.IsDirty 
                || _endIdx.IsDirty 
				|| _orderParam.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public DocClassificationsIndexedSearchQueryParametersModelGenerated()
        {
            // Creates and registers the nodes in declaration order. Each setter receives a fresh
            // node, and AddChildNode then receives the same instance.
            OwnerCompanyCode = new StringValueNode();
			this.AddChildNode(OwnerCompanyCode);            
            Language = new StringValueNode();
			this.AddChildNode(Language);            
            State = new BaseStateValueNode();
			this.AddChildNode(State);            
            CreateDateFrom = new DateTimeValueNode();
			this.AddChildNode(CreateDateFrom);            
            CreateDateTo = new DateTimeValueNode();
			this.AddChildNode(CreateDateTo);            
            StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);            
            EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);            
            OrderParam = new DocClassificationsIndexedSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);
			
            // Set after every child is registered, using the concrete validator subclass.
            this.Validator = new DocClassificationsIndexedSearchQueryParametersModelValidator();
        }

        #endregion
    }

    #endregion

    #region Node Validator Class

    [Serializable]
    public abstract class DocClassificationsIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<DocClassificationsIndexedSearchQueryParametersModel>
    {
        /// <summary>
        /// Returns true without reading the node, so date ranges, index pairs and the order value
        /// all pass this hook unchecked.
        /// </summary>
        protected override bool OnValidate(DocClassificationsIndexedSearchQueryParametersModel node)
        {
			var result = true;
			return result;
        }
    }

    #endregion

    #region Value Node Class

    /// <summary>
    /// Wraps one parameters model as a value node; the second constructor takes the model to wrap.
    /// </summary>
    [Serializable]
    public abstract class DocClassificationsIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<DocClassificationsIndexedSearchQueryParametersModel> 
    {
        #region Constructors

        public DocClassificationsIndexedSearchQueryParametersModelValueNodeGenerated() { }
        public DocClassificationsIndexedSearchQueryParametersModelValueNodeGenerated(DocClassificationsIndexedSearchQueryParametersModel value) : base(value) { }

        #endregion
    }

    #endregion

    #region Collection Class

    /// <summary>
    /// Collection base typed on the concrete parameters model; its protected constructor is reached
    /// only through the concrete collection.
    /// </summary>
    [Serializable]
    public abstract class DocClassificationsIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<DocClassificationsIndexedSearchQueryParametersModel>
    {
        #region Constructors

        protected DocClassificationsIndexedSearchQueryParametersModelCollectionGenerated() : base() { }

        #endregion
    }

    #endregion

    #region Value Node Collection Class

    /// <summary>
    /// Binds the parameters value node type to its model type for the library's value node
    /// collection base.
    /// </summary>
    [Serializable]
    public abstract class DocClassificationsIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocClassificationsIndexedSearchQueryParametersModelValueNode,DocClassificationsIndexedSearchQueryParametersModel>
    {
        #region Constructors

        protected DocClassificationsIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }

        #endregion
    }

    #endregion
}
