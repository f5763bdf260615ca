using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Auto generated validator for BuyerCatalogManagementBulkActionModel model.
    /// </summary>
    [Serializable()]
    public abstract class BuyerCatalogManagementBulkActionModelValidatorGenerated: NodeValidator<BuyerCatalogManagementBulkActionModel>
    {
		/// <summary>
		/// Default method to be called from base classes to generate validation rules
		/// </summary>
		protected override bool OnValidate(BuyerCatalogManagementBulkActionModel node)
        {
			// No rules are defined here, so validation of this model always succeeds at this
			// level.
			bool ret = true;
			
			// Override OnValidate in the derived validator to add rules.
			return ret;
			
		}
		
    }
	

}
