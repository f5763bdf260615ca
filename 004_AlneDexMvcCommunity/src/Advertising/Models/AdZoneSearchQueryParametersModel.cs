/*
 * Exposes the parameter nodes declared in AdZoneSearchQueryParametersModelGenerated as a concrete,
 * serializable type. Its constructor runs the base one, which creates every parameter node and
 * assigns the validator.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable()]
	public class AdZoneSearchQueryParametersModel : AlneDex.Mvc.Community.Advertising.Models.Generated.AdZoneSearchQueryParametersModelGenerated
	{
	
		public AdZoneSearchQueryParametersModel() : base()
		{
		}
	}
}
