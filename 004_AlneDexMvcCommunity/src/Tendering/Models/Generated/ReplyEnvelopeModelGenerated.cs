/*
 * Holds one reply envelope as a tree of value nodes: the constructor creates every string,
 * boolean, date, Int64 and item-collection node, registers each as a child and attaches a
 * validator. IsDirty reports a change if the base or any of these nodes is dirty. The Items
 * collection is watched through its add and remove events so each item's ReplyEnvelopeItemsId
 * follows this envelope's Id. Clone copies every value and deep-clones the items. When asked to
 * mark the copy new, it gives the copy a fresh Id and then relinks the items to it.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using ActionResult=Fenlalio.CommonLibrary.MvcLib.ActionResult;
using ArgumentException=System.ArgumentException;
using DateTime=System.DateTime;
using Exception=System.Exception;
using InvalidOperationException=System.InvalidOperationException;
using NotImplementedException=System.NotImplementedException;
using NotSupportedException=System.NotSupportedException;
using String=System.String;
using Uri=System.Uri;
using ValueNodes=Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ReplyEnvelopeModelGenerated: MVCEntityModelBase
    {
    
        
        
        /// <summary>
        /// Every node property in this class uses a protected setter, so outside code changes data
        /// through the node's Value rather than replacing the node; within this class only the
        /// constructor assigns them.
        /// </summary>
        private ValueNodes.StringValueNode _reference;
        public virtual ValueNodes.StringValueNode Reference
        {
            get
            {
                return _reference;
            }
            protected set
            {
                _reference = value;
            }
        }
        
        private ValueNodes.StringValueNode _description;
        public virtual ValueNodes.StringValueNode Description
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
        
        private ValueNodes.StringValueNode _name;
        public virtual ValueNodes.StringValueNode Name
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
        
        private ValueNodes.BooleanValueNode _isSubmitted;
        public virtual ValueNodes.BooleanValueNode IsSubmitted
        {
            get
            {
                return _isSubmitted;
            }
            protected set
            {
                _isSubmitted = value;
            }
        }
        
        private ValueNodes.BooleanValueNode _isEncrypted;
        public virtual ValueNodes.BooleanValueNode IsEncrypted
        {
            get
            {
                return _isEncrypted;
            }
            protected set
            {
                _isEncrypted = value;
            }
        }
        
        private ValueNodes.BooleanValueNode _isSigned;
        public virtual ValueNodes.BooleanValueNode IsSigned
        {
            get
            {
                return _isSigned;
            }
            protected set
            {
                _isSigned = value;
            }
        }
        
        private ValueNodes.BooleanValueNode _isExternalProposal;
        public virtual ValueNodes.BooleanValueNode IsExternalProposal
        {
            get
            {
                return _isExternalProposal;
            }
            protected set
            {
                _isExternalProposal = value;
            }
        }
        
        private ValueNodes.BooleanValueNode _isCounterProposal;
        public virtual ValueNodes.BooleanValueNode IsCounterProposal
        {
            get
            {
                return _isCounterProposal;
            }
            protected set
            {
                _isCounterProposal = value;
            }
        }
        
        private ValueNodes.StringValueNode _createdByUserCode;
        public virtual ValueNodes.StringValueNode CreatedByUserCode
        {
            get
            {
                return _createdByUserCode;
            }
            protected set
            {
                _createdByUserCode = value;
            }
        }
        
        /// <summary>
        /// Unlike the other backing fields, this one is only written through the Items setter,
        /// which keeps the event subscriptions in step with the collection currently held.
        /// </summary>
        private ReplyEnvelopeItemModelValueNodeCollectionValueNode _items;
        public virtual ReplyEnvelopeItemModelValueNodeCollectionValueNode Items
        {
            get
            {
                return _items;
            }
            protected set
            {
                // Assigning the same collection again does nothing, which avoids subscribing the
                // handlers twice and running them twice per event.
                if(_items != value)
                {
                    // Detach from the old collection first, so items later added to or removed
                    // from it no longer have their ReplyEnvelopeItemsId rewritten by this
                    // envelope.
                    if(_items != null)
                    {
                        _items.AddedValueItem -= ItemsOnAddedValueItem;
                        _items.RemovedValueItem -= ItemsOnRemovedValueItem;
                    }
                
                    _items = value;
                
                    // A null value leaves the envelope with no collection and no handlers
                    // attached.
                    if(_items != null)
                    {
                        _items.AddedValueItem += ItemsOnAddedValueItem;
                        _items.RemovedValueItem += ItemsOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// A removed item is unlinked by clearing its ReplyEnvelopeItemsId, so it no longer points
        /// at this envelope.
        /// </summary>
        private void ItemsOnRemovedValueItem(ReplyEnvelopeItemModelValueNode childNode)
        {
            childNode.Value.ReplyEnvelopeItemsId.Value = null;
        }

		/// <summary>
		/// An added item takes this envelope's Id as it is at the moment of adding; if Id changes
		/// afterwards the item is not updated, which is why Clone relinks its items explicitly.
		/// </summary>
		private void ItemsOnAddedValueItem(ReplyEnvelopeItemModelValueNode childNode)
        {
            childNode.Value.ReplyEnvelopeItemsId.Value = Id.Value;
        }
        
        private ValueNodes.StringValueNode _replyNotesTitle;
        public virtual ValueNodes.StringValueNode ReplyNotesTitle
        {
            get
            {
                return _replyNotesTitle;
            }
            protected set
            {
                _replyNotesTitle = value;
            }
        }
        
        private ValueNodes.StringValueNode _replyNotesDivisionIdentifier;
        public virtual ValueNodes.StringValueNode ReplyNotesDivisionIdentifier
        {
            get
            {
                return _replyNotesDivisionIdentifier;
            }
            protected set
            {
                _replyNotesDivisionIdentifier = value;
            }
        }
        
        private ValueNodes.StringValueNode _relatedDocuments;
        public virtual ValueNodes.StringValueNode RelatedDocuments
        {
            get
            {
                return _relatedDocuments;
            }
            protected set
            {
                _relatedDocuments = value;
            }
        }
        
        private ValueNodes.BooleanValueNode _replyNotesIsClosed;
        public virtual ValueNodes.BooleanValueNode ReplyNotesIsClosed
        {
            get
            {
                return _replyNotesIsClosed;
            }
            protected set
            {
                _replyNotesIsClosed = value;
            }
        }
        
        private ValueNodes.BooleanValueNode _expandedOnScreen;
        public virtual ValueNodes.BooleanValueNode ExpandedOnScreen
        {
            get
            {
                return _expandedOnScreen;
            }
            protected set
            {
                _expandedOnScreen = value;
            }
        }
        
        private ValueNodes.DateTimeValueNode _supplierDocumentsDeliveryDate;
        public virtual ValueNodes.DateTimeValueNode SupplierDocumentsDeliveryDate
        {
            get
            {
                return _supplierDocumentsDeliveryDate;
            }
            protected set
            {
                _supplierDocumentsDeliveryDate = value;
            }
        }
        
        private ValueNodes.StringValueNode _uniqueIdentifier;
        public virtual ValueNodes.StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }
        
        private ValueNodes.Int64ValueNode _contractDetailContractReplyEnvelopesId;
        public virtual ValueNodes.Int64ValueNode ContractDetailContractReplyEnvelopesId
        {
            get
            {
                return _contractDetailContractReplyEnvelopesId;
            }
            protected set
            {
                _contractDetailContractReplyEnvelopesId = value;
            }
        }
        

		
		/// <summary>
		/// Short-circuits on the first dirty node, checking the base first; it relies on the
		/// constructor having created every node, since each field is dereferenced without a null
		/// check.
		/// </summary>
		public override bool IsDirty 
		{
			get
			{
			    return   base.IsDirty
					|| _reference.IsDirty
					|| _description.IsDirty
					|| _name.IsDirty
					|| _isSubmitted.IsDirty
					|| _isEncrypted.IsDirty
					|| _isSigned.IsDirty
					|| _isExternalProposal.IsDirty
					|| _isCounterProposal.IsDirty
					|| _createdByUserCode.IsDirty
					|| _items.IsDirty
					|| _replyNotesTitle.IsDirty
					|| _replyNotesDivisionIdentifier.IsDirty
					|| _relatedDocuments.IsDirty
					|| _replyNotesIsClosed.IsDirty
					|| _expandedOnScreen.IsDirty
					|| _supplierDocumentsDeliveryDate.IsDirty
					|| _uniqueIdentifier.IsDirty
					|| _contractDetailContractReplyEnvelopesId.IsDirty
				;
			}
		}
		
	    /// <summary>
	    /// Creates each node empty and registers it as a child in declaration order; Items goes
	    /// through its setter so its add and remove handlers are wired before any item can be
	    /// added.
	    /// </summary>
	    public ReplyEnvelopeModelGenerated()
	    {
	        
            
            Reference = new ValueNodes.StringValueNode();
            this.AddChildNode(Reference);

            
            Description = new ValueNodes.StringValueNode();
            this.AddChildNode(Description);

            
            Name = new ValueNodes.StringValueNode();
            this.AddChildNode(Name);

            
            IsSubmitted = new ValueNodes.BooleanValueNode();
            this.AddChildNode(IsSubmitted);

            
            IsEncrypted = new ValueNodes.BooleanValueNode();
            this.AddChildNode(IsEncrypted);

            
            IsSigned = new ValueNodes.BooleanValueNode();
            this.AddChildNode(IsSigned);

            
            IsExternalProposal = new ValueNodes.BooleanValueNode();
            this.AddChildNode(IsExternalProposal);

            
            IsCounterProposal = new ValueNodes.BooleanValueNode();
            this.AddChildNode(IsCounterProposal);

            
            CreatedByUserCode = new ValueNodes.StringValueNode();
            this.AddChildNode(CreatedByUserCode);

            
            Items = new ReplyEnvelopeItemModelValueNodeCollectionValueNode();
            this.AddChildNode(Items);

            
            ReplyNotesTitle = new ValueNodes.StringValueNode();
            this.AddChildNode(ReplyNotesTitle);

            
            ReplyNotesDivisionIdentifier = new ValueNodes.StringValueNode();
            this.AddChildNode(ReplyNotesDivisionIdentifier);

            
            RelatedDocuments = new ValueNodes.StringValueNode();
            this.AddChildNode(RelatedDocuments);

            
            ReplyNotesIsClosed = new ValueNodes.BooleanValueNode();
            this.AddChildNode(ReplyNotesIsClosed);

            
            ExpandedOnScreen = new ValueNodes.BooleanValueNode();
            this.AddChildNode(ExpandedOnScreen);

            
            SupplierDocumentsDeliveryDate = new ValueNodes.DateTimeValueNode();
            this.AddChildNode(SupplierDocumentsDeliveryDate);

            
            UniqueIdentifier = new ValueNodes.StringValueNode();
            this.AddChildNode(UniqueIdentifier);

            
            ContractDetailContractReplyEnvelopesId = new ValueNodes.Int64ValueNode();
            this.AddChildNode(ContractDetailContractReplyEnvelopesId);

			// The validator is set last, after all child nodes exist.
			this.Validator = new ReplyEnvelopeModelValidator();
	    }
	    
        /// <summary>
        /// The parameterless clone passes markAsNew as false, so the copy keeps the source Id and
        /// its items stay linked to that Id.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        
        /// <summary>
        /// Builds a ReplyEnvelopeModel whose nodes receive the source values one by one, so the
        /// copy owns its own nodes rather than sharing the source's.
        /// </summary>
        public virtual ReplyEnvelopeModel Clone(bool markAsNew)
        {
            var clone = new ReplyEnvelopeModel();
        
            clone.Reference.Value = Reference.Value;
            clone.Description.Value = Description.Value;
            clone.Name.Value = Name.Value;
            clone.IsSubmitted.Value = IsSubmitted.Value;
            clone.IsEncrypted.Value = IsEncrypted.Value;
            clone.IsSigned.Value = IsSigned.Value;
            clone.IsExternalProposal.Value = IsExternalProposal.Value;
            clone.IsCounterProposal.Value = IsCounterProposal.Value;
            clone.CreatedByUserCode.Value = CreatedByUserCode.Value;
        
            // Items are copied only when the source has a collection with at least one child;
            // otherwise the clone keeps the collection its constructor created.
            if(Items.HasValue && Items.Value.ChildNodesCount > 0)
            {
                // A fresh NodeBase is built for the clone so source and copy never share item
                // nodes.
                clone.Items.Value = new NodeBase<ReplyEnvelopeItemModelValueNode>();
                
                foreach(var itemsModelValueNode in Items.Value)
                {
                    // Each item is cloned with the same markAsNew flag and wrapped in a new value
                    // node before being added to the clone's collection.
                    clone.Items.Value.AddChildNode(new ReplyEnvelopeItemModelValueNode(itemsModelValueNode.Value.Clone(markAsNew)));
                }
            }
        
            clone.ReplyNotesTitle.Value = ReplyNotesTitle.Value;
            clone.ReplyNotesDivisionIdentifier.Value = ReplyNotesDivisionIdentifier.Value;
            clone.RelatedDocuments.Value = RelatedDocuments.Value;
            clone.ReplyNotesIsClosed.Value = ReplyNotesIsClosed.Value;
            clone.ExpandedOnScreen.Value = ExpandedOnScreen.Value;
            clone.SupplierDocumentsDeliveryDate.Value = SupplierDocumentsDeliveryDate.Value;
            // Id is copied here so that, with markAsNew false, the clone matches the source; with
            // markAsNew true it is replaced below.
            clone.Id.Value = Id.Value;
            clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
            clone.ContractDetailContractReplyEnvelopesId.Value = ContractDetailContractReplyEnvelopesId.Value;
        
            // MarkNew runs before the new Id is assigned. Items cloned above are given the
            // final Id value after this block.
            if(markAsNew)
            {
                clone.MarkNew();
                // Assigns a whole new Id node from GenerateRandomId, discarding the copied one.
                clone.Id = GenerateRandomId();
            }
        
            // Runs for both values of markAsNew, so every cloned item ends with
            // ReplyEnvelopeItemsId equal to the clone's final Id; for example, cloning an envelope
            // with Id 42 and markAsNew true links the items to the random Id rather than to 42.
            if(clone.Items.HasValue)
            {
                foreach(var clonedItemNode in clone.Items.Value)
                {
                    clonedItemNode.Value.ReplyEnvelopeItemsId.Value = clone.Id.Value;
                }
            }
        
            return clone;
        }
    }
}
