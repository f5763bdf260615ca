/*
 * Concrete serializable type for the node that holds AdZoneSearchQueryResultSetModel items; it
 * declares no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable()]
	public class AdZoneSearchQueryResultSetModelCollection : AlneDex.Mvc.Community.Advertising.Models.Generated.AdZoneSearchQueryResultSetModelCollectionGenerated
	{

	}
}
