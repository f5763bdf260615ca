using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region SelectBuyerCatalogModelValueNode
	/// <summary>
	/// Generated ValueNode for SelectBuyerCatalogModel
	/// </summary>
	[Serializable]
	public abstract partial class SelectBuyerCatalogModelValueNodeGenerated : MVCModelValueNodeBase<SelectBuyerCatalogModel>
	{
		/// <summary>
		/// Constructor
		/// </summary>
        public SelectBuyerCatalogModelValueNodeGenerated() : base()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
        public SelectBuyerCatalogModelValueNodeGenerated(SelectBuyerCatalogModel value) : base(value)
		{
		}
	}
	#endregion // End of the generated value node for SelectBuyerCatalogModel
}
