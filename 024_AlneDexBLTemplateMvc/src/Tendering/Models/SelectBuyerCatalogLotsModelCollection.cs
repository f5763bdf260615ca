using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a class that stores a collection of the type SelectBuyerCatalogLotsModel
	/// </summary>
    [Serializable]
	public class SelectBuyerCatalogLotsModelCollection : SelectBuyerCatalogLotsModelCollectionGenerated
    {

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectBuyerCatalogLotsModelCollection"/> class.
		/// </summary>
		public SelectBuyerCatalogLotsModelCollection()
		{
		}
	}
}
