/*
 * Generated base layer for the warranty purpose model: a tree-model entity with seven child value
 * nodes, covering selection and feedback flags, a purpose type, a decimal value, an end date, a
 * unique identifier and a supplier-side numeric id. The constructor creates each node, passes it
 * to AddChildNode and assigns the validator, and IsDirty and Clone read those nodes. Clone builds
 * the derived WarrantyPurposeModel and copies values into its freshly built nodes, optionally
 * marking the copy as new with a fresh Id. Abstract validator, value-node and collection bases are
 * extended by the hand-written types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using System.Security.Policy;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Abstract, so callers create WarrantyPurposeModel, the type Clone returns.
    /// </summary>
    [Serializable()]
    public abstract class WarrantyPurposeModelGenerated : MVCEntityModelBase
    {
        #region Private fields

        /// <summary>
        /// IsDirty and Clone dereference all seven nodes without null checks, so the constructor
        /// must have set each one.
        /// </summary>
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSelected;
        /// <summary>
        /// Uses this project's enum value node, which adds == and != against a string name of the
        /// purpose type.
        /// </summary>
        WarrantyPurposeTypeValueNode _warrantyPurposeType;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _value;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _endDate;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isForCompanyFeedback;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Int64 node, so its value is a 64-bit id; it is copied by Clone and counted by IsDirty
        /// like every other field.
        /// </summary>
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _supplierWarrantiesPurposesId;
        #endregion

        #region Public properties

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSelected
        {
            get { return _isSelected; }
            protected set { _isSelected = value; }
        }

        public virtual WarrantyPurposeTypeValueNode WarrantyPurposeType
        {
            get { return _warrantyPurposeType; }
            protected set { _warrantyPurposeType = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode Value
        {
            get { return _value; }
            protected set { _value = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EndDate
        {
            get { return _endDate; }
            protected set { _endDate = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsForCompanyFeedback
        {
            get { return _isForCompanyFeedback; }
            protected set { _isForCompanyFeedback = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SupplierWarrantiesPurposesId
		{
			get { return _supplierWarrantiesPurposesId; }
			protected set { _supplierWarrantiesPurposesId = value; }
		}
        #endregion

        #region Public Properties

        public override bool IsDirty
        {
            get
            {
                // Any one dirty node makes the whole model dirty, and the || chain stops at the
                // first one found; for example, only IsSelected changing still returns true. A new
                // field must be added here or its edits will not count.
                return base.IsDirty
                    || _isSelected.IsDirty
                    || _warrantyPurposeType.IsDirty
                    || _value.IsDirty
                    || _endDate.IsDirty
                    || _isForCompanyFeedback.IsDirty
                    || _uniqueIdentifier.IsDirty
					|| _supplierWarrantiesPurposesId.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public WarrantyPurposeModelGenerated()
            : base()
        {
			// Each node is created first, then handed to AddChildNode, because the setter fills
			// the backing field that IsDirty and Clone read.
			IsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsSelected);
            WarrantyPurposeType = new WarrantyPurposeTypeValueNode();
            AddChildNode(WarrantyPurposeType);
            Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            AddChildNode(Value);
            EndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(EndDate);
            IsForCompanyFeedback = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsForCompanyFeedback);
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
			SupplierWarrantiesPurposesId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(SupplierWarrantiesPurposesId);
            
            // Setting the validator
            Validator = new WarrantyPurposeModelValidator();
        }

        #endregion

        #region Overriden methods

        public override object Clone()
        {
            // Same as Clone(false): the copy keeps the source's Id and state.
            return Clone(false);
        }

        public virtual WarrantyPurposeModel Clone(bool markAsNew)
        {
            // The new model's constructor has already made its own seven nodes, so only their
            // values are copied below; a field added later must also be copied here.
            var clone = new WarrantyPurposeModel();

			clone.IsSelected.Value = IsSelected.Value;
            // Copies the nullable purpose-type value, so an unset type stays unset in the copy.
            clone.WarrantyPurposeType.Value = WarrantyPurposeType.Value;
            clone.Value.Value = Value.Value;
            clone.EndDate.Value = EndDate.Value;
            clone.IsForCompanyFeedback.Value = IsForCompanyFeedback.Value;
            // Id is copied along with the values, then overwritten in the block below when
            // markAsNew is true.
            clone.Id.Value = this.Id.Value;
            clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
			clone.SupplierWarrantiesPurposesId.Value = SupplierWarrantiesPurposesId.Value;
            
            // With markAsNew true the copy goes through MarkNew and its Id node is replaced by
            // GenerateRandomId, so it has the same values under a different Id.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return clone;
        }

        #endregion
    }

    /// <summary>
    /// Base for WarrantyPurposeModelValidator, which the model constructor assigns as its
    /// Validator.
    /// </summary>
    [Serializable()]
    public abstract class WarrantyPurposeModelValidatorGenerated : NodeValidator<WarrantyPurposeModel>
    {
        #region Validation method implementation

        protected override bool OnValidate(WarrantyPurposeModel node)
        {
            bool isValid = true;

            return isValid;
        }

        #endregion

    }

    #region MUI node declarations
    /// <summary>
    /// Carries a whole WarrantyPurposeModel as one node value; the second constructor starts from a
    /// given model.
    /// </summary>
    [Serializable()]
    public abstract class WarrantyPurposeModelValueNodeGenerated : MVCEntityModelValueNodeBase<WarrantyPurposeModel>
    {
        #region Constructors

        public WarrantyPurposeModelValueNodeGenerated()
            : base()
        { }

        public WarrantyPurposeModelValueNodeGenerated(WarrantyPurposeModel value)
            : base(value)
        { }

        #endregion
    }

    /// <summary>
    /// Generic node base on the model type, extended by WarrantyPurposeModelCollection.
    /// </summary>
    [Serializable()]
    public abstract class WarrantyPurposeModelCollectionGenerated : NodeBase<WarrantyPurposeModel>
    {
        protected WarrantyPurposeModelCollectionGenerated()
            : base()
        { }
    }

    /// <summary>
    /// Typed on both the node wrapper and the model it holds.
    /// </summary>
    [Serializable()]
    public abstract class WarrantyPurposeModelValueNodeCollectionValueNodeGenerated
        : MVCEntityModelValueNodeCollectionBase<WarrantyPurposeModelValueNode, WarrantyPurposeModel>
    {
    }
    #endregion
}
