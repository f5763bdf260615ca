/*
 * Defines the abstract bases for the parameters of the indexed TSA rule search, plus the wrapper,
 * validator and collection bases that go with them. The model holds its filter, paging and
 * ordering inputs as value nodes. The constructor creates each node and registers it as a child
 * with AddChildNode, then installs the validator. IsDirty reports a change when the base or any
 * one of those nodes is dirty. The other types here only pass construction through to their
 * library bases, and the generated validator accepts every model.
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
    /// Abstract base for the concrete TSARuleIndexedSearchQueryParametersModel. It takes
    /// search-parameter handling from MVCManSearchQueryParametersModelBase and adds seven nodes,
    /// each exposed as a virtual property with a protected setter.
    /// </summary>
    [System.Serializable]
    public abstract class TSARuleIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Class fields

        /// <summary>
        /// Backing fields for the child nodes. IsDirty reads these fields directly, so each must be
        /// non-null once construction ends; otherwise IsDirty throws NullReferenceException.
        /// </summary>
        private StringValueNode _name;
        private StringValueNode _provider;
        private StringValueNode _eventUniqueId;
        private BaseStateValueNode _state;
        /// <summary>
        /// The paging bounds are 64-bit integer nodes, and this base places no limit on their range
        /// or order.
        /// </summary>
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        /// <summary>
        /// Holds the ordering choice as an enum value node; its string comparison operators are
        /// defined on TSARuleIndexedSearchOrderParamValueNode.
        /// </summary>
        private TSARuleIndexedSearchOrderParamValueNode _orderParam;

        #endregion
        #region Properties

        /// <summary>
        /// P:AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel.Name
        /// </summary>
        public virtual StringValueNode Name
        {
            // Returns the node created in the constructor, unless a subclass has replaced it
            // through the protected setter.
            get
            {
                return this._name;
            }
            // Only swaps the field. The new node is not passed to AddChildNode and nothing here
            // detaches the old one, so a subclass that replaces a node must register the new one
            // itself.
            protected set
            {
                this._name = value;
            }
        }
        /// <summary>
        /// P:AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel.Provider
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
        /// P:AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel.EventUniqueId
        /// </summary>
        public virtual StringValueNode EventUniqueId
        {
            get
            {
                return this._eventUniqueId;
            }
            protected set
            {
                this._eventUniqueId = value;
            }
        }
        /// <summary>
        /// P:AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel.State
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
        /// P:AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel.StartIdx
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return this._startIdx;
            }
            protected set
            {
                this._startIdx = value;
            }
        }
        /// <summary>
        /// P:AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel.EndIdx
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return this._endIdx;
            }
            protected set
            {
                this._endIdx = value;
            }
        }
        /// <summary>
        /// P:AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel.OrderParam
        /// </summary>
        public virtual TSARuleIndexedSearchOrderParamValueNode OrderParam
        {
            get
            {
                return this._orderParam;
            }
            protected set
            {
                this._orderParam = value;
            }
        }
        /// <summary>
        /// Indicates whether the node has been modified or not.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluates left to right and stops at the first true term. For example, if only
                // EndIdx was edited, the first six terms are false and the EndIdx term makes the
                // result true.
                return base.IsDirty || this._name.IsDirty || this._provider.IsDirty || this._eventUniqueId.IsDirty || this._state.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Constructs a new default value of the model
        /// </summary>
        public TSARuleIndexedSearchQueryParametersModelGenerated()
        {
            // Each node is first assigned through its property, and the property is then read back
            // for AddChildNode. If the two lines of a pair were swapped, AddChildNode would
            // receive the still-null value.
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Provider = new StringValueNode();
            this.AddChildNode(this.Provider);
            this.EventUniqueId = new StringValueNode();
            this.AddChildNode(this.EventUniqueId);
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new TSARuleIndexedSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // Installs the validator only after every child node exists, using the concrete
            // TSARuleIndexedSearchQueryParametersModelValidator, which adds no rules to the
            // generated one.
            this.Validator = new TSARuleIndexedSearchQueryParametersModelValidator();
        }

        #endregion
    }
    #region ValueNodes

    /// <summary>
    /// Value node that wraps object into value node
    /// </summary>
    [System.Serializable]
    public abstract class TSARuleIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel>
    {
        /// <summary>
        /// Creates the wrapper with no model inside. The overload below wraps a given parameters
        /// model; both hand off to MVCModelValueNodeBase.
        /// </summary>
        public TSARuleIndexedSearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public TSARuleIndexedSearchQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
    #endregion
    #region Validators

    /// <summary>
    /// validator base class for TSARuleIndexedSearchQueryParametersModelValidator
    /// <summary>
    [System.Serializable]
    public abstract class TSARuleIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel>
    {
        #region Methods

        /// <summary>
        /// Validates the AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModelValidator
        /// </summary>
        /// <param name="model">validatable instance</param>
        /// <returns>true if model is valid, otherwise overwrite the validator with your custom logic</returns>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel node)
        {
            // Adds no rule of its own: the result is true for any node, including one whose nodes
            // are all empty.
            bool valid = true;
            return valid;
        }

        #endregion
    }
    #endregion
    #region Collections
    /// <inheritdoc >
    [System.Serializable]
    public abstract class TSARuleIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel>
    {
    }
    #endregion
    #region ValueNodeCollections

    /// <summary>
    /// Collection node that wraps a set of the TSARuleIndexedSearchQueryParametersModelValueNode (objects contained within it). You can access them by the index.
    /// </summary>
    [System.Serializable]
    public abstract class TSARuleIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TSARuleIndexedSearchQueryParametersModelValueNode, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel>
    {
    }
    #endregion
}
