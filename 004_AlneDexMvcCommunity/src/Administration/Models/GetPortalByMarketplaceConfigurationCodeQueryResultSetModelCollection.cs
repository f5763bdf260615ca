/*
 * Concrete collection of GetPortalByMarketplaceConfigurationCodeQueryResultSetModel rows. It only
 * makes the generated base's protected constructor reachable through a public one, so its
 * behaviour lives in NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Resources;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable]
	public class GetPortalByMarketplaceConfigurationCodeQueryResultSetModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelCollectionGenerated {


		public GetPortalByMarketplaceConfigurationCodeQueryResultSetModelCollection() : base() {}

	}


}
