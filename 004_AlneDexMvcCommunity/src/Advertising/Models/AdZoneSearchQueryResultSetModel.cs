/*
 * Exposes the result-row nodes declared in AdZoneSearchQueryResultSetModelGenerated as a concrete,
 * serializable type. Its constructor runs the base one, which creates the Id, Name, Width, Height
 * and ActivationState nodes.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable()]
	public class AdZoneSearchQueryResultSetModel : AlneDex.Mvc.Community.Advertising.Models.Generated.AdZoneSearchQueryResultSetModelGenerated
	{
	
		public AdZoneSearchQueryResultSetModel() : base()
		{
		}
	}
}
