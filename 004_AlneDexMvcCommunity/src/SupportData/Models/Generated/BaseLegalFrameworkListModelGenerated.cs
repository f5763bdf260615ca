/*
 * Holds a support-data list entry as a tree of value nodes: a child collection of legal framework
 * items plus description, access type, activation state, type, owner codes, unique identifier and
 * default language. The constructor creates every node, registers it as a child and attaches
 * BaseLegalFrameworkListModelValidator. The collection's setter hooks event handlers, so items
 * added to or removed from the collection have their parent id set or cleared. IsDirty combines
 * the state of the base and all nodes, and Clone copies every value into a new
 * BaseLegalFrameworkListModel, optionally with a fresh identity.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	using System;
	using AlneDex.Services.Community.Contracts.SupportData;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Newtonsoft.Json;

	#region BaseLegalFrameworkListModelGenerated

	[Serializable()]
	public abstract  partial class BaseLegalFrameworkListModelGenerated : MVCEntityModelBase, ISupportDataModel, IDefaultLanguageValueNode
	{
		private BaseLegalFrameworkItemModelValueNodeCollectionValueNode _baseLegalFrameworks;
		private MultiLanguageStringValueNode _description;
		private SupportDataAccessTypeValueNode _accessType;
		private BaseStateValueNode _activationState;
		private SupportDataTypeValueNode _type;
		private StringValueNode _ownerPortalCode;
		private StringValueNode _ownerCompanyCode;
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _defaultLanguage;

		/// <summary>
		/// In the shown code only the constructor sets this. The setter moves the add and remove
		/// handlers from the old collection to the new one, and reassigning the same instance does
		/// nothing, so handlers are never attached twice.
		/// </summary>
		public virtual BaseLegalFrameworkItemModelValueNodeCollectionValueNode BaseLegalFrameworks
		{
			get
			{
				return this._baseLegalFrameworks;
			}
			protected set
			{
				if(this._baseLegalFrameworks != value)
				{
					if(this._baseLegalFrameworks != null)
					{
						this._baseLegalFrameworks.AddedValueItem -= this.BaseLegalFrameworksOnAddedValueItem;
						this._baseLegalFrameworks.RemovedValueItem -= this.BaseLegalFrameworksOnRemovedValueItem;
					}

					this._baseLegalFrameworks = value;
	
					if(this._baseLegalFrameworks != null)
					{
						this._baseLegalFrameworks.AddedValueItem += this.BaseLegalFrameworksOnAddedValueItem;
						this._baseLegalFrameworks.RemovedValueItem += this.BaseLegalFrameworksOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// Clears the removed item's link to this list, leaving its BaseLegalFrameworksId null.
		/// </summary>
		private void BaseLegalFrameworksOnRemovedValueItem(BaseLegalFrameworkItemModelValueNode childNode)
		{
			childNode.Value.BaseLegalFrameworksId.Value = default(long?);
		}

		/// <summary>
		/// Sets the added item's BaseLegalFrameworksId to this list's current Id value; for
		/// example, list Id 42 gives the item BaseLegalFrameworksId 42. The value is copied when
		/// the item is added, so a later change to this list's Id does not reach items already
		/// added.
		/// </summary>
		private void BaseLegalFrameworksOnAddedValueItem(BaseLegalFrameworkItemModelValueNode childNode)
		{
			childNode.Value.BaseLegalFrameworksId.Value = this.Id.Value;
		}

		public virtual MultiLanguageStringValueNode Description
		{
			get
			{
				return this._description;
			}
			protected set
			{
				this._description = value;
			}
		}

		public virtual SupportDataAccessTypeValueNode AccessType
		{
			get
			{
				return this._accessType;
			}
			protected set
			{
				this._accessType = value;
			}
		}

		public virtual BaseStateValueNode ActivationState
		{
			get
			{
				return this._activationState;
			}
			protected set
			{
				this._activationState = value;
			}
		}

		public virtual SupportDataTypeValueNode Type
		{
			get
			{
				return this._type;
			}
			protected set
			{
				this._type = value;
			}
		}

		public virtual StringValueNode OwnerPortalCode
		{
			get
			{
				return this._ownerPortalCode;
			}
			protected set
			{
				this._ownerPortalCode = value;
			}
		}

		public virtual StringValueNode OwnerCompanyCode
		{
			get
			{
				return this._ownerCompanyCode;
			}
			protected set
			{
				this._ownerCompanyCode = value;
			}
		}

		public virtual StringValueNode UniqueIdentifier
		{
			get
			{
				return this._uniqueIdentifier;
			}
			protected set
			{
				this._uniqueIdentifier = value;
			}
		}

		public virtual StringValueNode DefaultLanguage
		{
			get
			{
				return this._defaultLanguage;
			}
			protected set
			{
				this._defaultLanguage = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// True when the base or any of the nine nodes reports changes. Each field is
				// dereferenced directly, so this relies on every node being non-null, as the
				// constructor leaves them.
				return base.IsDirty || 
					this._baseLegalFrameworks.IsDirty || 
					this._description.IsDirty || 
					this._accessType.IsDirty || 
					this._activationState.IsDirty || 
					this._type.IsDirty || 
					this._ownerPortalCode.IsDirty || 
					this._ownerCompanyCode.IsDirty || 
					this._uniqueIdentifier.IsDirty || 
					this._defaultLanguage.IsDirty;
			}
		}

		public BaseLegalFrameworkListModelGenerated()
		{
			// Each property is assigned before AddChildNode, so the collection's handlers are
			// already hooked when it enters the tree.
			this.BaseLegalFrameworks = new BaseLegalFrameworkItemModelValueNodeCollectionValueNode();
			this.AddChildNode(this.BaseLegalFrameworks);
			
			this.Description = new MultiLanguageStringValueNode();
			this.AddChildNode(this.Description);
			
			this.AccessType = new SupportDataAccessTypeValueNode();
			this.AddChildNode(this.AccessType);
			
			this.ActivationState = new BaseStateValueNode();
			this.AddChildNode(this.ActivationState);
			
			this.Type = new SupportDataTypeValueNode();
			this.AddChildNode(this.Type);
			
			this.OwnerPortalCode = new StringValueNode();
			this.AddChildNode(this.OwnerPortalCode);
			
			this.OwnerCompanyCode = new StringValueNode();
			this.AddChildNode(this.OwnerCompanyCode);
			
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			
			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(this.DefaultLanguage);
			
			this.Validator = new BaseLegalFrameworkListModelValidator();
		}

		public override object Clone()
		{
			// A plain clone keeps the same Id and is not marked as new.
			return this.Clone(false);
		}

		/// <summary>
		/// Builds a new BaseLegalFrameworkListModel and copies each node's value across. The item
		/// collection is rebuilt only when it has a value with at least one child, so an empty or
		/// valueless source leaves the clone's collection as its constructor made it.
		/// </summary>
		public virtual BaseLegalFrameworkListModel Clone(bool markAsNew)
		{
			BaseLegalFrameworkListModel clonedClass = new BaseLegalFrameworkListModel();

			if(this.BaseLegalFrameworks.HasValue && this.BaseLegalFrameworks.Value.ChildNodesCount > 0)
			{
				clonedClass.BaseLegalFrameworks.Value = new NodeBase<BaseLegalFrameworkItemModelValueNode>();
				foreach (var sourceChildNode in this.BaseLegalFrameworks.Value)
				{
					// Each item model is cloned through its own Clone with the same markAsNew flag
					// and then wrapped in a new value node.
					clonedClass.BaseLegalFrameworks.Value.AddChildNode(new BaseLegalFrameworkItemModelValueNode(sourceChildNode.Value.Clone(markAsNew)));
				}
			}
			
			clonedClass.Id.Value = this.Id.Value;
			
			clonedClass.Description.Value = this.Description.Value;
			
			clonedClass.AccessType.Value = this.AccessType.Value;
			
			clonedClass.ActivationState.Value = this.ActivationState.Value;
			
			clonedClass.Type.Value = this.Type.Value;
			
			clonedClass.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
			
			clonedClass.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
			
			clonedClass.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			
			clonedClass.DefaultLanguage.Value = this.DefaultLanguage.Value;
			
			// With markAsNew the copied Id is discarded: the clone is marked new and its Id node
			// is replaced by the one GenerateRandomId returns.
			if(markAsNew)
			{
				clonedClass.MarkNew();
				clonedClass.Id = GenerateRandomId();
			}
			
			return clonedClass;
		}
		/// <summary>
		/// Both interface members forward to the public Clone overloads; the parameterless one
		/// needs a cast because Clone() returns object.
		/// </summary>
		ISupportDataModel ISupportDataModel.Clone()
		{
			return (ISupportDataModel)this.Clone();
		}
		ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
		{
			return this.Clone(markAsNew);
		}
	}
	#endregion 
}
