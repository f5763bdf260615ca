/*
 * Concrete application-URL row that adds nothing to its generated base, so the BaseAddress node
 * and the validator are set up by the generated base constructor.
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
	public class GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel : AlneDex.Mvc.Community.Administration.Models.Generated.GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelGenerated{




		public GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel() : base() {}



	}

}
