/*
 * Concrete value node that wraps one GetPortalByMarketplaceConfigurationCodeQueryResultSetModel
 * row. Both constructors forward straight to the generated base: one passes no row, and the other
 * passes the given row unchanged.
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
	public class GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNodeGenerated{

		public GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode() : base() {}


		public GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode(GetPortalByMarketplaceConfigurationCodeQueryResultSetModel value) : base(value) { }

	}

}
