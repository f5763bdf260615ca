using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region SelectBuyerCatalogModelCollection
	/// <summary>
	/// The type for the collection of SelectBuyerCatalogModel without holders
	/// </summary>
	[Serializable]
	public abstract partial class SelectBuyerCatalogModelCollectionGenerated : NodeBase<SelectBuyerCatalogModel>
	{
	}
	#endregion // End of the strongly typed collection for SelectBuyerCatalogModel

	#region SelectBuyerCatalogModelValueNodeCollectionValueNode 
	/// <summary>
	/// Generated ValueNode for the collection of SelectBuyerCatalogModelValueNode
	/// </summary>
	[Serializable]
	public abstract partial class SelectBuyerCatalogModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectBuyerCatalogModelValueNode, SelectBuyerCatalogModel>
	{

	}
 	#endregion // End of the generated value node for SelectBuyerCatalogModelCollection
}
