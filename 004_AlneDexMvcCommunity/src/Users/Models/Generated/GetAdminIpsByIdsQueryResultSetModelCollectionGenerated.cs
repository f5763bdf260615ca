using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Abstract base implementation for MVC model <c>AlneDex.Mvc.Community.Users.Models.GetAdminIpsByIdsQueryResultSetModel</c>, 
	/// That provides generated bindable properties for each ChildNode/Property.<para/>
	/// Do not change.  All writes will be over-written.  Inherit yourself from <c>AlneDex.Mvc.Community.Users.Models.GetAdminIpsByIdsQueryResultSetModel</c>.
	/// </summary>
	[Serializable]
	public abstract class GetAdminIpsByIdsQueryResultSetModelValidatorGenerated : NodeValidator<GetAdminIpsByIdsQueryResultSetModel>
	{
	/// <summary>
	/// Always returns true, so this validator never rejects a node. Any real rule belongs in the
	/// derived GetAdminIpsByIdsQueryResultSetModelValidator, because this generated file is
	/// overwritten.
	/// </summary>
	protected override bool OnValidate(GetAdminIpsByIdsQueryResultSetModel node) {
		bool result = true;
		return result;
		}
	}
	
	/// <summary>
	/// Generically-typed implementation class for MVC ValueNode <c>AlneDex.Mvc.Community.Users.Models.GetAdminIpsByIdsQueryResultSetModelValueNode</c>
	/// </summary>
	[Serializable]
	public abstract class GetAdminIpsByIdsQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<GetAdminIpsByIdsQueryResultSetModel>
	{
		/// <summary>
		/// The parameterless constructor leaves the wrapped value to the base class, so a caller
		/// must set it before reading.
		/// </summary>
		public GetAdminIpsByIdsQueryResultSetModelValueNodeGenerated():base() { }
		/// <summary>
		/// Wraps an existing model instance as a single value node. This is what lets one result
		/// row sit inside a larger model tree.
		/// </summary>
		public GetAdminIpsByIdsQueryResultSetModelValueNodeGenerated(GetAdminIpsByIdsQueryResultSetModel value):base(value) { }
	}
	
	/// <summary>
	/// Typed bindable abstract generic code Collection class.
	/// </summary>
	[Serializable]
	public abstract class GetAdminIpsByIdsQueryResultSetModelCollectionGenerated : NodeBase<GetAdminIpsByIdsQueryResultSetModel>
	{
	}

	/// <summary>
	/// Typed bindable abstract generic code Collection Value Node class.
	/// </summary>
	[Serializable]
	public abstract class GetAdminIpsByIdsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAdminIpsByIdsQueryResultSetModelValueNode, GetAdminIpsByIdsQueryResultSetModel>
	{
	}

}
