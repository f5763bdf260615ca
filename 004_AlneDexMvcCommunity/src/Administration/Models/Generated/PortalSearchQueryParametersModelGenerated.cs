/*
 * Holds the parameters of a portal search as a tree of value nodes: three string filters (code,
 * name, description), a state, a start and an end index, and an ordering choice. The constructor
 * creates each node and registers it as a child with AddChildNode, then installs the validator.
 * The properties expose these nodes with protected setters, so only this class and its subclasses
 * can replace them. IsDirty combines the base flag with each node's flag, so a change to any one
 * parameter marks the whole set as changed.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents the PortalSearchQueryParametersModel generated container node/component.
    /// </summary>
    [Serializable]
    public abstract class PortalSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Props/Fields

        private StringValueNode _code;
        /// <summary>
        /// Gets the Code.
        /// </summary>
        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }

        private StringValueNode _name;
        /// <summary>
        /// Gets the Name.
        /// </summary>
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }

        private StringValueNode _description;
        /// <summary>
        /// Gets the Description.
        /// </summary>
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

        private BaseStateValueNode _state;
        /// <summary>
        /// Gets the State.
        /// </summary>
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

        private Int64ValueNode _startIdx;
        /// <summary>
        /// Gets the StartIdx.
        /// </summary>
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

        private Int64ValueNode _endIdx;
        /// <summary>
        /// Gets the EndIdx.
        /// </summary>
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

        /// <summary>
        /// Wraps an enum from the service contracts. Its == and != operators take the enum member
        /// name as a string, and a blank string matches an empty node.
        /// </summary>
        private PortalSearchOrderParamValueNode _orderParam;
        /// <summary>
        /// Gets the OrderParam.
        /// </summary>
        public virtual PortalSearchOrderParamValueNode OrderParam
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
        /// Gets a value indicating whether this instance is dirty (some of its value is changed from its original value).
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // Reads every backing field directly. This relies on the constructor having filled
                // all seven, and a subclass that sets one to null through its protected setter
                // would make this getter throw. The || chain stops at the first dirty node it
                // finds.
                return base.IsDirty || _code.IsDirty || _name.IsDirty || _description.IsDirty || _state.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Instantiates a new PortalSearchQueryParametersModel.
        /// </summary>
        /// <returns>The PortalSearchQueryParametersModel instance.</returns>
        public PortalSearchQueryParametersModelGenerated() : base()
        {
            // Each node is assigned through its virtual property rather than its field, so a
            // subclass override of a setter runs here, before that subclass's constructor body.
            // Children are registered in declaration order.
            Code = new StringValueNode();
            this.AddChildNode(Code);
            Name = new StringValueNode();
            this.AddChildNode(Name);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            State = new BaseStateValueNode();
            this.AddChildNode(State);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            OrderParam = new PortalSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
            // The validator is set last, after every child node exists and has been registered.
            Validator = new PortalSearchQueryParametersModelValidator();
        }

        #endregion
    }
}
