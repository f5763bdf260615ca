/*
 * Generated bases for one indexed-search result row. The model base declares seven value nodes: an
 * identifier, an activation state, a description, a unique identifier, the creating author and two
 * dates. It creates and registers them as children in its constructor and attaches the concrete
 * validator last. IsDirty reports a change in the base or in any of the seven nodes. The validator
 * hook accepts every row. The remaining abstract bases link the concrete row model to the
 * library's value node, collection and value node collection types.
 */
#region

using System;


using Newtonsoft.Json;

using System.Web;

using System.Web.UI;

using Fenlalio.CommonLibrary.Common.Extensions;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


#endregion


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    #region Model Base Class

    [Serializable]
    public abstract class DocClassificationsIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region Nodes

        /// <summary>
        /// Each field is filled once by the constructor; the getters and IsDirty rely on that and
        /// do no null checks.
        /// </summary>
        private Int64ValueNode _id;
        private BaseStateValueNode _activationState;
        private StringValueNode _description;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _createAuthor;
        /// <summary>
        /// CreateDate and VersionDate are separate nodes, and nothing here orders one before the
        /// other.
        /// </summary>
        private DateTimeValueNode _createDate;
        private DateTimeValueNode _versionDate;
        #endregion

        #region Persistant Properties

        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }
        
        /// <summary>
        /// Same node type as the State filter in the search parameters.
        /// </summary>
        public virtual BaseStateValueNode ActivationState
        {
            get { return _activationState; }
            protected set { _activationState = value; }
        }
        
        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }
        
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        
        public virtual StringValueNode CreateAuthor
        {
            get { return _createAuthor; }
            protected set { _createAuthor = value; }
        }
        
        public virtual DateTimeValueNode CreateDate
        {
            get { return _createDate; }
            protected set { _createDate = value; }
        }
        
        public virtual DateTimeValueNode VersionDate
        {
            get { return _versionDate; }
            protected set { _versionDate = value; }
        }
        #endregion


        #region Properties

        /// <summary>
        /// Checks the base and then each node in declaration order, stopping at the first dirty
        /// one. A new node must also be added here for its changes to count.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _id.IsDirty 
                || _activationState.IsDirty 
                || _description.IsDirty 
                || _uniqueIdentifier.IsDirty 
                || _createAuthor.IsDirty 
                || _createDate.IsDirty 
				|| _versionDate.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public DocClassificationsIndexedSearchQueryResultSetModelGenerated()
        {
            // Each node is assigned through its protected setter and then passed to AddChildNode,
            // so the property and the child list share one instance.
            Id = new Int64ValueNode();
			this.AddChildNode(Id);            
            ActivationState = new BaseStateValueNode();
			this.AddChildNode(ActivationState);            
            Description = new StringValueNode();
			this.AddChildNode(Description);            
            UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);            
            CreateAuthor = new StringValueNode();
			this.AddChildNode(CreateAuthor);            
            CreateDate = new DateTimeValueNode();
			this.AddChildNode(CreateDate);            
            VersionDate = new DateTimeValueNode();
			this.AddChildNode(VersionDate);
			
            // Assigned after the seven children exist. The type is the concrete validator
            // subclass, which adds nothing to the hook below.
            this.Validator = new DocClassificationsIndexedSearchQueryResultSetModelValidator();
        }

        #endregion
    }

    #endregion

    #region Node Validator Class

    [Serializable]
    public abstract class DocClassificationsIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<DocClassificationsIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without inspecting the row, so every result row passes this hook.
        /// </summary>
        protected override bool OnValidate(DocClassificationsIndexedSearchQueryResultSetModel node)
        {
			var result = true;
			return result;
        }
    }

    #endregion

    #region Value Node Class

    /// <summary>
    /// Wraps one row model as a value node; the overload with an argument passes the row to the
    /// library base.
    /// </summary>
    [Serializable]
    public abstract class DocClassificationsIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<DocClassificationsIndexedSearchQueryResultSetModel> 
    {
        #region Constructors

        public DocClassificationsIndexedSearchQueryResultSetModelValueNodeGenerated() { }
        public DocClassificationsIndexedSearchQueryResultSetModelValueNodeGenerated(DocClassificationsIndexedSearchQueryResultSetModel value) : base(value) { }

        #endregion
    }

    #endregion

    #region Collection Class

    /// <summary>
    /// Collection base typed on the concrete row model; the protected constructor is reached only
    /// through the concrete collection.
    /// </summary>
    [Serializable]
    public abstract class DocClassificationsIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<DocClassificationsIndexedSearchQueryResultSetModel>
    {
        #region Constructors

        protected DocClassificationsIndexedSearchQueryResultSetModelCollectionGenerated() : base() { }

        #endregion
    }

    #endregion

    #region Value Node Collection Class

    /// <summary>
    /// Binds the row value node type to its model type for the library's value node collection
    /// base.
    /// </summary>
    [Serializable]
    public abstract class DocClassificationsIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocClassificationsIndexedSearchQueryResultSetModelValueNode,DocClassificationsIndexedSearchQueryResultSetModel>
    {
        #region Constructors

        protected DocClassificationsIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }

        #endregion
    }

    #endregion
}
