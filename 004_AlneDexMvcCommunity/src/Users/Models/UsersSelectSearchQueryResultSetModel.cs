using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Model for output of user search query around defined criteria
    /// </summary>
	[Serializable]		
	public partial class UsersSelectSearchQueryResultSetModel : UsersSelectSearchQueryResultSetModelGenerated
	{}
	
    /// <summary>
    /// Model for output of user search query around defined criteria
    /// </summary>		
	[Serializable]		
	public partial class UsersSelectSearchQueryResultSetModelValueNode : UsersSelectSearchQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Builds an empty wrapper with no result row attached.
		/// </summary>
		public UsersSelectSearchQueryResultSetModelValueNode() : base() {}
		/// <summary>
		/// Wraps an existing result row.
		/// </summary>
		public UsersSelectSearchQueryResultSetModelValueNode(UsersSelectSearchQueryResultSetModel value) : base(value) {}
	}
	
    /// <summary>
    /// Model for output of user search query around defined criteria
    /// </summary>		
	[Serializable]		
	public partial class UsersSelectSearchQueryResultSetModelCollection : UsersSelectSearchQueryResultSetModelCollectionGenerated
	{}
	
    /// <summary>
    /// Model for output of user search query around defined criteria
    /// </summary>		
	[Serializable]		
	public partial class UsersSelectSearchQueryResultSetModelValueNodeCollectionValueNode : UsersSelectSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{}
	
    /// <summary>
    /// Model for output of user search query around defined criteria
    /// </summary>		
	[Serializable]		
	public partial class UsersSelectSearchQueryResultSetModelValidator : UsersSelectSearchQueryResultSetModelValidatorGenerated
	{}
}
