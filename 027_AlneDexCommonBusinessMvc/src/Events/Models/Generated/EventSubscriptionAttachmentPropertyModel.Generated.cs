/*
 * Holds one attachment property as a tree of value nodes: name, type, value and the id of the
 * attachment it belongs to, each registered as a child in the constructor. The attachment model's
 * collection handlers set and clear EventSubscriptionAttachmentPropertiesId when the property
 * enters or leaves its collection. IsDirty reports a change in any field. Clone copies all four
 * fields plus Id, and can optionally give the copy a fresh random Id.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract partial class EventSubscriptionAttachmentPropertyModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _name; 
        private EventSubscriptionAttachmentPropertyTypeValueNode _type; 
        private StringValueNode _value; 
        private Int64ValueNode _eventSubscriptionAttachmentPropertiesId; 
    
    
        
        
        public virtual StringValueNode Name
        {
            get { return _name; }

            protected set { _name = value; }
       }
        
        
        
        public virtual EventSubscriptionAttachmentPropertyTypeValueNode Type
        {
            get { return _type; }

            protected set { _type = value; }
       }
        
        
        
        /// <summary>
        /// Value is a field of this model whose node holds the property's string, so reading the
        /// string is this.Value.Value.
        /// </summary>
        public virtual StringValueNode Value
        {
            get { return _value; }

            protected set { _value = value; }
       }
        
        
        
        public virtual Int64ValueNode EventSubscriptionAttachmentPropertiesId
        {
            get { return _eventSubscriptionAttachmentPropertiesId; }

            protected set { _eventSubscriptionAttachmentPropertiesId = value; }
       }
        
        
        public override bool IsDirty
        {
            // Any dirty field node makes the whole property model dirty, on top of the base
            // model's own flag.
            get { return base.IsDirty || this._name.IsDirty || this._type.IsDirty || this._value.IsDirty || this._eventSubscriptionAttachmentPropertiesId.IsDirty; }
        }
        
        /// <summary>
        ///     Default model constructor.
        /// </summary>
        public EventSubscriptionAttachmentPropertyModelGenerated()
            : base()
        {
            // init model specific value nodes
            this.Name = new StringValueNode();
            // Registers each field node as a child of the model node, in the order the fields are
            // declared.
            this.AddChildNode(this.Name);
            this.Type = new EventSubscriptionAttachmentPropertyTypeValueNode();
            this.AddChildNode(this.Type);
            this.Value = new StringValueNode();
            this.AddChildNode(this.Value);
            this.EventSubscriptionAttachmentPropertiesId = new Int64ValueNode();
            this.AddChildNode(this.EventSubscriptionAttachmentPropertiesId);
            

            // init model validator
            this.Validator = new EventSubscriptionAttachmentPropertyModelValidator();
        }

        
        /// <summary>
        ///     <para>Produces a deep copy of this EventSubscriptionAttachmentPropertyModel instance.</para>
        /// </summary>
        /// <returns>
        ///     <para>A deep copy of the EventSubscriptionAttachmentPropertyModel instance.</para>
        /// </returns>
        public override object Clone()
        {
            // Gives a copy that keeps the source Id and skips MarkNew.
            return this.Clone(false);
        }

        /// <summary>
        ///     <para>Produces a deep copy of this EventSubscriptionAttachmentPropertyModel instance.</para>
        /// </summary>
        /// <param name="markAsNew">Determines whether the model being cloned should also be marked as new or not.</param>
        /// <returns>
        ///     <para>A deep copy of the EventSubscriptionAttachmentPropertyModel instance.</para>
        /// </returns>
        public virtual EventSubscriptionAttachmentPropertyModel Clone(bool markAsNew)
        {
            EventSubscriptionAttachmentPropertyModel clone = new EventSubscriptionAttachmentPropertyModel();
            clone.Name.Value = this.Name.Value;
            clone.Type.Value = this.Type.Value;
            clone.Value.Value = this.Value.Value;
            // Both Id and the parent link are copied, so a plain clone still points at the same
            // attachment until an owning model relinks it.
            clone.Id.Value = this.Id.Value;
            clone.EventSubscriptionAttachmentPropertiesId.Value = this.EventSubscriptionAttachmentPropertiesId.Value;

            // With markAsNew the copy is flagged new and its Id node is swapped for a random one,
            // while the parent link keeps the source value.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return clone;
        }

    }
}
