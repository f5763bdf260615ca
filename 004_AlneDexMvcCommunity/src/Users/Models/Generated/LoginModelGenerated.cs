/*
 * Defines the base of the login model: a node that owns a fixed set of typed value nodes (strings,
 * booleans, one integer and three collections), together with the bases for its validator,
 * value-node wrapper and collection. The constructor stores the optional init action and
 * perspective and names the node. It then creates every child node and registers it with
 * AddChildNode, and attaches a LoginModelValidator last. Properties hand out those child nodes,
 * and only subclasses may replace them. IsDirty reports whether the model itself or any child has
 * changed, and the init action and perspective fall back to Index and Default when no value was
 * given.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CommonBusiness.Mvc.Models;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class LoginModelGenerated:
		MVCInstanceModelBase
	{
		#region nodes variables
		/// <summary>
		/// Null when the constructor received no action; the InitAction getter then fills it with
		/// Index on first read.
		/// </summary>
		private LoginInitActionEnum? _initAction;
		private StringValueNode _responseKey;
		private StringValueNode _currentUser;
		private StringValueNode _skinName;
		private KeyValuePairModelValueNodeCollectionValueNode _accounts;
		private StringValueNode _onBehalfSelected;
		private KeyValuePairModelValueNodeCollectionValueNode _companies;
		private StringValueNode _companySelected;
		private AdministrativeModesValueNodeCollection _adminModes;
		private StringValueNode _contentZone;
		private BooleanValueNode _isModal;
		private BooleanValueNode _isToHideFieldsetClientCertificate;
		private BooleanValueNode _isToShowRegisterButton;
		private StringValueNode _adminModeSelected;
		private Int32ValueNode _numberOfLoginAttempts;
		private StringValueNode _captchaText;
		private StringValueNode _validCaptchaText;
		private BooleanValueNode _isVisibleCaptcha;
		private StringValueNode _previousLoginUserName;
		private StringValueNode _userNameField;
		private StringValueNode _passwordField;
		#endregion
		#region common fields
		/// <summary>
		/// Kept nullable so that a missing perspective can be told apart from one set explicitly;
		/// the getter maps null to Default but never writes that back.
		/// </summary>
		private LoginPerspectiveEnum? _enumCurrentPerspective = default(LoginPerspectiveEnum?);
		public LoginInitActionEnum InitAction
		{
			// Reading commits the default. For new LoginModel(null, null), the first read sets
			// _initAction to Index and returns it, and every later read returns that stored value
			// even though nothing assigned it.
			get
			{
				if(!this._initAction.HasValue)
					this._initAction = LoginInitActionEnum.Index;
				return this._initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}
		 public LoginPerspectiveEnum CurrentPerspective
		 {
			// Unlike InitAction, a null field stays null here: each read on a model built with a
			// null perspective returns Default afresh, and only the setter changes the field.
			get
			{
				if(!this._enumCurrentPerspective.HasValue)
					return LoginPerspectiveEnum.Default;
				return this._enumCurrentPerspective.Value;
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}
		#endregion
		#region properties
		/// <summary>
		/// Every node property follows this pattern of public read and protected write. Replacing a
		/// node through the setter does not call AddChildNode for the new one. Setting null makes
		/// IsDirty throw a NullReferenceException, because IsDirty reads each field directly.
		/// </summary>
		public virtual StringValueNode responseKey
		{
			get
			{
				return _responseKey;
			}
			protected set
			{
				_responseKey = value;
			}
		}
		public virtual StringValueNode CurrentUser
		{
			get
			{
				return _currentUser;
			}
			protected set
			{
				_currentUser = value;
			}
		}
		public virtual StringValueNode SkinName
		{
			get
			{
				return _skinName;
			}
			protected set
			{
				_skinName = value;
			}
		}
		public virtual KeyValuePairModelValueNodeCollectionValueNode Accounts
		{
			get
			{
				return _accounts;
			}
			protected set
			{
				_accounts = value;
			}
		}
		public virtual StringValueNode OnBehalfSelected
		{
			get
			{
				return _onBehalfSelected;
			}
			protected set
			{
				_onBehalfSelected = value;
			}
		}
		public virtual KeyValuePairModelValueNodeCollectionValueNode Companies
		{
			get
			{
				return _companies;
			}
			protected set
			{
				_companies = value;
			}
		}
		public virtual StringValueNode CompanySelected
		{
			get
			{
				return _companySelected;
			}
			protected set
			{
				_companySelected = value;
			}
		}
		public virtual AdministrativeModesValueNodeCollection AdminModes
		{
			get
			{
				return _adminModes;
			}
			protected set
			{
				_adminModes = value;
			}
		}
		public virtual StringValueNode ContentZone
		{
			get
			{
				return _contentZone;
			}
			protected set
			{
				_contentZone = value;
			}
		}
		public virtual BooleanValueNode IsModal
		{
			get
			{
				return _isModal;
			}
			protected set
			{
				_isModal = value;
			}
		}
		public virtual BooleanValueNode IsToHideFieldsetClientCertificate
		{
			get
			{
				return _isToHideFieldsetClientCertificate;
			}
			protected set
			{
				_isToHideFieldsetClientCertificate = value;
			}
		}
		public virtual BooleanValueNode IsToShowRegisterButton
		{
			get
			{
				return _isToShowRegisterButton;
			}
			protected set
			{
				_isToShowRegisterButton = value;
			}
		}
		public virtual StringValueNode AdminModeSelected
		{
			get
			{
				return _adminModeSelected;
			}
			protected set
			{
				_adminModeSelected = value;
			}
		}
		public virtual Int32ValueNode NumberOfLoginAttempts
		{
			get
			{
				return _numberOfLoginAttempts;
			}
			protected set
			{
				_numberOfLoginAttempts = value;
			}
		}
		public virtual StringValueNode CaptchaText
		{
			get
			{
				return _captchaText;
			}
			protected set
			{
				_captchaText = value;
			}
		}
		public virtual StringValueNode ValidCaptchaText
		{
			get
			{
				return _validCaptchaText;
			}
			protected set
			{
				_validCaptchaText = value;
			}
		}
		public virtual BooleanValueNode IsVisibleCaptcha
		{
			get
			{
				return _isVisibleCaptcha;
			}
			protected set
			{
				_isVisibleCaptcha = value;
			}
		}
		public virtual StringValueNode PreviousLoginUserName
		{
			get
			{
				return _previousLoginUserName;
			}
			protected set
			{
				_previousLoginUserName = value;
			}
		}
		public virtual StringValueNode UserNameField
		{
			get
			{
				return _userNameField;
			}
			protected set
			{
				_userNameField = value;
			}
		}
		public virtual StringValueNode PasswordField
		{
			get
			{
				return _passwordField;
			}
			protected set
			{
				_passwordField = value;
			}
		}
		#endregion
		#region constructors
		/// <summary>
		/// Either argument may be null; both are stored as given, and the getters supply Index and
		/// Default later. Each child node is created and then passed to AddChildNode right away,
		/// one pair per field, in field order.
		/// </summary>
		public LoginModelGenerated(LoginInitActionEnum? initAction,
			LoginPerspectiveEnum? initPerspective
			)
		{
			this._initAction = initAction;			
			this._enumCurrentPerspective = initPerspective;			
			// NodeId is assigned before any child is added; it names this node LoginModel and
			// makes this instance its owner.
			this.NodeId = new NodeIdentifier()
				{
					Name = "LoginModel",
					Owner = this,
				};
			this.responseKey = new StringValueNode();
			this.AddChildNode(this.responseKey);
			this.CurrentUser = new StringValueNode();
			this.AddChildNode(this.CurrentUser);
			this.SkinName = new StringValueNode();
			this.AddChildNode(this.SkinName);
			this.Accounts = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Accounts);
			this.OnBehalfSelected = new StringValueNode();
			this.AddChildNode(this.OnBehalfSelected);
			this.Companies = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Companies);
			this.CompanySelected = new StringValueNode();
			this.AddChildNode(this.CompanySelected);
			this.AdminModes = new AdministrativeModesValueNodeCollection();
			this.AddChildNode(this.AdminModes);
			this.ContentZone = new StringValueNode();
			this.AddChildNode(this.ContentZone);
			this.IsModal = new BooleanValueNode();
			this.AddChildNode(this.IsModal);
			this.IsToHideFieldsetClientCertificate = new BooleanValueNode();
			this.AddChildNode(this.IsToHideFieldsetClientCertificate);
			this.IsToShowRegisterButton = new BooleanValueNode();
			this.AddChildNode(this.IsToShowRegisterButton);
			this.AdminModeSelected = new StringValueNode();
			this.AddChildNode(this.AdminModeSelected);
			this.NumberOfLoginAttempts = new Int32ValueNode();
			this.AddChildNode(this.NumberOfLoginAttempts);
			this.CaptchaText = new StringValueNode();
			this.AddChildNode(this.CaptchaText);
			this.ValidCaptchaText = new StringValueNode();
			this.AddChildNode(this.ValidCaptchaText);
			this.IsVisibleCaptcha = new BooleanValueNode();
			this.AddChildNode(this.IsVisibleCaptcha);
			this.PreviousLoginUserName = new StringValueNode();
			this.AddChildNode(this.PreviousLoginUserName);
			this.UserNameField = new StringValueNode();
			this.AddChildNode(this.UserNameField);
			this.PasswordField = new StringValueNode();
			this.AddChildNode(this.PasswordField);
			// The validator is attached after all child nodes exist. LoginModelValidator inherits
			// an OnValidate that returns true for any model.
			this.Validator = new LoginModelValidator();
		}
		#endregion
		public override bool IsDirty
		{
			// True when the base reports a change or any of the twenty child nodes is dirty; ||
			// stops at the first true, so later nodes are not checked. A child added in the
			// constructor but not added to this chain is never counted here.
			get { return base.IsDirty || 
				this._responseKey.IsDirty || 
				this._currentUser.IsDirty || 
				this._skinName.IsDirty || 
				this._accounts.IsDirty || 
				this._onBehalfSelected.IsDirty || 
				this._companies.IsDirty || 
				this._companySelected.IsDirty || 
				this._adminModes.IsDirty || 
				this._contentZone.IsDirty || 
				this._isModal.IsDirty || 
				this._isToHideFieldsetClientCertificate.IsDirty || 
				this._isToShowRegisterButton.IsDirty || 
				this._adminModeSelected.IsDirty || 
				this._numberOfLoginAttempts.IsDirty || 
				this._captchaText.IsDirty || 
				this._validCaptchaText.IsDirty || 
				this._isVisibleCaptcha.IsDirty || 
				this._previousLoginUserName.IsDirty || 
				this._userNameField.IsDirty || 
				this._passwordField.IsDirty; }
		}
		
	}
	 
	[Serializable]
	public abstract class LoginModelValidatorGenerated
		:NodeValidator<LoginModel>
	{
		/// <summary>
		/// isValid starts true and nothing changes it, so every node passes, including one whose
		/// strings are all empty.
		/// </summary>
		protected override bool OnValidate(LoginModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	[Serializable]
	public abstract class LoginModelValueNodeGenerated: MVCModelValueNodeBase<LoginModel>
	{
		/// <summary>
		/// The parameterless form leaves the wrapped value to the base class; the other passes the
		/// given LoginModel straight to MVCModelValueNodeBase.
		/// </summary>
		public LoginModelValueNodeGenerated()
		{
		}
		public LoginModelValueNodeGenerated(LoginModel value)
			: base(value)
		{
		}
	}
	
	/// <summary>
	/// Empty abstract base for LoginModelCollection; all of its behaviour comes from
	/// NodeBase&lt;LoginModel&gt;.
	/// </summary>
	[Serializable]
	public abstract class LoginModelCollectionGenerated:NodeBase<LoginModel>
	{
	}
}
