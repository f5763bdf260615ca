/*
 * Defines the editable tree model for a date-based event configuration, with its validator and the
 * value-node wrapper types built on it. The model's constructor creates five value nodes and
 * registers each one as a child. Dirty tracking and cloning both read those nodes. The validator
 * reports each of four required fields that has no value, but only for nodes and rules that the
 * current validation context selects. The last three classes only bind the model type to generic
 * node, value-node and collection bases.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated {
	/// <summary>
	/// Base entity model that owns one value node per field, so dirty tracking, cloning and
	/// validation all work on nodes rather than on raw values.
	/// </summary>
	[Serializable]
	public abstract class DateEventConfigurationModelGenerated : MVCEntityModelBase {
		#region Private fields

		/// <summary>
		/// Each of these backing fields is set once in the constructor, which is why IsDirty can
		/// read them without a null check.
		/// </summary>
		private EventRecipientsValueNode _eventRecipient;
		private WhenToTriggerValueNode _whenToTrigger;
		private DateTypeValueNode _eventDateType;
		private Int32ValueNode _numberOfDays;
		private Int64ValueNode _eventSubscriptionDateEventConfigurationsId;

		#endregion Private fields

		#region Public properties
		
		/// <summary>
		/// Gets or sets the EventRecipient.
		/// </summary>
		public virtual EventRecipientsValueNode EventRecipient {
			get { return _eventRecipient; }
			protected set { _eventRecipient = value; }
		}
		/// <summary>
		/// Gets or sets the WhenToTrigger.
		/// </summary>
		public virtual WhenToTriggerValueNode WhenToTrigger {
			get { return _whenToTrigger; }
			protected set { _whenToTrigger = value; }
		}
		/// <summary>
		/// Gets or sets the EventDateType.
		/// </summary>
		public virtual DateTypeValueNode EventDateType {
			get { return _eventDateType; }
			protected set { _eventDateType = value; }
		}
		/// <summary>
		/// Gets or sets the NumberOfDays.
		/// </summary>
		public virtual Int32ValueNode NumberOfDays {
			get { return _numberOfDays; }
			protected set { _numberOfDays = value; }
		}
		/// <summary>
		/// Gets or sets the EventSubscriptionDateEventConfigurationsId.
		/// </summary>
		public virtual Int64ValueNode EventSubscriptionDateEventConfigurationsId {
			get { return _eventSubscriptionDateEventConfigurationsId; }
			protected set { _eventSubscriptionDateEventConfigurationsId = value; }
		}
		#endregion Public properties
		
		/// <summary>
		/// The model counts as dirty when the base reports a change or any one of its five field
		/// nodes does.
		/// </summary>
		public override bool IsDirty {
			get { return base.IsDirty || _eventRecipient.IsDirty || _whenToTrigger.IsDirty || _eventDateType.IsDirty || _numberOfDays.IsDirty || _eventSubscriptionDateEventConfigurationsId.IsDirty; }
		}
#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public DateEventConfigurationModelGenerated() {
			// Each node is created and then registered with AddChildNode right away, so every
			// property is attached as a child before the validator is assigned.
			EventRecipient = new EventRecipientsValueNode();
			AddChildNode(EventRecipient);
			WhenToTrigger = new WhenToTriggerValueNode();
			AddChildNode(WhenToTrigger);
			EventDateType = new DateTypeValueNode();
			AddChildNode(EventDateType);
			NumberOfDays = new Int32ValueNode();
			AddChildNode(NumberOfDays);
			EventSubscriptionDateEventConfigurationsId = new Int64ValueNode();
			AddChildNode(EventSubscriptionDateEventConfigurationsId);
			// The validator is assigned last, after all field nodes exist, because its rules read
			// those nodes from the model.
			Validator = new DateEventConfigurationModelValidator();
		}
#endregion Constructors
#region Clone

		/// <summary>
		/// Returns a deep copy of the editable entity.
		/// </summary>
		/// <returns>The clone.</returns>
		public override object Clone() {
			// Calls Clone(false), so the copy keeps the same Id and is not marked as new.
			return Clone(false);
		}

		/// <summary>
		/// Returns a deep copy of the editable entity.
		/// </summary>
		/// <returns>The clone.</returns>
		public virtual DateEventConfigurationModel Clone(bool markAsNew) {
			// Builds a new concrete model whose constructor creates fresh nodes, then copies each
			// field's Value into them so the copy shares no nodes with the source.
			var result = new DateEventConfigurationModel();
			result.EventRecipient.Value = EventRecipient.Value;
			result.WhenToTrigger.Value = WhenToTrigger.Value;
			result.EventDateType.Value = EventDateType.Value;
			result.NumberOfDays.Value = NumberOfDays.Value;
			// Id is copied here, with the other values, before the markAsNew branch may replace
			// it.
			result.Id.Value = Id.Value;
			result.EventSubscriptionDateEventConfigurationsId.Value = EventSubscriptionDateEventConfigurationsId.Value;
			// For a copy that is to be saved as a separate record, the clone is marked new and
			// given a fresh Id node. EventSubscriptionDateEventConfigurationsId still holds the
			// copied value.
			if (markAsNew) {
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			return result;
		}
#endregion Clone
	}
	/// <summary>
	/// Validator for <see cref="DateEventConfigurationModel" />.
	/// </summary>
	[Serializable]
	public abstract class DateEventConfigurationModelValidatorGenerated : NodeValidator<DateEventConfigurationModel> {
	/// <summary>
	/// Runs all four required-field rules in turn: EventDateType, WhenToTrigger, EventRecipient,
	/// NumberOfDays. No rule returns early, so one pass can report every missing field. Returns
	/// false if any rule fails.
	/// </summary>
	protected override bool OnValidate(DateEventConfigurationModel node) {
		bool result = true;
		// A rule is checked only when the context selects both the node and the named rule. A node
		// that is skipped, or has no value but is not selected, never sets result to false.
		if (NodeValidationContext.ShouldValidateNode(node.EventDateType) && NodeValidationContext.ShouldValidateNodeRule(node.EventDateType, "requiredEventDateType")) if (!node.EventDateType.HasValue) {
			result = false;
			var msg = new StringValueWrapper("Date must be chosen.");
			var tempValues = new System.Collections.Generic.List<object>();
			// Format arguments are collected as unnamed name/value pairs. This happens only when
			// the message is a StringFormatValueWrapper. Otherwise tempValues stays empty.
			if (msg is StringFormatValueWrapper) msg.As<StringFormatValueWrapper>().Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value = v.Value }));
			// The error is attached to the field node itself, with the default text and a resource
			// key. The key is built from the module, entity, field and rule names so the message
			// can be localized.
			ValidationHelper.AddValidationErrorMessage(node.EventDateType, ValidationMessagesTypeEnum.General, msg.Value, msg.Value, null, null, "CommonBusiness.Events.DateEventConfiguration.ValidationMessages.EventDateType.requiredEventDateType", tempValues);
		}
		if (NodeValidationContext.ShouldValidateNode(node.WhenToTrigger) && NodeValidationContext.ShouldValidateNodeRule(node.WhenToTrigger, "requiredWhenToTrigger")) if (!node.WhenToTrigger.HasValue) {
			result = false;
			var msg = new StringValueWrapper("A trigger must be defined.");
			var tempValues = new System.Collections.Generic.List<object>();
			if (msg is StringFormatValueWrapper) msg.As<StringFormatValueWrapper>().Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value = v.Value }));
			ValidationHelper.AddValidationErrorMessage(node.WhenToTrigger, ValidationMessagesTypeEnum.General, msg.Value, msg.Value, null, null, "CommonBusiness.Events.DateEventConfiguration.ValidationMessages.WhenToTrigger.requiredWhenToTrigger", tempValues);
		}
		if (NodeValidationContext.ShouldValidateNode(node.EventRecipient) && NodeValidationContext.ShouldValidateNodeRule(node.EventRecipient, "requiredEventRecipient")) if (!node.EventRecipient.HasValue) {
			result = false;
			var msg = new StringValueWrapper("A recipient must be defined.");
			var tempValues = new System.Collections.Generic.List<object>();
			if (msg is StringFormatValueWrapper) msg.As<StringFormatValueWrapper>().Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value = v.Value }));
			ValidationHelper.AddValidationErrorMessage(node.EventRecipient, ValidationMessagesTypeEnum.General, msg.Value, msg.Value, null, null, "CommonBusiness.Events.DateEventConfiguration.ValidationMessages.EventRecipient.requiredEventRecipient", tempValues);
		}
		if (NodeValidationContext.ShouldValidateNode(node.NumberOfDays) && NodeValidationContext.ShouldValidateNodeRule(node.NumberOfDays, "requiredNumberOfDays")) if (!node.NumberOfDays.HasValue) {
			result = false;
			var msg = new StringValueWrapper("Number of days must be defined.");
			var tempValues = new System.Collections.Generic.List<object>();
			if (msg is StringFormatValueWrapper) msg.As<StringFormatValueWrapper>().Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value = v.Value }));
			ValidationHelper.AddValidationErrorMessage(node.NumberOfDays, ValidationMessagesTypeEnum.General, msg.Value, msg.Value, null, null, "CommonBusiness.Events.DateEventConfiguration.ValidationMessages.NumberOfDays.requiredNumberOfDays", tempValues);
		}
		// For example, if both WhenToTrigger and NumberOfDays are empty and every rule is
		// selected, two messages are added and false is returned.
		return result;
	}
	}
	
	/// <summary>
	/// Value node for <see cref="DateEventConfigurationModel" />.
	/// </summary>
	[Serializable]
	public abstract class DateEventConfigurationModelValueNodeGenerated : MVCEntityModelValueNodeBase<DateEventConfigurationModel> {
		/// <summary>
		/// Parameterless constructor leaves the value unset. The other constructor passes an
		/// existing model to the base node.
		/// </summary>
		public DateEventConfigurationModelValueNodeGenerated() {
		}

		public DateEventConfigurationModelValueNodeGenerated(DateEventConfigurationModel value) : base(value) {
		}
	}
	
	/// <summary>
	/// Collection node for <see cref="DateEventConfigurationModel" />.
	/// </summary>
	[Serializable]
	public abstract class DateEventConfigurationModelCollectionGenerated : NodeBase<DateEventConfigurationModel> {
	}
	
	/// <summary>
	/// Value node collection node for <see cref="DateEventConfigurationModel" />.
	/// </summary>
	[Serializable]
	public abstract class DateEventConfigurationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DateEventConfigurationModelValueNode, DateEventConfigurationModel> {
	}
}
