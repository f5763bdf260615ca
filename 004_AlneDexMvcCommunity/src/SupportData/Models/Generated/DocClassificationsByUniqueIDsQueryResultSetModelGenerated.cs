/*
 * Generated bases for the by-unique-IDs result row. The model base holds three value nodes and
 * registers each one as a child in its constructor. It reports itself dirty when the base or any
 * of those nodes is dirty. It then attaches the concrete validator subclass, which derives from
 * the validator base declared here, so the generated and concrete classes depend on each other.
 * The other bases bind the concrete model to the library's value node, collection and value node
 * collection types.
 */
#region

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
    public abstract class DocClassificationsByUniqueIDsQueryResultSetModelGenerated : MVCModelBase
    {
        #region Nodes

        /// <summary>
        /// Set once by the constructor through the protected setters; IsDirty dereferences them
        /// without null checks.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _description;
        private StringValueNode _uniqueIdentifier;
        #endregion

        #region Persistant Properties

        /// <summary>
        /// The setter is protected, so only this class or a subclass can replace the node instance.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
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
        #endregion


        #region Properties

        /// <summary>
        /// Checks the base first and stops at the first dirty source. A node added to the model but
        /// not listed here would change without marking the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _id.IsDirty 
                || _description.IsDirty 
				|| _uniqueIdentifier.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public DocClassificationsByUniqueIDsQueryResultSetModelGenerated()
        {
            // Each node is assigned through its setter and then passed to AddChildNode, so the
            // property and the child list share one instance, registered in declaration order.
            Id = new Int64ValueNode();
			this.AddChildNode(Id);            
            Description = new StringValueNode();
			this.AddChildNode(Description);            
            UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			
            // Assigned last, after every child exists, using the concrete validator subclass.
            this.Validator = new DocClassificationsByUniqueIDsQueryResultSetModelValidator();
        }

        #endregion
    }

    #endregion

    #region Node Validator Class

    [Serializable]
    public abstract class DocClassificationsByUniqueIDsQueryResultSetModelValidatorGenerated : NodeValidator<DocClassificationsByUniqueIDsQueryResultSetModel>
    {
        /// <summary>
        /// Ignores the node and returns true, so this hook accepts every row.
        /// </summary>
        protected override bool OnValidate(DocClassificationsByUniqueIDsQueryResultSetModel node)
        {
			var result = true;
			return result;
        }
    }

    #endregion

    #region Value Node Class

    /// <summary>
    /// The second constructor takes the row model to wrap and passes it to the library base.
    /// </summary>
    [Serializable]
    public abstract class DocClassificationsByUniqueIDsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<DocClassificationsByUniqueIDsQueryResultSetModel> 
    {
        #region Constructors

        public DocClassificationsByUniqueIDsQueryResultSetModelValueNodeGenerated() { }
        public DocClassificationsByUniqueIDsQueryResultSetModelValueNodeGenerated(DocClassificationsByUniqueIDsQueryResultSetModel value) : base(value) { }

        #endregion
    }

    #endregion

    #region Collection Class

    /// <summary>
    /// Collection base typed on the concrete row model; its protected constructor is reached only
    /// through the concrete collection.
    /// </summary>
    [Serializable]
    public abstract class DocClassificationsByUniqueIDsQueryResultSetModelCollectionGenerated : NodeBase<DocClassificationsByUniqueIDsQueryResultSetModel>
    {
        #region Constructors

        protected DocClassificationsByUniqueIDsQueryResultSetModelCollectionGenerated() : base() { }

        #endregion
    }

    #endregion

    #region Value Node Collection Class

    /// <summary>
    /// Binds the row value node type to its model type for the library's value node collection
    /// base.
    /// </summary>
    [Serializable]
    public abstract class DocClassificationsByUniqueIDsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocClassificationsByUniqueIDsQueryResultSetModelValueNode,DocClassificationsByUniqueIDsQueryResultSetModel>
    {
        #region Constructors

        protected DocClassificationsByUniqueIDsQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }

        #endregion
    }

    #endregion
}
