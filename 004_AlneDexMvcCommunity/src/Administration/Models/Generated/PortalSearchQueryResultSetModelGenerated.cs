using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents the PortalSearchQueryResultSetModel generated container node/component.
    /// </summary>
    [Serializable]
    public abstract class PortalSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region Props/Fields

        private Int64ValueNode _id;
        /// <summary>
        /// Gets the Id.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
            }
        }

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

        private PortalTypeValueNode _type;
        /// <summary>
        /// Gets the Type.
        /// </summary>
        public virtual PortalTypeValueNode Type
        {
            get
            {
                return _type;
            }
            protected set
            {
                _type = value;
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
                // Every field is read without a null check; the constructor guarantees they are
                // set, so a new field must be added to the constructor and to this expression.
                return base.IsDirty || _id.IsDirty || _code.IsDirty || _type.IsDirty || _name.IsDirty || _state.IsDirty;
            }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Instantiates a new PortalSearchQueryResultSetModel.
        /// </summary>
        /// <returns>The PortalSearchQueryResultSetModel instance.</returns>
        public PortalSearchQueryResultSetModelGenerated() : base()
        {
            // Children are created and registered one after another; a field left out of
            // AddChildNode is not part of the tree.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            Code = new StringValueNode();
            this.AddChildNode(Code);
            Type = new PortalTypeValueNode();
            this.AddChildNode(Type);
            Name = new StringValueNode();
            this.AddChildNode(Name);
            State = new BaseStateValueNode();
            this.AddChildNode(State);
            // The validator is assigned once all the children are in place.
            Validator = new PortalSearchQueryResultSetModelValidator();
        }

        #endregion
    }
}
