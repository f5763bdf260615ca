/*
 * Concrete serializable collection of AdZoneSearchQueryResultSetModelValueNode items, each
 * wrapping one result row. All of its behaviour comes from its base class.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable()]
	public class AdZoneSearchQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdZoneSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
