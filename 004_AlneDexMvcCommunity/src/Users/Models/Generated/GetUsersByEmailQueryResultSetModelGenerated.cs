/*
 * Holds one row of the email query's result as value nodes: an Int64 user id, two strings and a
 * Boolean first-login flag. The constructor creates each node and adds it as a child, then
 * attaches the matching validator. IsDirty reports a change in the base or in any of the four
 * nodes. GetUsersByEmailQueryResultSetModel extends it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Generated class for the GetUsersByEmailQueryResultSetModel MVC model.
	/// Add extensions to the model by extending the GetUsersByEmailQueryResultSetModel partial class.
	/// </summary>
	[Serializable]
	public abstract partial class GetUsersByEmailQueryResultSetModelGenerated : MVCModelBase
	{	
		public virtual Int64ValueNode UserId
		{
			get { return _userId; }
			protected set { _userId = value; }
		}
		private Int64ValueNode _userId;
		
		
		public virtual StringValueNode UserCode
		{
			get { return _userCode; }
			protected set { _userCode = value; }
		}
		private StringValueNode _userCode;
		
		
		public virtual StringValueNode DisplayName
		{
			get { return _displayName; }
			protected set { _displayName = value; }
		}
		private StringValueNode _displayName;
		
		
		public virtual BooleanValueNode IsFirstLogin
		{
			get { return _isFirstLogin; }
			protected set { _isFirstLogin = value; }
		}
		private BooleanValueNode _isFirstLogin;
		
		
		/// <summary>
		/// Evaluation stops at the first dirty node. The fields are dereferenced directly, so each
		/// must stay non-null after construction.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
					_userId.IsDirty ||
					_userCode.IsDirty ||
					_displayName.IsDirty ||
					_isFirstLogin.IsDirty;
			}
		}
		
		/// <summary>
		/// Only this constructor calls AddChildNode. A node later swapped in through a protected
		/// setter counts toward IsDirty but is not added as a child here.
		/// </summary>
		public GetUsersByEmailQueryResultSetModelGenerated()
		{
			UserId = new Int64ValueNode();
			this.AddChildNode(UserId);
			
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			
			DisplayName = new StringValueNode();
			this.AddChildNode(DisplayName);
			
			IsFirstLogin = new BooleanValueNode();
			this.AddChildNode(IsFirstLogin);
			
			this.Validator = new GetUsersByEmailQueryResultSetModelValidator();
		}
		
	}
}
