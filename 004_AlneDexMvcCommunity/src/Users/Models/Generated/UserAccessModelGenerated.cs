using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	#pragma warning disable 1591

	#region UserAccessModel

	/// <summary>
	/// Model for UserAccess (<see cref="UserAccessDataContract"/>).
	/// </summary>
	[Serializable]
	public abstract class UserAccessModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userName;
		/// <summary>
		/// Gets or sets the value for UserName
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserName
		{
			get { return _userName; }
			protected set { this._userName = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode _password;
		/// <summary>
		/// Gets or sets the value for Password
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode Password
		{
			get { return _password; }
			protected set { this._password = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _certificateId;
		/// <summary>
		/// Gets or sets the value for CertificateId
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CertificateId
		{
			get { return _certificateId; }
			protected set { this._certificateId = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isConfirmed;
		/// <summary>
		/// Gets or sets the value for IsConfirmed
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsConfirmed
		{
			get { return _isConfirmed; }
			protected set { this._isConfirmed = value; }
		}

		
		private AlneDex.Mvc.Community.Common.Models.ContactModelValueNode _contact;
		/// <summary>
		/// Gets or sets the value for Contact
		/// </summary>
		public virtual AlneDex.Mvc.Community.Common.Models.ContactModelValueNode Contact
		{
			get { return _contact; }
			
			
			protected set
			{
				if (_contact != value)
				{
					// The handler is only attached while the node holds no value, so it is
					// detached under the same condition; unsubscribing a node that now holds a
					// value would try to remove a handler that was never added to it.
					if (this._contact != null && this._contact.Value == null)
						this._contact.TypedValueChanged -= _contact_TypedValueChanged;
					
					this._contact = value;

					// Subscribe only when the new node is empty, so that a contact assigned later
					// through the node's value links back to this access record.
					if (this._contact != null && this._contact.Value == null)
						this._contact.TypedValueChanged += _contact_TypedValueChanged;	
				}
			}
		}
		
		/// <summary>
		/// Keeps the contact's back-reference in step with this record: a contact that is replaced
		/// loses its UserAccessContactId, and the new one receives this record's Id.
		/// </summary>
		private void _contact_TypedValueChanged(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeValueChangedEventArguments<AlneDex.Mvc.Community.Common.Models.ContactModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args)
		{
			if (args.OldValue != null)
			{
				args.OldValue.UserAccessContactId.Value = default(System.Nullable<System.Int64>);
			}

			if (args.NewValue != null)
			{
				// Copies the current Id, so if the Id changes afterwards (for example by Clone
				// with markAsNew), the contact still points at the old value until it is
				// reassigned.
				args.NewValue.UserAccessContactId.Value = this.Id.Value;
			}
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _passwordDate;
		/// <summary>
		/// Gets or sets the value for PasswordDate
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PasswordDate
		{
			get { return _passwordDate; }
			protected set { this._passwordDate = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _startDate;
		/// <summary>
		/// Gets or sets the value for StartDate
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode StartDate
		{
			get { return _startDate; }
			protected set { this._startDate = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _endDate;
		/// <summary>
		/// Gets or sets the value for EndDate
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EndDate
		{
			get { return _endDate; }
			protected set { this._endDate = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode _confirmationGuid;
		/// <summary>
		/// Gets or sets the value for ConfirmationGuid
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode ConfirmationGuid
		{
			get { return _confirmationGuid; }
			protected set { this._confirmationGuid = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _delegatedUserId;
		/// <summary>
		/// Gets or sets the value for DelegatedUserId
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DelegatedUserId
		{
			get { return _delegatedUserId; }
			protected set { this._delegatedUserId = value; }
		}

		
		private AccessTypesValueNode _accessType;
		/// <summary>
		/// Gets or sets the value for AccessType
		/// </summary>
		public virtual AccessTypesValueNode AccessType
		{
			get { return _accessType; }
			protected set { this._accessType = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _limitFailedLoginAttempts;
		/// <summary>
		/// Gets or sets the value for LimitFailedLoginAttempts
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode LimitFailedLoginAttempts
		{
			get { return _limitFailedLoginAttempts; }
			protected set { this._limitFailedLoginAttempts = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _failedLoginAttempts;
		/// <summary>
		/// Gets or sets the value for FailedLoginAttempts
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode FailedLoginAttempts
		{
			get { return _failedLoginAttempts; }
			protected set { this._failedLoginAttempts = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _recoveryAttempts;
		/// <summary>
		/// Gets or sets the value for RecoveryAttempts
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode RecoveryAttempts
		{
			get { return _recoveryAttempts; }
			protected set { this._recoveryAttempts = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _recoveryBlockedDate;
		/// <summary>
		/// Gets or sets the value for RecoveryBlockedDate
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RecoveryBlockedDate
		{
			get { return _recoveryBlockedDate; }
			protected set { this._recoveryBlockedDate = value; }
		}

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
		/// <summary>
		/// Gets or sets the value for ActivationState
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set { this._activationState = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
		/// <summary>
		/// Gets or sets the value for Code
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
		{
			get { return _code; }
			protected set { this._code = value; }
		}

		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _userId;
		/// <summary>
		/// Gets or sets the value for UserId
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode UserId
		{
			get { return _userId; }
			protected set { this._userId = value; }
		}

		


		/// <summary>
		/// Flag that indicates that the node or any of its child nodes has changed values.
		/// </summary>
		public override bool IsDirty
		{
			get
			{ 
				// Short-circuits on the first dirty node. Every child node is dereferenced, so a
				// property set to null through a protected setter makes this throw; a newly added
				// property must also be added here or its changes go unseen.
				return base.IsDirty ||
					UserName.IsDirty ||
					Password.IsDirty ||
					CertificateId.IsDirty ||
					IsConfirmed.IsDirty ||
					Contact.IsDirty ||
					PasswordDate.IsDirty ||
					StartDate.IsDirty ||
					EndDate.IsDirty ||
					ConfirmationGuid.IsDirty ||
					DelegatedUserId.IsDirty ||
					AccessType.IsDirty ||
					LimitFailedLoginAttempts.IsDirty ||
					FailedLoginAttempts.IsDirty ||
					RecoveryAttempts.IsDirty ||
					RecoveryBlockedDate.IsDirty ||
					ActivationState.IsDirty ||
					Code.IsDirty ||
					UserId.IsDirty;
			}
		}

		/// <summary>
		/// Constructs and initializes the model.
		/// </summary>
		public UserAccessModelGenerated()
		{
			// Each value node is registered as a child straight after it is created, so the
			// tree-level operations in the base class see it; a new property needs both steps.
			this.UserName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.UserName);
			this.Password = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode();
			this.AddChildNode(this.Password);
			this.CertificateId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.CertificateId);
			this.IsConfirmed = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsConfirmed);
			// Assigned through the setter while the node is still empty, so the contact change
			// handler is attached from the start.
			this.Contact = new AlneDex.Mvc.Community.Common.Models.ContactModelValueNode();
			this.AddChildNode(this.Contact);
			this.PasswordDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.PasswordDate);
			this.StartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.StartDate);
			this.EndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.EndDate);
			this.ConfirmationGuid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode();
			this.AddChildNode(this.ConfirmationGuid);
			this.DelegatedUserId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.DelegatedUserId);
			this.AccessType = new AccessTypesValueNode();
			this.AddChildNode(this.AccessType);
			this.LimitFailedLoginAttempts = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.LimitFailedLoginAttempts);
			this.FailedLoginAttempts = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.FailedLoginAttempts);
			this.RecoveryAttempts = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.RecoveryAttempts);
			this.RecoveryBlockedDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.RecoveryBlockedDate);
			this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(this.ActivationState);
			this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Code);
			this.UserId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.UserId);
			// Set last, after all child nodes exist, because the validator reads them from the
			// node.
			this.Validator = new UserAccessModelValidator();
		}

		/// <summary>
		/// Clones the node
		/// </summary>
		public override object Clone()
		{
			// The parameterless clone keeps the same Id and state; it does not create a new
			// record.
			return this.Clone(false);
		}
		/// <summary>
		/// Clones the node
		/// </summary>
		/// <param name="markAsNew">Mark clone as new</param>
		public virtual UserAccessModel Clone(bool markAsNew)
		{
			// Builds a new model and copies values into its own nodes, so the clone shares node
			// objects with this instance only where a value is itself a reference, such as the
			// password bytes.
			UserAccessModel clone = new UserAccessModel();
			clone.UserName.Value = this.UserName.Value;
			clone.Password.Value = this.Password.Value;
			clone.CertificateId.Value = this.CertificateId.Value;
			clone.IsConfirmed.Value = this.IsConfirmed.Value;
			// The contact is the only nested model and is cloned with the same markAsNew flag, so
			// a new access record also gets a new contact; an empty contact stays empty.
			clone.Contact.Value = this.Contact.HasValue ? this.Contact.Value.Clone(markAsNew) : default(AlneDex.Mvc.Community.Common.Models.ContactModel);
			clone.PasswordDate.Value = this.PasswordDate.Value;
			clone.StartDate.Value = this.StartDate.Value;
			clone.EndDate.Value = this.EndDate.Value;
			clone.ConfirmationGuid.Value = this.ConfirmationGuid.Value;
			clone.DelegatedUserId.Value = this.DelegatedUserId.Value;
			clone.AccessType.Value = this.AccessType.Value;
			clone.LimitFailedLoginAttempts.Value = this.LimitFailedLoginAttempts.Value;
			clone.FailedLoginAttempts.Value = this.FailedLoginAttempts.Value;
			clone.RecoveryAttempts.Value = this.RecoveryAttempts.Value;
			clone.RecoveryBlockedDate.Value = this.RecoveryBlockedDate.Value;
			// The Id is copied even for a new record, then replaced below when markAsNew is true.
			clone.Id.Value = this.Id.Value;
			clone.ActivationState.Value = this.ActivationState.Value;
			clone.Code.Value = this.Code.Value;
			clone.UserId.Value = this.UserId.Value;
			// Marking as new and replacing the Id happens after all values are copied, so the
			// clone's own contact, already cloned as new, keeps its own separate identity.
			if (markAsNew)
			{
				
				clone.MarkNew();
				// Replaces the whole Id node rather than its value; the new node comes from
				// GenerateRandomId, so a new record never reuses the source Id.
				clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
			}
			if (clone.Contact.HasValue)
				clone.Contact.Value.UserAccessContactId.Value = clone.Id.Value;
			return clone;
		}
	}
	#endregion

	#region UserAccessModel validator

	/// <summary>
	/// Validator for the UserAccessModel (<see cref="UserAccessDataContract"/>)
	/// </summary>
	[Serializable]
	public abstract class UserAccessModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<UserAccessModel>
	{

		/// <summary>
		/// Handles the actual validation.
		/// </summary>
		protected override bool OnValidate(UserAccessModel node)
		{
			// Starts as valid and is only ever set to false, so each rule added below can fail the
			// result independently without the others resetting it.
			bool succ = true;
            
            // The rule runs only when the validation context asks for this node and for the
            // "requiredUserName" rule; either check lets a caller skip it. An empty login name
            // fails only when the node has no value at all.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.UserName) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.UserName, "requiredUserName") && !node.UserName.HasValue)
            {
                // Validation rule for node: UserName - Required
                succ = false;
				// Attaches the error to the UserName node itself, so it is reported against that
				// field; the remaining arguments are left null.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.UserName, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "Fix this node.UserName", null, null,
                        null, null, null);
            }
			// Returns false when any rule failed; the messages are already recorded on the nodes.
			return succ;
		}
	}
	#endregion

	#region UserAccessModel ValueNode

	/// <summary>
	/// Value node for UserAccess (<see cref="UserAccessDataContract"/>, <see cref="UserAccessModel"/>).
	/// </summary>
	[Serializable]
	public abstract class UserAccessModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<UserAccessModel>
	{
		/// <summary>
		/// Constructs and initializes the node.
		/// </summary>
		public UserAccessModelValueNodeGenerated()
		: base()
		{
			// node is initialized in base (with empty constructor).
		}
		
		/// <summary>
		/// Constructs and initializes the node with initial value.
		/// </summary>
		public UserAccessModelValueNodeGenerated(UserAccessModel value)
		: base(value)
		{
			// node is initialized in base (with value based constructor).
		}
	}
	#endregion

	#region UserAccessModel Collection

	/// <summary>
	/// Collection node for the UserAccessModel (<see cref="UserAccessDataContract"/>)
	/// </summary>
	[Serializable]
	public abstract class UserAccessModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModel>
	{
	}
	#endregion

	#region UserAccessModelValueNodeCollectionValueNode

	/// <summary>
	/// Collection node for the UserAccessModelValueNode (<see cref="UserAccessDataContract"/>, <see cref="UserAccessModel"/>)
	/// </summary>
	[Serializable]
	public abstract class UserAccessModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<UserAccessModelValueNode, UserAccessModel>
	{

	}
	#endregion
	#pragma warning restore 1591
}
