/*
 * Concrete catalog-parameters query parameters model; its empty constructor runs the generated
 * base constructor, which attaches the validator.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetCatalogParametersQueryParametersModel : GetCatalogParametersQueryParametersModelGenerated 
    {
        public GetCatalogParametersQueryParametersModel()
        {
        }
    }
}
