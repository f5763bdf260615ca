using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Events.Models;


namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    /// <summary>
    /// Represents the Entity Header Model for the EmailAlertGroupAssociation
	/// </summary>
    [Serializable]
    public abstract partial class EmailAlertGroupAssociationModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _name = null;
        /// <summary>
        /// Gets and sets the Name element
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        private Int64ValueNode _alertGroupId = null;
        /// <summary>
        /// Gets and sets the AlertGroupId element
        /// </summary>
        public virtual Int64ValueNode AlertGroupId
        {
            get { return _alertGroupId; }
            protected set { _alertGroupId = value; }
        }

        private AlneDex.CommonBusiness.Mvc.Events.Models.EmailEventTypeValueNode _emailEventType = null;
        /// <summary>
        /// Gets and sets the EmailEventType element
        /// </summary>
        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.EmailEventTypeValueNode EmailEventType
        {
            get { return _emailEventType; }
            protected set { _emailEventType = value; }
        }

		/// <summary>
		/// Dirty when the base or any of the three child nodes is dirty. The children are set in
		/// the constructor and must stay non-null.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty
			                                        || _name.IsDirty
			                                        || _alertGroupId.IsDirty
			                                        || _emailEventType.IsDirty;} }
        #region Generated constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="EmailAlertGroupAssociationModel"/> class
        /// </summary>
        public EmailAlertGroupAssociationModelGenerated()
        {
            // Each child is registered with AddChildNode so the tree tracks it; the validator is
            // set only after all three exist.
            Name = new StringValueNode();
            this.AddChildNode(Name);

            AlertGroupId = new Int64ValueNode();
            this.AddChildNode(AlertGroupId);

            EmailEventType = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailEventTypeValueNode();
            this.AddChildNode(EmailEventType);

            base.Validator = new EmailAlertGroupAssociationModelValidator();

        }

        #endregion Generated constructor

        #region Cloning

        /// <summary>
        /// Clones this Model with all its values. The Model isn't marked as new.
        /// </summary>
        /// <returns>New Cloned instance of this Model</returns>
        public override Object Clone()
        {
            // A plain clone keeps the same Id and is not marked as new.
            return Clone(false);
        }

        /// <summary>
        /// Clones this Model with all its values and marks it as new if desired.
        /// </summary>
        /// <param name="markAsNew">Indicates whether the cloned instance should be marked as new or not.</param>
        /// <returns>New Cloned instance of this Model</returns>
        public virtual EmailAlertGroupAssociationModel Clone(bool markAsNew)
        {
            // Only Name, AlertGroupId, EmailEventType and Id are copied into the new model; values
            // come across through Value.
            EmailAlertGroupAssociationModel result = new EmailAlertGroupAssociationModel();
            result.Name.Value = this.Name.Value;
            result.AlertGroupId.Value = this.AlertGroupId.Value;
            result.EmailEventType.Value = this.EmailEventType.Value;
            // The Id is copied first and is replaced below only when the copy is marked new.
            result.Id.Value = this.Id.Value;
            if (markAsNew)
            {
            	result.MarkNew();
                // Marked-new copies get a fresh random Id instead of the copied one.
                result.Id = GenerateRandomId();
            }
            return result;
        }

#endregion Cloning
    }
}
