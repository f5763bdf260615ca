/*
 * Holds an event subscription attachment as a tree of value nodes: name, receipt name format,
 * type, a collection of property models and an attachments id, each registered as a child node in
 * the constructor. The Properties setter hooks the collection's add and remove events, so each
 * property added gets this model's Id in its EventSubscriptionAttachmentPropertiesId and loses it
 * on removal. IsDirty combines the base flag with every field's flag. Clone copies the fields one
 * by one, clones each property and relinks all of them to the clone's final Id.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract partial class EventSubscriptionAttachmentModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _name; 
        private StringValueNode _receiptNameFormat; 
        private EventSubscriptionAttachmentTypeValueNode _type; 
        private EventSubscriptionAttachmentPropertyModelValueNodeCollectionValueNode _properties; 
        private Int64ValueNode _eventSubscriptionAttachmentsId; 
    
    
        
        
        public virtual StringValueNode Name
        {
            get { return _name; }

            protected set { _name = value; }
       }
        
        
        
        public virtual StringValueNode ReceiptNameFormat
        {
            get { return _receiptNameFormat; }

            protected set { _receiptNameFormat = value; }
       }
        
        
        
        public virtual EventSubscriptionAttachmentTypeValueNode Type
        {
            get { return _type; }

            protected set { _type = value; }
       }
        
        
        public virtual EventSubscriptionAttachmentPropertyModelValueNodeCollectionValueNode Properties
        {
            get { return _properties; }

            // Handlers move from the old collection to the new one, so only the current collection
            // updates property links. Assigning the same instance again does nothing, which keeps
            // the handlers from being attached twice.
            protected set 
            { 
                if (this._properties != value)
                {
                    if (this._properties != null)
                    {
                        this._properties.AddedValueItem -= this.PropertiesOnAddedValueItem;
                        this._properties.RemovedValueItem -= this.PropertiesOnRemovedValueItem;
                    }

                    this._properties = value;

                    if (this._properties != null)
                    {
                        this._properties.AddedValueItem += this.PropertiesOnAddedValueItem;
                        this._properties.RemovedValueItem += this.PropertiesOnRemovedValueItem;
                    }
                }
            }
        }

        private void PropertiesOnRemovedValueItem(EventSubscriptionAttachmentPropertyModelValueNode childNode)
        {
            // Clearing the link on removal detaches the property from this attachment's Id.
            childNode.Value.EventSubscriptionAttachmentPropertiesId.Value = null;
        }

        private void PropertiesOnAddedValueItem(EventSubscriptionAttachmentPropertyModelValueNode childNode)
        {
            // The link is the Id at the moment of adding. A later change of this.Id does not reach
            // properties already in the collection, which is why Clone relinks them itself.
            childNode.Value.EventSubscriptionAttachmentPropertiesId.Value = this.Id.Value;
        }

        public virtual Int64ValueNode EventSubscriptionAttachmentsId
        {
            get { return _eventSubscriptionAttachmentsId; }

            protected set { _eventSubscriptionAttachmentsId = value; }
       }
        
        
        public override bool IsDirty
        {
            // A change in any single field node, including whatever the Properties node reports,
            // marks the whole model dirty.
            get { return base.IsDirty || this._name.IsDirty || this._receiptNameFormat.IsDirty || this._type.IsDirty || this._properties.IsDirty || this._eventSubscriptionAttachmentsId.IsDirty; }
        }
        
        /// <summary>
        ///     Default model constructor.
        /// </summary>
        public EventSubscriptionAttachmentModelGenerated()
            : base()
        {
            // init model specific value nodes
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.ReceiptNameFormat = new StringValueNode();
            this.AddChildNode(this.ReceiptNameFormat);
            this.Type = new EventSubscriptionAttachmentTypeValueNode();
            this.AddChildNode(this.Type);
            // Assigning through the setter rather than the field attaches the add and remove
            // handlers before any property can be added.
            this.Properties = new EventSubscriptionAttachmentPropertyModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Properties);
            this.EventSubscriptionAttachmentsId = new Int64ValueNode();
            this.AddChildNode(this.EventSubscriptionAttachmentsId);
            

            // init model validator
            this.Validator = new EventSubscriptionAttachmentModelValidator();
        }

        
        /// <summary>
        ///     <para>Produces a deep copy of this EventSubscriptionAttachmentModel instance.</para>
        /// </summary>
        /// <returns>
        ///     <para>A deep copy of the EventSubscriptionAttachmentModel instance.</para>
        /// </returns>
        public override object Clone()
        {
            // Gives a copy that keeps the source Id and skips MarkNew.
            return this.Clone(false);
        }

        /// <summary>
        ///     <para>Produces a deep copy of this EventSubscriptionAttachmentModel instance.</para>
        /// </summary>
        /// <param name="markAsNew">Determines whether the model being cloned should also be marked as new or not.</param>
        /// <returns>
        ///     <para>A deep copy of the EventSubscriptionAttachmentModel instance.</para>
        /// </returns>
        public virtual EventSubscriptionAttachmentModel Clone(bool markAsNew)
        {
            EventSubscriptionAttachmentModel clone = new EventSubscriptionAttachmentModel();
            clone.Name.Value = this.Name.Value;
            clone.ReceiptNameFormat.Value = this.ReceiptNameFormat.Value;
            clone.Type.Value = this.Type.Value;
            // When the source has no properties, the clone keeps the Properties node its own
            // constructor created.
            if (this.Properties.HasValue && this.Properties.Value.ChildNodesCount > 0)
            {
                clone.Properties.Value = new NodeBase<EventSubscriptionAttachmentPropertyModelValueNode>();
                foreach (var childItem in this.Properties.Value)
                {
                    // Each property is cloned with the same markAsNew flag, so a new attachment
                    // copy also gets new property ids.
                    clone.Properties.Value.AddChildNode(new EventSubscriptionAttachmentPropertyModelValueNode(childItem.Value.Clone(markAsNew)));
                }
            }
            // Id is copied first so a plain clone keeps the source identity. With markAsNew it is
            // then replaced by a random id, and the properties are linked to the clone's final id
            // below.
            clone.Id.Value = this.Id.Value;
            clone.EventSubscriptionAttachmentsId.Value = this.EventSubscriptionAttachmentsId.Value;

            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // Runs after the id change. For example, a clone made with markAsNew points its
            // properties at the newly generated Id rather than at the source's Id.
            if (clone.Properties.HasValue)
            {
                foreach (var item in clone.Properties.Value)
                {
                    item.Value.EventSubscriptionAttachmentPropertiesId.Value = clone.Id.Value;
                }
            }

            return clone;
        }

    }
}
