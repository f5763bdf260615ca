using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a readonly valueNode collection of the type SelectBuyerCatalogLotsModelValueNode media - bound to the type SelectBuyerCatalogLotsModel
	/// </summary>
    [Serializable]
	public class SelectBuyerCatalogLotsModelValueNodeCollectionValueNode : SelectBuyerCatalogLotsModelValueNodeCollectionValueNodeGenerated
    {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectBuyerCatalogLotsModelValueNodeCollectionValueNode"/> class.
		/// </summary>
		public SelectBuyerCatalogLotsModelValueNodeCollectionValueNode()
		{
		}


	}
}
