/*
 * Holds one support-data list of company sectors as a tree of value nodes. The constructor creates
 * each field node, registers it as a child of this entity and attaches a
 * CompanySectorListModelValidator. The Sectors collection keeps each sector item linked to this
 * list: an added item gets this entity's Id in its ParentId, and a removed item has it cleared.
 * The Sectors setter moves those handlers from the old collection to the new one. IsDirty combines
 * the base flag with the flag of every field node. Clone copies the field values into a new
 * CompanySectorListModel, clones each sector item and then links the cloned items to the copy's
 * final id.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Containers;

using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Traversal;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeMappers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeMappers.Exceptions;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DataAccess;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanySectorListModelGenerated : MVCEntityModelBase, 
            ISupportDataModel, IDefaultLanguageValueNode
    {
        /// <summary>
        /// Backing field for Sectors, set only through the property so that the add and remove
        /// handlers follow whichever collection is current.
        /// </summary>
        private CompanySectorItemModelValueNodeCollectionValueNode _sectors;

        public virtual CompanySectorItemModelValueNodeCollectionValueNode Sectors
        {
            get { return _sectors; }
            protected set
            {
                // The reference check skips reassigning the same instance, so the handlers are
                // never subscribed twice to one collection.
                if (_sectors != value)
                {
                    // Detaching from the previous collection stops it from rewriting ParentId on
                    // items of a list that this model no longer holds.
                    if (_sectors != null)
                    {
                        _sectors.AddedValueItem -= SectorsOnAddedValueItem;
                        _sectors.RemovedValueItem -= SectorsOnRemovedValueItem;
                    }
                    _sectors = value;
                    if (_sectors != null)
                    {
                        _sectors.AddedValueItem += SectorsOnAddedValueItem;
                        _sectors.RemovedValueItem += SectorsOnRemovedValueItem;

                    } 
                }
            }
        }
        private void SectorsOnRemovedValueItem(CompanySectorItemModelValueNode childNode)
        {
            // Clearing ParentId means a removed item no longer points at this list. An item node
            // whose Value is null would throw a NullReferenceException here and in the add
            // handler.
            childNode.Value.ParentId.Value = null;
        }

        private void SectorsOnAddedValueItem(CompanySectorItemModelValueNode childNode)
        {
            // The Id is read at the moment of adding, so items added before the Id changes keep
            // the old value. Clone therefore sets ParentId again once the copy's Id is final.
            childNode.Value.ParentId.Value = this.Id.Value;
        }

        private MultiLanguageStringValueNode _description;

        public virtual MultiLanguageStringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        private SupportDataAccessTypeValueNode _accessType;

        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get { return _accessType; }
            protected set { _accessType = value; }
        }

        private BaseStateValueNode _activationState;

        public virtual BaseStateValueNode ActivationState
        {
            get { return _activationState; }
            protected set { _activationState = value; }
        }

        private SupportDataTypeValueNode _type;

        public virtual SupportDataTypeValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }

        private StringValueNode _ownerPortalCode;

        public virtual StringValueNode OwnerPortalCode
        {
            get { return _ownerPortalCode; }
            protected set { _ownerPortalCode = value; }
        }

        private StringValueNode _ownerCompanyCode;

        public virtual StringValueNode OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }

        private StringValueNode _uniqueIdentifier;

        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        private StringValueNode _defaultLanguage;

        public virtual StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }

        /// <summary>
        /// Every field node must be non-null here, because a null one would throw. The constructor
        /// assigns all of them, but the protected setters let a subclass replace them. The || chain
        /// stops at the first dirty node.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return base.IsDirty ||
                       Sectors.IsDirty ||
                       Description.IsDirty ||
                       AccessType.IsDirty ||
                       ActivationState.IsDirty ||
                       Type.IsDirty ||
                       OwnerPortalCode.IsDirty ||
                       OwnerCompanyCode.IsDirty ||
                       UniqueIdentifier.IsDirty ||
                       DefaultLanguage.IsDirty;
            }
        }

        public CompanySectorListModelGenerated() : base()
        {
            // Sectors is assigned through its property so that the item handlers are attached.
            // AddChildNode then makes the collection part of this entity's tree.
            Sectors = new CompanySectorItemModelValueNodeCollectionValueNode();
            this.AddChildNode(Sectors);

            Description = new MultiLanguageStringValueNode();
            this.AddChildNode(Description);
            
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
            
            ActivationState = new BaseStateValueNode();
            this.AddChildNode(ActivationState);
            
            Type = new SupportDataTypeValueNode();
            this.AddChildNode(Type);
            
            OwnerPortalCode = new StringValueNode();
            this.AddChildNode(OwnerPortalCode);
            
            OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            
            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);
                
            // The validator is attached only after every field node exists, since its rules read
            // those nodes.
            Validator = new CompanySectorListModelValidator();
        }

        /// <summary>
        /// Passing false means the copy keeps this Id and is not marked new. The result is a
        /// CompanySectorListModel returned as Object.
        /// </summary>
        public override Object Clone()
        {
            return Clone(false);
        }
        
        public virtual CompanySectorListModel Clone(Boolean markAsNew)
        {
            CompanySectorListModel node = new CompanySectorListModel();
            
            // When Sectors has no value or no items, the copy keeps whatever Sectors the
            // CompanySectorListModel constructor set up.
            if (Sectors.HasValue && Sectors.Value.ChildNodesCount > 0)
            {
                // A fresh NodeBase means the copy shares no list with the source. Each item is
                // wrapped in a new value node around the item's own Clone(markAsNew), so a copy
                // made with markAsNew also renews its items.
                node.Sectors.Value = new NodeBase<CompanySectorItemModelValueNode>();
                foreach (CompanySectorItemModelValueNode nodeTmp in Sectors.Value)
                {
                    // Each cloned sector's parent id is set below, once the copy's id is final.
                    node.Sectors.Value.AddChildNode(new CompanySectorItemModelValueNode(nodeTmp.Value.Clone(markAsNew)));
                }
            }
            // The Id is copied even when markAsNew is true. It is then replaced below.
            node.Id.Value = this.Id.Value;
            node.Description.Value = this.Description.Value;
            node.AccessType.Value = this.AccessType.Value;
            node.ActivationState.Value = this.ActivationState.Value;
            node.Type.Value = this.Type.Value;
            node.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
            node.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
            node.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            node.DefaultLanguage.Value = this.DefaultLanguage.Value;
            
            // Example: a source with Id X cloned with markAsNew is marked new and gets a random Id
            // Y, and its sectors end up with ParentId Y. Without markAsNew the copy keeps X, and
            // so do its sectors.
            if (markAsNew)
            {
                node.MarkNew();
                // This replaces the whole Id node with the one GenerateRandomId returns, not only
                // its value.
                node.Id = GenerateRandomId();
            }
            
            // The cloned sectors are linked to the copy's final id: the copied one, or the new one.
            if (node.Sectors.HasValue)
            {
                foreach (CompanySectorItemModelValueNode nodeTmp in node.Sectors.Value)
                {
                    nodeTmp.Value.ParentId.Value = node.Id.Value;
                }
            }
            
            return node;
        }
        
        /// <summary>
        /// The explicit interface members forward to the typed Clone methods. Clone() returns
        /// Object, so its result is cast to ISupportDataModel.
        /// </summary>
        ISupportDataModel ISupportDataModel.Clone()
        {
            return (ISupportDataModel)Clone();
        }
        
        ISupportDataModel ISupportDataModel.Clone(Boolean markAsNew)
        {
            return Clone(markAsNew);
        }
    }
}
