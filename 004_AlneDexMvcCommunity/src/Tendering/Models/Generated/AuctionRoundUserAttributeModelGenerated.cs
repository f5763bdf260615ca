/*
 * Defines the generated abstract bases for the auction round user attribute model, its validator,
 * its value node and its two collection types. The model base owns sixteen typed value nodes. The
 * constructor creates each one, registers it as a child node and then attaches a validator, while
 * IsDirty and Clone both walk the same sixteen nodes, so a field added to one of these three
 * places must be added to all of them. Clone copies values into a fresh
 * AuctionRoundUserAttributeModel and can mark it new with a generated id. The validator base
 * accepts every node, and the remaining bases only forward their constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.ReferenceData.Mvc.Client;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class AuctionRoundUserAttributeModelGenerated : MVCEntityModelBase
	{
		#region Fields

		/// <summary>
		/// Each field holds a value node rather than a raw value; the constructor fills every one,
		/// and IsDirty and Clone read them without null checks.
		/// </summary>
		private StringValueNode _name;
		private StringValueNode _key;
		private StringValueNode _value;
		private StringValueNode _text;
		private Int64ValueNode _metaUserAttributeId;
		private StringValueNode _type;
		private BooleanValueNode _isRequired;
		private StringValueNode _limitedValues;
		private BooleanValueNode _isMultiSelection;
		private EventLevelValueNode _eventLevel;
		private EventActionValueNode _event;
		private StringValueNode _eventTarget;
		private StringValueNode _assemblyLocation;
		private StringValueNode _assemblyClass;
		private StringValueNode _assemblyMethod;
		private Int64ValueNode _auctionRoundIdId;

		#endregion

		#region Properties
		/// <summary>
		/// Setters are protected, so outside code changes a field through the node's Value instead
		/// of swapping the node, which keeps the instance registered with AddChildNode the same one
		/// IsDirty checks.
		/// </summary>
		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}
		public virtual StringValueNode Key
		{
			get
			{
				return _key;
			}
			protected set
			{
				_key = value;
			}
		}
		public virtual StringValueNode Value
		{
			get
			{
				return _value;
			}
			protected set
			{
				_value = value;
			}
		}
		public virtual StringValueNode Text
		{
			get
			{
				return _text;
			}
			protected set
			{
				_text = value;
			}
		}
		public virtual Int64ValueNode MetaUserAttributeId
		{
			get
			{
				return _metaUserAttributeId;
			}
			protected set
			{
				_metaUserAttributeId = value;
			}
		}
		public virtual StringValueNode Type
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
		public virtual BooleanValueNode IsRequired
		{
			get
			{
				return _isRequired;
			}
			protected set
			{
				_isRequired = value;
			}
		}
		public virtual StringValueNode LimitedValues
		{
			get
			{
				return _limitedValues;
			}
			protected set
			{
				_limitedValues = value;
			}
		}
		public virtual BooleanValueNode IsMultiSelection
		{
			get
			{
				return _isMultiSelection;
			}
			protected set
			{
				_isMultiSelection = value;
			}
		}
		public virtual EventLevelValueNode EventLevel
		{
			get
			{
				return _eventLevel;
			}
			protected set
			{
				_eventLevel = value;
			}
		}
		public virtual EventActionValueNode Event
		{
			get
			{
				return _event;
			}
			protected set
			{
				_event = value;
			}
		}
		public virtual StringValueNode EventTarget
		{
			get
			{
				return _eventTarget;
			}
			protected set
			{
				_eventTarget = value;
			}
		}
		public virtual StringValueNode AssemblyLocation
		{
			get
			{
				return _assemblyLocation;
			}
			protected set
			{
				_assemblyLocation = value;
			}
		}
		public virtual StringValueNode AssemblyClass
		{
			get
			{
				return _assemblyClass;
			}
			protected set
			{
				_assemblyClass = value;
			}
		}
		public virtual StringValueNode AssemblyMethod
		{
			get
			{
				return _assemblyMethod;
			}
			protected set
			{
				_assemblyMethod = value;
			}
		}
		public virtual Int64ValueNode AuctionRoundIdId
		{
			get
			{
				return _auctionRoundIdId;
			}
			protected set
			{
				_auctionRoundIdId = value;
			}
		}

		/// <summary>
		/// True when the base reports dirty or any of the sixteen nodes does; the || chain stops at
		/// the first dirty one. A node set to null through a protected setter makes this throw
		/// NullReferenceException once evaluation reaches it.
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				return
				   (base.IsDirty || _name.IsDirty
				   || _key.IsDirty
				   || _value.IsDirty
				   || _text.IsDirty
				   || _metaUserAttributeId.IsDirty
				   || _type.IsDirty
				   || _isRequired.IsDirty
				   || _limitedValues.IsDirty
				   || _isMultiSelection.IsDirty
				   || _eventLevel.IsDirty
				   || _event.IsDirty
				   || _eventTarget.IsDirty
				   || _assemblyLocation.IsDirty
				   || _assemblyClass.IsDirty
				   || _assemblyMethod.IsDirty
				   || _auctionRoundIdId.IsDirty
				   );
			}
		}

		#endregion

		#region Constructors

		// default contructor
		public AuctionRoundUserAttributeModelGenerated()
			: base()
		{
			// Each node is assigned through its property and then added as a child, so the child
			// list and the backing fields refer to the same instances.
			Name = new StringValueNode();
			this.AddChildNode(Name);
			Key = new StringValueNode();
			this.AddChildNode(Key);
			Value = new StringValueNode();
			this.AddChildNode(Value);
			Text = new StringValueNode();
			this.AddChildNode(Text);
			MetaUserAttributeId = new Int64ValueNode();
			this.AddChildNode(MetaUserAttributeId);
			Type = new StringValueNode();
			this.AddChildNode(Type);
			IsRequired = new BooleanValueNode();
			this.AddChildNode(IsRequired);
			LimitedValues = new StringValueNode();
			this.AddChildNode(LimitedValues);
			IsMultiSelection = new BooleanValueNode();
			this.AddChildNode(IsMultiSelection);
			EventLevel = new EventLevelValueNode();
			this.AddChildNode(EventLevel);
			Event = new EventActionValueNode();
			this.AddChildNode(Event);
			EventTarget = new StringValueNode();
			this.AddChildNode(EventTarget);
			AssemblyLocation = new StringValueNode();
			this.AddChildNode(AssemblyLocation);
			AssemblyClass = new StringValueNode();
			this.AddChildNode(AssemblyClass);
			AssemblyMethod = new StringValueNode();
			this.AddChildNode(AssemblyMethod);
			AuctionRoundIdId = new Int64ValueNode();
			this.AddChildNode(AuctionRoundIdId);
			// The validator is attached last, after every node it could inspect has been created.
			this.Validator = new AuctionRoundUserAttributeModelValidator();
		}

		#endregion

		#region Methods

		/// <summary>
		/// The parameterless override keeps this model's id on the copy; call Clone(true) for a
		/// copy that is marked new with a fresh id.
		/// </summary>
		public override Object Clone()
		{
			return Clone(false);
		}

		public virtual AuctionRoundUserAttributeModel Clone(Boolean markAsNew)
		{
			// Values are assigned into the new model's own nodes, so the clone shares no node
			// instances with this model, though reference-typed values themselves are assigned
			// rather than deep-copied.
			AuctionRoundUserAttributeModel clonedClass = new AuctionRoundUserAttributeModel();

			clonedClass.Id.Value = this.Id.Value;

			clonedClass.Name.Value = this.Name.Value;
			clonedClass.Key.Value = this.Key.Value;
			clonedClass.Value.Value = this.Value.Value;
			clonedClass.Text.Value = this.Text.Value;
			clonedClass.MetaUserAttributeId.Value = this.MetaUserAttributeId.Value;
			clonedClass.Type.Value = this.Type.Value;
			clonedClass.IsRequired.Value = this.IsRequired.Value;
			clonedClass.LimitedValues.Value = this.LimitedValues.Value;
			clonedClass.IsMultiSelection.Value = this.IsMultiSelection.Value;
			clonedClass.EventLevel.Value = this.EventLevel.Value;
			clonedClass.Event.Value = this.Event.Value;
			clonedClass.EventTarget.Value = this.EventTarget.Value;
			clonedClass.AssemblyLocation.Value = this.AssemblyLocation.Value;
			clonedClass.AssemblyClass.Value = this.AssemblyClass.Value;
			clonedClass.AssemblyMethod.Value = this.AssemblyMethod.Value;
			clonedClass.AuctionRoundIdId.Value = this.AuctionRoundIdId.Value;

			// With markAsNew, MarkNew runs first and then the Id copied above is replaced by the
			// result of GenerateRandomId, so the clone no longer carries this model's id.
			if (markAsNew == true)
			{
				clonedClass.MarkNew();
				clonedClass.Id = GenerateRandomId();
			}

			return clonedClass;
		}

		#endregion

		#region Event Handlers

		#endregion
	}

	[Serializable]
	public abstract class AuctionRoundUserAttributeModelValidatorGenerated : NodeValidator<AuctionRoundUserAttributeModel>
	{
		#region Methods
		/// <summary>
		/// Always returns true; no field is checked here, so validation passes for every node
		/// unless a derived validator overrides this.
		/// </summary>
		protected override Boolean OnValidate(AuctionRoundUserAttributeModel node)
		{
			Boolean isValid = true;

			return isValid;
		}
		#endregion
	}

	[Serializable]
	public abstract class AuctionRoundUserAttributeModelValueNodeGenerated : MVCEntityModelValueNodeBase<AuctionRoundUserAttributeModel>
	{
		#region Constructors

		public AuctionRoundUserAttributeModelValueNodeGenerated()
			: base()
		{ }

		/// <summary>
		/// Passes the given model on to the generated base constructor.
		/// </summary>
		public AuctionRoundUserAttributeModelValueNodeGenerated(AuctionRoundUserAttributeModel value)
			: base(value)
		{ }

		#endregion
	}

	[Serializable]
	public abstract class AuctionRoundUserAttributeModelCollectionGenerated : NodeBase<AuctionRoundUserAttributeModel>
	{

		#region Constructors

		protected AuctionRoundUserAttributeModelCollectionGenerated()
			: base()
		{ }

		#endregion
	}

	/// <summary>
	/// Generic over the concrete value node and model types, so this base ties the collection to
	/// AuctionRoundUserAttributeModelValueNode items.
	/// </summary>
	[Serializable]
	public abstract class AuctionRoundUserAttributeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AuctionRoundUserAttributeModelValueNode, AuctionRoundUserAttributeModel>
	{

		#region Constructors

		protected AuctionRoundUserAttributeModelValueNodeCollectionValueNodeGenerated()
			: base()
		{ }

		#endregion
	}
}
