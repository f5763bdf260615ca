/*
 * Generated base layer for the warranty modification model: a tree-model entity holding a user
 * code, a date and a unique identifier as child value nodes, plus abstract validator, value-node
 * and collection bases that the hand-written types extend. The constructor builds each value node,
 * passes it to AddChildNode and installs the validator, and IsDirty and Clone then read those same
 * nodes. Clone creates the derived WarrantyModificationModel and copies node values rather than
 * node objects, so a copy never shares nodes with its source.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using System.Security.Policy;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Abstract, so callers build WarrantyModificationModel; Clone also returns that derived type.
    /// </summary>
    [Serializable()]
    public abstract class WarrantyModificationModelGenerated : MVCEntityModelBase
    {
        #region Private fields

        /// <summary>
        /// IsDirty and Clone dereference all three nodes without a null check, so the constructor
        /// must assign them before either runs.
        /// </summary>
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _date;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        #endregion

        #region Public properties

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode Date
        {
            get { return _date; }
            protected set { _date = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        #endregion

        #region Public Properties

        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty part, so a changed Date is reported even
                // when UserCode and UniqueIdentifier are clean; a field added to this class must
                // also be added here, or its edits will go unseen.
                return base.IsDirty
                    || _userCode.IsDirty
                    || _date.IsDirty
                    || _uniqueIdentifier.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public WarrantyModificationModelGenerated()
            : base()
        {
			// Each node is created before it is handed to AddChildNode, because the property
			// setter is what fills the backing field the other members read.
			UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UserCode);
            Date = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(Date);
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
            
            // Setting the validator
            Validator = new WarrantyModificationModelValidator();
        }

        #endregion

        #region Overriden methods

        public override object Clone()
        {
            // Keeps the source Id and state; the result is the same as Clone(false).
            return Clone(false);
        }

        public virtual WarrantyModificationModel Clone(bool markAsNew)
        {
            // The new model's constructor has already built its own nodes, so only values are
            // copied below.
            var clone = new WarrantyModificationModel();

			clone.UserCode.Value = UserCode.Value;
            clone.Date.Value = Date.Value;
            // Id is copied with the other values; when markAsNew is true the block below replaces
            // it.
            clone.Id.Value = this.Id.Value;
            clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
            
            // With markAsNew false the clone keeps the source's Id; with true it is passed to
            // MarkNew and its Id node is replaced by GenerateRandomId, so it keeps the same field
            // values under a different Id.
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
    /// Base for WarrantyModificationModelValidator, the validator the model constructor assigns.
    /// </summary>
    [Serializable()]
    public abstract class WarrantyModificationModelValidatorGenerated : NodeValidator<WarrantyModificationModel>
    {
        #region Validation method implementation

        protected override bool OnValidate(WarrantyModificationModel node)
        {
            bool isValid = true;

            return isValid;
        }

        #endregion

    }

    #region MUI node declarations
    /// <summary>
    /// Wraps a whole WarrantyModificationModel as the value of a single node; the second
    /// constructor starts from a given model.
    /// </summary>
    [Serializable()]
    public abstract class WarrantyModificationModelValueNodeGenerated : MVCEntityModelValueNodeBase<WarrantyModificationModel>
    {
        #region Constructors

        public WarrantyModificationModelValueNodeGenerated()
            : base()
        { }

        public WarrantyModificationModelValueNodeGenerated(WarrantyModificationModel value)
            : base(value)
        { }

        #endregion
    }

    /// <summary>
    /// Generic node base typed on the model, extended by WarrantyModificationModelCollection.
    /// </summary>
    [Serializable()]
    public abstract class WarrantyModificationModelCollectionGenerated : NodeBase<WarrantyModificationModel>
    {
        protected WarrantyModificationModelCollectionGenerated()
            : base()
        { }
    }

    /// <summary>
    /// Typed on both the wrapping value node and the model it carries.
    /// </summary>
    [Serializable()]
    public abstract class WarrantyModificationModelValueNodeCollectionValueNodeGenerated
        : MVCEntityModelValueNodeCollectionBase<WarrantyModificationModelValueNode, WarrantyModificationModel>
    {
    }
    #endregion
}
