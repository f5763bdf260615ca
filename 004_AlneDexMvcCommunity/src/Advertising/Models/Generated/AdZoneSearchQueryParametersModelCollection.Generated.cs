/*
 * Abstract base of AdZoneSearchQueryParametersModelCollection, typed as a NodeBase of
 * AdZoneSearchQueryParametersModel and adding no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable()]
	public abstract class AdZoneSearchQueryParametersModelCollectionGenerated : NodeBase<AdZoneSearchQueryParametersModel>
	{

	}
}
