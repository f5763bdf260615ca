/*
 * Defines the value nodes behind a delivery condition item, together with the change tracking,
 * cloning and validation wiring its subclass inherits. The constructor creates one node per
 * attribute, registers each one as a child and attaches the validator; IsDirty and Clone then read
 * those same fields. A new attribute has to be added to the field list, the constructor, IsDirty
 * and Clone together, or it is left out of change tracking or copies.
 */
using System;
using Fenlalio.CommonLibrary.Common.Encryption;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Contains generated DeliveryConditionItemModel functionality.
	/// </summary>
	[Serializable]
	public abstract class DeliveryConditionItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel
	{
		/// <summary>
		/// Each attribute is held as a value node rather than a raw value, so the node's own
		/// IsDirty flag can be combined in IsDirty below.
		/// </summary>
		private MultiLanguageStringValueNode _description;
		private StringValueNode _externalID;
		private BooleanValueNode _disabled;
		private StringValueNode _mappingID;
		private StringValueNode _uniqueIdentifier;
		private Int64ValueNode _deliveryConditionsOptionsId;
		private StringValueNode _defaultLanguage;

        /// <summary>
        /// Represents Description attribute.
        /// </summary>
		public virtual MultiLanguageStringValueNode Description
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

        /// <summary>
        /// Represents ExternalID attribute.
        /// </summary>
		public virtual StringValueNode ExternalID
		{
			get
			{
				return this._externalID;
			}
			protected set
			{
				this._externalID = value;
			}
		}

        /// <summary>
        /// Represents Disabled attribute.
        /// </summary>
		public virtual BooleanValueNode Disabled
		{
			get
			{
				return this._disabled;
			}
			protected set
			{
				this._disabled = value;
			}
		}

        /// <summary>
        /// Represents MappingID attribute.
        /// </summary>
		public virtual StringValueNode MappingID
		{
			get
			{
				return this._mappingID;
			}
			protected set
			{
				this._mappingID = value;
			}
		}

        /// <summary>
        /// Represents UniqueIdentifier attribute.
        /// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get
			{
				return this._uniqueIdentifier;
			}
			protected set
			{
				this._uniqueIdentifier = value;
			}
		}

        /// <summary>
        /// Represents DeliveryConditionsOptionsId attribute.
        /// </summary>
		public virtual Int64ValueNode DeliveryConditionsOptionsId
		{
			get
			{
				return this._deliveryConditionsOptionsId;
			}
			protected set
			{
				this._deliveryConditionsOptionsId = value;
			}
		}

        /// <summary>
        /// Represents DefaultLanguage attribute.
        /// </summary>
		public virtual StringValueNode DefaultLanguage
		{
			get
			{
				return this._defaultLanguage;
			}
			protected set
			{
				this._defaultLanguage = value;
			}
		}

        /// <summary>
        /// Returns true if the DeliveryConditionItemModel contains changes. The changes are tracked in an entire object graph.
        /// </summary>
		public override bool IsDirty
		{
			get
			{
				// Combines the base flag with every attribute node's flag, so one changed
				// attribute, such as Disabled alone, makes the whole model dirty.
				return base.IsDirty || this._description.IsDirty || this._externalID.IsDirty || this._disabled.IsDirty || this._mappingID.IsDirty || this._uniqueIdentifier.IsDirty || this._deliveryConditionsOptionsId.IsDirty || this._defaultLanguage.IsDirty;
			}
		}

        /// <summary>
        /// Initializes DeliveryConditionItemModel.
        /// </summary>
		public DeliveryConditionItemModelGenerated() 
		{
			// Every node is created and registered as a child here; IsDirty dereferences each
			// field, so a node left unset would make it throw NullReferenceException.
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

			this.DeliveryConditionsOptionsId = new Int64ValueNode();
			this.AddChildNode(this.DeliveryConditionsOptionsId);

			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(this.DefaultLanguage);

			// Attaches DeliveryConditionItemModelValidator, whose OnValidate checks the
			// Description node.
			this.Validator = new DeliveryConditionItemModelValidator();
		}

        /// <summary>
        /// Deep clone existing DeliveryConditionItemModel.
        /// </summary>
        public override object Clone()
        {
            // Passes markAsNew false, so the copy keeps the existing Id.
            return this.Clone(false);
        }

        /// <summary>
        /// Deep clone existing DeliveryConditionItemModel and provides an option to inform the cloning operation that the entity is new.
        /// </summary>
        public virtual DeliveryConditionItemModel Clone(bool markAsNew)
        {
            // The copy gets its own nodes from the constructor; only the Id and each attribute
            // value are assigned across, so the copy's nodes are separate from this model's.
            DeliveryConditionItemModel model = new DeliveryConditionItemModel();
			
            model.Id.Value = this.Id.Value;
            model.Description.Value = this.Description.Value;
            model.ExternalID.Value = this.ExternalID.Value;
            model.Disabled.Value = this.Disabled.Value;
            model.MappingID.Value = this.MappingID.Value;
            model.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            model.DeliveryConditionsOptionsId.Value = this.DeliveryConditionsOptionsId.Value;
            model.DefaultLanguage.Value = this.DefaultLanguage.Value;

            // With markAsNew, the copy is marked new and its copied Id node is replaced by
            // GenerateRandomId, so a clone of an entity with Id 42 no longer carries 42.
            if (markAsNew)
            {
                model.MarkNew();
                model.Id = GenerateRandomId();
            }

            return model;
        }

        #region ISupportDataItemModel Members
        /// <summary>
        /// Forwards to the object-returning Clone, so the interface copy keeps the source Id.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
            return (ISupportDataItemModel)this.Clone();
        }

        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
            // Forwards to the typed Clone and returns the model through the interface.
            return this.Clone(markAsNew);
        }
        #endregion

	}
}
