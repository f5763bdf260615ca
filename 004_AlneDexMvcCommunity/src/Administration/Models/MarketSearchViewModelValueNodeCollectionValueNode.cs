using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable()]
	public partial class MarketSearchViewModelValueNodeCollectionValueNode : MarketSearchViewModelValueNodeCollectionValueNodeGenerated
	{
	}
}
