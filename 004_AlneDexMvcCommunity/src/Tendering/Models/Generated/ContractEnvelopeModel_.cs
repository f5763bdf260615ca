using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// ContractEnvelopeModel
    /// </summary>
    [System.Serializable]
    public abstract class ContractEnvelopeModelGenerated: MVCEntityModelBase
    {
        #region Properties
        
        /// <summary>
        /// As with the item model, the constructor creates each node once, and the protected
        /// setters keep the swap inside this class and subclasses.
        /// </summary>
        private StringValueNode _reference;
        /// <summary>
        /// Reference string value node
        /// </summary>
        /// <value>
        /// The Reference value node
        /// </value>
        public virtual StringValueNode Reference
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
        private StringValueNode _description;
        /// <summary>
        /// Description string value node
        /// </summary>
        /// <value>
        /// The Description value node
        /// </value>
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
        private StringValueNode _name;
        /// <summary>
        /// Name string value node
        /// </summary>
        /// <value>
        /// The Name value node
        /// </value>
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
        private BooleanValueNode _isEncrypted;
        /// <summary>
        /// IsEncrypted boolean value node
        /// </summary>
        /// <value>
        /// The IsEncrypted value node
        /// </value>
        public virtual BooleanValueNode IsEncrypted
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
        private BooleanValueNode _isSigned;
        /// <summary>
        /// IsSigned boolean value node
        /// </summary>
        /// <value>
        /// The IsSigned value node
        /// </value>
        public virtual BooleanValueNode IsSigned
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
        private ContractEnvelopeItemModelValueNodeCollectionValueNode _items;
        /// <summary>
        /// Items model value node collection value node
        /// </summary>
        /// <value>
        /// The Items value node
        /// </value>
        public virtual ContractEnvelopeItemModelValueNodeCollectionValueNode Items
        { 

            get
            {
                return _items;
            }
            protected set
            {
                // The equality check stops the same collection from getting its handlers twice
                // when it is assigned again, which would run each handler twice per change.
                if (_items != value)
                {
                    if (_items != null)
                    {
                        // Handlers are removed from the old collection before it is replaced, so
                        // changes to a detached collection no longer set the parent key on its
                        // items.
                        _items.AddedValueItem -= ItemsOnAddedValueItem;
                        _items.RemovedValueItem -= ItemsOnRemovedValueItem;
                    }
                    // Assigning null is allowed. The old handlers are still removed and nothing
                    // new is attached.
                    _items = value;
                    if (_items != null)
                    {
                        _items.AddedValueItem += ItemsOnAddedValueItem;
                        _items.RemovedValueItem += ItemsOnRemovedValueItem;
                    }
                }
            }
        }
        private void ItemsOnRemovedValueItem(ContractEnvelopeItemModelValueNode childNode)
        {
            // An item removed from the envelope has its parent key cleared to null.
            childNode.Value.ContractEnvelopeItemsId.Value = default(long?);
        }
        private void ItemsOnAddedValueItem(ContractEnvelopeItemModelValueNode childNode)
        {
            // An added item takes this envelope's Id as its parent key. If the envelope has no Id
            // yet, the key is null.
            childNode.Value.ContractEnvelopeItemsId.Value = this.Id.Value;
        }
        private Int64ValueNode _negotiationRoundNoticeRequiredEnvelopesId;
        /// <summary>
        /// NegotiationRoundNoticeRequiredEnvelopesId long value node
        /// </summary>
        /// <value>
        /// The NegotiationRoundNoticeRequiredEnvelopesId value node
        /// </value>
        public virtual Int64ValueNode NegotiationRoundNoticeRequiredEnvelopesId
        { 
            get
            {
                return _negotiationRoundNoticeRequiredEnvelopesId;
            }
            protected set
            {
                _negotiationRoundNoticeRequiredEnvelopesId = value;
            }
        }
        private Int64ValueNode _contractNoticeRequiredEnvelopesId;
        /// <summary>
        /// ContractNoticeRequiredEnvelopesId long value node
        /// </summary>
        /// <value>
        /// The ContractNoticeRequiredEnvelopesId value node
        /// </value>
        public virtual Int64ValueNode ContractNoticeRequiredEnvelopesId
        { 
            get
            {
                return _contractNoticeRequiredEnvelopesId;
            }
            protected set
            {
                _contractNoticeRequiredEnvelopesId = value;
            }
        }
        #endregion
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeModel class.
        /// </summary>
        public ContractEnvelopeModelGenerated()
        {
            // Every node is created and then registered with AddChildNode. Both steps are needed
            // for each new property.
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Description = new StringValueNode();
            AddChildNode(Description);
            Name = new StringValueNode();
            AddChildNode(Name);
            IsEncrypted = new BooleanValueNode();
            AddChildNode(IsEncrypted);
            IsSigned = new BooleanValueNode();
            AddChildNode(IsSigned);
            // This goes through the Items setter so the add and remove handlers are attached from
            // the start.
            Items = new ContractEnvelopeItemModelValueNodeCollectionValueNode();
            AddChildNode(Items);
            NegotiationRoundNoticeRequiredEnvelopesId = new Int64ValueNode();
            AddChildNode(NegotiationRoundNoticeRequiredEnvelopesId);
            ContractNoticeRequiredEnvelopesId = new Int64ValueNode();
            AddChildNode(ContractNoticeRequiredEnvelopesId);
            // The validator is assigned after all nodes exist.
            Validator = new ContractEnvelopeModelValidator();
        }
        #endregion
        #region Operations
        #region CloneLogic
        /// <summary>
        /// Creates a copy of the current <see cref="Tendering.Models.ContractEnvelopeModel"/>
        /// </summary>
        /// <returns>
        /// A new copy of the current <see cref="Tendering.Models.ContractEnvelopeModel"/>
        /// </returns>
        public override object Clone()
        {
            // The plain Clone keeps the source Id and does not mark the copy as new.
            return Clone(false);
        }
        /// <summary>
        /// Clone the current <see cref="Tendering.Models.ContractEnvelopeModel"/>
        /// </summary>
        /// <returns>
        /// A new copy of the current <see cref="Tendering.Models.ContractEnvelopeModel"/>
        /// </returns>
        public virtual Tendering.Models.ContractEnvelopeModel Clone(bool markAsNew)
        {
            Tendering.Models.ContractEnvelopeModel cloned = new Tendering.Models.ContractEnvelopeModel();
            cloned.Reference.Value = this.Reference.Value;
            cloned.Description.Value = this.Description.Value;
            cloned.Name.Value = this.Name.Value;
            cloned.IsEncrypted.Value = this.IsEncrypted.Value;
            cloned.IsSigned.Value = this.IsSigned.Value;
            // Items are copied only when the collection has a value and at least one child. An
            // empty or missing collection leaves the copy with the one its constructor created.
            if(this.Items.HasValue)
            if(this.Items.Value.ChildNodesCount > 0)
            {
            cloned.Items.Value = new NodeBase<ContractEnvelopeItemModelValueNode>();
            foreach(var child in this.Items.Value)
            {
            // Each item is cloned with the same markAsNew flag. Its own Clone passes the flag on
            // to its documents, so the whole tree follows one setting.
            cloned.Items.Value.AddChildNode(new ContractEnvelopeItemModelValueNode(child.Value.Clone(markAsNew)));
            }
            }
            // Id is copied first and replaced below when markAsNew is set.
            cloned.Id.Value = this.Id.Value;
            // Both notice keys are copied as they are, even when markAsNew is set, so a new-record
            // copy still points at the same notices.
            cloned.NegotiationRoundNoticeRequiredEnvelopesId.Value = this.NegotiationRoundNoticeRequiredEnvelopesId.Value;
            cloned.ContractNoticeRequiredEnvelopesId.Value = this.ContractNoticeRequiredEnvelopesId.Value;
            
            if (markAsNew)
            {
                cloned.MarkNew();
                // A random Id replaces the copied one so the copy is treated as a separate record.
                cloned.Id = GenerateRandomId();
                
            }
            return cloned;
        }
        #endregion
        #region IsDirtyLogic
        /// <summary>
        /// Checks if current object or any of its children are dirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A property missing from this list would not mark the envelope dirty when only
                // that property changes.
                return
                base.IsDirty ||
                Reference.IsDirty ||
                Description.IsDirty ||
                Name.IsDirty ||
                IsEncrypted.IsDirty ||
                IsSigned.IsDirty ||
                Items.IsDirty ||
                NegotiationRoundNoticeRequiredEnvelopesId.IsDirty ||
                ContractNoticeRequiredEnvelopesId.IsDirty;
            }
        }
        #endregion
        #endregion
    }
    /// <summary>
    /// ContractEnvelopeModel Validator
    /// </summary>
    [System.Serializable]
    public abstract class ContractEnvelopeModelValidatorGenerated : NodeValidator<ContractEnvelopeModel>
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeModelValidator class.
        /// </summary>
        protected ContractEnvelopeModelValidatorGenerated()
        {

        }
        #endregion
        #region Operations
        #region ValidationLogic
        /// <summary>
        /// Validates the inputed node
        /// </summary>
        /// <param name="node">
        /// The node
        /// </param>
        /// <returns>
        /// true if is valid otherwise false.
        /// </returns>
        protected override bool OnValidate(ContractEnvelopeModel node)
        {
            // No envelope rules are checked here, so every envelope passes. Checks would be added
            // in this method.
            bool isValid = true;
            return isValid;
        }
        #endregion
        #endregion
    }
}
