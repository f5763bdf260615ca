/*
 * Holds the email alert group's twelve fields as value nodes in a node tree, and defines dirty
 * tracking and cloning over them. The constructor creates each node, registers it with
 * AddChildNode and then sets the validator. Every property is therefore non-null on a new
 * instance, and clones can write straight into their nodes. IsDirty reports a change when the base
 * or any of the twelve nodes is dirty. Clone copies node values one by one, and with markAsNew it
 * also marks the copy new and gives it a generated Id.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Events;

    [System.SerializableAttribute()]
    public abstract class EmailAlertGroupModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Backing fields that IsDirty reads directly. The protected property setters write these
        /// same fields, so a node swapped in through a setter is the one IsDirty checks.
        /// </summary>
        private MultiLanguageStringValueNode _name;
        private AlertGroupCodesValueNode _code;
        private Int64ValueNode _templateId;
        private BooleanValueNode _hasRelatedInterests;
        private BooleanValueNode _notifyProcedureIntervenients;
        private BooleanValueNode _canBeDefinedToMonth;
        private BooleanValueNode _notifyUser;
        private BooleanValueNode _fixedNotifyMainNotificationMail;
        private CompanyResponsibleValueNode _companyResponsible;
        private BooleanValueNode _usesSenderSkin;
        private Int32ValueNode _fixedPeriodicity;
        private StringValueNode _defaultLanguage;
        
        /// <summary>
        /// Name property holder.
        /// </summary>
        public virtual MultiLanguageStringValueNode Name
        {
            get
            {
                return this._name;
            }
            // The setter is protected, so only the constructor and subclasses can replace the
            // node. Callers change the value through the node instead, as Persist does with
            // DefaultLanguage.Value.
            protected set
            {
                this._name=value;
            }
        }
        
        /// <summary>
        /// Code property holder.
        /// </summary>
        public virtual AlertGroupCodesValueNode Code
        {
            get
            {
                return this._code;
            }
            protected set
            {
                this._code=value;
            }
        }
        
        /// <summary>
        /// TemplateId property holder.
        /// </summary>
        public virtual Int64ValueNode TemplateId
        {
            get
            {
                return this._templateId;
            }
            protected set
            {
                this._templateId=value;
            }
        }
        
        /// <summary>
        /// HasRelatedInterests property holder.
        /// </summary>
        public virtual BooleanValueNode HasRelatedInterests
        {
            get
            {
                return this._hasRelatedInterests;
            }
            protected set
            {
                this._hasRelatedInterests=value;
            }
        }
        
        /// <summary>
        /// NotifyProcedureIntervenients property holder.
        /// </summary>
        public virtual BooleanValueNode NotifyProcedureIntervenients
        {
            get
            {
                return this._notifyProcedureIntervenients;
            }
            protected set
            {
                this._notifyProcedureIntervenients=value;
            }
        }
        
        /// <summary>
        /// CanBeDefinedToMonth property holder.
        /// </summary>
        public virtual BooleanValueNode CanBeDefinedToMonth
        {
            get
            {
                return this._canBeDefinedToMonth;
            }
            protected set
            {
                this._canBeDefinedToMonth=value;
            }
        }
        
        /// <summary>
        /// NotifyUser property holder.
        /// </summary>
        public virtual BooleanValueNode NotifyUser
        {
            get
            {
                return this._notifyUser;
            }
            protected set
            {
                this._notifyUser=value;
            }
        }
        
        /// <summary>
        /// FixedNotifyMainNotificationMail property holder.
        /// </summary>
        public virtual BooleanValueNode FixedNotifyMainNotificationMail
        {
            get
            {
                return this._fixedNotifyMainNotificationMail;
            }
            protected set
            {
                this._fixedNotifyMainNotificationMail=value;
            }
        }
        
        /// <summary>
        /// CompanyResponsible property holder.
        /// </summary>
        public virtual CompanyResponsibleValueNode CompanyResponsible
        {
            get
            {
                return this._companyResponsible;
            }
            protected set
            {
                this._companyResponsible=value;
            }
        }
        
        /// <summary>
        /// UsesSenderSkin property holder.
        /// </summary>
        public virtual BooleanValueNode UsesSenderSkin
        {
            get
            {
                return this._usesSenderSkin;
            }
            protected set
            {
                this._usesSenderSkin=value;
            }
        }
        
        /// <summary>
        /// FixedPeriodicity property holder.
        /// </summary>
        public virtual Int32ValueNode FixedPeriodicity
        {
            get
            {
                return this._fixedPeriodicity;
            }
            protected set
            {
                this._fixedPeriodicity=value;
            }
        }
        
        /// <summary>
        /// DefaultLanguage property holder.
        /// </summary>
        public virtual StringValueNode DefaultLanguage
        {
            get
            {
                return this._defaultLanguage;
            }
            protected set
            {
                this._defaultLanguage=value;
            }
        }
        
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase.IsDirty"/>
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR, so one dirty node is enough: a model where only NotifyUser
                // changed returns true without reading the later nodes. Each field must be
                // non-null here, which the constructor ensures.
                return base.IsDirty || this._name.IsDirty || this._code.IsDirty || this._templateId.IsDirty || this._hasRelatedInterests.IsDirty || this._notifyProcedureIntervenients.IsDirty || this._canBeDefinedToMonth.IsDirty || this._notifyUser.IsDirty || this._fixedNotifyMainNotificationMail.IsDirty || this._companyResponsible.IsDirty || this._usesSenderSkin.IsDirty || this._fixedPeriodicity.IsDirty || this._defaultLanguage.IsDirty;
            }
        }
        
        /// <summary>
        /// Default ctor - sets node-holders and NodeValidator.
        /// </summary>
        public EmailAlertGroupModelGenerated() 
        {
            // Each node is registered with AddChildNode right after it is created, so the base
            // tree holds all twelve as children.
            this.Name = new MultiLanguageStringValueNode();
            this.AddChildNode(this.Name);
            this.Code = new AlertGroupCodesValueNode();
            this.AddChildNode(this.Code);
            this.TemplateId = new Int64ValueNode();
            this.AddChildNode(this.TemplateId);
            this.HasRelatedInterests = new BooleanValueNode();
            this.AddChildNode(this.HasRelatedInterests);
            this.NotifyProcedureIntervenients = new BooleanValueNode();
            this.AddChildNode(this.NotifyProcedureIntervenients);
            this.CanBeDefinedToMonth = new BooleanValueNode();
            this.AddChildNode(this.CanBeDefinedToMonth);
            this.NotifyUser = new BooleanValueNode();
            this.AddChildNode(this.NotifyUser);
            this.FixedNotifyMainNotificationMail = new BooleanValueNode();
            this.AddChildNode(this.FixedNotifyMainNotificationMail);
            this.CompanyResponsible = new CompanyResponsibleValueNode();
            this.AddChildNode(this.CompanyResponsible);
            this.UsesSenderSkin = new BooleanValueNode();
            this.AddChildNode(this.UsesSenderSkin);
            this.FixedPeriodicity = new Int32ValueNode();
            this.AddChildNode(this.FixedPeriodicity);
            this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(this.DefaultLanguage);
            // Set after the child nodes exist. EmailAlertGroupModelValidator adds nothing to its
            // generated base.
            this.Validator = new EmailAlertGroupModelValidator();
        }
        
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.IClonable.Clone()"/>
        public override object Clone()
        {
            // The parameterless form delegates with markAsNew false, so the copy keeps the source
            // Id.
            return this.Clone(false);
        }
        
        /// <summary>Creates a deep copy of this instance.</summary>
        /// <returns>An EmailAlertGroupModel instance that is a deep copy of this instance.</returns>
        public virtual EmailAlertGroupModel Clone(bool markAsNew)
        {
            // Constructing an EmailAlertGroupModel runs this class's constructor, so every target
            // node exists before values are copied into it.
            EmailAlertGroupModel clone = new EmailAlertGroupModel();
            clone.Name.Value=this.Name.Value;
            clone.Code.Value=this.Code.Value;
            clone.TemplateId.Value=this.TemplateId.Value;
            clone.HasRelatedInterests.Value=this.HasRelatedInterests.Value;
            clone.NotifyProcedureIntervenients.Value=this.NotifyProcedureIntervenients.Value;
            clone.CanBeDefinedToMonth.Value=this.CanBeDefinedToMonth.Value;
            clone.NotifyUser.Value=this.NotifyUser.Value;
            clone.FixedNotifyMainNotificationMail.Value=this.FixedNotifyMainNotificationMail.Value;
            clone.CompanyResponsible.Value=this.CompanyResponsible.Value;
            clone.UsesSenderSkin.Value=this.UsesSenderSkin.Value;
            clone.FixedPeriodicity.Value=this.FixedPeriodicity.Value;
            // Id comes from the base class and is copied like the fields. Without markAsNew the
            // clone carries the same Id as the source.
            clone.Id.Value=this.Id.Value;
            clone.DefaultLanguage.Value=this.DefaultLanguage.Value;
            // With markAsNew the clone is marked new, and the Id copied above is replaced by the
            // node that GenerateRandomId returns.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return clone;
        }
    }
}
