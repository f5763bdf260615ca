using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// ContractEnvelopeItemModel
    /// </summary>
    [System.Serializable]
    public abstract class ContractEnvelopeItemModelGenerated: MVCEntityModelBase
    {
        #region Properties
        
        /// <summary>
        /// Each value node below is created once in the constructor. The protected setters let only
        /// this class and subclasses swap a node for another.
        /// </summary>
        private StringValueNode _contentType;
        /// <summary>
        /// ContentType string value node
        /// </summary>
        /// <value>
        /// The ContentType value node
        /// </value>
        public virtual StringValueNode ContentType
        { 
            get
            {
                return _contentType;
            }
            protected set
            {
                _contentType = value;
            }
        }
        private StringValueNode _label;
        /// <summary>
        /// Label string value node
        /// </summary>
        /// <value>
        /// The Label value node
        /// </value>
        public virtual StringValueNode Label
        { 
            get
            {
                return _label;
            }
            protected set
            {
                _label = value;
            }
        }
        private BooleanValueNode _hideOnPrepareToSubmit;
        /// <summary>
        /// HideOnPrepareToSubmit boolean value node
        /// </summary>
        /// <value>
        /// The HideOnPrepareToSubmit value node
        /// </value>
        public virtual BooleanValueNode HideOnPrepareToSubmit
        { 
            get
            {
                return _hideOnPrepareToSubmit;
            }
            protected set
            {
                _hideOnPrepareToSubmit = value;
            }
        }
        private ContractEnvelopeItemDocModelValueNodeCollectionValueNode _documents;
        /// <summary>
        /// Documents document model value node collection value node
        /// </summary>
        /// <value>
        /// The Documents value node
        /// </value>
        public virtual ContractEnvelopeItemDocModelValueNodeCollectionValueNode Documents
        { 

            get
            {
                return _documents;
            }
            protected set
            {
                // The equality check stops the same collection from getting its handlers twice
                // when it is assigned again, which would run each handler twice per change.
                if (_documents != value)
                {
                    if (_documents != null)
                    {
                        // Handlers are detached from the old collection first, so later changes to
                        // it no longer rewrite the parent key of documents this model no longer
                        // holds.
                        _documents.AddedValueItem -= DocumentsOnAddedValueItem;
                        _documents.RemovedValueItem -= DocumentsOnRemovedValueItem;
                    }
                    // Assigning null is allowed. The old handlers are still removed and no new
                    // ones are attached.
                    _documents = value;
                    if (_documents != null)
                    {
                        _documents.AddedValueItem += DocumentsOnAddedValueItem;
                        _documents.RemovedValueItem += DocumentsOnRemovedValueItem;
                    }
                }
            }
        }
        private void DocumentsOnRemovedValueItem(ContractEnvelopeItemDocModelValueNode childNode)
        {
            // A document taken out of the collection has its parent key cleared to null, so it no
            // longer points at this item.
            childNode.Value.ContractEnvelopeItemDocumentsId.Value = default(long?);
        }
        private void DocumentsOnAddedValueItem(ContractEnvelopeItemDocModelValueNode childNode)
        {
            // The document gets this item's Id when it is added. If Id has no value yet, the key
            // becomes null too.
            childNode.Value.ContractEnvelopeItemDocumentsId.Value = this.Id.Value;
        }
        private BooleanValueNode _isQuestionnaireItem;
        /// <summary>
        /// IsQuestionnaireItem boolean value node
        /// </summary>
        /// <value>
        /// The IsQuestionnaireItem value node
        /// </value>
        public virtual BooleanValueNode IsQuestionnaireItem
        { 
            get
            {
                return _isQuestionnaireItem;
            }
            protected set
            {
                _isQuestionnaireItem = value;
            }
        }
        private Int64ValueNode _contractEnvelopeItemsId;
        /// <summary>
        /// ContractEnvelopeItemsId long value node
        /// </summary>
        /// <value>
        /// The ContractEnvelopeItemsId value node
        /// </value>
        public virtual Int64ValueNode ContractEnvelopeItemsId
        { 
            get
            {
                return _contractEnvelopeItemsId;
            }
            protected set
            {
                _contractEnvelopeItemsId = value;
            }
        }
        #endregion
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeItemModel class.
        /// </summary>
        public ContractEnvelopeItemModelGenerated()
        {
            // Each node is registered with AddChildNode right after it is created. A property
            // added later needs both steps, or it drops out of the model's child nodes.
            ContentType = new StringValueNode();
            AddChildNode(ContentType);
            Label = new StringValueNode();
            AddChildNode(Label);
            HideOnPrepareToSubmit = new BooleanValueNode();
            AddChildNode(HideOnPrepareToSubmit);
            // This goes through the Documents setter rather than the field, so the add and remove
            // handlers are attached from the start.
            Documents = new ContractEnvelopeItemDocModelValueNodeCollectionValueNode();
            AddChildNode(Documents);
            IsQuestionnaireItem = new BooleanValueNode();
            AddChildNode(IsQuestionnaireItem);
            ContractEnvelopeItemsId = new Int64ValueNode();
            AddChildNode(ContractEnvelopeItemsId);
            // The validator is set last, after every node it might inspect exists.
            Validator = new ContractEnvelopeItemModelValidator();
        }
        #endregion
        #region Operations
        #region CloneLogic
        /// <summary>
        /// Creates a copy of the current <see cref="Tendering.Models.ContractEnvelopeItemModel"/>
        /// </summary>
        /// <returns>
        /// A new copy of the current <see cref="Tendering.Models.ContractEnvelopeItemModel"/>
        /// </returns>
        public override object Clone()
        {
            // The plain Clone keeps the original Id and does not mark the copy as new.
            return Clone(false);
        }
        /// <summary>
        /// Clone the current <see cref="Tendering.Models.ContractEnvelopeItemModel"/>
        /// </summary>
        /// <returns>
        /// A new copy of the current <see cref="Tendering.Models.ContractEnvelopeItemModel"/>
        /// </returns>
        public virtual Tendering.Models.ContractEnvelopeItemModel Clone(bool markAsNew)
        {
            Tendering.Models.ContractEnvelopeItemModel cloned = new Tendering.Models.ContractEnvelopeItemModel();
            cloned.ContentType.Value = this.ContentType.Value;
            cloned.Label.Value = this.Label.Value;
            cloned.HideOnPrepareToSubmit.Value = this.HideOnPrepareToSubmit.Value;
            // Documents are copied only when the collection has a value and holds at least one
            // child. Otherwise the copy keeps the empty collection its constructor made.
            if(this.Documents.HasValue)
            if(this.Documents.Value.ChildNodesCount > 0)
            {
            cloned.Documents.Value = new NodeBase<ContractEnvelopeItemDocModelValueNode>();
            foreach(var child in this.Documents.Value)
            {
            // Each document is cloned with the same markAsNew flag, so a new-record copy also
            // makes its documents new records.
            cloned.Documents.Value.AddChildNode(new ContractEnvelopeItemDocModelValueNode(child.Value.Clone(markAsNew)));
            }
            }
            cloned.IsQuestionnaireItem.Value = this.IsQuestionnaireItem.Value;
            // Id is copied first and replaced below when markAsNew is set. Ids given to child
            // documents are decided by their own Clone.
            cloned.Id.Value = this.Id.Value;
            cloned.ContractEnvelopeItemsId.Value = this.ContractEnvelopeItemsId.Value;
            
            if (markAsNew)
            {
                cloned.MarkNew();
                // The copy gets a fresh random Id so it is not taken for the source record.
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
                // Each node has to appear here. A property left out of this list would not mark
                // the model dirty when only that property changes.
                return
                base.IsDirty ||
                ContentType.IsDirty ||
                Label.IsDirty ||
                HideOnPrepareToSubmit.IsDirty ||
                Documents.IsDirty ||
                IsQuestionnaireItem.IsDirty ||
                ContractEnvelopeItemsId.IsDirty;
            }
        }
        #endregion
        #endregion
    }
    /// <summary>
    /// ContractEnvelopeItemModel Validator
    /// </summary>
    [System.Serializable]
    public abstract class ContractEnvelopeItemModelValidatorGenerated : NodeValidator<ContractEnvelopeItemModel>
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeItemModelValidator class.
        /// </summary>
        protected ContractEnvelopeItemModelValidatorGenerated()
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
        protected override bool OnValidate(ContractEnvelopeItemModel node)
        {
            // No rules are checked here, so every item passes. Item-specific checks would be added
            // in this method.
            bool isValid = true;
            return isValid;
        }
        #endregion
        #endregion
    }
}
