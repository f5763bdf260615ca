/*
 * Value node that holds one AdZoneSearchQueryParametersModel. Both constructors only forward to
 * the base class: one creates an empty node and the other wraps the given model.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable()]
	public class AdZoneSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdZoneSearchQueryParametersModelValueNodeGenerated
	{

		public AdZoneSearchQueryParametersModelValueNode()
			: base()
		{
		}
		
		public AdZoneSearchQueryParametersModelValueNode(AdZoneSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
}
