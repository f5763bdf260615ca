/*
 * Holds one change record as typed child value nodes: the field changed, the kind of change, old
 * and new text, extra info, justification, user, registration time and a company-details id. The
 * constructor creates each node, registers it as a child and attaches the validator. IsDirty
 * combines the model's own flag with every child's flag. Clone copies each value into a freshly
 * built CompanyGroupDetailModel and can optionally mark the copy as new with a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.ReferenceData.Services.Contracts.Services;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.MvcBase.ErrorHandling;
using Fenlalio.CommonLibrary.MvcBase.Session;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
	/// Represents a model for entity [CompanyGroupDetail].
    /// </summary>
    [Serializable]
    public abstract class CompanyGroupDetailModelGenerated : MVCEntityModelBase
    {
        #region Private fields

        /// <summary>
        /// The fields start null, but the constructor replaces every one, and IsDirty and Clone
        /// read them without null checks.
        /// </summary>
        private CompanyGroupDetailFieldTypeValueNode _targetFieldName = null;
        private CompanyGroupDetailChangeTypeValueNode _changeType = null;
        private StringValueNode _oldValue = null;
        private StringValueNode _newValue = null;
        private StringValueNode _extraInfo = null;
        private StringValueNode _justification = null;
        private StringValueNode _responsibleUser = null;
        private DateTimeValueNode _registrationDateTime = null;
        private Int64ValueNode _companyDetailsId = null;
        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets [TargetFieldName] property.
        /// </summary>
        public virtual CompanyGroupDetailFieldTypeValueNode TargetFieldName
        {
            get { return _targetFieldName; }
            // The protected setters only store the field and do not call AddChildNode, so a
            // subclass that swaps a node must register the replacement itself.
            protected set { _targetFieldName = value; }
        }

        /// <summary>
        /// Gets or sets [ChangeType] property.
        /// </summary>
        public virtual CompanyGroupDetailChangeTypeValueNode ChangeType
        {
            get { return _changeType; }
            protected set { _changeType = value; }
        }

        /// <summary>
        /// Gets or sets [OldValue] property.
        /// </summary>
        public virtual StringValueNode OldValue
        {
            get { return _oldValue; }
            protected set { _oldValue = value; }
        }

        /// <summary>
        /// Gets or sets [NewValue] property.
        /// </summary>
        public virtual StringValueNode NewValue
        {
            get { return _newValue; }
            protected set { _newValue = value; }
        }

        /// <summary>
        /// Gets or sets [ExtraInfo] property.
        /// </summary>
        public virtual StringValueNode ExtraInfo
        {
            get { return _extraInfo; }
            protected set { _extraInfo = value; }
        }

        /// <summary>
        /// Gets or sets [Justification] property.
        /// </summary>
        public virtual StringValueNode Justification
        {
            get { return _justification; }
            protected set { _justification = value; }
        }

        /// <summary>
        /// Gets or sets [ResponsibleUser] property.
        /// </summary>
        public virtual StringValueNode ResponsibleUser
        {
            get { return _responsibleUser; }
            protected set { _responsibleUser = value; }
        }

        /// <summary>
        /// Gets or sets [RegistrationDateTime] property.
        /// </summary>
        public virtual DateTimeValueNode RegistrationDateTime
        {
            get { return _registrationDateTime; }
            protected set { _registrationDateTime = value; }
        }

        /// <summary>
        /// Gets or sets [CompanyDetailsId] property.
        /// </summary>
        public virtual Int64ValueNode CompanyDetailsId
        {
            get { return _companyDetailsId; }
            protected set { _companyDetailsId = value; }
        }

        #endregion

        #region Overriden properties

        /// <summary>
        /// Gets a value indicating whether this [node] or any of its value nodes contains changes.
        /// </summary>
        public override bool IsDirty
        {
            // Short-circuits on the first dirty flag it finds. Every field must be non-null here,
            // as the constructor leaves them.
            get { return base.IsDirty || _targetFieldName.IsDirty || _changeType.IsDirty || _oldValue.IsDirty || _newValue.IsDirty || _extraInfo.IsDirty || _justification.IsDirty || _responsibleUser.IsDirty || _registrationDateTime.IsDirty || _companyDetailsId.IsDirty; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyGroupDetailModelGenerated" /> class.
        /// </summary>
        public CompanyGroupDetailModelGenerated()
        {
            // Each node is created and then passed to AddChildNode in field order. The Id node is
            // not created here; Clone reads it from the base class.
            TargetFieldName = new CompanyGroupDetailFieldTypeValueNode();
            this.AddChildNode(TargetFieldName);
            ChangeType = new CompanyGroupDetailChangeTypeValueNode();
            this.AddChildNode(ChangeType);
            OldValue = new StringValueNode();
            this.AddChildNode(OldValue);
            NewValue = new StringValueNode();
            this.AddChildNode(NewValue);
            ExtraInfo = new StringValueNode();
            this.AddChildNode(ExtraInfo);
            Justification = new StringValueNode();
            this.AddChildNode(Justification);
            ResponsibleUser = new StringValueNode();
            this.AddChildNode(ResponsibleUser);
            RegistrationDateTime = new DateTimeValueNode();
            this.AddChildNode(RegistrationDateTime);
            CompanyDetailsId = new Int64ValueNode();
            this.AddChildNode(CompanyDetailsId);
            // The validator is set after every child exists, so it can reach all the nodes.
            base.Validator = new CompanyGroupDetailModelValidator();
        }

        #endregion

        #region Clone

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>The <see cref="object"/> clone.</returns>
        public override object Clone()
        {
            // Passes false, so this copy keeps the source's Id and is not marked new.
            return this.Clone(false);
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <param name="markAsNew">Defines if the new clone is marked as new or unchanged.</param>
        /// <returns>The <see cref="object"/> clone.</returns>
        public virtual CompanyGroupDetailModel Clone(bool markAsNew)
        {
            // The new model runs this class's constructor and gets its own child nodes. Only the
            // Value of each node is copied across, not the node objects.
            var clonedModel = new CompanyGroupDetailModel();

            clonedModel.TargetFieldName.Value = this.TargetFieldName.Value;
            clonedModel.ChangeType.Value = this.ChangeType.Value;
            clonedModel.OldValue.Value = this.OldValue.Value;
            clonedModel.NewValue.Value = this.NewValue.Value;
            clonedModel.ExtraInfo.Value = this.ExtraInfo.Value;
            clonedModel.Justification.Value = this.Justification.Value;
            clonedModel.ResponsibleUser.Value = this.ResponsibleUser.Value;
            clonedModel.RegistrationDateTime.Value = this.RegistrationDateTime.Value;
            // Id is copied along with the other values. When markAsNew is set, it is replaced
            // below.
            clonedModel.Id.Value = this.Id.Value;
            clonedModel.CompanyDetailsId.Value = this.CompanyDetailsId.Value;

            // With markAsNew true, the clone is flagged as new and its Id node is swapped for the
            // one GenerateRandomId returns. This overwrites the Id value copied above, so the copy
            // does not share the source's Id.
            if (markAsNew)
            {
                clonedModel.MarkNew();
                clonedModel.Id = MVCEntityModelBase.GenerateRandomId();
            }

            // Returned as the concrete CompanyGroupDetailModel type; Clone() exposes the same
            // object as object.
            return clonedModel;
        }
        #endregion

    }
}
