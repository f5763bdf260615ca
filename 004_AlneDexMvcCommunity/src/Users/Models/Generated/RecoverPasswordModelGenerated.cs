/*
 * Holds the state of a password recovery screen as a tree of child value nodes under one instance
 * model. The constructor first stores the start action and perspective and names the node. It then
 * creates each child and registers it with AddChildNode, and finally attaches a
 * RecoverPasswordModelValidator. The child properties only hand out those children, with protected
 * setters for subclasses. IsDirty reports a change if the base or any child reports one.
 * InitAction and CurrentPerspective fall back to Index and Default when they are null, but only
 * InitAction stores its fallback.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using Fenlalio.CommonLibrary.MvcLib.CollectionsInterfaces.ValueNodeCollections;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionInterfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.CollectionValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Visitors;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class RecoverPasswordModelGenerated : MVCInstanceModelBase	
	{		
		#region Field(s)

			/// <summary>
			/// Null until it is set or first read; the getter below fills it in.
			/// </summary>
			private RecoverPasswordInitActionEnum? _initAction;
			/// <summary>
			/// The first read with nothing set stores Index in the field, so later reads return
			/// Index even though no caller assigned it.
			/// </summary>
			public RecoverPasswordInitActionEnum InitAction 
			{
				get 
				{
    				if(!_initAction.HasValue)
					{
						_initAction = RecoverPasswordInitActionEnum.Index;
					}
					return _initAction.Value;
				}
				set 
				{ 
					_initAction = value; 
				}
			}
		
			/// <summary>
			/// Stays null when no perspective was passed, because the getter never writes the
			/// default back.
			/// </summary>
			private RecoverPasswordPerspectiveEnum? _enumCurrentPerspective = null;
			/// <summary>
			/// Returns Default for a null field without storing it, unlike InitAction, so the field
			/// still shows whether a perspective was ever chosen.
			/// </summary>
			public RecoverPasswordPerspectiveEnum CurrentPerspective
			{
				get 
				{
					if(!_enumCurrentPerspective.HasValue)
						return RecoverPasswordPerspectiveEnum.Default;

					return _enumCurrentPerspective.Value;
				}
				set 
				{ 
					_enumCurrentPerspective = value; 
				}
			}
		
		#endregion

		#region Children Properties

		#region UserAccess

		/// <summary>
		/// Each child field is set once in the constructor and registered there as a child node.
		/// The protected setter only assigns the field and does not call AddChildNode for a
		/// replacement node.
		/// </summary>
		private UserAccessModelValueNode _userAccess;
		public virtual UserAccessModelValueNode UserAccess
		{
			get { return _userAccess; }
			protected set { _userAccess = value; }
		}
				
		#endregion
		#region ShowFields

		private BooleanValueNode _showFields;
		public virtual BooleanValueNode ShowFields
		{
			get { return _showFields; }
			protected set { _showFields = value; }
		}
				
		#endregion
		#region ShowBackToLogin

		private BooleanValueNode _showBackToLogin;
		public virtual BooleanValueNode ShowBackToLogin
		{
			get { return _showBackToLogin; }
			protected set { _showBackToLogin = value; }
		}
				
		#endregion
		#region EmailGuid

		private StringValueNode _emailGuid;
		public virtual StringValueNode EmailGuid
		{
			get { return _emailGuid; }
			protected set { _emailGuid = value; }
		}
				
		#endregion
		#region SecurityQuestion

		private StringValueNode _securityQuestion;
		public virtual StringValueNode SecurityQuestion
		{
			get { return _securityQuestion; }
			protected set { _securityQuestion = value; }
		}
				
		#endregion
		#region RealAnswer

		private StringValueNode _realAnswer;
		public virtual StringValueNode RealAnswer
		{
			get { return _realAnswer; }
			protected set { _realAnswer = value; }
		}
				
		#endregion
		#region SecurityAnswer

		private StringValueNode _securityAnswer;
		public virtual StringValueNode SecurityAnswer
		{
			get { return _securityAnswer; }
			protected set { _securityAnswer = value; }
		}
				
		#endregion
		#region NewPassword

		private StringValueNode _newPassword;
		public virtual StringValueNode NewPassword
		{
			get { return _newPassword; }
			protected set { _newPassword = value; }
		}
				
		#endregion
		#region ConfirmPassword

		private StringValueNode _confirmPassword;
		public virtual StringValueNode ConfirmPassword
		{
			get { return _confirmPassword; }
			protected set { _confirmPassword = value; }
		}
				
		#endregion
		#region UserExists

		private BooleanValueNode _userExists;
		public virtual BooleanValueNode UserExists
		{
			get { return _userExists; }
			protected set { _userExists = value; }
		}
				
		#endregion
		#region SecurityQuestionEnable

		private BooleanValueNode _securityQuestionEnable;
		public virtual BooleanValueNode SecurityQuestionEnable
		{
			get { return _securityQuestionEnable; }
			protected set { _securityQuestionEnable = value; }
		}
				
		#endregion
			
		#endregion

		#region Dirty Tracking


		/// <summary>
		/// ORs the base flag with every child's flag and stops at the first true. It reads each
		/// child property, so it depends on the constructor having assigned all of them.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty
					||UserAccess.IsDirty
					||ShowFields.IsDirty
					||ShowBackToLogin.IsDirty
					||EmailGuid.IsDirty
					||SecurityQuestion.IsDirty
					||RealAnswer.IsDirty
					||SecurityAnswer.IsDirty
					||NewPassword.IsDirty
					||ConfirmPassword.IsDirty
					||UserExists.IsDirty
					||SecurityQuestionEnable.IsDirty;
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Both arguments may be null: a null action becomes Index on the first read of InitAction,
		/// and a null perspective reads as Default.
		/// </summary>
		public RecoverPasswordModelGenerated(RecoverPasswordInitActionEnum? initAction, RecoverPasswordPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// Names the node after the model and points its Owner back at this instance.
			base.NodeId = new NodeIdentifier(){ Name = "RecoverPasswordModel", Owner = this};
			
			#region Data
			#endregion
			
			#region Children

			#region UserAccess
			// Children are created and added in a fixed order, from UserAccess through
			// SecurityQuestionEnable. A new child needs a field, a property, a pair of lines here
			// and a term in IsDirty.
			UserAccess = new UserAccessModelValueNode();
			this.AddChildNode(UserAccess);
			#endregion
			#region ShowFields
			ShowFields = new BooleanValueNode();
			this.AddChildNode(ShowFields);
			#endregion
			#region ShowBackToLogin
			ShowBackToLogin = new BooleanValueNode();
			this.AddChildNode(ShowBackToLogin);
			#endregion
			#region EmailGuid
			EmailGuid = new StringValueNode();
			this.AddChildNode(EmailGuid);
			#endregion
			#region SecurityQuestion
			SecurityQuestion = new StringValueNode();
			this.AddChildNode(SecurityQuestion);
			#endregion
			#region RealAnswer
			RealAnswer = new StringValueNode();
			this.AddChildNode(RealAnswer);
			#endregion
			#region SecurityAnswer
			SecurityAnswer = new StringValueNode();
			this.AddChildNode(SecurityAnswer);
			#endregion
			#region NewPassword
			NewPassword = new StringValueNode();
			this.AddChildNode(NewPassword);
			#endregion
			#region ConfirmPassword
			ConfirmPassword = new StringValueNode();
			this.AddChildNode(ConfirmPassword);
			#endregion
			#region UserExists
			UserExists = new BooleanValueNode();
			this.AddChildNode(UserExists);
			#endregion
			#region SecurityQuestionEnable
			SecurityQuestionEnable = new BooleanValueNode();
			this.AddChildNode(SecurityQuestionEnable);
			#endregion
			
			#endregion

			// The validator is attached last, after every child it reads exists.
			this.Validator = new RecoverPasswordModelValidator();			
		}


		#endregion	
		
	}
}
