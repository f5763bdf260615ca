using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a class that stores a value of type SelectBuyerCatalogLotsModel
	/// </summary>
	/// <remarks>readonly singlevalued property container</remarks>
    [Serializable]
	public class SelectBuyerCatalogLotsModelValueNode : SelectBuyerCatalogLotsModelValueNodeGenerated
    {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectBuyerCatalogLotsModelValueNode"/> class.
		/// </summary>
		public SelectBuyerCatalogLotsModelValueNode()
		{
		}

        /// <summary>
        /// Wraps an existing SelectBuyerCatalogLotsModel by passing it unchanged to the base
        /// constructor.
        /// </summary>
        public SelectBuyerCatalogLotsModelValueNode(SelectBuyerCatalogLotsModel value)
			: base(value)
		{
		}

	}
}
