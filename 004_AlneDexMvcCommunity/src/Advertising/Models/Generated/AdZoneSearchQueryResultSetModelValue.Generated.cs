/*
 * Abstract base for the result-set value node. It passes both the empty construction and the
 * construction from a value straight to MVCModelValueNodeBase of AdZoneSearchQueryResultSetModel.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable()]
	public abstract class AdZoneSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AdZoneSearchQueryResultSetModel>
	{

		public AdZoneSearchQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}
		
		public AdZoneSearchQueryResultSetModelValueNodeGenerated(AdZoneSearchQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
