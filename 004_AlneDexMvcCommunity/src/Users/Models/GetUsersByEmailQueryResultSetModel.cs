using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	#region Model classes

	/// <summary>
	/// Container class for GetUsersByEmailQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByEmailQueryResultSetModel : GetUsersByEmailQueryResultSetModelGenerated
	{
	}
	
	
	/// <summary>
	/// Value node for GetUsersByEmailQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByEmailQueryResultSetModelValueNode : GetUsersByEmailQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Extra logic added in this partial class must keep both constructors forwarding to the
		/// base.
		/// </summary>
		public GetUsersByEmailQueryResultSetModelValueNode() {}
		/// <summary>
		/// The model instance is given to the base as is.
		/// </summary>
		public GetUsersByEmailQueryResultSetModelValueNode(GetUsersByEmailQueryResultSetModel value) : base(value) {}
	}
	
	
	/// <summary>
	/// Collection node for GetUsersByEmailQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByEmailQueryResultSetModelCollection : GetUsersByEmailQueryResultSetModelCollectionGenerated
	{}
	
	
	/// <summary>
	/// Collection value node for GetUsersByEmailQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByEmailQueryResultSetModelValueNodeCollectionValueNode : GetUsersByEmailQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{}
	
	
	/// <summary>
	/// Validator class for GetUsersByEmailQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByEmailQueryResultSetModelValidator : GetUsersByEmailQueryResultSetModelValidatorGenerated
	{
	}
	
	#endregion
	
	
	
}
