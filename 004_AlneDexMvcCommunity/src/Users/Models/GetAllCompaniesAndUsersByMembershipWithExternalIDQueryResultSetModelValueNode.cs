/*
 * Wraps a GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel as a value node
 * built on MVCModelValueNodeBase; it has no logic beyond forwarding its two constructors through
 * the generated base.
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
	public class GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Creates the node with no model supplied, via the generated base's parameterless
		/// constructor.
		/// </summary>
		public GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode() : base() { }
		/// <summary>
		/// Passes the given model unchanged through the generated base to MVCModelValueNodeBase,
		/// which holds it as the node's value.
		/// </summary>
		public GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode(GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel value) : base(value) { }
	}	
}
