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
    /// Model capturing search criteria for user selection registry
    /// </summary>
	[Serializable]		
	public partial class UsersSelectSearchQueryParametersModel : UsersSelectSearchQueryParametersModelGenerated
	{}
	
    /// <summary>
    /// Model capturing search criteria for user selection registry
    /// </summary>		
	[Serializable]		
	public partial class UsersSelectSearchQueryParametersModelValueNode : UsersSelectSearchQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Builds an empty wrapper with no criteria attached.
		/// </summary>
		public UsersSelectSearchQueryParametersModelValueNode() : base() {}
		/// <summary>
		/// Wraps an existing criteria instance.
		/// </summary>
		public UsersSelectSearchQueryParametersModelValueNode(UsersSelectSearchQueryParametersModel value) : base(value) {}
	}
	
    /// <summary>
    /// Model capturing search criteria for user selection registry
    /// </summary>		
	[Serializable]		
	public partial class UsersSelectSearchQueryParametersModelCollection : UsersSelectSearchQueryParametersModelCollectionGenerated
	{}
	
    /// <summary>
    /// Model capturing search criteria for user selection registry
    /// </summary>		
	[Serializable]		
	public partial class UsersSelectSearchQueryParametersModelValueNodeCollectionValueNode : UsersSelectSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{}
	
    /// <summary>
    /// Model capturing search criteria for user selection registry
    /// </summary>		
	[Serializable]		
	public partial class UsersSelectSearchQueryParametersModelValidator : UsersSelectSearchQueryParametersModelValidatorGenerated
	{}
}
