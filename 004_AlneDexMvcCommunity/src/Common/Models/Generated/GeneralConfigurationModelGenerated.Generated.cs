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
    public abstract class GeneralConfigurationModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {   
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
        /// 'ActivationState'
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;

        /// <summary>
        /// Gets or sets ActivationState
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
        {
            get 
            {
                return this._activationState;
            }
            protected set 
            { 
                this._activationState = value;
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
                // Dirty if the base or any of the five child nodes changed; a new child node must
                // be added here too, or its edits will not count.
                return  
                base.IsDirty ||
                this._globalId.IsDirty ||
                this._objectId.IsDirty ||
                this._value.IsDirty ||
                this._description.IsDirty ||
                this._activationState.IsDirty
                ;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralConfigurationModelGenerated" /> class.
        /// </summary>
        public GeneralConfigurationModelGenerated()
        {
            // Each node is created and then registered with AddChildNode, so the tree sees every
            // field; creating a node without registering it leaves it outside the tree.
            this.GlobalId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.GlobalId);
            this.ObjectId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.ObjectId);
            this.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Value);
            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);
            this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            // The validator is set last, once every child node it may inspect exists.
            this.Validator = new GeneralConfigurationModelValidator();
        }
   
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>The cloned instance.</returns>
        public override object Clone() 
        {
            // The plain Clone keeps the same Id and state, so the copy stands for the same stored
            // record.
            return this.Clone(false);
        }
       
        /// <summary>
        /// Clones this instance, and optionally assings a new <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.Id" /> and
        /// marks it <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.IsNew"/>.
        /// </summary>
        /// <param name="markAsNew">Determines whether the clone is marked new.</param>
        /// <returns>The cloned instance.</returns>
        public virtual GeneralConfigurationModel Clone(bool markAsNew) 
        {
            GeneralConfigurationModel clone = new GeneralConfigurationModel();
            // Only the inner values are copied; the clone keeps its own node objects, so edits to
            // one model do not reach the other.
            clone.GlobalId.Value = this.GlobalId.Value;
            clone.ObjectId.Value = this.ObjectId.Value;
            clone.Value.Value = this.Value.Value;
            clone.Description.Value = this.Description.Value;
            clone.Id.Value = this.Id.Value;
            clone.ActivationState.Value = this.ActivationState.Value;
            // Marking as new and giving a random Id lets the copy be saved as a separate record
            // rather than overwriting the source.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
    }
}
