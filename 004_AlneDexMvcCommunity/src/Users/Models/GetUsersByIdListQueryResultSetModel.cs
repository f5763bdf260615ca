using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.Mvc.Community.Users.Models
{
	#region Model classes

	/// <summary>
	/// Container class for GetUsersByIdListQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByIdListQueryResultSetModel : GetUsersByIdListQueryResultSetModelGenerated, IMVCViewFlatTreeNode
	{
	    /// <summary>
	    /// Must be set before GetFlatTreeUniqueCode is called; it is not assigned anywhere here.
	    /// </summary>
	    public IValueWrapper<string> FlatTreeUniqueCodePrefix { get; set; }

	    /// <summary>
	    /// Joins prefix and user name with a dot, for example prefix "list" and user "ann" give
	    /// "list.ann". A null prefix throws; a null user name gives "list.". Equal user names under
	    /// one prefix give equal codes.
	    /// </summary>
	    public string GetFlatTreeUniqueCode()
	    {
	        return $"{FlatTreeUniqueCodePrefix.Value}.{UserName.Value}";
	    }
	}
	
	
	/// <summary>
	/// Value node for GetUsersByIdListQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByIdListQueryResultSetModelValueNode : GetUsersByIdListQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Constructors only forward to the base node.
		/// </summary>
		public GetUsersByIdListQueryResultSetModelValueNode() {}
		/// <summary>
		/// The model is passed on as given.
		/// </summary>
		public GetUsersByIdListQueryResultSetModelValueNode(GetUsersByIdListQueryResultSetModel value) : base(value) {}
	}
	
	
	/// <summary>
	/// Collection node for GetUsersByIdListQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByIdListQueryResultSetModelCollection : GetUsersByIdListQueryResultSetModelCollectionGenerated
	{}
	
	
	/// <summary>
	/// Collection value node for GetUsersByIdListQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByIdListQueryResultSetModelValueNodeCollectionValueNode : GetUsersByIdListQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{}
	
	
	/// <summary>
	/// Validator class for GetUsersByIdListQueryResultSetModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByIdListQueryResultSetModelValidator : GetUsersByIdListQueryResultSetModelValidatorGenerated
	{
	}
	
	#endregion
	
	
	
}
