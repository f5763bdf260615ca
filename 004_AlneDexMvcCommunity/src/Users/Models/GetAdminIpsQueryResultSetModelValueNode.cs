/*
 * Wraps a GetAdminIpsQueryResultSetModel as a value node built on MVCModelValueNodeBase, with no
 * logic beyond its two forwarding constructors.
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
	public class GetAdminIpsQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetAdminIpsQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Creates the node with no model supplied.
		/// </summary>
		public GetAdminIpsQueryResultSetModelValueNode() : base() { }
		/// <summary>
		/// Hands the given model unchanged through the generated base to MVCModelValueNodeBase.
		/// </summary>
		public GetAdminIpsQueryResultSetModelValueNode(GetAdminIpsQueryResultSetModel value) : base(value) { }
	}	
}
