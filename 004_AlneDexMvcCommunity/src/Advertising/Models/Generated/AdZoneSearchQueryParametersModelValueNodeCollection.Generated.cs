/*
 * Abstract base for the collection of parameters value nodes. It binds
 * MVCModelValueNodeCollectionBase to the item node type and to the model type each item wraps, and
 * declares no members.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable()]
	public abstract class AdZoneSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdZoneSearchQueryParametersModelValueNode, AdZoneSearchQueryParametersModel>
	{

	}
}
