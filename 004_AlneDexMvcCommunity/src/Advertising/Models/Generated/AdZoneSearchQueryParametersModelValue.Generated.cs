/*
 * Abstract base for the parameters model value node. It passes both the empty construction and the
 * construction from a value straight to MVCModelValueNodeBase of AdZoneSearchQueryParametersModel.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable()]
	public abstract class AdZoneSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AdZoneSearchQueryParametersModel>
	{

		public AdZoneSearchQueryParametersModelValueNodeGenerated()
			: base()
		{
		}
		
		public AdZoneSearchQueryParametersModelValueNodeGenerated(AdZoneSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
}
