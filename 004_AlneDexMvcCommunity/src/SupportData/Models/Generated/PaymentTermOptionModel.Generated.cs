using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Model node representing the PaymentTermOption.
    /// </summary>
    [Serializable()]
    public abstract class PaymentTermOptionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase, ISupportDataItemModel
    {
		#region Base members

		/// <summary>
		/// Returns true if the node itself, or at least one of its children (recursively) is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Each child node is listed here explicitly; a new child node must also be added
				// to this list, or edits to it will not mark the model dirty.
				return base.IsDirty ||
					_termUnit.IsDirty ||
					_quantity.IsDirty ||
					_description.IsDirty ||
					_externalID.IsDirty ||
					_disabled.IsDirty ||
					_mappingID.IsDirty ||
					_uniqueIdentifier.IsDirty ||
					_paymentTermsOptionsId.IsDirty ||
					_defaultLanguage.IsDirty;
			}
		}
		#endregion

		#region Child nodes

		private PaymentTermUnitValueNode _termUnit;
		/// <summary>
		/// Gets the PaymentTermUnit node.
		/// </summary>
		public virtual PaymentTermUnitValueNode TermUnit
		{
			get { return _termUnit; }
			protected set { _termUnit = value; }
		}

		private DecimalValueNode _quantity;
		/// <summary>
		/// Gets the Quantity node.
		/// </summary>
		public virtual DecimalValueNode Quantity
		{
			get { return _quantity; }
			protected set { _quantity = value; }
		}

		private MultiLanguageStringValueNode _description;
		/// <summary>
		/// Gets the Description node.
		/// </summary>
		public virtual MultiLanguageStringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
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

		private Int64ValueNode _paymentTermsOptionsId;
		/// <summary>
		/// Gets the PaymentTermsOptionsId node.
		/// </summary>
		public virtual Int64ValueNode PaymentTermsOptionsId
		{
			get { return _paymentTermsOptionsId; }
			protected set { _paymentTermsOptionsId = value; }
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
		/// Initialize a new instance of the PaymentTermOptionModelGenerated class.
		/// </summary>
		public PaymentTermOptionModelGenerated()
		{
			// Each node is created and then registered as a child, so the base tree walks it for
			// validation and state; a node that is created but not added is left out of that walk.
			this.TermUnit = new PaymentTermUnitValueNode();
			this.AddChildNode(this.TermUnit);

			this.Quantity = new DecimalValueNode();
			this.AddChildNode(this.Quantity);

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

			this.PaymentTermsOptionsId = new Int64ValueNode();
			this.AddChildNode(this.PaymentTermsOptionsId);

			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(this.DefaultLanguage);

			// The validator is set last, after all child nodes exist, because it reads those
			// nodes.
			this.Validator = new PaymentTermOptionModelValidator();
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
		public virtual PaymentTermOptionModel Clone(bool markAsNew)
		{
			// Values are copied node by node into a fresh model rather than sharing the node
			// objects, so editing the clone leaves the source unchanged.
			PaymentTermOptionModel clone = new PaymentTermOptionModel();
			
			clone.TermUnit.Value = this.TermUnit.Value;
			clone.Quantity.Value = this.Quantity.Value;
			// The id is copied even when markAsNew is set; in that case it is replaced a few lines
			// below.
			clone.Id.Value = this.Id.Value;
			clone.Description.Value = this.Description.Value;
			clone.ExternalID.Value = this.ExternalID.Value;
			clone.Disabled.Value = this.Disabled.Value;
			clone.MappingID.Value = this.MappingID.Value;
			clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			clone.PaymentTermsOptionsId.Value = this.PaymentTermsOptionsId.Value;
			clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
			
			// With markAsNew the copy gets new-entity state and a random id, so a later Persist
			// sends it as a create and it does not overwrite the source.
			if (markAsNew) 
			{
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
			// The cast is needed because the overridden Clone returns Object; both interface
			// methods go through Clone(bool).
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
