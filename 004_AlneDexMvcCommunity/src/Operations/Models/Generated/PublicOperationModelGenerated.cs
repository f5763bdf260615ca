/*
 * Models a public operation as a tree of typed value nodes, with a validator and a value-node
 * wrapper for the concrete PublicOperationModel. The constructor creates every field node,
 * attaches each one as a child of the model, and installs the validator. IsDirty combines the base
 * flag with every field's own flag. Clone copies node values, including the base Id, into a fresh
 * PublicOperationModel. The validator applies required-value rules only where
 * NodeValidationContext enables them, and reports failures through ValidationHelper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Operations.Models.Generated
{	

	/// <summary>
	/// Abstract base for the operation model. Subclasses and the constructor are the only places
	/// that can swap a field node, because every setter is protected.
	/// </summary>
	[Serializable]
	public abstract class PublicOperationModelGenerated : MVCEntityModelBase
	{

		/// <summary>
		/// The model counts as changed if the base reports dirty or any listed field node is dirty.
		/// The chain stops at the first dirty node it meets.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _name.IsDirty || _reference.IsDirty || _description.IsDirty || _responsibleCompanyCode.IsDirty || _responsibleUserCode.IsDirty || _ownerCompanyCode.IsDirty || _locationUniqueIdentifier.IsDirty || _numOfAssociatedRides.IsDirty || _locationId.IsDirty || _locationDescription.IsDirty || _ownerCompanyId.IsDirty || _ownerCompanyName.IsDirty || _responsibleCompanyId.IsDirty || _responsibleUserId.IsDirty || _activationState.IsDirty || _code.IsDirty || _uniqueIdentifier.IsDirty; } }
		

		/// <summary>
		/// Each field holds a node object, not a raw value, and callers read and write through the
		/// node's Value. The node itself stays fixed after construction unless a subclass replaces
		/// it.
		/// </summary>
		private StringValueNode _name;
		public virtual StringValueNode Name { get { return _name; } protected set { _name = value; } }

		private StringValueNode _reference;
		public virtual StringValueNode Reference { get { return _reference; } protected set { _reference = value; } }

		private StringValueNode _description;
		public virtual StringValueNode Description { get { return _description; } protected set { _description = value; } }

		private StringValueNode _responsibleCompanyCode;
		public virtual StringValueNode ResponsibleCompanyCode { get { return _responsibleCompanyCode; } protected set { _responsibleCompanyCode = value; } }

		private StringValueNode _responsibleUserCode;
		public virtual StringValueNode ResponsibleUserCode { get { return _responsibleUserCode; } protected set { _responsibleUserCode = value; } }

		private StringValueNode _ownerCompanyCode;
		public virtual StringValueNode OwnerCompanyCode { get { return _ownerCompanyCode; } protected set { _ownerCompanyCode = value; } }

		private StringValueNode _locationUniqueIdentifier;
		public virtual StringValueNode LocationUniqueIdentifier { get { return _locationUniqueIdentifier; } protected set { _locationUniqueIdentifier = value; } }

		/// <summary>
		/// The ride count uses a 32-bit node, while the location, company and user ids use 64-bit
		/// nodes.
		/// </summary>
		private Int32ValueNode _numOfAssociatedRides;
		public virtual Int32ValueNode NumOfAssociatedRides { get { return _numOfAssociatedRides; } protected set { _numOfAssociatedRides = value; } }

		private Int64ValueNode _locationId;
		public virtual Int64ValueNode LocationId { get { return _locationId; } protected set { _locationId = value; } }

		private StringValueNode _locationDescription;
		public virtual StringValueNode LocationDescription { get { return _locationDescription; } protected set { _locationDescription = value; } }

		private Int64ValueNode _ownerCompanyId;
		public virtual Int64ValueNode OwnerCompanyId { get { return _ownerCompanyId; } protected set { _ownerCompanyId = value; } }

		private StringValueNode _ownerCompanyName;
		public virtual StringValueNode OwnerCompanyName { get { return _ownerCompanyName; } protected set { _ownerCompanyName = value; } }

		private Int64ValueNode _responsibleCompanyId;
		public virtual Int64ValueNode ResponsibleCompanyId { get { return _responsibleCompanyId; } protected set { _responsibleCompanyId = value; } }

		private Int64ValueNode _responsibleUserId;
		public virtual Int64ValueNode ResponsibleUserId { get { return _responsibleUserId; } protected set { _responsibleUserId = value; } }

		/// <summary>
		/// The activation state is held in a state node rather than a string or number node.
		/// </summary>
		private BaseStateValueNode _activationState;
		public virtual BaseStateValueNode ActivationState { get { return _activationState; } protected set { _activationState = value; } }

		private StringValueNode _code;
		public virtual StringValueNode Code { get { return _code; } protected set { _code = value; } }

		private StringValueNode _uniqueIdentifier;
		public virtual StringValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }


			
		/// <summary>
		/// The setter must run before AddChildNode for each field, since AddChildNode receives the
		/// node the property now returns. That registration is what makes the node part of the
		/// model's tree.
		/// </summary>
		public PublicOperationModelGenerated()
			: base()
		{
			this.Name = new StringValueNode();
			this.AddChildNode(this.Name);
			this.Reference = new StringValueNode();
			this.AddChildNode(this.Reference);
			this.Description = new StringValueNode();
			this.AddChildNode(this.Description);
			this.ResponsibleCompanyCode = new StringValueNode();
			this.AddChildNode(this.ResponsibleCompanyCode);
			this.ResponsibleUserCode = new StringValueNode();
			this.AddChildNode(this.ResponsibleUserCode);
			this.OwnerCompanyCode = new StringValueNode();
			this.AddChildNode(this.OwnerCompanyCode);
			this.LocationUniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.LocationUniqueIdentifier);
			this.NumOfAssociatedRides = new Int32ValueNode();
			this.AddChildNode(this.NumOfAssociatedRides);
			this.LocationId = new Int64ValueNode();
			this.AddChildNode(this.LocationId);
			this.LocationDescription = new StringValueNode();
			this.AddChildNode(this.LocationDescription);
			this.OwnerCompanyId = new Int64ValueNode();
			this.AddChildNode(this.OwnerCompanyId);
			this.OwnerCompanyName = new StringValueNode();
			this.AddChildNode(this.OwnerCompanyName);
			this.ResponsibleCompanyId = new Int64ValueNode();
			this.AddChildNode(this.ResponsibleCompanyId);
			this.ResponsibleUserId = new Int64ValueNode();
			this.AddChildNode(this.ResponsibleUserId);
			this.ActivationState = new BaseStateValueNode();
			this.AddChildNode(this.ActivationState);
			this.Code = new StringValueNode();
			this.AddChildNode(this.Code);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			// The validator is assigned last, after every node it inspects has been created and
			// attached.
			this.Validator = new PublicOperationModelValidator();
		}

		/// <summary>
		/// The parameterless Clone keeps the source's Id and does not mark the copy as new, so the
		/// copy still refers to the same entity.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Builds a new PublicOperationModel whose constructor supplies its own nodes, then assigns
		/// each source node's Value into the matching node. The copy therefore shares no node
		/// objects with the source. Only Value is carried over, not the dirty state or validation
		/// messages of each node.
		/// </summary>
		public virtual PublicOperationModel Clone(bool markAsNew)
		{
			var instance = new PublicOperationModel();
			instance.Name.Value = this.Name.Value;
			instance.Reference.Value = this.Reference.Value;
			instance.Description.Value = this.Description.Value;
			instance.ResponsibleCompanyCode.Value = this.ResponsibleCompanyCode.Value;
			instance.ResponsibleUserCode.Value = this.ResponsibleUserCode.Value;
			instance.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
			instance.LocationUniqueIdentifier.Value = this.LocationUniqueIdentifier.Value;
			instance.NumOfAssociatedRides.Value = this.NumOfAssociatedRides.Value;
			instance.LocationId.Value = this.LocationId.Value;
			instance.LocationDescription.Value = this.LocationDescription.Value;
			instance.OwnerCompanyId.Value = this.OwnerCompanyId.Value;
			instance.OwnerCompanyName.Value = this.OwnerCompanyName.Value;
			instance.ResponsibleCompanyId.Value = this.ResponsibleCompanyId.Value;
			instance.ResponsibleUserId.Value = this.ResponsibleUserId.Value;
			// Id comes from the base class and is copied like the other fields, so a plain clone
			// keeps the source's identity.
			instance.Id.Value = this.Id.Value;
			instance.ActivationState.Value = this.ActivationState.Value;
			instance.Code.Value = this.Code.Value;
			instance.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			// For example, Clone(true) on a model with Id 42 first copies 42, then marks the copy
			// new and replaces its Id with a random one. Clone(false) leaves the copy at 42 and
			// not marked new.
			if (markAsNew)
			{
			instance.MarkNew();
			// This assigns the Id property itself rather than its Value, replacing the Id that was
			// copied above.
			instance.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return instance;
		}

	}



	/// <summary>
	/// Abstract validator base for the operation model. It holds only the required-field checks,
	/// run through OnValidate.
	/// </summary>
	[Serializable]
	public abstract class PublicOperationModelValidatorGenerated : NodeValidator<PublicOperationModel>
	{	

		protected PublicOperationModelValidatorGenerated()
			: base()
		{

		}

		/// <summary>
		/// Every rule is checked in turn with no early return, so each failing field gets its own
		/// message. For example, if Name and LocationId are both empty and both rules are enabled,
		/// two messages are added and the method returns false. It returns true only when no
		/// enabled rule fails.
		/// </summary>
		protected override Boolean OnValidate(PublicOperationModel node)
		{
			Boolean valid = true;
			
			// A rule fires only when the context enables both the node and the named rule, and the
			// node has no value. The rule names must match what the context expects.
			if(NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
			{
				valid = false;
				// Plain rules attach a fixed text to the failing node, with no translation key.
				ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.ValidationError, "Fix this node.Name");
			}
			if(NodeValidationContext.ShouldValidateNode(node.Reference) && NodeValidationContext.ShouldValidateNodeRule(node.Reference, "requiredReference") && !node.Reference.HasValue)
			{
				valid = false;
				ValidationHelper.AddValidationErrorMessage(node.Reference, ValidationMessagesTypeEnum.ValidationError, "Fix this node.Reference");
			}
			if(NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
			{
				valid = false;
				ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.ValidationError, "Fix this node.Description");
			}
			// The owner company and location rules send a translation key alongside the default
			// text. The text is passed twice, which gives a fallback when the key cannot be
			// resolved.
			if(NodeValidationContext.ShouldValidateNode(node.OwnerCompanyId) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyId, "requiredOwnerCompany") && !node.OwnerCompanyId.HasValue)
			{
				valid = false;
				// The message is built as a plain StringValueWrapper.
				IValueWrapper<string> message = new StringValueWrapper(@"Operation Owner is required.");
				List<object> tempValues = new List<object>();
				// tempValues gets format arguments only when the message is a
				// StringFormatValueWrapper. Each argument is added with an empty
				// ToTranslateTextCombination. Otherwise the list is passed on empty.
				if(message is StringFormatValueWrapper)
				{
					((StringFormatValueWrapper)message).Values.ForEach(v => { tempValues.Add(new {ToTranslateTextCombination = string.Empty, Text = v.Value});});
				}
				ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyId, ValidationMessagesTypeEnum.ValidationError, message.Value, message.Value, null, null, "Community.Operations.PublicOperation.ValidationMessages.OwnerCompanyId.requiredOwnerCompany", tempValues);
			}
			// This rule follows the same pattern as the owner company rule, but for LocationId
			// with its own translation key.
			if(NodeValidationContext.ShouldValidateNode(node.LocationId) && NodeValidationContext.ShouldValidateNodeRule(node.LocationId, "requiredLocation") && !node.LocationId.HasValue)
			{
				valid = false;
				IValueWrapper<string> message = new StringValueWrapper(@"Location is required.");
				List<object> tempValues = new List<object>();
				if(message is StringFormatValueWrapper)
				{
					((StringFormatValueWrapper)message).Values.ForEach(v => { tempValues.Add(new {ToTranslateTextCombination = string.Empty, Text = v.Value});});
				}
				ValidationHelper.AddValidationErrorMessage(node.LocationId, ValidationMessagesTypeEnum.ValidationError, message.Value, message.Value, null, null, "Community.Operations.PublicOperation.ValidationMessages.LocationId.requiredLocation", tempValues);
			}
			// The last two rules use the plain fixed-text form again.
			if(NodeValidationContext.ShouldValidateNode(node.LocationDescription) && NodeValidationContext.ShouldValidateNodeRule(node.LocationDescription, "requiredLocationDescription") && !node.LocationDescription.HasValue)
			{
				valid = false;
				ValidationHelper.AddValidationErrorMessage(node.LocationDescription, ValidationMessagesTypeEnum.ValidationError, "Fix this node.LocationDescription");
			}
			if(NodeValidationContext.ShouldValidateNode(node.OwnerCompanyName) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyName, "requiredOwnerCompanyName") && !node.OwnerCompanyName.HasValue)
			{
				valid = false;
				ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyName, ValidationMessagesTypeEnum.ValidationError, "Fix this node.OwnerCompanyName");
			}
			// valid starts true and is only ever set to false, so one failed rule decides the
			// result.
			return valid;
		}

	}

	/// <summary>
	/// Wraps a whole PublicOperationModel as a value node, so the model can sit as a value inside
	/// another node tree.
	/// </summary>
	[Serializable]
	public abstract class PublicOperationModelValueNodeGenerated : MVCEntityModelValueNodeBase<PublicOperationModel>
	{

		/// <summary>
		/// Creates the wrapper with no initial model.
		/// </summary>
		public PublicOperationModelValueNodeGenerated() : base() {}

		/// <summary>
		/// Creates the wrapper with the given model passed to the base as its initial value.
		/// </summary>
		public PublicOperationModelValueNodeGenerated(PublicOperationModel value) : base(value) {}
	}
}
