/*
 * Concrete validator created by the parameters model's constructor; it inherits an OnValidate that
 * accepts every node.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetCatalogParametersQueryParametersModelValidator : GetCatalogParametersQueryParametersModelValidatorGenerated 
    {
        public GetCatalogParametersQueryParametersModelValidator()
        {
        }
    }
}
