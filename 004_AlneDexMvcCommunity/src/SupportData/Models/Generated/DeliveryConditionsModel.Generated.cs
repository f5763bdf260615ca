/*
 * Builds the delivery-conditions model as a tree of child value nodes. The constructor creates
 * each field node and registers it under the model, then attaches the validator. IsDirty reports a
 * change if the base flag or any field node's flag is set. Clone copies each node's value into a
 * new DeliveryConditionsModel and can mark the copy as new with a fresh Id. The validator checks
 * that Description, AccessType and Type are present, and requires an owner portal or company code
 * depending on AccessType; NodeValidationContext can switch each check off. The remaining classes
 * bind the model to its value-node and collection base types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Common;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /* Generated Code - Do Not Modify! */

	[Serializable]
	public abstract partial class DeliveryConditionsModelGenerated : MVCEntityModelBase, ISupportDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDefaultLanguageValueNode
	{
		/// <summary>
		/// Each node field below is set once in the constructor and exposed through a virtual
		/// property with a protected setter, so outside code changes a node's Value rather than
		/// replacing the node.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _description;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Description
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
		private SupportDataAccessTypeValueNode _accessType;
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
		private SupportDataTypeValueNode _type;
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerPortalCode;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerPortalCode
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCompanyCode;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerCompanyCode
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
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
		/// <summary>
		/// DefaultLanguage is overwritten by Persist just before saving, so whatever a caller sets
		/// here is replaced at save time.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage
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
		/// A null node counts as unchanged. For example, if only Description was edited, the chain
		/// reaches Description's flag and returns true.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| (_activationState == null ? false : _activationState.IsDirty)
					|| (_description == null ? false : _description.IsDirty)
					|| (_accessType == null ? false : _accessType.IsDirty)
					|| (_type == null ? false : _type.IsDirty)
					|| (_ownerPortalCode == null ? false : _ownerPortalCode.IsDirty)
					|| (_ownerCompanyCode == null ? false : _ownerCompanyCode.IsDirty)
					|| (_uniqueIdentifier == null ? false : _uniqueIdentifier.IsDirty)
					|| (_defaultLanguage == null ? false : _defaultLanguage.IsDirty);
			}
		}

		/// <summary>
		/// Every node is added as a child right after it is created, so it becomes part of the tree
		/// before any caller can reach it. The validator is attached last.
		/// </summary>
		public DeliveryConditionsModelGenerated()
		{
			ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(ActivationState);
			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
			this.AddChildNode(Description);
			AccessType = new SupportDataAccessTypeValueNode();
			this.AddChildNode(AccessType);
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
			Validator = new DeliveryConditionsModelValidator();
		}

		/// <summary>
		/// Delegates with markAsNew set to false, so the copy keeps the source Id and is not marked
		/// new.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Copies node values, not nodes, into a fresh model whose own constructor has already
		/// built and registered its children. The copy does not carry over the source's dirty
		/// flags.
		/// </summary>
		public virtual DeliveryConditionsModel Clone(bool markAsNew)
		{
			DeliveryConditionsModel clonedModel = new DeliveryConditionsModel();
			// Id is copied first like every other value, and is replaced below only when markAsNew
			// is true.
			clonedModel.Id.Value = this.Id.Value;
			clonedModel.ActivationState.Value = this.ActivationState.Value;
			clonedModel.Description.Value = this.Description.Value;
			clonedModel.AccessType.Value = this.AccessType.Value;
			clonedModel.Type.Value = this.Type.Value;
			clonedModel.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
			clonedModel.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
			clonedModel.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			clonedModel.DefaultLanguage.Value = this.DefaultLanguage.Value;
			if (markAsNew)
			{
				// With markAsNew, the copy is marked new and its Id node is replaced by
				// GenerateRandomId, so it no longer carries the source record's Id.
				clonedModel.MarkNew();
				clonedModel.Id = GenerateRandomId();
			}

			return clonedModel;
		}

		ISupportDataModel ISupportDataModel.Clone()
		{
			// Clone() returns object, so it is cast back to the interface type here.
			return (ISupportDataModel)this.Clone();
		}

		ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
		{
			return Clone(markAsNew);
		}
	}

	[Serializable]
	public abstract partial class DeliveryConditionsModelValidatorGenerated : NodeValidator<DeliveryConditionsModel>
	{
		/// <summary>
		/// Each check only lowers the flag and never returns early, so every failing node gets its
		/// own message in one pass. The method returns false if at least one check failed.
		/// </summary>
		protected override bool OnValidate(DeliveryConditionsModel node)
		{
			bool areAllNodesValid = true;

			// A check runs only if the context allows both the node and the named rule. The rule
			// name strings must match the names the context uses, or the check is skipped.
			if (NodeValidationContext.ShouldValidateNode(node.Description))
			{
				if (NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
				{
					if (!node.Description.HasValue)
					{
						areAllNodesValid = false;
						ValidationHelper.AddValidationErrorMessage(node.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredField, "Fix this node.Description", null);
					}
				}
			}

			if (NodeValidationContext.ShouldValidateNode(node.AccessType))
			{
				if (NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType"))
				{
					// AccessType and Type are reported with the DropDownMinimumCount message type,
					// while Description above uses RequiredField.
					if (!node.AccessType.HasValue)
					{
						areAllNodesValid = false;
						ValidationHelper.AddValidationErrorMessage(node.AccessType, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.DropDownMinimumCount, "Fix this node.AccessType", null);
					}
				}
			}

			if (NodeValidationContext.ShouldValidateNode(node.Type))
			{
				if (NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType"))
				{
					if (!node.Type.HasValue)
					{
						areAllNodesValid = false;
						ValidationHelper.AddValidationErrorMessage(node.Type, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.DropDownMinimumCount, "Fix this node.Type", null);
					}
				}
			}

			if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode))
			{
				if (NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode"))
				{
					// The portal code is required only when AccessType holds Portal. For example,
					// Portal with an empty OwnerPortalCode adds an error, while Company or an
					// unset AccessType skips this check.
					if (node.AccessType.HasValue && Equals(node.AccessType.Value, SupportDataAccessTypeDataContract.Portal))
					{
						if (!node.OwnerPortalCode.HasValue)
						{
							areAllNodesValid = false;
							ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.DropDownMinimumCount, "Fix this node.OwnerPortalCode", null);
						}
					}
				}
			}

			if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode))
			{
				if (NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode"))
				{
					// The owner company code is required only when the access type is set and
					// equals Company.
					if (node.AccessType.HasValue && Equals(node.AccessType.Value, SupportDataAccessTypeDataContract.Company))
					{
						if (!node.OwnerCompanyCode.HasValue)
						{
							areAllNodesValid = false;
							ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.DropDownMinimumCount, "Fix this node.OwnerCompanyCode", null);
						}
					}
				}
			}

			// True only if no rule above added an error.
			return areAllNodesValid;
		}

	}

	[Serializable]
	public abstract partial class DeliveryConditionsModelValueNodeGenerated : MVCEntityModelValueNodeBase<DeliveryConditionsModel>
	{
		public DeliveryConditionsModelValueNodeGenerated() : base() { }

		/// <summary>
		/// Passes the model to the base value-node type, which holds it as the node's value.
		/// </summary>
		public DeliveryConditionsModelValueNodeGenerated(DeliveryConditionsModel value)
			: base(value)
		{
		}

	}

	[Serializable]
	public abstract partial class DeliveryConditionsModelCollectionGenerated : NodeBase<DeliveryConditionsModel>
	{
	}

	[Serializable]
	public abstract partial class DeliveryConditionsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DeliveryConditionsModelValueNode, DeliveryConditionsModel>
	{
	}
}
