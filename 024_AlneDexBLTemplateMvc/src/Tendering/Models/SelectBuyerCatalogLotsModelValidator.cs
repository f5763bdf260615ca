using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a validator for the SelectBuyerCatalogLotsModel instance
	/// </summary>
    [Serializable]
	public class SelectBuyerCatalogLotsModelValidator :  SelectBuyerCatalogLotsModelValidatorGenerated
    {

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectBuyerCatalogLotsModelValidator"/> class.
		/// </summary>
	    public SelectBuyerCatalogLotsModelValidator()
	    {
            
	    }
	}
}
