/*
 * Holds one list of contract types as a tree of typed value nodes: a collection of item models
 * plus description, access type, state, type, owner codes, identifier and default language. The
 * constructor creates each node through its property and registers it as a child. Items added to
 * the collection are stamped with this list's Id and cleared on removal, through handlers that the
 * TypeOfContracts setter keeps attached to the current collection. Clone copies the values into a
 * new TypeOfContractListModel and, on request, marks it new with a fresh Id.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.SupportData.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class TypeOfContractListModelGenerated : MVCEntityModelBase, ISupportDataModel, IDefaultLanguageValueNode
	{
		#region Member variables

		/// <summary>
		/// Collection node of item models; in this class only the TypeOfContracts setter assigns
		/// it, so the add and remove handlers stay attached.
		/// </summary>
		private TypeOfContractItemModelValueNodeCollectionValueNode _typeOfContracts;
		private MultiLanguageStringValueNode _description;
		private SupportDataAccessTypeValueNode _accessType;
		private BaseStateValueNode _activationState;
		private SupportDataTypeValueNode _type;
		private StringValueNode _ownerPortalCode;
		private StringValueNode _ownerCompanyCode;
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _defaultLanguage;

		#endregion

		#region Properties

		/// <summary>
		/// The reference check stops a reassignment of the same collection from subscribing the
		/// handlers twice. A replaced collection is unsubscribed first, so its later add or remove
		/// events no longer rewrite items.
		/// </summary>
		public virtual TypeOfContractItemModelValueNodeCollectionValueNode TypeOfContracts { get { return _typeOfContracts; } protected set { if (!ReferenceEquals(_typeOfContracts, value)) { if (_typeOfContracts != null) { _typeOfContracts.AddedValueItem -= TypeOfContractsOnAddedValueItem; _typeOfContracts.RemovedValueItem -= TypeOfContractsOnRemovedValueItem; } _typeOfContracts = value; if(_typeOfContracts != null) { _typeOfContracts.AddedValueItem += TypeOfContractsOnAddedValueItem; _typeOfContracts.RemovedValueItem += TypeOfContractsOnRemovedValueItem; } } } }

		private void TypeOfContractsOnRemovedValueItem(TypeOfContractItemModelValueNode childNode)
		{
			// A removed item loses its back-reference to the parent list.
			childNode.Value.TypeOfContractsId.Value = null;
		}
		
		private void TypeOfContractsOnAddedValueItem(TypeOfContractItemModelValueNode childNode)
		{
			// Stamps the item with this list's Id as it is at the moment of adding; a later change
			// to Id is not pushed to items already in the collection.
			childNode.Value.TypeOfContractsId.Value = this.Id.Value;
		}
		public virtual MultiLanguageStringValueNode Description { get { return _description; } protected set { _description = value; } }
		public virtual SupportDataAccessTypeValueNode AccessType { get { return _accessType; } protected set { _accessType = value; } }
		public virtual BaseStateValueNode ActivationState { get { return _activationState; } protected set { _activationState = value; } }
		public virtual SupportDataTypeValueNode Type { get { return _type; } protected set { _type = value; } }
		public virtual StringValueNode OwnerPortalCode { get { return _ownerPortalCode; } protected set { _ownerPortalCode = value; } }
		public virtual StringValueNode OwnerCompanyCode { get { return _ownerCompanyCode; } protected set { _ownerCompanyCode = value; } }
		public virtual StringValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }
		public virtual StringValueNode DefaultLanguage { get { return _defaultLanguage; } protected set { _defaultLanguage = value; } }

		/// <summary>
		/// True when the base reports changes or any of the nine child nodes does; for example,
		/// editing only DefaultLanguage marks the whole list dirty.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _typeOfContracts.IsDirty || _description.IsDirty || _accessType.IsDirty || _activationState.IsDirty || _type.IsDirty || _ownerPortalCode.IsDirty || _ownerCompanyCode.IsDirty || _uniqueIdentifier.IsDirty || _defaultLanguage.IsDirty; } }
		#endregion

		#region Constructor

		public TypeOfContractListModelGenerated()
		{
			// Assigning through the property rather than the field attaches the add and remove
			// handlers before any item can be added.
			TypeOfContracts = new TypeOfContractItemModelValueNodeCollectionValueNode();
            this.AddChildNode(TypeOfContracts);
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

            this.Validator = new TypeOfContractListModelValidator();
		}
		#endregion

		#region Methods

		public override object Clone()
		{
			// Keeps the source's Id and does not call MarkNew.
			return this.Clone(false);
		}

		public virtual TypeOfContractListModel Clone(bool markAsNew)
		{
			var _clonedNode = new TypeOfContractListModel();
			// Items are copied only when the collection has a value with at least one child;
			// otherwise the clone keeps the TypeOfContracts node its own constructor created. Each
			// item is cloned with the same markAsNew flag and wrapped in a new value node.
			if (TypeOfContracts.HasValue && TypeOfContracts.Value.ChildNodesCount > 0) {
				_clonedNode.TypeOfContracts.Value = new NodeBase<TypeOfContractItemModelValueNode>();
				foreach (var _c in TypeOfContracts.Value)
				{
					_clonedNode.TypeOfContracts.Value.AddChildNode(new TypeOfContractItemModelValueNode(_c.Value.Clone(markAsNew)));
				}
			}
			// The Id is copied first and is replaced below only when markAsNew is true.
			_clonedNode.Id.Value = this.Id.Value;
			_clonedNode.Description.Value = this.Description.Value;
			_clonedNode.AccessType.Value = this.AccessType.Value;
			_clonedNode.ActivationState.Value = this.ActivationState.Value;
			_clonedNode.Type.Value = this.Type.Value;
			_clonedNode.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
			_clonedNode.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
			_clonedNode.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			_clonedNode.DefaultLanguage.Value = this.DefaultLanguage.Value;
			// A new clone gets MarkNew and an Id from GenerateRandomId, so it does not share the
			// source's identity.
			if (markAsNew) {
				_clonedNode.MarkNew();
				_clonedNode.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return _clonedNode;
		}

		ISupportDataModel ISupportDataModel.Clone()
		{
			// Clone() returns object, so a cast is needed; the result is the
			// TypeOfContractListModel built by Clone(false).
			return (ISupportDataModel)Clone();
		}

		ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
		{
			return Clone(markAsNew);
		}

		#endregion
	}
}
