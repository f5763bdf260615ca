/*
 * Generated base for the custom-recipient owner model: it owns four child value nodes (code, owner
 * type, owner side and subscription recipients id), created and registered in the constructor,
 * reports dirty when the base or any of them is, and copies their values when cloning. Clone
 * always instantiates the derived CustomRecipientOwnerModel, whose construction runs this
 * constructor, so the child nodes exist before values are copied into them. Validator, value-node
 * and collection bases follow, with a validator that accepts every node.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
        
    [System.Serializable()]
    public abstract class CustomRecipientOwnerModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// These backing fields are null until the constructor runs, and IsDirty reads them
        /// directly.
        /// </summary>
        private StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcBase.Communications.Models.CustomMailContactOwnerTypeValueNode _ownerType;
        private Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailOwnerSideValueNode _ownerSide;
        private Int64ValueNode _eventSubscriptionCustomRecipientsId;
        
        public virtual StringValueNode Code
        {
            get
            {
                return this._code;
            }
            protected set
            {
                this._code = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Communications.Models.CustomMailContactOwnerTypeValueNode OwnerType
        {
            get
            {
                return this._ownerType;
            }
            protected set
            {
                this._ownerType = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailOwnerSideValueNode OwnerSide
        {
            get
            {
                return this._ownerSide;
            }
            protected set
            {
                this._ownerSide = value;
            }
        }
        
        public virtual Int64ValueNode EventSubscriptionCustomRecipientsId
        {
            get
            {
                return this._eventSubscriptionCustomRecipientsId;
            }
            protected set
            {
                this._eventSubscriptionCustomRecipientsId = value;
            }
        }
        
        /// <summary>
        /// Dirty when the base model or any of the four child nodes is dirty; it dereferences the
        /// fields, so a protected setter assigning null would make this throw.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty || this._code.IsDirty || this._ownerType.IsDirty || this._ownerSide.IsDirty || this._eventSubscriptionCustomRecipientsId.IsDirty);
            }
        }
        
        /// <summary>
        /// Each node is created and then registered with AddChildNode so the tree framework treats
        /// it as a child; the validator is the concrete CustomRecipientOwnerModelValidator, which
        /// inherits the always-true OnValidate.
        /// </summary>
        public CustomRecipientOwnerModelGenerated() : 
                base()
        {
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.OwnerType = new Fenlalio.CommonLibrary.MvcBase.Communications.Models.CustomMailContactOwnerTypeValueNode();
            this.AddChildNode(this.OwnerType);
            this.OwnerSide = new Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailOwnerSideValueNode();
            this.AddChildNode(this.OwnerSide);
            this.EventSubscriptionCustomRecipientsId = new Int64ValueNode();
            this.AddChildNode(this.EventSubscriptionCustomRecipientsId);
            this.Validator = new CustomRecipientOwnerModelValidator();
        }
        
        /// <summary>
        /// Plain Clone passes false, so the copy keeps the source's Id value.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Copies only the Value of the five nodes, Id included; any other base state is what the
        /// new instance's constructor set.
        /// </summary>
        public virtual CustomRecipientOwnerModel Clone(bool markAsNew)
        {
            CustomRecipientOwnerModel newNode = new CustomRecipientOwnerModel();

            newNode.Code.Value = this.Code.Value;
            newNode.OwnerType.Value = this.OwnerType.Value;
            newNode.OwnerSide.Value = this.OwnerSide.Value;
            newNode.Id.Value = this.Id.Value;
            newNode.EventSubscriptionCustomRecipientsId.Value = this.EventSubscriptionCustomRecipientsId.Value;

            // With markAsNew the copy is flagged new and its Id is replaced by the result of
            // GenerateRandomId, discarding the Id value copied above.
            if (markAsNew)
            {
                newNode.MarkNew();
                newNode.Id = MVCEntityModelBase.GenerateRandomId();
            }
            
            return newNode;
        }
    }
    
    [System.Serializable()]
    public abstract class CustomRecipientOwnerModelValidatorGenerated : NodeValidator<CustomRecipientOwnerModel>
    {
        /// <summary>
        /// Generated without rules: every node is reported valid.
        /// </summary>
        protected override bool OnValidate(CustomRecipientOwnerModel node)
        {
            bool valid = true;
        
            return valid;
        }
    }
    
    [System.Serializable()]
    public abstract class CustomRecipientOwnerModelValueNodeGenerated : MVCEntityModelValueNodeBase<CustomRecipientOwnerModel> 
    {
        public CustomRecipientOwnerModelValueNodeGenerated() : base()
        {
        }

        public CustomRecipientOwnerModelValueNodeGenerated(CustomRecipientOwnerModel value)  : base(value)
        {
        }
    }
    
    [System.Serializable()]
    public abstract class CustomRecipientOwnerModelCollectionGenerated : NodeBase<CustomRecipientOwnerModel>
    { 
    }
    
    [System.Serializable()]
    public abstract class CustomRecipientOwnerModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CustomRecipientOwnerModelValueNode, CustomRecipientOwnerModel>
    {
    }
}
