/*
 * Holds an announcement type list as a tree of value nodes: a collection of item models plus
 * description, access type, activation state, type, owner codes, unique identifier and default
 * language. The constructor creates each node, registers it as a child and then installs the list
 * validator. The BaseAnnouncementTypes setter subscribes to the collection's add and remove
 * events, so each item's BaseAnnouncementTypesId follows its membership in the list. IsDirty
 * combines the base flag with every node's own flag. Clone copies the values into a fresh
 * BaseAnnouncementTypeListModel and can mark the copy and its items as new.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using SDataContracts = AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
	public abstract class BaseAnnouncementTypeListModelGenerated : MVCEntityModelBase, ISupportDataModel
	{
   	    /// <summary>
   	    /// Backing field for the item collection; within this class only the property setter
   	    /// assigns it, which keeps the event subscriptions in step with the field.
   	    /// </summary>
   	    private BaseAnnouncementTypeItemModelValueNodeCollectionValueNode _baseAnnouncementTypes;
        public virtual BaseAnnouncementTypeItemModelValueNodeCollectionValueNode BaseAnnouncementTypes
        {
            get { return _baseAnnouncementTypes; }
            // Moves the add and remove handlers from the old collection to the new one. Detaching
            // first stops the old collection from rewriting item ids once it has been replaced,
            // and the reference check skips all of this when the same collection is assigned
            // again.
            protected set
            {
                if (_baseAnnouncementTypes != value)
                {
                    if (_baseAnnouncementTypes != null)
                    {
                        _baseAnnouncementTypes.AddedValueItem -= BaseAnnouncementTypesOnAddedValueItem;
                        _baseAnnouncementTypes.RemovedValueItem -= BaseAnnouncementTypesOnRemovedValueItem;
                    }
                    _baseAnnouncementTypes = value;
                    if (_baseAnnouncementTypes != null)
                    {
                        _baseAnnouncementTypes.AddedValueItem += BaseAnnouncementTypesOnAddedValueItem;
                        _baseAnnouncementTypes.RemovedValueItem += BaseAnnouncementTypesOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// An item taken out of the list loses its link: its BaseAnnouncementTypesId is cleared to
        /// null.
        /// </summary>
        void BaseAnnouncementTypesOnRemovedValueItem(BaseAnnouncementTypeItemModelValueNode childNode)
        {
            childNode.Value.BaseAnnouncementTypesId.Value = default(long?);
        }
        /// <summary>
        /// An item added to the list is linked by copying this model's current Id; if the Id
        /// changes later, items already in the list keep the earlier value.
        /// </summary>
        void BaseAnnouncementTypesOnAddedValueItem(BaseAnnouncementTypeItemModelValueNode childNode)
        {
            childNode.Value.BaseAnnouncementTypesId.Value = this.Id.Value;
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _description;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        /// <summary>
        /// Like the other nodes below, a plain property with no change hooks; only this class and
        /// derived classes can replace the node.
        /// </summary>
        private SupportDataAccessTypeValueNode _accessType;
        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get { return _accessType; }
            protected set { _accessType = value; }
        }

        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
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

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerPortalCode;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerPortalCode
        {
            get { return _ownerPortalCode; }
            protected set { _ownerPortalCode = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCompanyCode;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }
            
        /// <summary>
        /// True when the base reports changes or any of the nine nodes does. A node that is null or
        /// does not implement IDirtyValueNode also counts as dirty, so such a field on its own
        /// keeps the model dirty. Example: if every node is clean except AccessType, the AccessType
        /// clause alone makes the whole result true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
						|| (_baseAnnouncementTypes as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode == null || (_baseAnnouncementTypes as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode).IsDirty)
							 || (_description as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode == null || (_description as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode).IsDirty)
							 || (_accessType as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode == null || (_accessType as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode).IsDirty)
							 || (_activationState as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode == null || (_activationState as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode).IsDirty)
							 || (_type as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode == null || (_type as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode).IsDirty)
							 || (_ownerPortalCode as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode == null || (_ownerPortalCode as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode).IsDirty)
							 || (_ownerCompanyCode as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode == null || (_ownerCompanyCode as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode).IsDirty)
							 || (_uniqueIdentifier as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode == null || (_uniqueIdentifier as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode).IsDirty)
							 || (_defaultLanguage as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode == null || (_defaultLanguage as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode).IsDirty);
            }
        }

		/// <summary>
		/// Each node is created and then added as a child in turn. The collection is assigned
		/// through its property setter, so its add and remove handlers are wired from the start.
		/// </summary>
		public BaseAnnouncementTypeListModelGenerated() : base()
        {
			BaseAnnouncementTypes = new BaseAnnouncementTypeItemModelValueNodeCollectionValueNode();
			this.AddChildNode(BaseAnnouncementTypes);
			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
			this.AddChildNode(Description);
			AccessType = new SupportDataAccessTypeValueNode();
			this.AddChildNode(AccessType);
			ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(ActivationState);
			Type = new SupportDataTypeValueNode();
			this.AddChildNode(Type);
			OwnerPortalCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(OwnerPortalCode);
			OwnerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(OwnerCompanyCode);
			UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DefaultLanguage);
			
			// Installs the list validator on the base once all child nodes are in place.
			base.Validator = new BaseAnnouncementTypeListModelValidator();
        }

		/// <summary>
		/// Object-returning clone; it always yields a copy that keeps the current Id and is not
		/// marked new.
		/// </summary>
		public override object Clone()
        {
        	return Clone(false);
        }

		/// <summary>
		/// Builds a fresh BaseAnnouncementTypeListModel and copies each node's value into it. The
		/// item collection is rebuilt item by item, and each item is cloned with the same markAsNew
		/// flag, so with markAsNew true both the list and its items become new copies.
		/// </summary>
		public virtual BaseAnnouncementTypeListModel Clone(bool markAsNew)
		{
			BaseAnnouncementTypeListModel clone = new BaseAnnouncementTypeListModel();
			// Items are copied only when the collection has a value with at least one child;
			// otherwise the clone keeps its collection as constructed.
			if (BaseAnnouncementTypes.HasValue && BaseAnnouncementTypes.Value.ChildNodesCount > 0)
			{
			    // A new NodeBase is assigned so the clone shares no item nodes with this model;
			    // each new wrapper holds a cloned item.
			    clone.BaseAnnouncementTypes.Value = new NodeBase<BaseAnnouncementTypeItemModelValueNode>();
				foreach (BaseAnnouncementTypeItemModelValueNode childNode in BaseAnnouncementTypes.Value)
				{
    				clone.BaseAnnouncementTypes.Value.AddChildNode(new BaseAnnouncementTypeItemModelValueNode(childNode.Value.Clone(markAsNew)));
				}
			}
			// Only values are assigned here; the node objects of the clone stay separate from this
			// model's nodes.
			clone.Id.Value = Id.Value;
			clone.Description.Value = Description.Value;
			clone.AccessType.Value = AccessType.Value;
			clone.ActivationState.Value = ActivationState.Value;
			clone.Type.Value = Type.Value;
			clone.OwnerPortalCode.Value = OwnerPortalCode.Value;
			clone.OwnerCompanyCode.Value = OwnerCompanyCode.Value;
			clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
			clone.DefaultLanguage.Value = DefaultLanguage.Value;
			
			// For a new copy the clone is flagged new and its Id node is replaced by
			// GenerateRandomId. This runs after the values above were copied, so it overwrites the
			// Id copied earlier.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
						
		/// <summary>
		/// The explicit ISupportDataModel members route to the public Clone overloads; the
		/// parameterless one returns a copy that is not marked new.
		/// </summary>
		ISupportDataModel ISupportDataModel.Clone()
		{
			return (ISupportDataModel)Clone();
		}
	
		ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
		{
			return Clone(markAsNew);
		}

	}
}
