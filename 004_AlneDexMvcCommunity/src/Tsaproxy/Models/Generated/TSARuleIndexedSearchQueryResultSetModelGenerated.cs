/*
 * Defines the abstract bases for one row of indexed TSA rule search results, plus the wrapper,
 * validator and collection bases that go with it. A row holds four value nodes, which the
 * constructor creates and registers as children before installing the validator. IsDirty is true
 * when the base or any of the four nodes is dirty. The wrapper and collection types add nothing
 * beyond construction, and the generated validator accepts every row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcQuery.Models;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Abstract base for the concrete TSARuleIndexedSearchQueryResultSetModel. It derives from
    /// MVCModelBase rather than the search-parameter base and exposes each column as a virtual
    /// property with a protected setter.
    /// </summary>
    [System.Serializable]
    public abstract class TSARuleIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region Class fields

        /// <summary>
        /// Backing fields for the result columns. IsDirty dereferences each one, so none may be
        /// left null after construction.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _name;
        private StringValueNode _provider;
        private BaseStateValueNode _state;

        #endregion
        #region Properties

        /// <summary>
        /// P:AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModel.Id
        /// </summary>
        public virtual Int64ValueNode Id
        {
            // Returns the node built in the constructor, unless a subclass has replaced it.
            get
            {
                return this._id;
            }
            // Only replaces the field and does not call AddChildNode, so a replacement node is not
            // registered as a child unless the caller does so.
            protected set
            {
                this._id = value;
            }
        }
        /// <summary>
        /// P:AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModel.Name
        /// </summary>
        public virtual StringValueNode Name
        {
            get
            {
                return this._name;
            }
            protected set
            {
                this._name = value;
            }
        }
        /// <summary>
        /// P:AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModel.Provider
        /// </summary>
        public virtual StringValueNode Provider
        {
            get
            {
                return this._provider;
            }
            protected set
            {
                this._provider = value;
            }
        }
        /// <summary>
        /// P:AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModel.State
        /// </summary>
        public virtual BaseStateValueNode State
        {
            get
            {
                return this._state;
            }
            protected set
            {
                this._state = value;
            }
        }
        /// <summary>
        /// Indicates whether the node has been modified or not.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuits left to right. For example, a row where only State changed yields
                // false, false, false, false, then true from the State term.
                return base.IsDirty || this._id.IsDirty || this._name.IsDirty || this._provider.IsDirty || this._state.IsDirty;
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Constructs a new default value of the model
        /// </summary>
        public TSARuleIndexedSearchQueryResultSetModelGenerated()
        {
            // Assigns each node through its property before reading the property back for
            // AddChildNode. The order within each pair must stay this way, or AddChildNode
            // receives null.
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Provider = new StringValueNode();
            this.AddChildNode(this.Provider);
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
            // Installs the validator last, after all four child nodes are registered.
            this.Validator = new TSARuleIndexedSearchQueryResultSetModelValidator();
        }

        #endregion
    }
    #region ValueNodes

    /// <summary>
    /// Value node that wraps object into value node
    /// </summary>
    [System.Serializable]
    public abstract class TSARuleIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Creates the wrapper with no row inside. The overload below wraps an existing result row;
        /// both hand off to MVCModelValueNodeBase.
        /// </summary>
        public TSARuleIndexedSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public TSARuleIndexedSearchQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
    #endregion
    #region Validators

    /// <summary>
    /// validator base class for TSARuleIndexedSearchQueryResultSetModelValidator
    /// <summary>
    [System.Serializable]
    public abstract class TSARuleIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModel>
    {
        #region Methods

        /// <summary>
        /// Validates the AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModelValidator
        /// </summary>
        /// <param name="model">validatable instance</param>
        /// <returns>true if model is valid, otherwise overwrite the validator with your custom logic</returns>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModel node)
        {
            // Adds no rule of its own: the result is true for any row, whatever its nodes contain.
            bool valid = true;
            return valid;
        }

        #endregion
    }
    #endregion
    #region Collections
    /// <inheritdoc >
    [System.Serializable]
    public abstract class TSARuleIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModel>
    {
    }
    #endregion
    #region ValueNodeCollections

    /// <summary>
    /// Collection node that wraps a set of the TSARuleIndexedSearchQueryResultSetModelValueNode (objects contained within it). You can access them by the index.
    /// </summary>
    [System.Serializable]
    public abstract class TSARuleIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TSARuleIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModel>
    {
    }
    #endregion
}
