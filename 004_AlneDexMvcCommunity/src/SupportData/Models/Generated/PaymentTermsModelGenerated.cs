/*
 * Defines the generated base for a payment-terms support-data model built as a tree of value
 * nodes, along with its validator and its value-node and collection wrappers. The constructor
 * creates each of the eight field nodes, passes each one to AddChildNode and installs a
 * PaymentTermsModelValidator, so every field is non-null once construction ends. IsDirty combines
 * the base flag with every field node's flag. Clone copies the id and each field value into a
 * fresh PaymentTermsModel. The validator checks required fields, and two of those rules depend on
 * the chosen access type.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SupportData;

namespace  AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Abstract. Clone builds PaymentTermsModel instances, and ISupportDataModel is met through the
    /// explicit Clone members at the end of the class.
    /// </summary>
    [Serializable]
    public abstract class PaymentTermsModelGenerated : MVCEntityModelBase, ISupportDataModel
    {
        /// <summary>
        /// Backing fields for the node properties stay null until the constructor assigns them, and
        /// IsDirty reads them directly rather than through the properties.
        /// </summary>
        private BaseStateValueNode _activationState;
        private MultiLanguageStringValueNode _description;
        private SupportDataAccessTypeValueNode _accessType;
        private SupportDataTypeValueNode _type;
        private StringValueNode _ownerPortalCode;
        private StringValueNode _ownerCompanyCode;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _defaultLanguage;

        /// <summary>
        /// Setters are protected, so outside code changes a field through its node's Value rather
        /// than by swapping the node. The constructor is where each node is assigned.
        /// </summary>
        public virtual BaseStateValueNode ActivationState
        {
            get { return this._activationState; }
            protected set { this._activationState = value; }
        }

        public virtual MultiLanguageStringValueNode Description
        {
            get { return this._description; }
            protected set { this._description = value; }
        }

        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get { return this._accessType; }
            protected set { this._accessType = value; }
        }

        public virtual SupportDataTypeValueNode Type
        {
            get { return this._type; }
            protected set { this._type = value; }
        }

        public virtual StringValueNode OwnerPortalCode
        {
            get { return this._ownerPortalCode; }
            protected set { this._ownerPortalCode = value; }
        }

        public virtual StringValueNode OwnerCompanyCode
        {
            get { return this._ownerCompanyCode; }
            protected set { this._ownerCompanyCode = value; }
        }

        public virtual StringValueNode UniqueIdentifier
        {
            get { return this._uniqueIdentifier; }
            protected set { this._uniqueIdentifier = value; }
        }

        public virtual StringValueNode DefaultLanguage
        {
            get { return this._defaultLanguage; }
            protected set { this._defaultLanguage = value; }
        }

        /// <summary>
        /// True when the base model or any one field node reports a change, and evaluation stops at
        /// the first dirty term. The trailing false only closes the chain of ORs and changes
        /// nothing. A new field needs its own term here, or edits to it go unnoticed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                            this._activationState.IsDirty ||
                            this._description.IsDirty ||
                            this._accessType.IsDirty ||
                            this._type.IsDirty ||
                            this._ownerPortalCode.IsDirty ||
                            this._ownerCompanyCode.IsDirty ||
                            this._uniqueIdentifier.IsDirty ||
                            this._defaultLanguage.IsDirty ||
                             false;
            }
        }

        /// <summary>
        /// Each node is created, stored through its property and then handed to AddChildNode. A
        /// field left out of this sequence would stay null and make IsDirty throw a
        /// NullReferenceException.
        /// </summary>
        public PaymentTermsModelGenerated()
            : base()
        {
            this.ActivationState = new BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            
            this.Description = new MultiLanguageStringValueNode();
            this.AddChildNode(this.Description);
            
            this.AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(this.AccessType);
            
            this.Type = new SupportDataTypeValueNode();
            this.AddChildNode(this.Type);
            
            this.OwnerPortalCode = new StringValueNode();
            this.AddChildNode(this.OwnerPortalCode);
            
            this.OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(this.OwnerCompanyCode);
            
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            
            this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(this.DefaultLanguage);
            
            // Installs the validator whose OnValidate applies the required-field rules defined
            // below.
            this.Validator = new PaymentTermsModelValidator();
        }

        /// <summary>
        /// The object-typed clone keeps the original's id by delegating with markAsNew set to
        /// false.
        /// </summary>
        public override Object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Builds a new PaymentTermsModel and assigns each node's Value, the id and all eight
        /// fields, into the matching node of the copy.
        /// </summary>
        public virtual PaymentTermsModel Clone(Boolean markAsNew)
        {
            PaymentTermsModel model = new PaymentTermsModel();
            model.Id.Value = this.Id.Value;
            model.ActivationState.Value = this.ActivationState.Value;
            model.Description.Value = this.Description.Value;
            model.AccessType.Value = this.AccessType.Value;
            model.Type.Value = this.Type.Value;
            model.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
            model.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
            model.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            model.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // With markAsNew the copy is flagged new and its Id replaced by GenerateRandomId, so
            // it no longer carries the original's id. With false the copy keeps the same id.
            if (markAsNew)
            {
                model.MarkNew();
                model.Id = GenerateRandomId();
            }

            return model;
        }
        #region ISupportDataModel Implementation

        /// <summary>
        /// Explicit interface members forward to the public Clone overloads and cast the result to
        /// ISupportDataModel.
        /// </summary>
        ISupportDataModel ISupportDataModel.Clone()
        {
            return (ISupportDataModel)this.Clone();
        }

        ISupportDataModel ISupportDataModel.Clone(Boolean markAsNew)
        {
            return (ISupportDataModel)this.Clone(markAsNew);
        }

        #endregion
    }

    [Serializable]
    public abstract class PaymentTermsModelValidatorGenerated : NodeValidator<PaymentTermsModel>
    {
        /// <summary>
        /// Runs every rule in turn and only clears result on failure, so one call attaches an error
        /// message to each failing field instead of stopping at the first. Each rule runs only when
        /// the validation context selects both its node and its named rule, for example
        /// requiredDescription on Description.
        /// </summary>
        protected override bool OnValidate(PaymentTermsModel node)
        {
            Boolean result = true;

            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
            {
                if (!node.Description.HasValue)
                {
                    result = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.MultiLanguageIsRequired, "Fix this node.Description");
                }
            }

            if (NodeValidationContext.ShouldValidateNode(node.AccessType) && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType"))
            {
                if (!node.AccessType.HasValue)
                {
                    result = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.AccessType, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.IsRequired, "Fix this node.AccessType");
                }
            }

            if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType"))
            {
                if (!node.Type.HasValue)
                {
                    result = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Type, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.IsRequired, "Fix this node.Type");
                }
            }

            // Portal-owned terms need a portal code. AccessType Portal with OwnerPortalCode empty
            // fails, while any other access type, or no access type at all, skips the check. When
            // AccessType is unset, the requiredAccessType rule above already reports that field.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode"))
            {
                if (node.AccessType.HasValue && node.AccessType.Value == SupportDataAccessTypeDataContract.Portal && !node.OwnerPortalCode.HasValue)
                {
                    result = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.IsRequired, "Fix this node.OwnerPortalCode");
                }
            }

            // The company code is required only when AccessType is Company; other access types
            // leave it optional.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode"))
            {
                if (node.AccessType.HasValue && Object.Equals(node.AccessType.Value, SupportDataAccessTypeDataContract.Company) && !node.OwnerCompanyCode.HasValue)
                {
                    result = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.IsRequired, "Fix this node.OwnerCompanyCode");
                }
            }

            // False if any rule above failed, with the messages attached to the individual nodes.
            return result;
        }
    }

    /// <summary>
    /// Wraps a PaymentTermsModel as a single value node. Both constructors only forward to the
    /// base, the second with an initial value.
    /// </summary>
    [Serializable]
    public abstract class PaymentTermsModelValueNodeGenerated : MVCEntityModelValueNodeBase<PaymentTermsModel>
    {
        public PaymentTermsModelValueNodeGenerated() : 
                base()
        {
        }

        public PaymentTermsModelValueNodeGenerated(PaymentTermsModel value) : 
                base(value)
        {
        }
    }

    /// <summary>
    /// Empty collection bases, so their generic base classes supply all behavior.
    /// </summary>
    [Serializable]
    public abstract class PaymentTermsModelCollectionGenerated : NodeBase<PaymentTermsModel>
    {
    }

    [Serializable]
    public abstract class PaymentTermsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PaymentTermsModelValueNode, PaymentTermsModel>
    {
    }
}
