/*
 * Holds one row of the id-list query result as two string nodes, a user name and a display name.
 * The constructor registers both as children and attaches the validator. IsDirty is true if the
 * base or either node is dirty.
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
	/// Generated class for the GetUsersByIdListQueryResultSetModel MVC model.
	/// Add extensions to the model by extending the GetUsersByIdListQueryResultSetModel partial class.
	/// </summary>
	[Serializable]
	public abstract partial class GetUsersByIdListQueryResultSetModelGenerated : MVCModelBase
	{	
		/// <summary>
		/// Its value is the second part of the flat-tree code built by
		/// GetUsersByIdListQueryResultSetModel: the prefix, a dot, then this name.
		/// </summary>
		public virtual StringValueNode UserName
		{
			get { return _userName; }
			protected set { _userName = value; }
		}
		private StringValueNode _userName;
		
		
		public virtual StringValueNode DisplayName
		{
			get { return _displayName; }
			protected set { _displayName = value; }
		}
		private StringValueNode _displayName;
		
		
		/// <summary>
		/// Both fields are dereferenced, so neither may be null.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
					_userName.IsDirty ||
					_displayName.IsDirty;
			}
		}
		
		public GetUsersByIdListQueryResultSetModelGenerated()
		{
			UserName = new StringValueNode();
			this.AddChildNode(UserName);
			
			DisplayName = new StringValueNode();
			this.AddChildNode(DisplayName);
			
			this.Validator = new GetUsersByIdListQueryResultSetModelValidator();
		}
		
	}
}
