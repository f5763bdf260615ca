/*
 * Value node that holds one AdZoneSearchQueryResultSetModel. Both constructors only forward to the
 * base class: one creates an empty node and the other wraps the given result row.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable()]
	public class AdZoneSearchQueryResultSetModelValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdZoneSearchQueryResultSetModelValueNodeGenerated
	{

		public AdZoneSearchQueryResultSetModelValueNode()
			: base()
		{
		}
		
		public AdZoneSearchQueryResultSetModelValueNode(AdZoneSearchQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
