using System;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
#pragma warning disable 1591

    /// <summary>
    /// RFC 3161 time-stamp protocol (TSP) object
    /// </summary>
    [Serializable]
    public abstract class RFC3161TSAModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Both nodes are created and attached in the constructor. IsDirty and Clone read them
        /// without null checks, so a subclass using the protected setters must not leave them null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _generatedTime;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timeStampToken;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode GeneratedTime {
            get {
                return this._generatedTime;
            }
            protected set {
                this._generatedTime = value;
            }
        }
    
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimeStampToken {
            get {
                return this._timeStampToken;
            }
            protected set {
                this._timeStampToken = value;
            }
        }
        
        /// <summary>
        /// Set if the model instance is flagged as dirty.
        /// That is, if any field values were changed, as indicated in properties such as IDirtyableNode.IsChanged, IDirtyableCollection.IsNewlyCreated, IDirtyableCollection.IsDeleted
        /// 
        /// Note, that even if a model isn't flagged as dirty, related entities within a composition can be.
        /// </summary>
        public override bool IsDirty {
            get {
                // A changed generation time or a changed token alone is enough to make the whole
                // model dirty.
                return base.IsDirty || this._generatedTime.IsDirty || this._timeStampToken.IsDirty
                ;
            }
        }

        /// <summary>
        /// Initializes the model nodes.
        /// </summary>
        public RFC3161TSAModelGenerated() {
            // Root Properties
            this.GeneratedTime = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            // Each node is registered as a child right after it is created, so the tree and the
            // properties share the same instances.
            this.AddChildNode(this.GeneratedTime);
            this.TimeStampToken = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TimeStampToken);
            // Validator
            this.Validator = new RFC3161TSAModelValidator();
        }

        /// <summary>
        /// Performs a deep cloning of the current node and its children.
        /// </summary>
        /// <returns>An object instance of type RFC3161TSAModel.</returns>
        public override object Clone() {
            // A plain Clone keeps the source's id and does not mark the copy as new.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Performs a deep cloning of the current node and its children.
        /// </summary>
        /// <returns>An object instance of type RFC3161TSAModel.</returns>
        public virtual RFC3161TSAModel Clone(bool markAsNew) {
            RFC3161TSAModel cloned= new RFC3161TSAModel();
            // Only the values are copied, into nodes that the clone's constructor already created
            // and attached, so the clone keeps its own node instances.
            cloned.GeneratedTime.Value= this.GeneratedTime.Value;
            cloned.TimeStampToken.Value= this.TimeStampToken.Value;
            // Without markAsNew the clone keeps the source's id. With it, the clone is flagged as
            // new and the copied id is replaced by a generated one.
            cloned.Id.Value= this.Id.Value;
            if (markAsNew) {
                cloned.MarkNew();
                cloned.Id = GenerateRandomId();
            }
            return cloned;
        }
    }
    
    
    [Serializable]
    public abstract class RFC3161TSAModelValidatorGenerated : NodeValidator<RFC3161TSAModel>
    {
        protected override bool OnValidate(RFC3161TSAModel node) {
            bool result = true;
            return result;
        }
    }

    /// <summary>
    /// Value node for type RFC3161TSAModel.
    /// </summary>
    [Serializable]
    public abstract class RFC3161TSAModelValueNodeGenerated : MVCEntityModelValueNodeBase<RFC3161TSAModel>
    {
        /// <summary>
        /// Initializes an empty value node.
        /// </summary>
        public RFC3161TSAModelValueNodeGenerated() {
        }
        
        /// <summary>
        /// Initializes a value node with a value.
        /// </summary>
        public RFC3161TSAModelValueNodeGenerated(RFC3161TSAModel value) : 
                base(value) {
        }
    }

    /// <summary>
    /// Node collection of type RFC3161TSAModel.
    /// </summary>
    [Serializable]
    public abstract class RFC3161TSAModelCollectionGenerated : NodeBase<RFC3161TSAModel>
    {
    }
    
    /// <summary>
    /// Value node collection of type RFC3161TSAModel.
    /// </summary>
    [Serializable]
    public abstract class RFC3161TSAModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<RFC3161TSAModelValueNode, RFC3161TSAModel>{
        
    }

#pragma warning restore 1591
}
