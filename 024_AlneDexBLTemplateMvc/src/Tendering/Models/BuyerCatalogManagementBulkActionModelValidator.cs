/*
 * Concrete validator for BuyerCatalogManagementBulkActionModel; it adds no rules of its own, so
 * validation runs the generated base's OnValidate.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Validator for BuyerCatalogManagementBulkActionModel model.
    /// </summary>
    [Serializable()]
    public class BuyerCatalogManagementBulkActionModelValidator : BuyerCatalogManagementBulkActionModelValidatorGenerated
    {
        /// <summary>
        /// Empty constructor; the model's constructor creates one of these and assigns it to
        /// Validator.
        /// </summary>
        public BuyerCatalogManagementBulkActionModelValidator()
        {
        }
    }
}
