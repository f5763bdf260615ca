/*
 * Defines the abstract data model of a business event as a tree of value nodes. Each of its 22
 * private fields is a value node that the constructor creates and registers as a child, so dirty
 * tracking and validation work over that tree. IsDirty combines the base flag with the flag of
 * every node. Add and remove handlers on the label translator key value collection keep each
 * item's back-reference equal to this event's Id. Clone copies every plain value and deep-copies
 * both collections; it can also mark the copy as new with a fresh Id, after which it points the
 * label key values at that Id.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	using System;
	using Extension;
	using AlneDex.CommonBusiness.Mvc.Common.Models;
	using AlneDex.CommonBusiness.Services.Contracts.Events;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Repository;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.Validation.ValidationSets;
	using Fenlalio.CommonLibrary.Services.Contracts.UserDetails;

	/// <summary>
	/// Clone builds a BusinessEventModel through its parameterless constructor and fills that
	/// object's nodes, so the concrete type must expose every node declared here.
	/// </summary>
	[Serializable]
	public abstract class BusinessEventModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Every property returns its node rather than a raw value, and callers read or write the
		/// node's Value. The setters are protected, and only the constructor calls AddChildNode, so
		/// a node swapped in later is not registered as a child.
		/// </summary>
		public virtual StringValueNode SourceIdentifier
		{
			get { return _sourceIdentifier; }
			protected set { _sourceIdentifier = value; }
		}
		
		public virtual StringValueNode SourceClassName
		{
			get { return _sourceClassName; }
			protected set { _sourceClassName = value; }
		}
		
		public virtual StringValueNode SourceTranslatorKey
		{
			get { return _sourceTranslatorKey; }
			protected set { _sourceTranslatorKey = value; }
		}
		
		public virtual StringValueNode Label
		{
			get { return _label; }
			protected set { _label = value; }
		}
		
		public virtual StringValueNode LabelTranslatorKey
		{
			get { return _labelTranslatorKey; }
			protected set { _labelTranslatorKey = value; }
		}
		
		/// <summary>
		/// The setter moves the add and remove handlers from the old collection to the new one.
		/// Assigning the same reference does nothing, so the handlers are never subscribed twice,
		/// and null is allowed on either side.
		/// </summary>
		public virtual TranslatorKeyValueModelValueNodeCollectionValueNode LabelTranslatorKeyValues
		{
			get { return _labelTranslatorKeyValues; }
			protected set
			{
				if(_labelTranslatorKeyValues != value)
				{
					if(_labelTranslatorKeyValues != null)
					{
						_labelTranslatorKeyValues.AddedValueItem -= LabelTranslatorKeyValuesOnAddedValueItem;
						_labelTranslatorKeyValues.RemovedValueItem -= LabelTranslatorKeyValuesOnRemovedValueItem;
					}
					_labelTranslatorKeyValues = value;
					if(_labelTranslatorKeyValues != null)
					{
						_labelTranslatorKeyValues.AddedValueItem += LabelTranslatorKeyValuesOnAddedValueItem;
						_labelTranslatorKeyValues.RemovedValueItem += LabelTranslatorKeyValuesOnRemovedValueItem;
					}
				}
			}
		}	
		
		/// <summary>
		/// Clears the removed item's back-reference so it no longer points at this event.
		/// </summary>
		private void LabelTranslatorKeyValuesOnRemovedValueItem(TranslatorKeyValueModelValueNode childNode)
		{
			childNode.Value.BusinessEventLabelTranslatorKeyValuesId.Value = null;
		}
		
		/// <summary>
		/// Stamps the added item with this event's current Id. Items added before the Id changes
		/// keep the old value until something rewrites them, as the last loop of Clone does.
		/// </summary>
		private void LabelTranslatorKeyValuesOnAddedValueItem(TranslatorKeyValueModelValueNode childNode)
		{
			childNode.Value.BusinessEventLabelTranslatorKeyValuesId.Value = this.Id.Value;
		}
		
		public virtual StringValueNode AttachedMessage
		{
			get { return _attachedMessage; }
			protected set { _attachedMessage = value; }
		}
		
		public virtual StringValueNode EventTypeName
		{
			get { return _eventTypeName; }
			protected set { _eventTypeName = value; }
		}
		
		public virtual StringValueNode EventTypeNameTranslatorKey
		{
			get { return _eventTypeNameTranslatorKey; }
			protected set { _eventTypeNameTranslatorKey = value; }
		}
		
		public virtual StringValueNode ExtraInfo
		{
			get { return _extraInfo; }
			protected set { _extraInfo = value; }
		}
		
		public virtual BusinessEventStateValueNode State
		{
			get { return _state; }
			protected set { _state = value; }
		}
		
		public virtual DateTimeValueNode EstimatedDate
		{
			get { return _estimatedDate; }
			protected set { _estimatedDate = value; }
		}
		
		public virtual DateTimeValueNode EffectiveDate
		{
			get { return _effectiveDate; }
			protected set { _effectiveDate = value; }
		}
		
		public virtual StringValueNode AuthorLoginName
		{
			get { return _authorLoginName; }
			protected set { _authorLoginName = value; }
		}
		
		public virtual StringValueNode AuthorDisplayName
		{
			get { return _authorDisplayName; }
			protected set { _authorDisplayName = value; }
		}
		
		public virtual StringValueNode AuthorCompanyCode
		{
			get { return _authorCompanyCode; }
			protected set { _authorCompanyCode = value; }
		}
		
		public virtual StringValueNode AuthorCompanyDisplayName
		{
			get { return _authorCompanyDisplayName; }
			protected set { _authorCompanyDisplayName = value; }
		}
		
		/// <summary>
		/// Unlike LabelTranslatorKeyValues, this setter wires no handlers, so child events get no
		/// back-reference to this event.
		/// </summary>
		public virtual BusinessEventModelValueNodeCollectionValueNode ChildEvents
		{
			get { return _childEvents; }
			protected set
			{
				if(_childEvents != value)
				{
					_childEvents = value;
				}
			}
		}	
		
		public virtual BooleanValueNode IsMainEvent
		{
			get { return _isMainEvent; }
			protected set { _isMainEvent = value; }
		}
		
		public virtual BooleanValueNode HideFromWall
		{
			get { return _hideFromWall; }
			protected set { _hideFromWall = value; }
		}
		
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}
		
		public virtual Int64ValueNode BusinessEventBoxEventsId
		{
			get { return _businessEventBoxEventsId; }
			protected set { _businessEventBoxEventsId = value; }
		}
		

		/// <summary>
		/// This check reads every node field. A node field added to the class must also be added
		/// here, or changes to it will never mark the model dirty. The check stops at the first
		/// dirty node it finds.
		/// </summary>
		public override bool IsDirty => base.IsDirty || _sourceIdentifier.IsDirty || _sourceClassName.IsDirty || _sourceTranslatorKey.IsDirty || _label.IsDirty || _labelTranslatorKey.IsDirty || _labelTranslatorKeyValues.IsDirty || _attachedMessage.IsDirty || _eventTypeName.IsDirty || _eventTypeNameTranslatorKey.IsDirty || _extraInfo.IsDirty || _state.IsDirty || _estimatedDate.IsDirty || _effectiveDate.IsDirty || _authorLoginName.IsDirty || _authorDisplayName.IsDirty || _authorCompanyCode.IsDirty || _authorCompanyDisplayName.IsDirty || _childEvents.IsDirty || _isMainEvent.IsDirty || _hideFromWall.IsDirty || _uniqueIdentifier.IsDirty || _businessEventBoxEventsId.IsDirty;

		/// <summary>
		/// Each node is created and then registered as a child right away. Assigning
		/// LabelTranslatorKeyValues through its property subscribes the add and remove handlers
		/// before any item can be added. The validator is set last, after every node exists.
		/// </summary>
		public BusinessEventModelGenerated()
		{
			SourceIdentifier = new StringValueNode();
			this.AddChildNode(SourceIdentifier);
			SourceClassName = new StringValueNode();
			this.AddChildNode(SourceClassName);
			SourceTranslatorKey = new StringValueNode();
			this.AddChildNode(SourceTranslatorKey);
			Label = new StringValueNode();
			this.AddChildNode(Label);
			LabelTranslatorKey = new StringValueNode();
			this.AddChildNode(LabelTranslatorKey);
			LabelTranslatorKeyValues = new TranslatorKeyValueModelValueNodeCollectionValueNode();
			this.AddChildNode(LabelTranslatorKeyValues);
			AttachedMessage = new StringValueNode();
			this.AddChildNode(AttachedMessage);
			EventTypeName = new StringValueNode();
			this.AddChildNode(EventTypeName);
			EventTypeNameTranslatorKey = new StringValueNode();
			this.AddChildNode(EventTypeNameTranslatorKey);
			ExtraInfo = new StringValueNode();
			this.AddChildNode(ExtraInfo);
			State = new BusinessEventStateValueNode();
			this.AddChildNode(State);
			EstimatedDate = new DateTimeValueNode();
			this.AddChildNode(EstimatedDate);
			EffectiveDate = new DateTimeValueNode();
			this.AddChildNode(EffectiveDate);
			AuthorLoginName = new StringValueNode();
			this.AddChildNode(AuthorLoginName);
			AuthorDisplayName = new StringValueNode();
			this.AddChildNode(AuthorDisplayName);
			AuthorCompanyCode = new StringValueNode();
			this.AddChildNode(AuthorCompanyCode);
			AuthorCompanyDisplayName = new StringValueNode();
			this.AddChildNode(AuthorCompanyDisplayName);
			ChildEvents = new BusinessEventModelValueNodeCollectionValueNode();
			this.AddChildNode(ChildEvents);
			IsMainEvent = new BooleanValueNode();
			this.AddChildNode(IsMainEvent);
			HideFromWall = new BooleanValueNode();
			this.AddChildNode(HideFromWall);
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			BusinessEventBoxEventsId = new Int64ValueNode();
			this.AddChildNode(BusinessEventBoxEventsId);
			this.Validator = new BusinessEventModelValidator();
		}

		/// <summary>
		/// The copy keeps the original Id and is not marked new, so it stands for the same record;
		/// the result is typed as object.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Plain values are copied by assigning Value from node to node. Each item in the two
		/// collections is cloned on its own, with markAsNew passed down to that item's Clone.
		/// </summary>
		public virtual BusinessEventModel Clone(bool markAsNew)
		{
			BusinessEventModel result = new BusinessEventModel();
			result.SourceIdentifier.Value = this.SourceIdentifier.Value;
			result.SourceClassName.Value = this.SourceClassName.Value;
			result.SourceTranslatorKey.Value = this.SourceTranslatorKey.Value;
			result.Label.Value = this.Label.Value;
			result.LabelTranslatorKey.Value = this.LabelTranslatorKey.Value;
			// A collection with no value or no items leaves the copy's collection as the
			// constructor made it, rather than setting an empty NodeBase.
			if (this.LabelTranslatorKeyValues.HasValue && this.LabelTranslatorKeyValues.Value.ChildNodesCount > 0)
			{
				result.LabelTranslatorKeyValues.Value = new NodeBase<TranslatorKeyValueModelValueNode>();
				foreach (var item in this.LabelTranslatorKeyValues.Value)
				{
					result.LabelTranslatorKeyValues.Value.AddChildNode(new TranslatorKeyValueModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			result.AttachedMessage.Value = this.AttachedMessage.Value;
			result.EventTypeName.Value = this.EventTypeName.Value;
			result.EventTypeNameTranslatorKey.Value = this.EventTypeNameTranslatorKey.Value;
			result.ExtraInfo.Value = this.ExtraInfo.Value;
			result.State.Value = this.State.Value;
			result.EstimatedDate.Value = this.EstimatedDate.Value;
			result.EffectiveDate.Value = this.EffectiveDate.Value;
			result.AuthorLoginName.Value = this.AuthorLoginName.Value;
			result.AuthorDisplayName.Value = this.AuthorDisplayName.Value;
			result.AuthorCompanyCode.Value = this.AuthorCompanyCode.Value;
			result.AuthorCompanyDisplayName.Value = this.AuthorCompanyDisplayName.Value;
			// Child events are deep-copied the same way, with each item's value cloned and wrapped
			// in a new BusinessEventModelValueNode.
			if (this.ChildEvents.HasValue && this.ChildEvents.Value.ChildNodesCount > 0)
			{
				result.ChildEvents.Value = new NodeBase<BusinessEventModelValueNode>();
				foreach (var item in this.ChildEvents.Value)
				{
					result.ChildEvents.Value.AddChildNode(new BusinessEventModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			result.IsMainEvent.Value = this.IsMainEvent.Value;
			result.HideFromWall.Value = this.HideFromWall.Value;
			// The Id is copied before the markAsNew branch, so with markAsNew false the copy
			// shares the source's Id.
			result.Id.Value = this.Id.Value;
			result.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			result.BusinessEventBoxEventsId.Value = this.BusinessEventBoxEventsId.Value;
			// MarkNew runs before the Id is replaced, so the copy is treated as a new record under
			// its fresh random Id. Only the value of the existing Id node is replaced.
			if (markAsNew)
			{
				result.MarkNew();
				// A new random Id is generated here; only its Value is taken and written into the
				// copy's Id node.
				result.Id.Value = GenerateRandomId().Value;
			}
			// This loop runs once the copy's Id is final, so every cloned label key value points
			// at the copy no matter what the item clones held before. Example: a source with Id 5
			// cloned with markAsNew true gets a random Id, and each item is reset to that Id;
			// cloned with false, each item gets 5. Child events have no matching step.
			if (result.LabelTranslatorKeyValues.HasValue)
			{
				foreach (var item in result.LabelTranslatorKeyValues.Value)
				{
					item.Value.BusinessEventLabelTranslatorKeyValuesId.Value = result.Id.Value;
				}
			}

			return result;
		}

		/// <summary>
		/// The backing node fields; a node is null only if a subclass assigns null through a
		/// protected setter, and IsDirty then fails when it reads that node.
		/// </summary>
		private StringValueNode _sourceIdentifier;
		private StringValueNode _sourceClassName;
		private StringValueNode _sourceTranslatorKey;
		private StringValueNode _label;
		private StringValueNode _labelTranslatorKey;
		private TranslatorKeyValueModelValueNodeCollectionValueNode _labelTranslatorKeyValues;
		private StringValueNode _attachedMessage;
		private StringValueNode _eventTypeName;
		private StringValueNode _eventTypeNameTranslatorKey;
		private StringValueNode _extraInfo;
		private BusinessEventStateValueNode _state;
		private DateTimeValueNode _estimatedDate;
		private DateTimeValueNode _effectiveDate;
		private StringValueNode _authorLoginName;
		private StringValueNode _authorDisplayName;
		private StringValueNode _authorCompanyCode;
		private StringValueNode _authorCompanyDisplayName;
		private BusinessEventModelValueNodeCollectionValueNode _childEvents;
		private BooleanValueNode _isMainEvent;
		private BooleanValueNode _hideFromWall;
		private StringValueNode _uniqueIdentifier;
		private Int64ValueNode _businessEventBoxEventsId;
	}
}
