/*
 * Concrete value node for one GetPortalsByCompanyQueryResultSetModel row. Both constructors
 * forward to the generated base, and the second passes the given row through unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable]
	public class GetPortalsByCompanyQueryResultSetModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.GetPortalsByCompanyQueryResultSetModelValueNodeGenerated{

		public GetPortalsByCompanyQueryResultSetModelValueNode() : base() {}


		public GetPortalsByCompanyQueryResultSetModelValueNode(GetPortalsByCompanyQueryResultSetModel value) : base(value) { }

	}

}
