using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

#region Fenlalio AutoProtectRegion Libraries

using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

#region Fenlalio AutoProtectRegion Namespaces

#endregion

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// <para>
    /// Represents a model, that was auto-generated from the related service view model: <see cref="R:AlneDex.Services.Administration.AdminSupport.API.Contracts.SkinContactsViewModelGenerated" />.
    /// </para>
    /// <para>
    /// <b>Summary:</b> Skin Contacts containing Social networks, mailing contacts, news, blog, etc.
    /// </para>
    /// <para>
    /// <b>Remarks:</b> A model should contain node instances that are used to manage various data about the instance. Models have basic properies that should take into account when developing: <see cref="P:AlneDex.Mvc.Community.Administration.Models.Generated.SkinContactsModelGenerated.IsNew" />, <see cref="P:AlneDex.Mvc.Community.Administration.Models.Generated.SkinContactsModelGenerated.IsDirty" />, <see cref="P:AlneDex.Mvc.Community.Administration.Models.Generated.SkinContactsModelGenerated.IsValid" />. To take even more advantage of the model, nodes should be added as often as possible, so that a tree-like structure is acquired that can be utilized by validators, views and so on.
    /// </para>
    /// </summary>
    /// <conceptualEntity>
    ///   <name>SkinContacts</name>
    ///   <description> Skin Contacts containing Social networks, mailing contacts, news, blog, etc.</description>
    /// </conceptualEntity>
    [Serializable]
    public abstract class SkinContactsModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Each node field is created once in the constructor and registered as a child node;
        /// IsDirty reads them without null checks, so none may be left null.
        /// </summary>
        private StringValueNode _phoneNumber;
        private MultiLanguageStringValueNode _email;
        private MultiLanguageStringValueNode _scheduleInfo;
        private SkinModelValueNode _skin;
        private BaseStateValueNode _activationState;
        private StringValueNode _defaultLanguage;

        #region Node Creators

        /// <summary>
        /// <para>
        /// Gets the model node property, that holds: PhoneNumber
        /// </para>
        /// </summary>
        public virtual StringValueNode PhoneNumber
        {
            get { return this._phoneNumber; }
            protected set { this._phoneNumber = value; }
        }

        /// <summary>
        /// <para>
        /// Gets the model node property, that holds: Email
        /// </para>
        /// </summary>
        public virtual MultiLanguageStringValueNode Email
        {
            get { return this._email; }
            protected set { this._email = value; }
        }

        /// <summary>
        /// <para>
        /// Gets the model node property, that holds: ScheduleInfo
        /// </para>
        /// </summary>
        public virtual MultiLanguageStringValueNode ScheduleInfo
        {
            get { return this._scheduleInfo; }
            protected set { this._scheduleInfo = value; }
        }

        /// <summary>
        /// <para>
        /// Gets the model node property, that holds: Skin
        /// </para>
        /// </summary>
        public virtual SkinModelValueNode Skin
        {
            get { return this._skin; }

            // The change handler is attached only when the incoming node has no value yet and
            // detached only under the same condition, so a node that already holds a skin when
            // assigned is never linked.
            protected set
            {
                if (this._skin != value)
                {
                    if (this._skin != null && this._skin.Value == null)
                        this._skin.TypedValueChanged -= this._skin_TypedValueChanged;
                    this._skin = value;
                    if (this._skin != null && this._skin.Value == null)
                        this._skin.TypedValueChanged += this._skin_TypedValueChanged;
                }
            }
        }

        /// <summary>
        /// Keeps the back reference on the skin in step with this contact record: the skin being
        /// replaced loses its contacts id, the new one receives this record's id.
        /// </summary>
        private void _skin_TypedValueChanged(ValueNodeValueChangedEventArguments<SkinModel, INode> args)
        {
            if (args.OldValue != null)
                args.OldValue.SkinContactsSkinId.Value = null;
            if (args.NewValue != null)
                args.NewValue.SkinContactsSkinId.Value = this.Id.Value;
        }

        /// <summary>
        /// <para>
        /// Gets the model node property, that holds: ActivationState
        /// </para>
        /// </summary>
        public virtual BaseStateValueNode ActivationState
        {
            get { return this._activationState; }
            protected set { this._activationState = value; }
        }

        /// <summary>
        /// <para>
        /// Gets the model node property, that holds: DefaultLanguage
        /// </para>
        /// </summary>
        public virtual StringValueNode DefaultLanguage
        {
            get { return this._defaultLanguage; }
            protected set { this._defaultLanguage = value; }
        }

        #endregion

        /// <summary>
        /// The model counts as changed when the base or any of its six value nodes is changed; a
        /// node added later must be added here too or its edits will not mark the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    this._phoneNumber.IsDirty ||
                    this._email.IsDirty ||
                    this._scheduleInfo.IsDirty ||
                    this._skin.IsDirty ||
                    this._activationState.IsDirty ||
                    this._defaultLanguage.IsDirty
                ;
            }
        }

        /// <summary>
        /// The order matters: each node is assigned and then added as a child so validators and
        /// views can walk the tree; the validator is attached last, once every node it reads
        /// exists.
        /// </summary>
        public SkinContactsModelGenerated()
        {
            this.PhoneNumber = new StringValueNode();
            this.AddChildNode(this.PhoneNumber);
            this.Email = new MultiLanguageStringValueNode();
            this.AddChildNode(this.Email);
            this.ScheduleInfo = new MultiLanguageStringValueNode();
            this.AddChildNode(this.ScheduleInfo);
            this.Skin = new SkinModelValueNode();
            this.AddChildNode(this.Skin);
            this.ActivationState = new BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(this.DefaultLanguage);
            this.Validator = new SkinContactsModelValidator();
        }

        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Copies values into a new model. The skin is cloned deeply with the same flag, the other
        /// values are copied by assignment. With markAsNew the copy is marked new and gets a random
        /// id, replacing the copied id, so saving it creates a record.
        /// </summary>
        public virtual SkinContactsModel Clone(bool markAsNew)
        {
            var result = new SkinContactsModel();
            result.PhoneNumber.Value = this.PhoneNumber.Value;
            result.Email.Value = this.Email.Value;
            result.ScheduleInfo.Value = this.ScheduleInfo.Value;
            result.Id.Value = this.Id.Value;
            result.ActivationState.Value = this.ActivationState.Value;
            result.DefaultLanguage.Value = this.DefaultLanguage.Value;
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // A missing skin stays null in the copy instead of being cloned. The skin is set once the
            // copy's id is final, so its back reference takes the copied or random id.
            result.Skin.Value = (this.Skin.HasValue) ? (SkinModel)this.Skin.Value.Clone(markAsNew) : null;
            return result;
        }
    }

    /// <summary>
    /// <para>
    /// Represents a model, that was auto-generated from the related service view model: <see cref="R:AlneDex.Services.Administration.AdminSupport.API.Contracts.SkinContactsViewModelGenerated" />.
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class SkinContactsModelValidatorGenerated : NodeValidator<SkinContactsModel>
    {
        /// <summary>
        /// Only PhoneNumber is checked, and only when the validation context asks for that node and
        /// its required rule; a missing value records one error and fails validation.
        /// </summary>
        protected override bool OnValidate(SkinContactsModel node)
        {
            bool result = true;
            if (NodeValidationContext.ShouldValidateNode(node.PhoneNumber))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.PhoneNumber, "requiredPhoneNumber"))
                {
                    if (node.PhoneNumber.HasValue == false)
                    {
                        result = false;
                        Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage((INode)node.PhoneNumber, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.PhoneNumber", (string)null, (object)null, (object)null, (string)null, (List<object>)null);
                    }
                }

            }
            return result;
        }
    }

    /// <summary>
    /// <para>
    /// Represents a model value node for the related model: <see cref="T:AlneDex.Mvc.Community.Administration.Models.SkinContactsModel" />
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class SkinContactsModelValueNodeGenerated : MVCEntityModelValueNodeBase<SkinContactsModel>
    {
        public SkinContactsModelValueNodeGenerated()
        {
        }

        public SkinContactsModelValueNodeGenerated(SkinContactsModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// <para>
    /// Represents a model collection for the related model: <see cref="T:AlneDex.Mvc.Community.Administration.Models.SkinContactsModel" />
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class SkinContactsModelCollectionGenerated : NodeBase<SkinContactsModel>
    {
    }

    /// <summary>
    /// <para>
    /// Represents a model value node collection for the related model: <see cref="T:AlneDex.Mvc.Community.Administration.Models.SkinContactsModel" />
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class SkinContactsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SkinContactsModelValueNode, SkinContactsModel>
    {
    }
}
