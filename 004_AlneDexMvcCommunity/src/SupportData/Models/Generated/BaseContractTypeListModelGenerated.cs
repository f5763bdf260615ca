using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
	///<summary>Base contract type with base contract type <!--- Base contract type with base contract type ---></summary>
	[Serializable]
	public abstract class BaseContractTypeListModelGenerated: MVCEntityModelBase, ISupportDataModel
	{
		/// <summary>
		/// The setter moves event handlers between collections, so assign through the property, not
		/// this field.
		/// </summary>
		private BaseContractTypeItemModelValueNodeCollectionValueNode _baseContractTypes;
		/// <summary>Base contract types <!--- Base contract types ---></summary>
		/// <backingField name="_baseContractTypes">Base contract types<!--- Base contract types ---></backingField>
		[JsonProperty(PropertyName = "BaseContractTypes", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(BackingFieldCamelCasePropertyNamesConverter))]
		public virtual BaseContractTypeItemModelValueNodeCollectionValueNode BaseContractTypes
		{
			get { return _baseContractTypes; }
			// Unhooks the old collection before hooking the new one, so a replaced collection no
			// longer rewrites item parent ids.
			protected set
			{
				if(_baseContractTypes != value)
				{
					if(_baseContractTypes != null)
					{
						_baseContractTypes.AddedValueItem -= BaseContractTypesOnAddedValueItem;
						_baseContractTypes.RemovedValueItem -= BaseContractTypesOnRemovedValueItem;
					}
					_baseContractTypes = value;
					if(_baseContractTypes != null)
					{
						_baseContractTypes.AddedValueItem += BaseContractTypesOnAddedValueItem;
						_baseContractTypes.RemovedValueItem += BaseContractTypesOnRemovedValueItem;
					}
				}
			}
		}

        /// <summary>
        /// A removed item loses its link to this list by clearing its parent id.
        /// </summary>
        private void BaseContractTypesOnRemovedValueItem(BaseContractTypeItemModelValueNode childNode)
        {
            childNode.Value.BaseContractTypesId.Value = null;
        }

        /// <summary>
        /// An added item takes this list's current Id as parent id; items added before the Id
        /// changes keep the old value.
        /// </summary>
        private void BaseContractTypesOnAddedValueItem(BaseContractTypeItemModelValueNode childNode)
        {
            childNode.Value.BaseContractTypesId.Value = this.Id.Value;
        }

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _description;
		/// <summary>Description <!--- Description ---></summary>
		/// <backingField name="_description">Description<!--- Description ---></backingField>
		[JsonProperty(PropertyName = "Description", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(BackingFieldCamelCasePropertyNamesConverter))]
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}

		private SupportDataAccessTypeValueNode _accessType;
		/// <summary>Access type <!--- Access type ---></summary>
		/// <backingField name="_accessType">Access type<!--- Access type ---></backingField>
		[JsonProperty(PropertyName = "AccessType", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(BackingFieldCamelCasePropertyNamesConverter))]
		public virtual SupportDataAccessTypeValueNode AccessType
		{
			get { return _accessType; }
			protected set { _accessType = value; }
		}

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
		/// <summary>ActivationState:: Entity activation state; Type:EntityState; Nullable: True<!--- Entity activation state; Type:EntityState; Nullable: True ---></summary>
		/// <backingField name="_activationState">ActivationState::
		///  Entity activation state; Type:EntityState; Nullable: True<!--- Entity activation state; Type:EntityState; Nullable: True ---></backingField>
		[JsonProperty(PropertyName = "ActivationState", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(BackingFieldCamelCasePropertyNamesConverter))]
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set { _activationState = value; }
		}

		private SupportDataTypeValueNode _type;
		/// <summary>Type <!--- Type ---></summary>
		/// <backingField name="_type">Type<!--- Type ---></backingField>
		[JsonProperty(PropertyName = "Type", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(BackingFieldCamelCasePropertyNamesConverter))]
		public virtual SupportDataTypeValueNode Type
		{
			get { return _type; }
			protected set { _type = value; }
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerPortalCode;
		/// <summary>Owner portal code <!--- Owner portal code ---></summary>
		/// <backingField name="_ownerPortalCode">Owner portal code<!--- Owner portal code ---></backingField>
		[JsonProperty(PropertyName = "OwnerPortalCode", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(BackingFieldCamelCasePropertyNamesConverter))]
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerPortalCode
		{
			get { return _ownerPortalCode; }
			protected set { _ownerPortalCode = value; }
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCompanyCode;
		/// <summary>Owner company code <!--- Owner company code ---></summary>
		/// <backingField name="_ownerCompanyCode">Owner company code<!--- Owner company code ---></backingField>
		[JsonProperty(PropertyName = "OwnerCompanyCode", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(BackingFieldCamelCasePropertyNamesConverter))]
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerCompanyCode
		{
			get { return _ownerCompanyCode; }
			protected set { _ownerCompanyCode = value; }
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
		/// <summary>UniqueIdentifier:: Unique identifier across all instances and generations of this entity.; Type:string; Nullable: True<!--- Unique identifier across all instances and generations of this entity.; Type:string; Nullable: True ---></summary>
		/// <backingField name="_uniqueIdentifier">UniqueIdentifier::
		///  Unique identifier across all instances and generations of this entity.; Type:string; Nullable: True<!--- Unique identifier across all instances and generations of this entity.; Type:string; Nullable: True ---></backingField>
		[JsonProperty(PropertyName = "UniqueIdentifier", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(BackingFieldCamelCasePropertyNamesConverter))]
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;
		/// <summary>DefaultLanguage:: Default language; Type:string; Nullable: True<!--- Default language; Type:string; Nullable: True ---></summary>
		/// <backingField name="_defaultLanguage">DefaultLanguage::
		///  Default language; Type:string; Nullable: True<!--- Default language; Type:string; Nullable: True ---></backingField>
		[JsonProperty(PropertyName = "DefaultLanguage", NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(BackingFieldCamelCasePropertyNamesConverter))]
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage
		{
			get { return _defaultLanguage; }
			protected set { _defaultLanguage = value; }
		}

		/// <summary>
		/// Every child node is dereferenced, so all must be non-null; the constructor creates each
		/// one.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// True when any field or the item collection has changed since it was last clean.
				return base.IsDirty || _baseContractTypes.IsDirty || _description.IsDirty || _accessType.IsDirty || _activationState.IsDirty || _type.IsDirty || _ownerPortalCode.IsDirty || _ownerCompanyCode.IsDirty || _uniqueIdentifier.IsDirty || _defaultLanguage.IsDirty;
			}
		}
		/// <summary>
		/// Each node is created and registered as a child, so dirty tracking and tree traversal see
		/// it.
		/// </summary>
		public BaseContractTypeListModelGenerated() : base()
		{
			// Assigned through the property so the add and remove handlers are attached.
			this.BaseContractTypes = new BaseContractTypeItemModelValueNodeCollectionValueNode();
			this.AddChildNode(this.BaseContractTypes);
			this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
			this.AddChildNode(this.Description);
			this.AccessType = new SupportDataAccessTypeValueNode();
			this.AddChildNode(this.AccessType);
			this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(this.ActivationState);
			this.Type = new SupportDataTypeValueNode();
			this.AddChildNode(this.Type);
			this.OwnerPortalCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.OwnerPortalCode);
			this.OwnerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.OwnerCompanyCode);
			this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			this.DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.DefaultLanguage);
			this.Validator = new BaseContractTypeListModelValidator() as INodeValidator;
		}
		public override object Clone()
		{
			return this.Clone(false);
		}
		/// <summary>
		/// Copies values field by field; items are cloned deeply and rewrapped, so the clone shares
		/// no item models with this list.
		/// </summary>
		public virtual BaseContractTypeListModel Clone(bool markAsNew)
		{
			BaseContractTypeListModel clone = new BaseContractTypeListModel();
			// An absent or empty item collection leaves the clone's collection as built by its
			// constructor.
			if(this.BaseContractTypes.HasValue && this.BaseContractTypes.Value.ChildNodesCount > 0)
			{
				clone.BaseContractTypes.Value = new NodeBase<BaseContractTypeItemModelValueNode>();
				foreach(BaseContractTypeItemModelValueNode childValueMember_BaseContractTypes in this.BaseContractTypes.Value)
				{
					// markAsNew is passed down, so cloned items are marked new together with the
					// list.
					clone.BaseContractTypes.Value.AddChildNode(new BaseContractTypeItemModelValueNode(childValueMember_BaseContractTypes.Value.Clone(markAsNew)));
				}
			}
			// Id is copied before the other fields and replaced below when marking as new.
			clone.Id.Value = this.Id.Value;
			clone.Description.Value = this.Description.Value;
			clone.AccessType.Value = this.AccessType.Value;
			clone.ActivationState.Value = this.ActivationState.Value;
			clone.Type.Value = this.Type.Value;
			clone.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
			clone.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
			clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
			// A new clone gets a random Id so it is not confused with the saved source entity.
			if(markAsNew)
			{
				clone.MarkNew();
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			// The cloned items are linked to the clone's final Id: the copied one, or the new one.
			if(clone.BaseContractTypes.HasValue)
			{
				foreach(BaseContractTypeItemModelValueNode childValueMember_BaseContractTypes in clone.BaseContractTypes.Value)
				{
					childValueMember_BaseContractTypes.Value.BaseContractTypesId.Value = clone.Id.Value;
				}
			}
			return clone;
		}

		/// <summary>
		/// Explicit interface forms route to the typed Clone methods.
		/// </summary>
		ISupportDataModel ISupportDataModel.Clone()
		{
			return Clone() as ISupportDataModel;
		}
		ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
		{
			return this.Clone(markAsNew) as ISupportDataModel;
		}
	}
}
