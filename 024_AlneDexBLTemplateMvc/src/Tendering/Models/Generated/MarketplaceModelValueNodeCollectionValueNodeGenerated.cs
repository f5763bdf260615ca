using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
	/// <summary>
	/// Marketplace model collection value node
	/// </summary>
	[System.Serializable]
	public abstract class MarketplaceModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MarketplaceModelValueNode, MarketplaceModel> { }
}
