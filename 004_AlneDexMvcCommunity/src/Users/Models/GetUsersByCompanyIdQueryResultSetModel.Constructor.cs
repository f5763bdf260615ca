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
	/// Container class for GetUsersByCompanyIdQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByCompanyIdQueryResultSetModel : GetUsersByCompanyIdQueryResultSetModelGenerated
	{
	}
	
	
	/// <summary>
	/// Value node for GetUsersByCompanyIdQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByCompanyIdQueryResultSetModelValueNode : GetUsersByCompanyIdQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Parameterless constructor leaves the node without a model; the second form wraps an
		/// existing model, and both defer all setup to the generated base.
		/// </summary>
		public GetUsersByCompanyIdQueryResultSetModelValueNode() {}
		/// <summary>
		/// The model passed in is handed unchanged to the generated base, which decides how it is
		/// stored and whether null is accepted.
		/// </summary>
		public GetUsersByCompanyIdQueryResultSetModelValueNode(GetUsersByCompanyIdQueryResultSetModel value) : base(value) {}
	}
	
	
	/// <summary>
	/// Collection node for GetUsersByCompanyIdQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByCompanyIdQueryResultSetModelCollection : GetUsersByCompanyIdQueryResultSetModelCollectionGenerated
	{}
	
	
	/// <summary>
	/// Collection value node for GetUsersByCompanyIdQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByCompanyIdQueryResultSetModelValueNodeCollectionValueNode : GetUsersByCompanyIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{}
	
	
	/// <summary>
	/// Validator class for GetUsersByCompanyIdQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByCompanyIdQueryResultSetModelValidator : GetUsersByCompanyIdQueryResultSetModelValidatorGenerated
	{
	}
	
	#endregion
	
	
	
}
