/*
 * Abstract generated base for a collection of
 * GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode items.
 * MVCModelValueNodeCollectionBase is closed over both the value-node wrapper type and the row
 * model it wraps, and this class adds nothing beyond a constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ObjectNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	[Serializable]
	public abstract class GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode, AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModel>{

		/// <summary>
		/// Protected and empty;
		/// GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNodeCollectionValueNode
		/// exposes the public constructor that reaches it.
		/// </summary>
		protected GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated():base() {}

	}

}
