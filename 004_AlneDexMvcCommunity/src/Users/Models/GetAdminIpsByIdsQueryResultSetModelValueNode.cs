/*
 * Wraps a GetAdminIpsByIdsQueryResultSetModel as a value node built on MVCModelValueNodeBase, with
 * no logic beyond the two forwarding constructors.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetAdminIpsByIdsQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetAdminIpsByIdsQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Creates the node with no model supplied, through the generated base's parameterless
		/// constructor.
		/// </summary>
		public GetAdminIpsByIdsQueryResultSetModelValueNode():base() { }
		/// <summary>
		/// Hands the given model unchanged through the generated base to MVCModelValueNodeBase.
		/// </summary>
		public GetAdminIpsByIdsQueryResultSetModelValueNode(GetAdminIpsByIdsQueryResultSetModel value):base(value) { }
	}	
}
