/*
 * Defines the editable tree model for a list of company types. Each field is a value node that the
 * constructor registers as a child, a validator is attached, and IsDirty is true when the base or
 * any child node reports changes. The BaseCompanyTypes collection keeps each entry's
 * BaseCompanyTypesId pointing at this model's Id through add and remove handlers. Clone copies
 * each field and entry into a fresh BaseCompanyTypeListModel and can mark it new with a random Id.
 * It then links the copied entries to the clone's final Id.
 */
using System;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common.PermissionsData;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Localisation;
using Fenlalio.CommonLibrary.MvcBase.Rules;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class BaseCompanyTypeListModelGenerated : MVCEntityModelBase, ISupportDataModel
    {

		
		#region "Member variables"

		/// <summary>
		/// Only the BaseCompanyTypes setter assigns this field, and that setter moves the add and
		/// remove subscriptions to the new collection.
		/// </summary>
		private BaseCompanyTypeItemModelValueNodeCollectionValueNode _baseCompanyTypes;
		private MultiLanguageStringValueNode _description;
		private SupportDataAccessTypeValueNode _accessType;
		private BaseStateValueNode _activationState;
		private SupportDataTypeValueNode _type;
		private StringValueNode _ownerPortalCode;
		private StringValueNode _ownerCompanyCode;
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _defaultLanguage;

		#endregion

		#region "Properties"

		public virtual BaseCompanyTypeItemModelValueNodeCollectionValueNode BaseCompanyTypes
		{
			get
			{
				return _baseCompanyTypes;
			}
			protected set
			{
				// Assigning the same collection again does nothing. Otherwise the handlers are
				// removed from the old collection before the new one gets them, so the old
				// collection no longer edits this model's entries.
				if(!ReferenceEquals(_baseCompanyTypes, value))
				{
					if(_baseCompanyTypes != null)
					{
						_baseCompanyTypes.AddedValueItem -= this.BaseCompanyTypesOnAddedValueItem;
						_baseCompanyTypes.RemovedValueItem -= this.BaseCompanyTypesOnRemovedValueItem;
					}
					
					_baseCompanyTypes = value;
					
					if(_baseCompanyTypes != null)
					{
						_baseCompanyTypes.AddedValueItem += this.BaseCompanyTypesOnAddedValueItem;
						_baseCompanyTypes.RemovedValueItem += this.BaseCompanyTypesOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// Clears the removed entry's back-reference so it no longer points at this model.
		/// </summary>
		private void BaseCompanyTypesOnRemovedValueItem(BaseCompanyTypeItemModelValueNode childNode)
		{
			childNode.Value.BaseCompanyTypesId.Value = null;
		}

		/// <summary>
		/// Copies this model's Id.Value into the entry at the moment it is added.
		/// </summary>
		private void BaseCompanyTypesOnAddedValueItem(BaseCompanyTypeItemModelValueNode childNode)
		{
			childNode.Value.BaseCompanyTypesId.Value = Id.Value;
		}

		public virtual MultiLanguageStringValueNode Description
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

		public virtual SupportDataAccessTypeValueNode AccessType
		{
			get
			{
				return _accessType;
			}
			protected set
			{
				_accessType = value;
			}
		}

		public virtual BaseStateValueNode ActivationState
		{
			get
			{
				return _activationState;
			}
			protected set
			{
				_activationState = value;
			}
		}

		public virtual SupportDataTypeValueNode Type
		{
			get
			{
				return _type;
			}
			protected set
			{
				_type = value;
			}
		}

		public virtual StringValueNode OwnerPortalCode
		{
			get
			{
				return _ownerPortalCode;
			}
			protected set
			{
				_ownerPortalCode = value;
			}
		}

		public virtual StringValueNode OwnerCompanyCode
		{
			get
			{
				return _ownerCompanyCode;
			}
			protected set
			{
				_ownerCompanyCode = value;
			}
		}

		public virtual StringValueNode UniqueIdentifier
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

		public virtual StringValueNode DefaultLanguage
		{
			get
			{
				return _defaultLanguage;
			}
			protected set
			{
				_defaultLanguage = value;
			}
		}

        /// <summary>
        /// True when the model itself or any of its nine value nodes reports a change. This relies
        /// on the constructor having created every node.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                       _baseCompanyTypes.IsDirty ||
                       _description.IsDirty ||
                       _accessType.IsDirty ||
                       _activationState.IsDirty ||
                       _type.IsDirty ||
                       _ownerPortalCode.IsDirty ||
                       _ownerCompanyCode.IsDirty ||
                       _uniqueIdentifier.IsDirty ||
                       _defaultLanguage.IsDirty;
            }
        }

        #endregion

        #region "Construction"

        /// <summary>
        /// Creates each value node and registers it with AddChildNode. BaseCompanyTypes is assigned
        /// through its property, not the field, and that is what hooks the add and remove handlers.
        /// A new field needs a matching line here, in IsDirty and in Clone.
        /// </summary>
        public BaseCompanyTypeListModelGenerated()
		{
			BaseCompanyTypes = new BaseCompanyTypeItemModelValueNodeCollectionValueNode();
			AddChildNode(BaseCompanyTypes);
			Description = new MultiLanguageStringValueNode();
			AddChildNode(Description);
			AccessType = new SupportDataAccessTypeValueNode();
			AddChildNode(AccessType);
			ActivationState = new BaseStateValueNode();
			AddChildNode(ActivationState);
			Type = new SupportDataTypeValueNode();
			AddChildNode(Type);
			OwnerPortalCode = new StringValueNode();
			AddChildNode(OwnerPortalCode);
			OwnerCompanyCode = new StringValueNode();
			AddChildNode(OwnerCompanyCode);
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			DefaultLanguage = new StringValueNode();
			AddChildNode(DefaultLanguage);
			this.Validator = new BaseCompanyTypeListModelValidator();
		}

		#endregion

		#region "Methods"

		/// <summary>
		/// Clones without marking the copy new, so it keeps this model's Id.
		/// </summary>
		public override object Clone() 
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Example: with markAsNew true and two entries, both entries are cloned as new. The clone
		/// then gets MarkNew and a random Id, and the final loop sets both entries'
		/// BaseCompanyTypesId to that random Id.
		/// </summary>
		public virtual BaseCompanyTypeListModel Clone(bool markAsNew)
		{
			BaseCompanyTypeListModel clone = new BaseCompanyTypeListModel();
			
			// When there is no value or the list is empty, the clone keeps the collection its own
			// constructor created.
			if(BaseCompanyTypes.HasValue && BaseCompanyTypes.Value.ChildNodesCount > 0)
			{
				clone.BaseCompanyTypes.Value = new NodeBase<BaseCompanyTypeItemModelValueNode>();
				
				foreach(BaseCompanyTypeItemModelValueNode cloneNode in BaseCompanyTypes.Value)
				{
					// Each entry is cloned with the same markAsNew flag; its back-reference to the
					// clone is set below, once the clone's Id is final.
					clone.BaseCompanyTypes.Value.AddChildNode(new BaseCompanyTypeItemModelValueNode(cloneNode.Value.Clone(markAsNew)));
				}
			}
			
			// Id is copied before the markAsNew step, which may overwrite it.
			clone.Id.Value = Id.Value;
			clone.Description.Value = Description.Value;
			clone.AccessType.Value = AccessType.Value;
			clone.ActivationState.Value = ActivationState.Value;
			clone.Type.Value = Type.Value;
			clone.OwnerPortalCode.Value = OwnerPortalCode.Value;
			clone.OwnerCompanyCode.Value = OwnerCompanyCode.Value;
			clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
			clone.DefaultLanguage.Value = DefaultLanguage.Value;
			
			if(markAsNew)
			{
				// MarkNew runs first, then the copied Id is replaced, so a new copy gets its own
				// Id instead of the source's.
				clone.MarkNew();
			    clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			
			// The cloned entries are linked to the clone's final Id: the copied one, or the new one.
			if(clone.BaseCompanyTypes.HasValue)
			{
				foreach(BaseCompanyTypeItemModelValueNode cloneNode in clone.BaseCompanyTypes.Value)
				{
					cloneNode.Value.BaseCompanyTypesId.Value = clone.Id.Value;
				}
			}
			
			return clone;
		}

		/// <summary>
		/// Goes through the object-returning Clone(), which here calls Clone(false), so the
		/// interface copy is not marked new.
		/// </summary>
		ISupportDataModel ISupportDataModel.Clone()
		{
			return (ISupportDataModel)this.Clone();
		}

		ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
		{
			return Clone(markAsNew);
		}

		#endregion
    }
}
