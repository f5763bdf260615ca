using System;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
#pragma warning disable 1591

    /// <summary>
    /// Model for Receipt Timestamp Balance Object
    /// </summary>
    [Serializable]
    public abstract class ReceiptTimestampBalanceObjectModelGenerated : MVCEntityModelBase, ITimestampBalanceObjectModel
    {
        /// <summary>
        /// Both collections are built and attached as child nodes in the constructor. IsDirty and
        /// Clone read them without null checks, so a subclass replacing one through the protected
        /// setter must not leave it null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _uniqueIdentifiers;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _tSAEvents;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection UniqueIdentifiers {
            get {
                return this._uniqueIdentifiers;
            }
            protected set {
                this._uniqueIdentifiers = value;
            }
        }
    
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection TSAEvents {
            get {
                return this._tSAEvents;
            }
            protected set {
                this._tSAEvents = value;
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
                // True when the base model or either collection reports a change. A change inside
                // UniqueIdentifiers or TSAEvents alone is enough to make the whole model dirty.
                return base.IsDirty || this._uniqueIdentifiers.IsDirty || this._tSAEvents.IsDirty
                ;
            }
        }

        /// <summary>
        /// Initializes the model nodes.
        /// </summary>
        public ReceiptTimestampBalanceObjectModelGenerated() {
            // Root Properties
            this.UniqueIdentifiers = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            // Each collection is registered as a child right after it is created, so the node tree
            // holds the same instances that the properties return.
            this.AddChildNode(this.UniqueIdentifiers);
            this.TSAEvents = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(this.TSAEvents);
            // Validator
            this.Validator = new ReceiptTimestampBalanceObjectModelValidator();
        }

        /// <summary>
        /// Performs a deep cloning of the current node and its children.
        /// </summary>
        /// <returns>An object instance of type ReceiptTimestampBalanceObjectModel.</returns>
        public override object Clone() {
            // A plain Clone keeps the source's id and does not mark the copy as new.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Performs a deep cloning of the current node and its children.
        /// </summary>
        /// <returns>An object instance of type ReceiptTimestampBalanceObjectModel.</returns>
        public virtual ReceiptTimestampBalanceObjectModel Clone(bool markAsNew) {
            // The new model's constructor already gives it empty collections and its own
            // validator. Only the source collections that have children are filled in below.
            ReceiptTimestampBalanceObjectModel cloned= new ReceiptTimestampBalanceObjectModel();
            // If a collection has no value or no children, the clone keeps the collection its
            // constructor made, and no empty node is assigned.
            if(this.UniqueIdentifiers.HasValue && this.UniqueIdentifiers.Value.ChildNodesCount > 0) {
                cloned.UniqueIdentifiers.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                foreach(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode child in this.UniqueIdentifiers.Value)
                {
                    cloned.UniqueIdentifiers.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(child.Value));
                }
            }
            if(this.TSAEvents.HasValue && this.TSAEvents.Value.ChildNodesCount > 0) {
                cloned.TSAEvents.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                foreach(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode child in this.TSAEvents.Value)
                {
                    cloned.TSAEvents.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(child.Value));
                }
            }
            // The id is copied first so that, without markAsNew, the clone refers to the same
            // entity as the source.
            cloned.Id.Value= this.Id.Value;
            // With markAsNew the clone is flagged as new, and its copied id is replaced by a
            // generated one, so it no longer carries the source's id.
            if (markAsNew) {
                cloned.MarkNew();
                cloned.Id = GenerateRandomId();
            }
            return cloned;
        }

        /// <summary>
        /// The explicit interface members forward to the class's own Clone overloads, so callers
        /// going through ITimestampBalanceObjectModel get the same copy as direct callers.
        /// </summary>
        ITimestampBalanceObjectModel ITimestampBalanceObjectModel.Clone() { 
            return (ITimestampBalanceObjectModel)this.Clone();
        }        

        ITimestampBalanceObjectModel ITimestampBalanceObjectModel.Clone(bool markAsNew) {
            return this.Clone(markAsNew);
        }        
    }
    
    
    [Serializable]
    public abstract class ReceiptTimestampBalanceObjectModelValidatorGenerated : NodeValidator<ReceiptTimestampBalanceObjectModel>
    {
        protected override bool OnValidate(ReceiptTimestampBalanceObjectModel node) {
            bool result = true;
            return result;
        }
    }

    /// <summary>
    /// Value node for type ReceiptTimestampBalanceObjectModel.
    /// </summary>
    [Serializable]
    public abstract class ReceiptTimestampBalanceObjectModelValueNodeGenerated : MVCEntityModelValueNodeBase<ReceiptTimestampBalanceObjectModel>
    {
        /// <summary>
        /// Initializes an empty value node.
        /// </summary>
        public ReceiptTimestampBalanceObjectModelValueNodeGenerated() {
        }
        
        /// <summary>
        /// Initializes a value node with a value.
        /// </summary>
        public ReceiptTimestampBalanceObjectModelValueNodeGenerated(ReceiptTimestampBalanceObjectModel value) : 
                base(value) {
        }
    }

    /// <summary>
    /// Node collection of type ReceiptTimestampBalanceObjectModel.
    /// </summary>
    [Serializable]
    public abstract class ReceiptTimestampBalanceObjectModelCollectionGenerated : NodeBase<ReceiptTimestampBalanceObjectModel>
    {
    }
    
    /// <summary>
    /// Value node collection of type ReceiptTimestampBalanceObjectModel.
    /// </summary>
    [Serializable]
    public abstract class ReceiptTimestampBalanceObjectModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ReceiptTimestampBalanceObjectModelValueNode, ReceiptTimestampBalanceObjectModel>{
        
    }

#pragma warning restore 1591
}
