/*
 * Abstract base for a market item entity model whose code, name, description and parent markets id
 * live in child value nodes that the constructor builds and registers. IsDirty combines the base
 * flag with each node's flag. Clone copies the values into a new concrete instance, which can
 * optionally be marked new with a fresh id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[Serializable]
	public abstract class EventSubscriptionMarketItemModelGenerated : MVCEntityModelBase
	{
		#region [ Properties ]

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		private Int64ValueNode _eventSubscriptionMarketsId;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
		{
			get
			{
				return this._code;
			}
			protected set
			{
				this._code = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get
			{
				return this._name;
			}
			protected set
			{
				this._name = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
		{
			get
			{
				return this._description;
			}
			protected set
			{
				this._description = value;
			}
		}

		public virtual Int64ValueNode EventSubscriptionMarketsId
		{
			get
			{
				return this._eventSubscriptionMarketsId;
			}
			protected set
			{
				this._eventSubscriptionMarketsId = value;
			}
		}

		#endregion

		#region [ Public Methods ]
		
		public override bool IsDirty
		{
			get
			{
				// The model counts as changed if the base or any of its four child nodes is dirty.
				// A node set to null through a protected setter makes this throw.
				return base.IsDirty || this._code.IsDirty || this._name.IsDirty || this._description.IsDirty || this._eventSubscriptionMarketsId.IsDirty;
			}
		}
		
		/// <summary>
		/// Creates and registers the four child nodes before attaching the concrete validator, so
		/// IsDirty and Clone can read them right away.
		/// </summary>
		public EventSubscriptionMarketItemModelGenerated()
		{
			this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Code);
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Name);
			this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Description);
			this.EventSubscriptionMarketsId = new Int64ValueNode();
			this.AddChildNode(this.EventSubscriptionMarketsId);

			this.Validator = new EventSubscriptionMarketItemModelValidator();
		}

		public override object Clone()
		{
			// This object-typed Clone keeps identity: it copies every value, including Id, and
			// does not mark the copy new.
			return this.Clone(false);
		}

		public virtual EventSubscriptionMarketItemModel Clone(bool markAsNew)
		{
			EventSubscriptionMarketItemModel clone = new EventSubscriptionMarketItemModel();
		
			// Only node values are copied, not the nodes, so the clone's nodes stay its own and
			// editing them leaves this model unchanged.
			clone.Code.Value = this.Code.Value;
			clone.Name.Value = this.Name.Value;
			clone.Description.Value = this.Description.Value;
			clone.Id.Value = this.Id.Value;
			clone.EventSubscriptionMarketsId.Value = this.EventSubscriptionMarketsId.Value;

			// With markAsNew, the clone is marked new and the Id copied above is replaced by a
			// fresh random one, so it is not taken for this entity. Without it, the clone keeps
			// this Id.
			if (markAsNew)
			{
				clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			
			return clone;
		}

		#endregion
	}

	[Serializable]
	public abstract class EventSubscriptionMarketItemModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<EventSubscriptionMarketItemModel>
	{
		protected override bool OnValidate(EventSubscriptionMarketItemModel node)
		{
			bool isValid = true;


			return isValid;

		}
	}
	
	[Serializable]
	public abstract class EventSubscriptionMarketItemModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<EventSubscriptionMarketItemModel>
	{
		public EventSubscriptionMarketItemModelValueNodeGenerated()
			: base()
		{
		}

		public EventSubscriptionMarketItemModelValueNodeGenerated(EventSubscriptionMarketItemModel value)
			: base(value)
		{
		}
	}
}
