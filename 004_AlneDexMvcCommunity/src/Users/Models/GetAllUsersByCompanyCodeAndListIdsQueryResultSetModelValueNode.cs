/*
 * Wraps a GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel as a value node built on
 * MVCModelValueNodeBase, with no logic beyond its two forwarding constructors.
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
	public class GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Creates the node with no model supplied, via the generated base's parameterless
		/// constructor.
		/// </summary>
		public GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode() : base() { }
		/// <summary>
		/// Passes the given model unchanged through the generated base to MVCModelValueNodeBase,
		/// which holds it as the node's value.
		/// </summary>
		public GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode(GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel value) : base(value) { }
	}	
}
