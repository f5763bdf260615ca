using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
	/// Public representation of a class that stores a value of type SelectBuyerCatalogLotsModel
	/// </summary>
	/// <remarks>readonly singlevalued property container</remarks>
    [Serializable]
	public abstract class SelectBuyerCatalogLotsModelValueNodeGenerated : MVCModelValueNodeBase<SelectBuyerCatalogLotsModel>
    {
        /// <summary>
		/// Initializes a new instance of the <see cref="SelectBuyerCatalogLotsModelValueNodeGenerated"/> class.
		/// </summary>
		public SelectBuyerCatalogLotsModelValueNodeGenerated()
		{
		}

        /// <summary>
        /// Holds an existing SelectBuyerCatalogLotsModel; the value goes to the base container
        /// unchecked.
        /// </summary>
        public SelectBuyerCatalogLotsModelValueNodeGenerated(SelectBuyerCatalogLotsModel value)
			: base(value)
		{
		}
	}
}
