/*
 * Builds the tree-model form of an auction description user attribute, with one typed value node
 * per attribute field on top of MVCEntityModelBase. The constructor creates every field node,
 * registers each one as a child node and then assigns the validator, so the model is complete once
 * construction ends. IsDirty combines the base state with the state of every field node. Clone
 * copies the field values into a new AuctionDescriptionUserAttributeModel and can turn the copy
 * into a new entity with a fresh random id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utilities;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
	public abstract class AuctionDescriptionUserAttributeModelGenerated : MVCEntityModelBase
	{
		#region privates
		/// <summary>
		/// The constructor sets all sixteen fields, and IsDirty and Clone read them with no null
		/// checks, so a subclass that replaces one through a protected setter must not leave it
		/// null.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _key;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _text;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _metaUserAttributeId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _type;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isRequired;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _limitedValues;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isMultiSelection;
		/// <summary>
		/// EventLevel and Event use node types from the MvcBase common models rather than the
		/// generic value nodes used by the other fields.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.EventLevelValueNode _eventLevel;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.EventActionValueNode _event;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventTarget;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyLocation;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyClass;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyMethod;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _auctionDescriptionIdId;
		#endregion

		#region node properties
		/// <summary>
		/// The setters are protected, so outside code can change a node's Value but cannot swap the
		/// node; this class calls AddChildNode only in the constructor, so a node swapped in later
		/// is not registered there.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get { return this._name; }
			protected set { this._name = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Key
		{
			get { return this._key; }
			protected set { this._key = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Value
		{
			get { return this._value; }
			protected set { this._value = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Text
		{
			get { return this._text; }
			protected set { this._text = value; }
		}
		/// <summary>
		/// Int64ValueNode holds a 64-bit integer value; AuctionDescriptionIdId below uses the same
		/// node type.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MetaUserAttributeId
		{
			get { return this._metaUserAttributeId; }
			protected set { this._metaUserAttributeId = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Type
		{
			get { return this._type; }
			protected set { this._type = value; }
		}
		/// <summary>
		/// BooleanValueNode holds a true or false value; IsMultiSelection uses the same node type.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsRequired
		{
			get { return this._isRequired; }
			protected set { this._isRequired = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LimitedValues
		{
			get { return this._limitedValues; }
			protected set { this._limitedValues = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsMultiSelection
		{
			get { return this._isMultiSelection; }
			protected set { this._isMultiSelection = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.EventLevelValueNode EventLevel
		{
			get { return this._eventLevel; }
			protected set { this._eventLevel = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.EventActionValueNode Event
		{
			get { return this._event; }
			protected set { this._event = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventTarget
		{
			get { return this._eventTarget; }
			protected set { this._eventTarget = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyLocation
		{
			get { return this._assemblyLocation; }
			protected set { this._assemblyLocation = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyClass
		{
			get { return this._assemblyClass; }
			protected set { this._assemblyClass = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyMethod
		{
			get { return this._assemblyMethod; }
			protected set { this._assemblyMethod = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AuctionDescriptionIdId
		{
			get { return this._auctionDescriptionIdId; }
			protected set { this._auctionDescriptionIdId = value; }
		}
		#endregion

		#region methods
		/// <summary>
		/// The model counts as dirty when the base or any of the sixteen field nodes is dirty, and
		/// the || chain stops at the first dirty one; a field added later must be added here, or
		/// changes to it go unnoticed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
			|| _name.IsDirty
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
			|| _auctionDescriptionIdId.IsDirty
				;
			}
		}
		#endregion
		#region constructors
        /// <summary>
        /// Each field node is created through its property and then passed to AddChildNode, which
        /// keeps the child registrations in the same order as the fields are declared.
        /// </summary>
        public AuctionDescriptionUserAttributeModelGenerated()
            : base()
		{
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Name);
			Key = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Key);
			Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Value);
			Text = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Text);
			MetaUserAttributeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(MetaUserAttributeId);
			Type = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Type);
			IsRequired = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(IsRequired);
			LimitedValues = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(LimitedValues);
			IsMultiSelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(IsMultiSelection);
			EventLevel = new Fenlalio.CommonLibrary.MvcBase.Common.Models.EventLevelValueNode();
			AddChildNode(EventLevel);
			Event = new Fenlalio.CommonLibrary.MvcBase.Common.Models.EventActionValueNode();
			AddChildNode(Event);
			EventTarget = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(EventTarget);
			AssemblyLocation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(AssemblyLocation);
			AssemblyClass = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(AssemblyClass);
			AssemblyMethod = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(AssemblyMethod);
			AuctionDescriptionIdId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(AuctionDescriptionIdId);
			// The validator is assigned only after every node exists, so it never sees a partly
			// built model.
			Validator = new AuctionDescriptionUserAttributeModelValidator();
		}
		#endregion
		/// <summary>
		/// Returns a clone of this instance.
		/// </summary>
		/// <returns>A clone of this instance.</returns>
		public override object Clone()
		{
			// Passing false keeps the original Id and state, so Clone() returns a plain copy of
			// the same entity.
			return Clone(false);
		}
		/// <summary>
		/// Returns a clone of this instance.
		/// </summary>
		/// <param name="markAsNew">Whether to mark the clone as new (true) or same as the original instance (false).</param>
		/// <returns>A clone of this instance.</returns>
		public virtual AuctionDescriptionUserAttributeModel Clone(bool markAsNew)
		{
			// The copy is built by its own constructor, so it gets fresh nodes of its own; only
			// their Values are copied, and no node is shared with the original.
			var newObject = new AuctionDescriptionUserAttributeModel();
			// The Id is copied first so that a plain clone keeps the identity; the markAsNew
			// branch below replaces it.
			newObject.Id.Value = this.Id.Value;
			newObject.Name.Value = this.Name.Value;
			newObject.Key.Value = this.Key.Value;
			newObject.Value.Value = this.Value.Value;
			newObject.Text.Value = this.Text.Value;
			newObject.MetaUserAttributeId.Value = this.MetaUserAttributeId.Value;
			newObject.Type.Value = this.Type.Value;
			newObject.IsRequired.Value = this.IsRequired.Value;
			newObject.LimitedValues.Value = this.LimitedValues.Value;
			newObject.IsMultiSelection.Value = this.IsMultiSelection.Value;
			newObject.EventLevel.Value = this.EventLevel.Value;
			newObject.Event.Value = this.Event.Value;
			newObject.EventTarget.Value = this.EventTarget.Value;
			newObject.AssemblyLocation.Value = this.AssemblyLocation.Value;
			newObject.AssemblyClass.Value = this.AssemblyClass.Value;
			newObject.AssemblyMethod.Value = this.AssemblyMethod.Value;
			newObject.AuctionDescriptionIdId.Value = this.AuctionDescriptionIdId.Value;
			// For example, Clone(true) on a model whose Id is 42 returns a copy with the same
			// field values that is marked new and has a random Id in place of 42. The whole Id
			// node is replaced with the one GenerateRandomId returns, not just its Value.
			if (markAsNew)
			{
				newObject.MarkNew();
				newObject.Id = GenerateRandomId();
			}
			// The result is typed as the concrete AuctionDescriptionUserAttributeModel, while
			// Clone() returns the same object as object.
			return newObject;
		}
	}
}
