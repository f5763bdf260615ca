using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    /// <summary>
    /// C#
    /// </summary>
    [Serializable]
    public abstract class GetByDescriptionQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {   
        /// <summary>
        /// 'Id'
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;

        /// <summary>
        /// Gets or sets Id
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get 
            {
                return this._id;
            }
            protected set 
            { 
                this._id = value;
            }
        }

        /// <summary>
        /// 'GlobalId'
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _globalId;

        /// <summary>
        /// Gets or sets GlobalId
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode GlobalId
        {
            get 
            {
                return this._globalId;
            }
            protected set 
            { 
                this._globalId = value;
            }
        }

        /// <summary>
        /// 'ObjectId'
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _objectId;

        /// <summary>
        /// Gets or sets ObjectId
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ObjectId
        {
            get 
            {
                return this._objectId;
            }
            protected set 
            { 
                this._objectId = value;
            }
        }

        /// <summary>
        /// 'Value'
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value;

        /// <summary>
        /// Gets or sets Value
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Value
        {
            get 
            {
                return this._value;
            }
            protected set 
            { 
                this._value = value;
            }
        }

        /// <summary>
        /// 'Description'
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;

        /// <summary>
        /// Gets or sets Description
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get 
            {
                return this._description;
            }
            protected set 
            { 
                this._description = value;
            }
        }

        /// <summary>
        /// Gets whether this instance or any of the underlying 'node primitives' is dirty, i.e. whether any of their value fields is different from the one
        /// against one the comparison has been performed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The result counts as dirty when the base or any of its five child nodes is
                // dirty, with Id included in the check.
                return  
                base.IsDirty ||
                this._id.IsDirty ||
                this._globalId.IsDirty ||
                this._objectId.IsDirty ||
                this._value.IsDirty ||
                this._description.IsDirty
                ;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetByDescriptionQueryResultSetModelGenerated" /> class.
        /// </summary>
        public GetByDescriptionQueryResultSetModelGenerated()
        {
            // Unlike the entity models, this result row declares its own Id as a 64-bit node,
            // since MVCModelBase is the base here rather than MVCEntityModelBase.
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.GlobalId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.GlobalId);
            this.ObjectId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.ObjectId);
            this.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Value);
            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);
            // The validator is attached only after every child node has been registered.
            this.Validator = new GetByDescriptionQueryResultSetModelValidator();
        }
   
    }
}
