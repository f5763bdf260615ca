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
	/// Container class for GetUsersByEmailQueryParametersModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByEmailQueryParametersModel : GetUsersByEmailQueryParametersModelGenerated
	{
	}
	
	
	/// <summary>
	/// Value node for GetUsersByEmailQueryParametersModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByEmailQueryParametersModelValueNode : GetUsersByEmailQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Both constructors forward straight to the generated base; extra setup added here runs
		/// after the base.
		/// </summary>
		public GetUsersByEmailQueryParametersModelValueNode() {}
		/// <summary>
		/// The wrapped model is kept as the base node sees fit, with no copy made here.
		/// </summary>
		public GetUsersByEmailQueryParametersModelValueNode(GetUsersByEmailQueryParametersModel value) : base(value) {}
	}
	
	
	/// <summary>
	/// Collection node for GetUsersByEmailQueryParametersModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByEmailQueryParametersModelCollection : GetUsersByEmailQueryParametersModelCollectionGenerated
	{}
	
	
	/// <summary>
	/// Collection value node for GetUsersByEmailQueryParametersModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByEmailQueryParametersModelValueNodeCollectionValueNode : GetUsersByEmailQueryParametersModelValueNodeCollectionValueNodeGenerated
	{}
	
	
	/// <summary>
	/// Validator class for GetUsersByEmailQueryParametersModel MVC model.
	/// </summary>
	[Serializable]
	public partial class GetUsersByEmailQueryParametersModelValidator : GetUsersByEmailQueryParametersModelValidatorGenerated
	{
	}
	
	#endregion
	
	
	
}
