/*
 * Defines an abstract list model that holds a collection of tax-system item nodes alongside scalar
 * value nodes, together with its validator and its value-node and collection wrappers. The
 * constructor creates every node, registers each one as a child and installs the validator. The
 * model reports itself dirty when its base or any child node is dirty. Assigning the tax-system
 * collection hooks add and remove events that set or clear each item's ParentId from this model's
 * Id. Clone builds a concrete copy, deep-cloning the items and copying the scalar values, and can
 * mark the copy as new with a fresh Id.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using System.ComponentModel;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Base for the concrete CompanyTaxSystemListModel, which Clone instantiates; it also exposes
    /// the model through ISupportDataModel.
    /// </summary>
    [Serializable]
    public abstract class CompanyTaxSystemListModelGenerated : MVCEntityModelBase, ISupportDataModel
    {
        /// <summary>
        /// This is the only node whose assignment attaches event handlers; the other fields are
        /// plain assignments.
        /// </summary>
        private CompanyTaxSystemItemModelValueNodeCollectionValueNode _taxSystems;
        private MultiLanguageStringValueNode _description;
        private SupportDataAccessTypeValueNode _accessType;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
        private SupportDataTypeValueNode _type;
        private StringValueNode _ownerPortalCode;
        private StringValueNode _ownerCompanyCode;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _defaultLanguage;

        public virtual CompanyTaxSystemItemModelValueNodeCollectionValueNode TaxSystems
        {
            get
            {
                return _taxSystems;
            }

            protected set
            {
                // Reassigning the same instance does nothing, so its handlers are never subscribed
                // twice.
                if (_taxSystems != value)
                {
                    // The handlers are detached from the outgoing collection first, so that
                    // collection's later adds and removes stop changing ParentId on its items.
                    if (_taxSystems != null)
                    {
                        _taxSystems.AddedValueItem -= TaxSystemsOnAddedValueItem;
                        _taxSystems.RemovedValueItem -= TaxSystemsOnRemovedValueItem;
                    }

                    _taxSystems = value;

                    if (_taxSystems != null)
                    {
                        _taxSystems.AddedValueItem += TaxSystemsOnAddedValueItem;
                        _taxSystems.RemovedValueItem += TaxSystemsOnRemovedValueItem;
                    }
                }
            }
        }

        private void TaxSystemsOnRemovedValueItem(CompanyTaxSystemItemModelValueNode childNode)
        {
            // A removed item is unlinked from this list by clearing its ParentId.
            childNode.Value.ParentId.Value = null;
        }

        private void TaxSystemsOnAddedValueItem(CompanyTaxSystemItemModelValueNode childNode)
        {
            // ParentId takes whatever Id holds at the moment the item is added. This handler does
            // not update items already in the list if Id changes later.
            childNode.Value.ParentId.Value = Id.Value;
        }

        public virtual MultiLanguageStringValueNode Description
        {
            get
            {
                return _description;
            }

            protected set
            {
                _description = value;
            }
        }

        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get
            {
                return _accessType;
            }

            protected set
            {
                _accessType = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
        {
            get
            {
                return _activationState;
            }

            protected set
            {
                _activationState = value;
            }
        }

        public virtual SupportDataTypeValueNode Type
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

        public virtual StringValueNode OwnerPortalCode
        {
            get
            {
                return _ownerPortalCode;
            }

            protected set
            {
                _ownerPortalCode = value;
            }
        }

        public virtual StringValueNode OwnerCompanyCode
        {
            get
            {
                return _ownerCompanyCode;
            }

            protected set
            {
                _ownerCompanyCode = value;
            }
        }

        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }

            protected set
            {
                _uniqueIdentifier = value;
            }
        }

        public virtual StringValueNode DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }

            protected set
            {
                _defaultLanguage = value;
            }
        }

        /// <summary>
        /// Every child node is dereferenced here, so this relies on the constructor having set each
        /// one. If a protected setter later assigns null, this getter throws.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _taxSystems.IsDirty
                    || _description.IsDirty
                    || _accessType.IsDirty
                    || _activationState.IsDirty
                    || _type.IsDirty
                    || _ownerPortalCode.IsDirty
                    || _ownerCompanyCode.IsDirty
                    || _uniqueIdentifier.IsDirty
                    || _defaultLanguage.IsDirty;
            }
        }

        /// <summary>
        /// TaxSystems is assigned through its property rather than its field, so the add and remove
        /// handlers are attached from the start. Each node is then registered with AddChildNode so
        /// it becomes part of the model's node tree.
        /// </summary>
        public CompanyTaxSystemListModelGenerated()
            : base()
        {
            // Initializing Arrays
            this.TaxSystems = new CompanyTaxSystemItemModelValueNodeCollectionValueNode();
            this.AddChildNode(this.TaxSystems);

            // Initializing children value nodes
            this.Description = new MultiLanguageStringValueNode();
            this.AddChildNode(this.Description);

            this.AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(this.AccessType);

            this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.ActivationState);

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

            // The validator runs the required-field rules defined in
            // CompanyTaxSystemListModelValidatorGenerated.
            this.Validator = new CompanyTaxSystemListModelValidator();
        }

        /// <summary>
        /// With markAsNew false, the copy keeps this model's Id value and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// The copy starts as a freshly constructed concrete model, so all of its child nodes
        /// already exist before any values are written into them.
        /// </summary>
        public virtual CompanyTaxSystemListModel Clone(bool markAsNew)
        {
            // Initializing with empty model
            CompanyTaxSystemListModel copy = new CompanyTaxSystemListModel();

            // Restoring array nodes
            if (this.TaxSystems.HasValue && this.TaxSystems.Value.ChildNodesCount > 0)
            {
                // The copy gets its own item container only when this collection has a value and
                // at least one child. Otherwise the copy's collection stays as its constructor
                // left it.
                copy.TaxSystems.Value = new NodeBase<CompanyTaxSystemItemModelValueNode>();
                foreach (CompanyTaxSystemItemModelValueNode arrayNode in this.TaxSystems.Value)
                {
                    // Each item is cloned through its own Clone(markAsNew), so the new flag
                    // applies to the items as well as to the list. The clone is then wrapped in a
                    // new item node.
                    copy.TaxSystems.Value.AddChildNode(new CompanyTaxSystemItemModelValueNode(arrayNode.Value.Clone(markAsNew)));
                }
            }

            // Restoring value nodes
            copy.Id.Value = this.Id.Value;

            // Scalar nodes are copied by assigning their Value, while the copy keeps its own node
            // objects.
            copy.Description.Value = this.Description.Value;

            copy.AccessType.Value = this.AccessType.Value;

            copy.ActivationState.Value = this.ActivationState.Value;

            copy.Type.Value = this.Type.Value;

            copy.OwnerPortalCode.Value = this.OwnerPortalCode.Value;

            copy.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;

            copy.UniqueIdentifier.Value = this.UniqueIdentifier.Value;

            copy.DefaultLanguage.Value = this.DefaultLanguage.Value;

            // MarkNew runs before the Id is replaced. The Id node itself is swapped for
            // GenerateRandomId's result, overwriting the Id value copied above.
            if (markAsNew)
            {
                copy.MarkNew();
                copy.Id = GenerateRandomId();
            }

            return copy;
        }

        /// <summary>
        /// The parameterless Clone is declared to return object, so its result is cast back to the
        /// interface type.
        /// </summary>
        ISupportDataModel ISupportDataModel.Clone()
        {
            return (ISupportDataModel)Clone();
        }

        /// <summary>
        /// This forwards to the typed Clone, whose CompanyTaxSystemListModel result is returned as
        /// ISupportDataModel.
        /// </summary>
        ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
        {
            return Clone(markAsNew);
        }
    }

    /// <summary>
    /// Validates the concrete model. The ShouldValidateNode and ShouldValidateNodeRule checks let
    /// the validation context skip a whole node or a single named rule.
    /// </summary>
    [Serializable]
    public abstract class CompanyTaxSystemListModelValidatorGenerated : NodeValidator<CompanyTaxSystemListModel>
    {
        /// <summary>
        /// Each rule is checked independently and sets success to false without returning early.
        /// This way every failing node gets its own error message in a single pass.
        /// </summary>
        protected override bool OnValidate(CompanyTaxSystemListModel node)
        {
            bool success = true;

            // Validation list for Description node
            if (NodeValidationContext.ShouldValidateNode(node.Description)
                    && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription")
                    && !node.Description.HasValue)
            {
                // Description is the only required node reported with the ValueMustBeNonEmpty
                // message type; the other rules use Default.
                success = false;
                /*
                    This node is required.                  
                */

                node.Description.AddValidationErrorMessage(
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.ValueMustBeNonEmpty,
                    "Fix this node.Description");
            }

            // Validation list for AccessType node
            if (NodeValidationContext.ShouldValidateNode(node.AccessType) &&
                NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") &&
                !node.AccessType.HasValue)
            {
                success = false;
                /*
                    This node is required.          
                */

                node.AccessType.AddValidationErrorMessage(
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Default,
                    "Fix this node.AccessType");
            }

            // Validation list for Type node
            if (NodeValidationContext.ShouldValidateNode(node.Type) &&
                NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") &&
                !node.Type.HasValue)
            {
                success = false;
                /*
                    This node is required.          
                */

                node.Type.AddValidationErrorMessage(
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Default,
                    "Fix this node.Type");
            }

            // Validation list for OwnerPortalCode node
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) &&
                NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") &&
                node.AccessType.HasValue && (node.AccessType.Value == AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.Portal) && // Validation metadata
            !node.OwnerPortalCode.HasValue)
            {
                // OwnerPortalCode is required only when AccessType has the Portal value. For
                // example, with AccessType set to Company and OwnerPortalCode empty, this rule
                // adds no error.
                success = false;
                /*
                    This node is required.          
                */

                node.OwnerPortalCode.AddValidationErrorMessage(
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Default,
                    "Fix this node.OwnerPortalCode");
            }

            // Validation list for OwnerCompanyCode node
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) &&
                NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") &&
                node.AccessType.HasValue && object.Equals(node.AccessType.Value, AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.Company) && // Validation metadata
            !node.OwnerCompanyCode.HasValue)
            {
                // OwnerCompanyCode mirrors the portal rule: it is required only when AccessType
                // equals Company. For example, with AccessType set to Company and OwnerCompanyCode
                // empty, success becomes false and the message is attached to OwnerCompanyCode.
                success = false;
                /*
                    This node is required.          
                */

                node.OwnerCompanyCode.AddValidationErrorMessage(
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Default,
                    "Fix this node.OwnerCompanyCode");
            }

            // The result is true only if none of the rules above found a missing value.
            return success;
        }
    }

    /// <summary>
    /// Wraps a whole CompanyTaxSystemListModel as a single value node, either empty or holding the
    /// given model.
    /// </summary>
    [Serializable]
    public abstract class CompanyTaxSystemListModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyTaxSystemListModel>
    {
        public CompanyTaxSystemListModelValueNodeGenerated()
            : base()
        {
        }

        public CompanyTaxSystemListModelValueNodeGenerated(CompanyTaxSystemListModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Plain node container typed for CompanyTaxSystemListModel children.
    /// </summary>
    [Serializable]
    public abstract class CompanyTaxSystemListModelCollectionGenerated : NodeBase<CompanyTaxSystemListModel>
    {
    }

    /// <summary>
    /// Collection value node whose elements are CompanyTaxSystemListModelValueNode wrappers around
    /// CompanyTaxSystemListModel instances.
    /// </summary>
    [Serializable]
    public abstract class CompanyTaxSystemListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyTaxSystemListModelValueNode, CompanyTaxSystemListModel>
    {
    }
}
