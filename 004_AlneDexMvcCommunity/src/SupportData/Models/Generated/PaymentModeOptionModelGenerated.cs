/*
 * Builds the base model for a payment mode option as a tree of seven value nodes, which the
 * constructor creates, registers as children and pairs with a validator. IsDirty reports a change
 * in the model itself or in any of those children. Clone copies each node's value into a new model
 * and can mark the copy as new with a fresh Id, and the explicit ISupportDataItemModel members
 * route through the same cloning. The validator base checks only that Description has a value, and
 * the remaining abstract classes wrap the model as a value node and as collections.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class PaymentModeOptionModelGenerated : MVCEntityModelBase, ISupportDataItemModel, IDefaultLanguageValueNode
	{
		#region Fields

		private MultiLanguageStringValueNode _description; 
		private StringValueNode _externalID; 
		private BooleanValueNode _disabled; 
		private StringValueNode _mappingID; 
		private StringValueNode _uniqueIdentifier; 
		private Int64ValueNode _paymentModesOptionsId; 
		private StringValueNode _defaultLanguage;

		#endregion

		#region Properties

		public virtual MultiLanguageStringValueNode Description { get { return _description; } protected set { _description = value; } }
		public virtual StringValueNode ExternalID { get { return _externalID; } protected set { _externalID = value; } }
		public virtual BooleanValueNode Disabled { get { return _disabled; } protected set { _disabled = value; } }
		public virtual StringValueNode MappingID { get { return _mappingID; } protected set { _mappingID = value; } }
		public virtual StringValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }
		public virtual Int64ValueNode PaymentModesOptionsId { get { return _paymentModesOptionsId; } protected set { _paymentModesOptionsId = value; } }
		public virtual StringValueNode DefaultLanguage { get { return _defaultLanguage; } protected set { _defaultLanguage = value; } }
		/// <summary>
		/// Each field is cast to NodeBase&lt;INode&gt; to read its own IsDirty. The model is dirty
		/// if the base or any one child is, so a model whose only dirty child is Disabled still
		/// reports true.
		/// </summary>
		public override Boolean IsDirty => ((Boolean)(base.IsDirty || (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._description)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._externalID)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._disabled)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._mappingID)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._uniqueIdentifier)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._paymentModesOptionsId)).IsDirty) || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._defaultLanguage)).IsDirty));

		#endregion

		#region Constructors

		public PaymentModeOptionModelGenerated()
			: base()
		{
			// Each node is created and added as a child before the next. The fields must end up
			// non-null, because IsDirty and Clone dereference them without checks.
			this.Description = new MultiLanguageStringValueNode();
			this.AddChildNode(this.Description);
			this.ExternalID = new StringValueNode();
			this.AddChildNode(this.ExternalID);
			this.Disabled = new BooleanValueNode();
			this.AddChildNode(this.Disabled);
			this.MappingID = new StringValueNode();
			this.AddChildNode(this.MappingID);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			this.PaymentModesOptionsId = new Int64ValueNode();
			this.AddChildNode(this.PaymentModesOptionsId);
			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(this.DefaultLanguage);
			// The validator is attached only after every child node exists.
			this.Validator = new PaymentModeOptionModelValidator();
		}

		#endregion

		#region Methods

		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Copies the Id and the Value of each node into the new model's own nodes, rather than
		/// handing over the node objects themselves.
		/// </summary>
		public virtual PaymentModeOptionModel Clone(bool markAsNew)
		{
			PaymentModeOptionModel newModel = new PaymentModeOptionModel();
			// With markAsNew false the copy keeps this same Id value.
			newModel.Id.Value = this.Id.Value;
			newModel.Description.Value = this.Description.Value;
			newModel.ExternalID.Value = this.ExternalID.Value;
			newModel.Disabled.Value = this.Disabled.Value;
			newModel.MappingID.Value = this.MappingID.Value;
			newModel.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			newModel.PaymentModesOptionsId.Value = this.PaymentModesOptionsId.Value;
			newModel.DefaultLanguage.Value = this.DefaultLanguage.Value;

			if (markAsNew)
			{
				// MarkNew and the random Id together make the copy look unsaved. The Id node is
				// replaced outright, not just its Value, which overwrites the Id copied above.
				newModel.MarkNew();
				newModel.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return newModel;
		}

		ISupportDataItemModel ISupportDataItemModel.Clone()
		{
			// Goes through the object-returning Clone, which is Clone(false), and casts the result
			// back.
			return (ISupportDataItemModel)this.Clone();
		}

		ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
		{
			// Returns the typed clone directly, so no cast is needed.
			return this.Clone(markAsNew);
		}

		#endregion

	}

	[Serializable]
	public abstract class PaymentModeOptionModelValidatorGenerated : NodeValidator<PaymentModeOptionModel>
	{
		/// <summary>
		/// Has only one rule: Description must have a value when the context enables that node and
		/// the requiredDescription rule. A failure adds a Required message and returns false.
		/// </summary>
		protected override Boolean OnValidate(PaymentModeOptionModel node)
		{
			Boolean valid = true;

			if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
			{
				valid = false;
				ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description");
			}

			return valid;
		}
	}

	[Serializable]
	public abstract class PaymentModeOptionModelValueNodeGenerated : MVCEntityModelValueNodeBase<PaymentModeOptionModel>
	{
		public PaymentModeOptionModelValueNodeGenerated() : base() { }

		public PaymentModeOptionModelValueNodeGenerated(PaymentModeOptionModel value) : base(value) { }
	}

	[Serializable]
	public abstract class PaymentModeOptionModelCollectionGenerated : NodeBase<PaymentModeOptionModel>
	{
		protected PaymentModeOptionModelCollectionGenerated()
			: base()
		{
		}
	}

	[Serializable]
	public abstract class PaymentModeOptionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PaymentModeOptionModelValueNode, PaymentModeOptionModel>
	{
		protected PaymentModeOptionModelValueNodeCollectionValueNodeGenerated() : base() { }
	}
}
