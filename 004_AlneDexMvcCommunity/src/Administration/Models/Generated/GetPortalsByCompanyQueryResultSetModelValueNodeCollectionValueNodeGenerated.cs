/*
 * Abstract generated base for a collection of GetPortalsByCompanyQueryResultSetModelValueNode
 * items. MVCModelValueNodeCollectionBase is closed over the wrapper type and the
 * GetPortalsByCompanyQueryResultSetModel row it wraps, and this class adds no members.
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
	public abstract class GetPortalsByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModelValueNode, AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModel>{

		/// <summary>
		/// Protected and empty; the concrete
		/// GetPortalsByCompanyQueryResultSetModelValueNodeCollectionValueNode provides the public
		/// constructor.
		/// </summary>
		protected GetPortalsByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated():base() {}

	}

}
