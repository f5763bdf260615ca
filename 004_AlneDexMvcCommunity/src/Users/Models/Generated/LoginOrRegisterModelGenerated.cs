/*
 * Defines the base of the login-or-register model: a node that owns four string value nodes,
 * together with the bases for its validator, value-node wrapper and collection. The constructor
 * stores the optional init action and perspective and names the node LoginOrRegisterModel. It then
 * creates each child and registers it with AddChildNode, and attaches a
 * LoginOrRegisterModelValidator last. IsDirty combines the base flag with the four children, and
 * the init action and perspective fall back to Index and Default when null.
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
	public abstract class LoginOrRegisterModelGenerated:
		MVCInstanceModelBase
	{
		#region nodes variables
		private LoginOrRegisterInitActionEnum? _initAction;
		private StringValueNode _pageTitle;
		private StringValueNode _pageContent;
		private StringValueNode _redirectURL;
		private StringValueNode _noticeUID;
		#endregion
		#region common fields
		private LoginOrRegisterPerspectiveEnum? _enumCurrentPerspective = default(LoginOrRegisterPerspectiveEnum?);
		public LoginOrRegisterInitActionEnum InitAction
		{
			get
			{
				// The first read of a null action stores Index, so from then on the field holds a
				// value. CurrentPerspective, by contrast, returns Default without storing it.
				if(!this._initAction.HasValue)
					this._initAction = LoginOrRegisterInitActionEnum.Index;
				return this._initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}
		 public LoginOrRegisterPerspectiveEnum CurrentPerspective
		 {
			get
			{
				if(!this._enumCurrentPerspective.HasValue)
					return LoginOrRegisterPerspectiveEnum.Default;
				return this._enumCurrentPerspective.Value;
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}
		#endregion
		#region properties
		public virtual StringValueNode PageTitle
		{
			get
			{
				return _pageTitle;
			}
			protected set
			{
				_pageTitle = value;
			}
		}
		public virtual StringValueNode PageContent
		{
			get
			{
				return _pageContent;
			}
			protected set
			{
				_pageContent = value;
			}
		}
		public virtual StringValueNode RedirectURL
		{
			get
			{
				return _redirectURL;
			}
			protected set
			{
				_redirectURL = value;
			}
		}
		public virtual StringValueNode NoticeUID
		{
			get
			{
				return _noticeUID;
			}
			protected set
			{
				_noticeUID = value;
			}
		}
		#endregion
		#region constructors
		public LoginOrRegisterModelGenerated(LoginOrRegisterInitActionEnum? initAction,
			LoginOrRegisterPerspectiveEnum? initPerspective
			)
		{
			this._initAction = initAction;			
			this._enumCurrentPerspective = initPerspective;			
			// The node is named before its children are created, each of the four nodes is added
			// right after it is built, and the validator is set last.
			this.NodeId = new NodeIdentifier()
				{
					Name = "LoginOrRegisterModel",
					Owner = this,
				};
			this.PageTitle = new StringValueNode();
			this.AddChildNode(this.PageTitle);
			this.PageContent = new StringValueNode();
			this.AddChildNode(this.PageContent);
			this.RedirectURL = new StringValueNode();
			this.AddChildNode(this.RedirectURL);
			this.NoticeUID = new StringValueNode();
			this.AddChildNode(this.NoticeUID);
			this.Validator = new LoginOrRegisterModelValidator();
		}
		#endregion
		public override bool IsDirty
		{
			// A child that is null, for instance after a subclass sets one to null through its
			// protected setter, makes this getter throw. A new child must also be added to this
			// chain to count.
			get { return base.IsDirty || 
				this._pageTitle.IsDirty || 
				this._pageContent.IsDirty || 
				this._redirectURL.IsDirty || 
				this._noticeUID.IsDirty; }
		}
		
	}
	 
	[Serializable]
	public abstract class LoginOrRegisterModelValidatorGenerated
		:NodeValidator<LoginOrRegisterModel>
	{
		/// <summary>
		/// Returns true for any model, because isValid is never changed after it is set.
		/// </summary>
		protected override bool OnValidate(LoginOrRegisterModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	[Serializable]
	public abstract class LoginOrRegisterModelValueNodeGenerated: MVCModelValueNodeBase<LoginOrRegisterModel>
	{
		public LoginOrRegisterModelValueNodeGenerated()
		{
		}
		public LoginOrRegisterModelValueNodeGenerated(LoginOrRegisterModel value)
			: base(value)
		{
		}
	}
	
	[Serializable]
	public abstract class LoginOrRegisterModelCollectionGenerated:NodeBase<LoginOrRegisterModel>
	{
	}
}
