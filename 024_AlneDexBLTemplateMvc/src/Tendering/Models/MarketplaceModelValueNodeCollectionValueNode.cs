using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Marketplace model collection value node
	/// </summary>
	[Serializable]
	public class MarketplaceModelValueNodeCollectionValueNode : MarketplaceModelValueNodeCollectionValueNodeGenerated { }
}
