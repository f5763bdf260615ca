/*
 * Concrete serializable collection of AdZoneSearchQueryParametersModelValueNode items, each
 * wrapping a parameters model. All of its behaviour comes from its base class.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable()]
	public class AdZoneSearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdZoneSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{

	}
}
