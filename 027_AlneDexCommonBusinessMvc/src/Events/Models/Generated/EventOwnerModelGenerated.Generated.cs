/*
 * Represents an event owner as an entity model that holds a string Key and an Int64
 * EventSubscriptionOwnersId as child value nodes. The constructor creates and registers both nodes
 * before it attaches the validator. IsDirty combines the base state with both nodes, and Clone
 * copies the values into a fresh EventOwnerModel.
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
	public abstract partial class EventOwnerModelGenerated
		:
			Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		/// <summary>
		/// Backing fields set in the constructor; derived classes can replace them through the
		/// protected setters.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _key;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _eventSubscriptionOwnersId;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Key
		{
			get { return _key; }
			protected set { _key = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EventSubscriptionOwnersId
		{
			get { return _eventSubscriptionOwnersId; }
			protected set { _eventSubscriptionOwnersId = value; }
		}
		#region IsDirty

		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || this.Key.IsDirty || this.EventSubscriptionOwnersId.IsDirty;

			}
		}
		#endregion

		#region Constructors

		public EventOwnerModelGenerated()
			: base()
		{
			Key = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Key);
			EventSubscriptionOwnersId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(EventSubscriptionOwnersId);
			// Set after both child nodes are added, so the validator belongs to a model whose
			// children already exist.
			Validator = new AlneDex.CommonBusiness.Mvc.Events.Models.EventOwnerModelValidator();
		}
		#endregion

		#region Clone

		public override System.Object Clone()
		{
			return Clone(false);
		}
		/// <summary>
		/// Copies Key, Id and EventSubscriptionOwnersId into the new model's own nodes. When
		/// markAsNew is false, the copy keeps the source Id.
		/// </summary>
		public virtual EventOwnerModel Clone(bool markAsNew)
		{

			AlneDex.CommonBusiness.Mvc.Events.Models.EventOwnerModel clone = new AlneDex.CommonBusiness.Mvc.Events.Models.EventOwnerModel();

			clone.Key.Value = this.Key.Value;

			clone.Id.Value = this.Id.Value;

			clone.EventSubscriptionOwnersId.Value = this.EventSubscriptionOwnersId.Value;

			// MarkNew runs before Id is replaced by GenerateRandomId, which discards the Id copied
			// above.
			if (markAsNew)
			{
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
