/*
 * Defines the shared state of a support-data list of document types as a tree of value nodes, plus
 * an editable collection of item models. The constructor creates every node, registers each as a
 * child of the model and installs the validator, so every field is non-null afterwards and IsDirty
 * can read all of them. Assigning the collection hooks its add and remove events, which set or
 * clear the parent id on each item. Clone builds a concrete list model from the current values,
 * deep-copying the items and optionally turning the copy into a new record with its own id.
 */
using System;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class TypeOfDocumentsListModelGenerated : MVCEntityModelBase, ISupportDataModel, IDefaultLanguageValueNode
	{

		#region Fields

		/// <summary>
		/// Holds the item collection; only the TypeOfDocuments setter writes it, so the event
		/// subscriptions always follow the current instance.
		/// </summary>
		private TypeOfDocumentItemModelValueNodeCollectionValueNode _typeOfDocuments;

		private BaseStateValueNode _activationState;

		private MultiLanguageStringValueNode _description;

		private SupportDataAccessTypeValueNode _accessType;

		private SupportDataTypeValueNode _type;

		private StringValueNode _ownerPortalCode;

		private StringValueNode _ownerCompanyCode;

		private StringValueNode _uniqueIdentifier;

		private StringValueNode _defaultLanguage;

		#endregion
		#region Properties

		public virtual TypeOfDocumentItemModelValueNodeCollectionValueNode TypeOfDocuments
		{
			get
			{
				return _typeOfDocuments;
			}
			protected set
			{
				// Reassigning the current collection does nothing; otherwise the old collection is
				// detached before the new one is attached.
				if (!ReferenceEquals(_typeOfDocuments, value))
				{
					// Detaching first means adds and removes on a replaced collection no longer
					// change item parent ids through this model.
					if (!ReferenceEquals(_typeOfDocuments, null))
					{
						_typeOfDocuments.AddedValueItem -= TypeOfDocumentsOnAddedValueItem;
						_typeOfDocuments.RemovedValueItem -= TypeOfDocumentsOnRemovedValueItem;
					}

					_typeOfDocuments = value;

					// Null is accepted here, but IsDirty reads the collection without a check, so
					// it must be non-null whenever dirtiness is asked.
					if (!ReferenceEquals(_typeOfDocuments, null))
					{
						_typeOfDocuments.AddedValueItem += TypeOfDocumentsOnAddedValueItem;
						_typeOfDocuments.RemovedValueItem += TypeOfDocumentsOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// A removed item is detached from this list by clearing its parent id.
		/// </summary>
		private void TypeOfDocumentsOnRemovedValueItem(TypeOfDocumentItemModelValueNode childNode)
		{
			childNode.Value.TypeOfDocumentsId.Value = null;
		}

		private void TypeOfDocumentsOnAddedValueItem(TypeOfDocumentItemModelValueNode childNode)
		{
			// Copies the id this list has at the moment of the add; a later change to this list's
			// Id is not pushed to items already present.
			childNode.Value.TypeOfDocumentsId.Value = this.Id.Value;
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

		public override bool IsDirty
		{
			get
			{
				// True if the base state or any child node is dirty; every node is read without a
				// null check, relying on the constructor having created them all.
				return base.IsDirty || this._typeOfDocuments.IsDirty || this._activationState.IsDirty || this._description.IsDirty || this._accessType.IsDirty || this._type.IsDirty || this._ownerPortalCode.IsDirty || this._ownerCompanyCode.IsDirty || this._uniqueIdentifier.IsDirty || this._defaultLanguage.IsDirty;
			}
		}
		#endregion

		/// <summary>
		/// Each node is set through its property before it is registered, so the collection's add
		/// and remove handlers are attached from the start.
		/// </summary>
		public TypeOfDocumentsListModelGenerated() : base()
		{
			this.TypeOfDocuments = new TypeOfDocumentItemModelValueNodeCollectionValueNode();
			this.AddChildNode(this.TypeOfDocuments);
			this.ActivationState = new BaseStateValueNode();
			this.AddChildNode(this.ActivationState);
			this.Description = new MultiLanguageStringValueNode();
			this.AddChildNode(this.Description);
			this.AccessType = new SupportDataAccessTypeValueNode();
			this.AddChildNode(this.AccessType);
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
			this.Validator = new TypeOfDocumentsListModelValidator();
		}

		#region ICloneable methods

		/// <summary>
		/// Returns a copy that keeps the same id and state rather than a new record.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Produces a concrete TypeOfDocumentsListModel because this class is abstract; scalar node
		/// values are copied by assignment, so the copy starts with the same values.
		/// </summary>
		public virtual TypeOfDocumentsListModel Clone(bool markAsNew)
		{
			TypeOfDocumentsListModel retObj = new TypeOfDocumentsListModel();

			// A missing or empty collection is not copied, and the clone keeps the collection node
			// its constructor created.
			if (TypeOfDocuments.HasValue && TypeOfDocuments.Value.ChildNodesCount > 0)
			{
				retObj.TypeOfDocuments.Value = new NodeBase<TypeOfDocumentItemModelValueNode>();
				foreach (TypeOfDocumentItemModelValueNode item in TypeOfDocuments.Value)
				{
					// Each item is cloned with the same markAsNew flag and wrapped in a fresh
					// value node, so the copy shares no item nodes with this list.
					retObj.TypeOfDocuments.Value.AddChildNode(new TypeOfDocumentItemModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			retObj.Id.Value = this.Id.Value;
			retObj.ActivationState.Value = this.ActivationState.Value;
			retObj.Description.Value = this.Description.Value;
			retObj.AccessType.Value = this.AccessType.Value;
			retObj.Type.Value = this.Type.Value;
			retObj.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
			retObj.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
			retObj.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			retObj.DefaultLanguage.Value = this.DefaultLanguage.Value;
			// With markAsNew, the copy is flagged as new and the copied id is replaced by a
			// generated one, so a copy of list 42 ends with a random id instead of 42.
			if (markAsNew)
			{
				retObj.MarkNew();
				retObj.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return retObj;
		}

		ISupportDataModel ISupportDataModel.Clone()
		{
			// Goes through the virtual Clone(), so an override of it also applies to interface
			// callers.
			return (ISupportDataModel)Clone();
		}

		ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
		{
			return Clone(markAsNew);
		}

		#endregion
	}
}
