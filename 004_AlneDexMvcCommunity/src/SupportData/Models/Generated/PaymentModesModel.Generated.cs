using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Model node representing the PaymentModes.
    /// </summary>
    [Serializable()]
    public abstract class PaymentModesModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase, ISupportDataItemModel
    {
		#region Base members

		/// <summary>
		/// Returns true if the node itself, or at least one of its children (recursively) is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Dirty state is the base state plus each child listed here; a new field must be
				// added to keep change tracking complete.
				return base.IsDirty ||
					_paymentMode.IsDirty ||
					_externalID.IsDirty ||
					_disabled.IsDirty ||
					_mappingID.IsDirty ||
					_uniqueIdentifier.IsDirty ||
					_paymentModesId.IsDirty ||
					_defaultLanguage.IsDirty;
			}
		}
		#endregion

		#region Child nodes

		private PaymentModeValueNode _paymentMode;
		/// <summary>
		/// Gets the PaymentMode node.
		/// </summary>
		public virtual PaymentModeValueNode PaymentMode
		{
			get { return _paymentMode; }
			protected set { _paymentMode = value; }
		}

		private StringValueNode _externalID;
		/// <summary>
		/// Gets the ExternalID node.
		/// </summary>
		public virtual StringValueNode ExternalID
		{
			get { return _externalID; }
			protected set { _externalID = value; }
		}

		private BooleanValueNode _disabled;
		/// <summary>
		/// Gets the Disabled node.
		/// </summary>
		public virtual BooleanValueNode Disabled
		{
			get { return _disabled; }
			protected set { _disabled = value; }
		}

		private StringValueNode _mappingID;
		/// <summary>
		/// Gets the MappingID node.
		/// </summary>
		public virtual StringValueNode MappingID
		{
			get { return _mappingID; }
			protected set { _mappingID = value; }
		}

		private StringValueNode _uniqueIdentifier;
		/// <summary>
		/// Gets the UniqueIdentifier node.
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}

		private Int64ValueNode _paymentModesId;
		/// <summary>
		/// Gets the PaymentModesId node.
		/// </summary>
		public virtual Int64ValueNode PaymentModesId
		{
			get { return _paymentModesId; }
			protected set { _paymentModesId = value; }
		}

		private StringValueNode _defaultLanguage;
		/// <summary>
		/// Gets the DefaultLanguage node.
		/// </summary>
		public virtual StringValueNode DefaultLanguage
		{
			get { return _defaultLanguage; }
			protected set { _defaultLanguage = value; }
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Initialize a new instance of the PaymentModesModelGenerated class.
		/// </summary>
		public PaymentModesModelGenerated()
		{
			// Registering each node as a child lets the base tree include it in traversal and
			// validation.
			this.PaymentMode = new PaymentModeValueNode();
			this.AddChildNode(this.PaymentMode);

			this.ExternalID = new StringValueNode();
			this.AddChildNode(this.ExternalID);

			this.Disabled = new BooleanValueNode();
			this.AddChildNode(this.Disabled);

			this.MappingID = new StringValueNode();
			this.AddChildNode(this.MappingID);

			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);

			this.PaymentModesId = new Int64ValueNode();
			this.AddChildNode(this.PaymentModesId);

			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(this.DefaultLanguage);

			// The validator is assigned after the child nodes it checks have been created.
			this.Validator = new PaymentModesModelValidator();
		}
		#endregion

		#region Clone method
		
		/// <summary>
		/// See <see cref="Fenlalio.CommonLibrary.MvcLib.Models.IMVCModel.Clone()"/>
		/// </summary>
		public override Object Clone()
		{
			return this.Clone(false);
		}
	
		/// <summary>
		/// See <see cref="Fenlalio.CommonLibrary.MvcLib.Models.IMVCModel.Clone(bool)"/>
		/// </summary>
		/// <param name="markAsNew"></param>
		public virtual PaymentModesModel Clone(bool markAsNew)
		{
			// Field values are copied into a new model's own nodes, so the clone does not share
			// node instances with the source.
			PaymentModesModel clone = new PaymentModesModel();
			
			clone.PaymentMode.Value = this.PaymentMode.Value;
			clone.Id.Value = this.Id.Value;
			clone.ExternalID.Value = this.ExternalID.Value;
			clone.Disabled.Value = this.Disabled.Value;
			clone.MappingID.Value = this.MappingID.Value;
			clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			clone.PaymentModesId.Value = this.PaymentModesId.Value;
			clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
			
			if (markAsNew) 
			{
				// A new-entity copy gets a random id and new state, so Persist will create a
				// record instead of updating the source.
				clone.MarkNew();
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return clone;
		}

		/// <summary>
		/// See <see cref="Fenlalio.CommonLibrary.MvcLib.Models.IMVCModel.Clone()"/>
		/// </summary>
		ISupportDataItemModel ISupportDataItemModel.Clone()
		{
			// The cast turns the Object from the override back into the interface type.
			return (ISupportDataItemModel)this.Clone();
		}

		/// <summary>
		/// See <see cref="Fenlalio.CommonLibrary.MvcLib.Models.IMVCModel.Clone(bool)"/>
		/// </summary>
		ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
		{
			return this.Clone(markAsNew);
		}

		#endregion
    }
}
