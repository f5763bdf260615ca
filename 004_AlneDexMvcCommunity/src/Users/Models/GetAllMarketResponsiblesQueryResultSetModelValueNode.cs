/*
 * Wraps a GetAllMarketResponsiblesQueryResultSetModel as a value node built on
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
	public class GetAllMarketResponsiblesQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetAllMarketResponsiblesQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Creates the node with no model supplied, via the generated base's parameterless
		/// constructor.
		/// </summary>
		public GetAllMarketResponsiblesQueryResultSetModelValueNode():base() { }
		/// <summary>
		/// Hands the given model unchanged through the generated base to MVCModelValueNodeBase.
		/// </summary>
		public GetAllMarketResponsiblesQueryResultSetModelValueNode(GetAllMarketResponsiblesQueryResultSetModel value):base(value) { }
	}	
}
