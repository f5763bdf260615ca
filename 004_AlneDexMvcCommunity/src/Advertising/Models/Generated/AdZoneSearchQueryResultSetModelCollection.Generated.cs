/*
 * Abstract base of AdZoneSearchQueryResultSetModelCollection, typed as a NodeBase of
 * AdZoneSearchQueryResultSetModel and adding no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable()]
	public abstract class AdZoneSearchQueryResultSetModelCollectionGenerated : NodeBase<AdZoneSearchQueryResultSetModel>
	{

	}
}
