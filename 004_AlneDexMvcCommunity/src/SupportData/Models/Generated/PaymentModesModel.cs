/*
 * Defines the generated base for the payment modes model as a tree of value nodes, plus generated
 * bases for its value node, its collections and its validator. The constructor creates one value
 * node per property, registers each as a child node and attaches the validator, so every node
 * exists before IsDirty or Clone reads it. IsDirty ORs the base flag with every node's flag. Clone
 * copies each node's Value into a fresh PaymentModesModel and, on request, marks the copy new with
 * a fresh Id. The validator checks the required nodes and asks for an owner code only when it
 * matches the access type.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated  
{
    using System;
    
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.SupportData;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Scripts.NodeBuilder;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ResultSet;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    
    /// <summary>
    /// Base for the concrete payment modes model; each property is a value node whose Value carries
    /// the data, so callers set node.Value rather than replacing the node.
    /// </summary>
    [Serializable()]
    public abstract class PaymentModesModelGenerated : MVCEntityModelBase, ISupportDataModel, IDefaultLanguageValueNode
    {
        #region Properties

        /// <summary>
        /// Setters are protected, so only this class and derived types can swap a node; a node
        /// swapped in later was never passed to AddChildNode in the constructor.
        /// </summary>
        public virtual BaseStateValueNode ActivationState
        {
            get
            {
                return this._activationState;
            }
            protected set
            {
                this._activationState = value;
            }
        }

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

        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get
            {
                return this._accessType;
            }
            protected set
            {
                this._accessType = value;
            }
        }

        public virtual SupportDataTypeValueNode Type
        {
            get
            {
                return this._type;
            }
            protected set
            {
                this._type = value;
            }
        }

        public virtual StringValueNode OwnerPortalCode
        {
            get
            {
                return this._ownerPortalCode;
            }
            protected set
            {
                this._ownerPortalCode = value;
            }
        }

        public virtual StringValueNode OwnerCompanyCode
        {
            get
            {
                return this._ownerCompanyCode;
            }
            protected set
            {
                this._ownerCompanyCode = value;
            }
        }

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

        #endregion

        #region Node Dirty Flags

        /// <summary>
        /// True when the model itself or any of its eight value nodes has changed. It reads the
        /// backing fields directly, so it relies on the constructor having assigned every node, and
        /// a value node added to the class must also be added here or its edits will not mark the
        /// model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    this._activationState.IsDirty ||
                    this._description.IsDirty ||
                    this._accessType.IsDirty ||
                    this._type.IsDirty ||
                    this._ownerPortalCode.IsDirty ||
                    this._ownerCompanyCode.IsDirty ||
                    this._uniqueIdentifier.IsDirty ||
                    this._defaultLanguage.IsDirty;
            }
        }

        #endregion

        #region Value Nodes

		/// <summary>
		/// Backing fields read by IsDirty and by the property getters; each one is assigned in the
		/// constructor.
		/// </summary>
		private BaseStateValueNode _activationState;
		private MultiLanguageStringValueNode _description;
		private SupportDataAccessTypeValueNode _accessType;
		private SupportDataTypeValueNode _type;
		private StringValueNode _ownerPortalCode;
		private StringValueNode _ownerCompanyCode;
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _defaultLanguage;

		#endregion


        // Constructors
		public PaymentModesModelGenerated()
        {
			// Setting value nodes
			this.ActivationState = new BaseStateValueNode();
			// Each node is created and then passed to AddChildNode, which makes it part of this
			// model's node tree; the validator is assigned only after all the nodes it checks
			// exist.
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

			// Setting validator
			this.Validator = new PaymentModesModelValidator();
        }

        #region Clone Functions
        
        /// <summary>
        /// Object-level clone; it keeps the same Id and state because it passes false for
        /// markAsNew.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Builds a new PaymentModesModel and copies Id and each node's Value into the new model's
        /// own nodes, rather than sharing the node objects.
        /// </summary>
        public virtual PaymentModesModel Clone(bool markAsNew)
        {
			var res = new PaymentModesModel();

			// Id is copied first so that a plain clone matches the source; with markAsNew it is
			// overwritten below.
			res.Id.Value = this.Id.Value;
			res.ActivationState.Value = this.ActivationState.Value;
			res.Description.Value = this.Description.Value;
			res.AccessType.Value = this.AccessType.Value;
			res.Type.Value = this.Type.Value;
			res.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
			res.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
			res.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			res.DefaultLanguage.Value = this.DefaultLanguage.Value;

			// Cloning for a new record: MarkNew flags the copy as new, and its Id node is replaced
			// by the result of PaymentModesModel.GenerateRandomId, so the copy stops carrying the
			// source's Id.
			if (markAsNew) 
			{
				res.MarkNew();
				res.Id = PaymentModesModel.GenerateRandomId();
			}

			return res;
        }

        #endregion

        #region ISupportDataModel Members

        /// <summary>
        /// The explicit interface members only route to the public Clone overloads and cast the
        /// result to ISupportDataModel.
        /// </summary>
        ISupportDataModel ISupportDataModel.Clone()
        {
            return (ISupportDataModel)this.Clone();
        }

        ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
        {
            return (ISupportDataModel)this.Clone(markAsNew);
        }

        #endregion

    }
    
    /// <summary>
    /// Generated base for a value node that holds a whole PaymentModesModel; both constructors pass
    /// straight to the base.
    /// </summary>
    [Serializable()]
    public abstract class PaymentModesModelValueNodeGenerated : MVCEntityModelValueNodeBase<PaymentModesModel>
    {
        public PaymentModesModelValueNodeGenerated()  { }
        public PaymentModesModelValueNodeGenerated(PaymentModesModel value) : base(value) { }
    }
    
    /// <summary>
    /// Generated base for a node collection of PaymentModesModel that adds nothing to NodeBase.
    /// </summary>
    [Serializable()]
    public abstract class PaymentModesModelCollectionGenerated : NodeBase<PaymentModesModel>
    {
    }

    /// <summary>
    /// Generated base for a collection node whose items are PaymentModesModelValueNode wrappers
    /// around PaymentModesModel.
    /// </summary>
    [Serializable()]
    public abstract class PaymentModesModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PaymentModesModelValueNode, PaymentModesModel>
    {
    }
    
    [Serializable()]
    public abstract class PaymentModesModelValidatorGenerated : NodeValidator<PaymentModesModel>
    {

        /// <summary>
        /// Runs every rule without stopping at the first failure, so each failing node gets its own
        /// message, and returns false if any rule failed. A rule applies only when the validation
        /// context allows both the node and the rule named in the string.
        /// </summary>
        protected override bool OnValidate(PaymentModesModel node)
        {
			bool valid = true;
            // Description uses the multi-language required message, unlike the other required
            // checks.
            if (NodeValidationContext.ShouldValidateNode(node.Description) &&
            	NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription")
            	&& !node.Description.HasValue)
            {
            	valid = false;
            	ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.RequiredMultiLanguage, "Fix this node.Description", null, null, null, null, null);
            }
            if (NodeValidationContext.ShouldValidateNode(node.AccessType) &&
            	NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType")
            	&& !node.AccessType.HasValue)
            {
            	valid = false;
            	ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.Required, "Fix this node.AccessType", null, null, null, null, null);
            }
            if (NodeValidationContext.ShouldValidateNode(node.Type) &&
            	NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType")
            	&& !node.Type.HasValue)
            {
            	valid = false;
            	ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.Required, "Fix this node.Type", null, null, null, null, null);
            }
            // OwnerPortalCode is required only when AccessType has a value equal to Portal. For
            // example, AccessType Company with both owner codes empty fails only the
            // OwnerCompanyCode rule below. With AccessType unset, both owner checks are skipped
            // and only the AccessType rule above fails.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) &&
            	NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") && 
            	node.AccessType.HasValue && object.Equals(node.AccessType.Value, SupportDataAccessTypeDataContract.Portal) 
            	&& !node.OwnerPortalCode.HasValue)
            {
            	valid = false;
            	ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.Required, "Fix this node.OwnerPortalCode", null, null, null, null, null);
            }
            // Same rule as for the portal code, but for company access; since AccessType holds a
            // single value, at most one of the two owner-code rules can fire.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) &&
            	NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") && 
            	node.AccessType.HasValue && object.Equals(node.AccessType.Value, SupportDataAccessTypeDataContract.Company) 
            	&& !node.OwnerCompanyCode.HasValue)
            {
            	valid = false;
            	ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.Required, "Fix this node.OwnerCompanyCode", null, null, null, null, null);
            }
			return valid;

		}
    }
}
