using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
	/// Public representation of a class that stores a collection of the type SelectBuyerCatalogLotsModel
	/// </summary>
    [Serializable]
	public abstract class SelectBuyerCatalogLotsModelCollectionGenerated : NodeBase<SelectBuyerCatalogLotsModel>
	{
		
	}
}
