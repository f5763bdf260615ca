/*
 * Abstract base for a list-level support-data model that holds a collection of procedure type
 * items plus description, access, state, type, owner and language fields, each kept as a value
 * node. The constructor creates every node and registers it as a child, then sets the validator.
 * The BaseProcedureTypes setter subscribes to the collection's add and remove events, so an item's
 * BaseProcedureTypesId is set to the parent's Id on add and cleared on remove. IsDirty combines
 * the base flag with the flag of every node. Clone copies all values into a new
 * BaseProcedureTypeListModel, deep-cloning each item, can mark the copy as new, and re-points the
 * items' parent id at the copy.
 */
#region Fenlalio Generated Code
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
#endregion

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class BaseProcedureTypeListModelGenerated : MVCEntityModelBase, ISupportDataModel
	{
		#region Private members

		/// <summary>
		/// IsDirty reads all of these fields without a null check, so each one must stay assigned
		/// after construction.
		/// </summary>
		BaseProcedureTypeItemModelValueNodeCollectionValueNode _baseProcedureTypes;
		MultiLanguageStringValueNode _description;
		SupportDataAccessTypeValueNode _accessType;
		BaseStateValueNode _activationState;
		SupportDataTypeValueNode _type;
		StringValueNode _ownerPortalCode;
		StringValueNode _ownerCompanyCode;
		StringValueNode _uniqueIdentifier;
		StringValueNode _defaultLanguage;
		#endregion

		#region Public attributes
		public virtual BaseProcedureTypeItemModelValueNodeCollectionValueNode BaseProcedureTypes
		{
			get{return _baseProcedureTypes;}
			// The old collection's handlers are removed before the new one's are attached, so a
			// replaced collection no longer edits item parent ids; assigning the same instance
			// does nothing, which avoids subscribing twice.
			protected set
			{
				if (_baseProcedureTypes != value)
				{
					if (_baseProcedureTypes != null)
					{
						_baseProcedureTypes.AddedValueItem -= BaseProcedureTypesOnAddedValueItem;
						_baseProcedureTypes.RemovedValueItem -= BaseProcedureTypesOnRemovedValueItem;
					}

					_baseProcedureTypes = value;

					if (_baseProcedureTypes != null)
					{
						_baseProcedureTypes.AddedValueItem += BaseProcedureTypesOnAddedValueItem;
						_baseProcedureTypes.RemovedValueItem += BaseProcedureTypesOnRemovedValueItem;
					}
				}
			}
		}
		
		//Child Model reference
		void BaseProcedureTypesOnRemovedValueItem(BaseProcedureTypeItemModelValueNode childNode)
		{
			// An item taken out of the collection loses its link to this parent.
			childNode.Value.BaseProcedureTypesId.Value = null;
		}

		//Child Model reference
		void BaseProcedureTypesOnAddedValueItem(BaseProcedureTypeItemModelValueNode childNode)
		{
			// The parent's Id is copied at the moment of adding; a later change to Id is not
			// pushed to items already present, which is why Clone sets them again at its end.
			childNode.Value.BaseProcedureTypesId.Value = this.Id.Value;
		}
	
		public virtual MultiLanguageStringValueNode Description
		{
			get{return _description;}
			protected set{_description = value;}
		}
	
		public virtual SupportDataAccessTypeValueNode AccessType
		{
			get{return _accessType;}
			protected set{_accessType = value;}
		}
	
		public virtual BaseStateValueNode ActivationState
		{
			get{return _activationState;}
			protected set{_activationState = value;}
		}
	
		public virtual SupportDataTypeValueNode Type
		{
			get{return _type;}
			protected set{_type = value;}
		}
	
		public virtual StringValueNode OwnerPortalCode
		{
			get{return _ownerPortalCode;}
			protected set{_ownerPortalCode = value;}
		}
	
		public virtual StringValueNode OwnerCompanyCode
		{
			get{return _ownerCompanyCode;}
			protected set{_ownerCompanyCode = value;}
		}
	
		public virtual StringValueNode UniqueIdentifier
		{
			get{return _uniqueIdentifier;}
			protected set{_uniqueIdentifier = value;}
		}
	
		public virtual StringValueNode DefaultLanguage
		{
			get{return _defaultLanguage;}
			protected set{_defaultLanguage = value;}
		}

		public override bool IsDirty
		{
			 get { return base.IsDirty || _baseProcedureTypes.IsDirty || _description.IsDirty || _accessType.IsDirty || _activationState.IsDirty || _type.IsDirty || _ownerPortalCode.IsDirty || _ownerCompanyCode.IsDirty || _uniqueIdentifier.IsDirty || _defaultLanguage.IsDirty;}
		} 
		#endregion

		public BaseProcedureTypeListModelGenerated()
			: base()
		{
			// Assigned through the property rather than the field, so the setter hooks the add and
			// remove handlers.
			BaseProcedureTypes = new BaseProcedureTypeItemModelValueNodeCollectionValueNode();
			AddChildNode(BaseProcedureTypes);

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

			Validator = new BaseProcedureTypeListModelValidator();
		}

		public override object Clone()
		{
			return Clone(false);
		}

		public virtual BaseProcedureTypeListModel Clone(bool markAsNew)
		{
			BaseProcedureTypeListModel model = new BaseProcedureTypeListModel();

			// Items are copied only when the collection holds at least one; otherwise the copy
			// keeps the collection node its constructor made.
			if (this.BaseProcedureTypes.HasValue && this.BaseProcedureTypes.Value.ChildNodesCount > 0)
			{
				model.BaseProcedureTypes.Value = new NodeBase<BaseProcedureTypeItemModelValueNode>();
				foreach (BaseProcedureTypeItemModelValueNode subModel in this.BaseProcedureTypes.Value)
				{
					// Each item is deep-cloned with the same markAsNew flag and wrapped in a new
					// value node.
					model.BaseProcedureTypes.Value.AddChildNode(new BaseProcedureTypeItemModelValueNode(subModel.Value.Clone(markAsNew)));
				}
			}
			// The source Id is copied first and is replaced below when markAsNew is true.
			model.Id.Value = this.Id.Value;

			model.Description.Value = this.Description.Value;

			model.AccessType.Value = this.AccessType.Value;

			model.ActivationState.Value = this.ActivationState.Value;

			model.Type.Value = this.Type.Value;

			model.OwnerPortalCode.Value = this.OwnerPortalCode.Value;

			model.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;

			model.UniqueIdentifier.Value = this.UniqueIdentifier.Value;

			model.DefaultLanguage.Value = this.DefaultLanguage.Value;
			
			if (markAsNew)
			{
				// A copy marked new gets a random Id from GenerateRandomId, so it does not share
				// the source's identity.
				model.MarkNew();
				model.Id = GenerateRandomId();
			}
			
			if (model.BaseProcedureTypes.HasValue)
			{
				// Runs whether or not markAsNew is set: with source Id 5 and markAsNew false every
				// item gets 5, and with markAsNew true every item gets the new random Id.
				foreach (BaseProcedureTypeItemModelValueNode subModel in model.BaseProcedureTypes.Value)
				{
					subModel.Value.BaseProcedureTypesId.Value = model.Id.Value;
				}
			}

			return model;
		}
		
		ISupportDataModel ISupportDataModel.Clone()
		{
			// Both interface methods route to the public Clone, so the copy is never marked new
			// through the parameterless form.
			return (ISupportDataModel)this.Clone();
		}
		ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
		{
			return Clone(markAsNew);
		}
	}
}
