/*
 * Concrete serializable type for the node that holds AdZoneSearchQueryParametersModel items; it
 * adds nothing to AdZoneSearchQueryParametersModelCollectionGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable()]
	public class AdZoneSearchQueryParametersModelCollection : AlneDex.Mvc.Community.Advertising.Models.Generated.AdZoneSearchQueryParametersModelCollectionGenerated
	{

	}
}
