/*
 * Holds the fields of an event offered for subscription as child value nodes of an entity model,
 * and tracks, copies and validates them. The constructor creates each value node, registers it as
 * a child, and then attaches the validator; IsDirty and Clone both rely on those nodes existing.
 * IsDirty is true when the base or any of the six field nodes has changed. Clone builds a fresh
 * EventForSubscriptionModel and copies values into that model's own nodes, and can also mark the
 * copy as new with a fresh Id.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Pagination;
using Fenlalio.CommonLibrary.Common.Search;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models.Pagination;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Localization;
using System;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated {
	[Serializable]
	public abstract partial class EventForSubscriptionModelGenerated
		:
			Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		/// <summary>
		/// These back the properties of the same name. The constructor sets every one of them, and
		/// only derived classes can replace them through the protected setters.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _subscribe;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventSourceType;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _restrictedToPPI;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventDescription;
		/// <summary>
		/// Holds a collection of string nodes instead of a single value, so Clone copies it item by
		/// item.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _associatedAlertGroups;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Subscribe
		{
			get { return _subscribe; }
			protected set { _subscribe = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventName
		{
			get { return _eventName; }
			protected set { _eventName = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventSourceType
		{
			get { return _eventSourceType; }
			protected set { _eventSourceType = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RestrictedToPPI
		{
			get { return _restrictedToPPI; }
			protected set { _restrictedToPPI = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventDescription
		{
			get { return _eventDescription; }
			protected set { _eventDescription = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection AssociatedAlertGroups
		{
			get { return _associatedAlertGroups; }
			protected set { _associatedAlertGroups = value; }
		}
		#region IsDirty

		public override bool IsDirty
		{
			get
			{
				// Combines the base state with each child node using OR, so a change to any single
				// field marks the whole model dirty. Evaluation stops at the first dirty part.
				return base.IsDirty || this.Subscribe.IsDirty || this.EventName.IsDirty || this.EventSourceType.IsDirty || this.RestrictedToPPI.IsDirty || this.EventDescription.IsDirty || this.AssociatedAlertGroups.IsDirty;

			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Each node is created before AddChildNode registers it, and the validator is set last,
		/// after all six children are attached.
		/// </summary>
		public EventForSubscriptionModelGenerated()
			: base()
		{
			Subscribe = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(Subscribe);
			EventName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(EventName);
			EventSourceType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(EventSourceType);
			RestrictedToPPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(RestrictedToPPI);
			EventDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(EventDescription);
			AssociatedAlertGroups = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			AddChildNode(AssociatedAlertGroups);
			Validator = new AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValidator();
		}
		#endregion

		#region Clone

		/// <summary>
		/// This parameterless overload keeps the source Id and does not mark the copy as new.
		/// </summary>
		public override System.Object Clone()
		{
			return Clone(false);
		}
		/// <summary>
		/// The new model's constructor already builds its own child nodes, so only values are
		/// copied across. Source and copy share no field nodes.
		/// </summary>
		public virtual EventForSubscriptionModel Clone(bool markAsNew)
		{

			AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModel clone = new AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModel();

			clone.Subscribe.Value = this.Subscribe.Value;

			clone.EventName.Value = this.EventName.Value;

			clone.EventSourceType.Value = this.EventSourceType.Value;

			clone.RestrictedToPPI.Value = this.RestrictedToPPI.Value;

			clone.EventDescription.Value = this.EventDescription.Value;

			// The alert groups are copied only when there is at least one, so an empty source
			// leaves the clone's collection unset. Copies of the item nodes are added to the clone,
			// not the same nodes.
			if (this.AssociatedAlertGroups.HasValue && this.AssociatedAlertGroups.Value.ChildNodesCount > 0)
			{
				clone.AssociatedAlertGroups.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				foreach (var item in this.AssociatedAlertGroups.Value)
				{
					var itemCopy = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
					itemCopy.Value = item.Value;
					clone.AssociatedAlertGroups.Value.AddChildNode(itemCopy);
				}
			}

			// Copied before the markAsNew branch, so a plain clone keeps the source Id, while a
			// new copy has it overwritten below.
			clone.Id.Value = this.Id.Value;

			if (markAsNew)
			{
				// MarkNew runs first. Id is then replaced with the result of GenerateRandomId,
				// which discards the value copied above.
				clone.MarkNew();
				clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
			}

			return clone;
		}
		#endregion

		#region Methods

		#endregion
    }
}
