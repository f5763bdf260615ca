/*
 * Defines the abstract serializable model behind the access recovery view: an init action and
 * perspective, a user lookup result, a username, boolean display flags and a collection of active
 * recovery types. The constructor creates every child node, registers each one with AddChildNode
 * under a node named AccessRecoveryModel, and then attaches AccessRecoveryModelValidator. IsDirty
 * combines the base flag with every child's flag, so it relies on the constructor having filled
 * each field.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Placeholder for the fields of the View with the same name.
	/// </summary>
	[Serializable]
	public abstract class AccessRecoveryModelGenerated : MVCInstanceModelBase
	{
        /// <summary>
        /// Null until set. The getter stores Index on the first read when nothing was given, so
        /// that value then sticks.
        /// </summary>
        private System.Nullable<AccessRecoveryInitActionEnum> _initAction;
        public AccessRecoveryInitActionEnum InitAction
        {
            get {
                if (!_initAction.HasValue)
                {
                    _initAction = AccessRecoveryInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set {
                _initAction = value;
            }
        }
        	private System.Nullable<AccessRecoveryPerspectiveEnum> _enumCurrentPerspective = default(Nullable<AccessRecoveryPerspectiveEnum>);
		/// <summary>
		/// Unlike InitAction, a missing perspective is reported as Default without being stored, so
		/// the field stays null and every later read still gives Default.
		/// </summary>
		public AccessRecoveryPerspectiveEnum CurrentPerspective 
		{
						
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
				  return AccessRecoveryPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				 _enumCurrentPerspective = value;
			}
		}

		private GetUserByUserNameQueryResultSetModelValueNode _user;
		
		public virtual GetUserByUserNameQueryResultSetModelValueNode User 
		{
			get
			{
				return _user;
			}
			// Every setter in this class is protected and only swaps the field. The constructor is
			// what pairs each assignment with AddChildNode, so a node assigned later through a
			// setter is not registered as a child by this code.
			protected set
			{
				_user = value;
			}
		}
		private StringValueNode _username;
		
		public virtual StringValueNode Username 
		{
			get
			{
				return _username;
			}
			protected set
			{
				_username = value;
			}
		}
		private BooleanValueNode _showCodeFieldsAndRecoverButton;
		
		public virtual BooleanValueNode ShowCodeFieldsAndRecoverButton 
		{
			get
			{
				return _showCodeFieldsAndRecoverButton;
			}
			protected set
			{
				_showCodeFieldsAndRecoverButton = value;
			}
		}
		private BooleanValueNode _showCertificatePasswordRecoveryOption;
		
		public virtual BooleanValueNode ShowCertificatePasswordRecoveryOption 
		{
			get
			{
				return _showCertificatePasswordRecoveryOption;
			}
			protected set
			{
				_showCertificatePasswordRecoveryOption = value;
			}
		}
		private BooleanValueNode _showCertificateDIV;
		
		public virtual BooleanValueNode ShowCertificateDIV 
		{
			get
			{
				return _showCertificateDIV;
			}
			protected set
			{
				_showCertificateDIV = value;
			}
		}
		private BooleanValueNode _showSecurityQuestionDIV;
		
		public virtual BooleanValueNode ShowSecurityQuestionDIV 
		{
			get
			{
				return _showSecurityQuestionDIV;
			}
			protected set
			{
				_showSecurityQuestionDIV = value;
			}
		}
		private BooleanValueNode _showMainContent;
		
		public virtual BooleanValueNode ShowMainContent 
		{
			get
			{
				return _showMainContent;
			}
			protected set
			{
				_showMainContent = value;
			}
		}
		private BooleanValueNode _showBackToLogin;
		
		public virtual BooleanValueNode ShowBackToLogin 
		{
			get
			{
				return _showBackToLogin;
			}
			protected set
			{
				_showBackToLogin = value;
			}
		}
		private BooleanValueNode _showSecurityQuestionRecoveryOption;
		
		public virtual BooleanValueNode ShowSecurityQuestionRecoveryOption 
		{
			get
			{
				return _showSecurityQuestionRecoveryOption;
			}
			protected set
			{
				_showSecurityQuestionRecoveryOption = value;
			}
		}
		private BooleanValueNode _showSimpleRecoveryOption;
		
		public virtual BooleanValueNode ShowSimpleRecoveryOption 
		{
			get
			{
				return _showSimpleRecoveryOption;
			}
			protected set
			{
				_showSimpleRecoveryOption = value;
			}
		}
		private BooleanValueNode _isUserBlocked;
		
		public virtual BooleanValueNode IsUserBlocked 
		{
			get
			{
				return _isUserBlocked;
			}
			protected set
			{
				_isUserBlocked = value;
			}
		}
		/// <summary>
		/// Holds a collection node of password recovery active type results. Its dirtiness counts
		/// toward IsDirty like the other children.
		/// </summary>
		private PasswordRecoveryActiveTypesQueryResultSetModelValueNodeCollectionValueNode _recoveryActiveTypes;
		
		public virtual PasswordRecoveryActiveTypesQueryResultSetModelValueNodeCollectionValueNode RecoveryActiveTypes 
		{
			get
			{
				return _recoveryActiveTypes;
			}
			protected set
			{
				_recoveryActiveTypes = value;
			}
		}
		private BooleanValueNode _showSimpleDIV;
		
		public virtual BooleanValueNode ShowSimpleDIV 
		{
			get
			{
				return _showSimpleDIV;
			}
			protected set
			{
				_showSimpleDIV = value;
			}
		}

		public override bool IsDirty
		{
			get {
				// The || chain stops at the first dirty child. Every field must be non-null here,
				// so a subclass that sets one to null through its setter makes this getter throw
				// NullReferenceException.
				return base.IsDirty ||	_user.IsDirty || _username.IsDirty || _showCodeFieldsAndRecoverButton.IsDirty || _showCertificatePasswordRecoveryOption.IsDirty || _showCertificateDIV.IsDirty || _showSecurityQuestionDIV.IsDirty || _showMainContent.IsDirty || _showBackToLogin.IsDirty || _showSecurityQuestionRecoveryOption.IsDirty || _showSimpleRecoveryOption.IsDirty || _isUserBlocked.IsDirty || _recoveryActiveTypes.IsDirty || _showSimpleDIV.IsDirty;
			} 
		}

        /// <summary>
        /// Both arguments may be null: a null init action becomes Index on the first read of
        /// InitAction, and a null perspective reads as Default.
        /// </summary>
        public AccessRecoveryModelGenerated(Nullable<AccessRecoveryInitActionEnum> initAction, Nullable<AccessRecoveryPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
			//CurrentPerspective 
			 _enumCurrentPerspective = initPerspective; 
			
			// The node identifier names this node and points its Owner back at this instance.
			NodeId = new NodeIdentifier() {Name = "AccessRecoveryModel", Owner = this};		   
            
			// Each child is created and added right away, so the order of AddChildNode calls
			// follows the order of these assignments.
			User = new GetUserByUserNameQueryResultSetModelValueNode();
			AddChildNode(User);
			
			Username = new StringValueNode();
			AddChildNode(Username);
			
			ShowCodeFieldsAndRecoverButton = new BooleanValueNode();
			AddChildNode(ShowCodeFieldsAndRecoverButton);
			
			ShowCertificatePasswordRecoveryOption = new BooleanValueNode();
			AddChildNode(ShowCertificatePasswordRecoveryOption);
			
			ShowCertificateDIV = new BooleanValueNode();
			AddChildNode(ShowCertificateDIV);
			
			ShowSecurityQuestionDIV = new BooleanValueNode();
			AddChildNode(ShowSecurityQuestionDIV);
			
			ShowMainContent = new BooleanValueNode();
			AddChildNode(ShowMainContent);
			
			ShowBackToLogin = new BooleanValueNode();
			AddChildNode(ShowBackToLogin);
			
			ShowSecurityQuestionRecoveryOption = new BooleanValueNode();
			AddChildNode(ShowSecurityQuestionRecoveryOption);
			
			ShowSimpleRecoveryOption = new BooleanValueNode();
			AddChildNode(ShowSimpleRecoveryOption);
			
			IsUserBlocked = new BooleanValueNode();
			AddChildNode(IsUserBlocked);
			
			RecoveryActiveTypes = new PasswordRecoveryActiveTypesQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(RecoveryActiveTypes);
			
			ShowSimpleDIV = new BooleanValueNode();
			AddChildNode(ShowSimpleDIV);
			
			// The validator is attached last, after all children exist.
			// AccessRecoveryModelValidator accepts every model, because its inherited OnValidate
			// returns true.
			Validator = new AccessRecoveryModelValidator();
		}
	}
}
