/*
 * Concrete, serializable GetPortalByMarketplaceConfigurationCodeQueryResultSetModel row that adds
 * nothing to its generated base; its public constructor only calls the generated base constructor.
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
	public class GetPortalByMarketplaceConfigurationCodeQueryResultSetModel : AlneDex.Mvc.Community.Administration.Models.Generated.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelGenerated{




		public GetPortalByMarketplaceConfigurationCodeQueryResultSetModel() : base() {}



	}

}
