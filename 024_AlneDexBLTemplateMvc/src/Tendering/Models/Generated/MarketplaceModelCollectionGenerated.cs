using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using MetaModel = Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModel;
using Fenlalio.CommonLibrary.Common.NullObjectMapping;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
	/// <summary>
	/// Marketplace model collection
	/// </summary>
	[System.Serializable]
	public abstract class MarketplaceModelCollectionGenerated : NodeBase<MarketplaceModel> { }
}
